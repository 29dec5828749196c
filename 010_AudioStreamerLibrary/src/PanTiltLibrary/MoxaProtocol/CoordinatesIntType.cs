/*
 * Holds one pan and one tilt position as constrained integer angles, the integer counterpart of
 * the float coordinate pair. Pan defaults to ±327 bounds; the fixed tilt bounds live in
 * TiltAngleCoordinateIntType. A soft-limit list of four entries can supply tighter bounds; if
 * reading or applying them throws, the error is logged and both axes fall back to full ranges.
 * Equality through ==, != and both Equals overloads compares the axes pairwise, and the hash XORs
 * their int conversions. Each constructor and method traces its entry at Verbose level.
 */
namespace PanTiltLibrary.MoxaProtocol
{
   [System.Runtime.InteropServices.ComVisible(false)]
   public class CoordinatesIntType
   {
       private const string className = "CoordinatesIntType";

       /// <summary>
       /// Public setters allow either axis to be swapped or set to null later; ToString then
       /// returns an empty string.
       /// </summary>
       public PanAngleCoordinateIntType Pan { get; set; }
       public TiltAngleCoordinateIntType Tilt { get; set; }

       // Constructors
       public CoordinatesIntType()
       {
           string methodName = "::CoordinatesIntType()";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // Both axes start at their types' default value within the full range.
           Pan = new PanAngleCoordinateIntType();
           Tilt = new TiltAngleCoordinateIntType();
       }

       public CoordinatesIntType(int panAngle, int tiltAngle)
       {
           string methodName = "::CoordinatesIntType(int, int)";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // The ints are wrapped with each axis type's fixed bounds; out-of-range handling
           // belongs to the constrained integer base type.
           Pan = new PanAngleCoordinateIntType(panAngle);
           Tilt = new TiltAngleCoordinateIntType(tiltAngle);
       }

       public CoordinatesIntType(PanAngleCoordinateIntType panAngle, TiltAngleCoordinateIntType tiltAngle)
       {
           string methodName = "::CoordinatesIntType(PanAngleCoordinateIntType, TiltAngleCoordinateIntType)";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // Keeps the caller's axis objects by reference, so later changes through those
           // references are seen here too.
           Pan = panAngle;
           Tilt = tiltAngle;
       }

       public CoordinatesIntType(
           int panAngle,
           int tiltAngle,
           System.Collections.Generic.List<SoftLimitType> softLimits)
       {
           string methodName = "::CoordinatesIntType(int, int, List<SoftLimitType>)";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // A null list or any count other than four throws before either axis exists.
           if (softLimits == null)
               throw new System.ArgumentNullException(className + methodName + "softLimits == null");
           if (softLimits.Count != 4)
               throw new System.ArgumentOutOfRangeException(className + methodName + "softLimits.Count != " + 4.ToString());

           try
           {
               // AngleInt of each soft limit is cast to int; PAN_LEFT is the lower bound and
               // PAN_RIGHT the upper bound.
               int panRight = (int)softLimits[(int)AxisType.PAN_RIGHT].AngleInt;
               int panLeft = (int)softLimits[(int)AxisType.PAN_LEFT].AngleInt;
               // The three-argument pan constructor rejects a bound below -327 or above 327, for
               // example a right limit of 400, which sends control to the catch block.
               Pan = new PanAngleCoordinateIntType(panAngle, panLeft, panRight);

               int tiltTop = (int)softLimits[(int)AxisType.TILT_TOP].AngleInt;
               // TILT_BOTTOM supplies the minimum and TILT_TOP the maximum for tilt.
               int tiltBottom = (int)softLimits[(int)AxisType.TILT_BOTTOM].AngleInt;
               Tilt = new TiltAngleCoordinateIntType(tiltAngle, tiltBottom, tiltTop);
           }
           catch (System.Exception ex)
           {
               // Errors from the soft-limit path are logged at Error level and swallowed, so the
               // caller still gets an object, only with full-range axes.
               CommonLibrary.Debugging.TRACE_EVENT(
                   System.Diagnostics.TraceEventType.Error,
                   (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel0,
                   className + methodName + ": " + ex.ToString()
                   );

               // Both axes are recreated, so a Pan built before a failing Tilt is discarded and
               // the result is consistently unlimited.
               Pan = new PanAngleCoordinateIntType(panAngle);
               Tilt = new TiltAngleCoordinateIntType(tiltAngle);
           }
       }

       public static bool operator ==(CoordinatesIntType a, CoordinatesIntType b)
       {
           string methodName = "::operator ==";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // Short-circuits for the same reference and for null compared with null.
           if (System.Object.ReferenceEquals(a, b))
           {
               return true;
           }

           // If one is null, but not both, return false.
           if (((object)a == null) || ((object)b == null))
           {
               return false;
           }

           // True only when both axis comparisons hold; the && skips the Tilt check after a Pan
           // mismatch.
           return (
               (a.Pan == b.Pan) &&
               (a.Tilt == b.Tilt)
               );
       }

       public static bool operator !=(CoordinatesIntType a, CoordinatesIntType b)
       {
           string methodName = "::operator !=";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // Built on == so equality and inequality always agree.
           return (a == b) ? false : true;
       }


       /// <summary>
       /// Null, or any object that is not this type or derived from it, compares unequal; otherwise
       /// the pairwise rule of == applies.
       /// </summary>
       public override bool Equals(object obj)
       {
           string methodName = "::Equals";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // If parameter is null return false.
           if (obj == null)
           {
               return false;
           }

           // If parameter cannot be cast to CoordinatesIntType return false.
           CoordinatesIntType rhs = obj as CoordinatesIntType;
           if ((object)rhs == null)
           {
               return false;
           }

           // Return true if the fields match:
           return
               (this.Pan == rhs.Pan) &&
               (this.Tilt == rhs.Tilt);
       } // end Equals( object obj )

       /// <summary>
       /// Typed overload used when the argument is statically CoordinatesIntType; same result as
       /// Equals(object) without the cast.
       /// </summary>
       public bool Equals(CoordinatesIntType coordinates)
       {
           string methodName = "::Equals";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // If parameter is null return false.
           if ((object)coordinates == null)
           {
               return false;
           }

           // Return true if the fields match:
           return
               (this.Pan == coordinates.Pan) &&
               (this.Tilt == coordinates.Tilt)
               ;
       }


       public override int GetHashCode()
       {
           string methodName = "::GetHashCode";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // XOR of the two axes' int conversions: axes converting to 4 and 4 hash to 0, the same
           // as the default 0 and 0.
           return (int)Pan ^ (int)Tilt;
       }

       public override string ToString()
       {
           string methodName = "::ToString";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // Empty when either axis is null; otherwise the form is (pan,tilt).
           string str = string.Empty;
           if ((Pan != null) && (Tilt != null))
           {
               str = "(" + this.Pan.ToString() + "," + this.Tilt.ToString() + ")";
           }
           return (str);
       }
   }
}
