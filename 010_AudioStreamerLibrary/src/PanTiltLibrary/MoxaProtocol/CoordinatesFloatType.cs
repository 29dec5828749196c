/*
 * Holds one pan and one tilt position as range-checked float angles. Pan is bounded by ±327 and
 * tilt by ±190 unless a soft-limit list narrows them. The constructors build both axes from raw
 * floats, take ready axis objects, or read four soft limits by AxisType to set tighter per-axis
 * bounds; if the soft-limit path fails, they fall back to the full bounds. The ==, != and both
 * Equals overloads share one rule: compare Pan with Pan and Tilt with Tilt. Each constructor and
 * method traces its entry at Verbose level.
 */
namespace PanTiltLibrary.MoxaProtocol
{
   [System.Runtime.InteropServices.ComVisible(false)]
   public class CoordinatesFloatType
   {
       private const string className = "CoordinatesFloatType";

       /// <summary>
       /// Both axes have public setters, so either can be replaced or set to null after
       /// construction; ToString returns an empty string in that case.
       /// </summary>
       public PanAngleCoordinateFloatType Pan { get; set; }
       public TiltAngleCoordinateFloatType Tilt { get; set; }

       // Constructors
       public CoordinatesFloatType()
       {
           // Default constructor: each axis starts at 0 within its own full range.
           string methodName = "::CoordinatesFloatType()";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           Pan = new PanAngleCoordinateFloatType();
           Tilt = new TiltAngleCoordinateFloatType();
       }

       public CoordinatesFloatType(float panAngle, float tiltAngle)
       {
           string methodName = "::CoordinatesFloatType(int, int)";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // Each axis gets its fixed full range; what happens to an angle outside it is left to
           // the constrained float base type.
           Pan = new PanAngleCoordinateFloatType(panAngle);
           Tilt = new TiltAngleCoordinateFloatType(tiltAngle);
       }

       public CoordinatesFloatType(PanAngleCoordinateFloatType panAngle, TiltAngleCoordinateFloatType tiltAngle)
       {
           string methodName = "::CoordinatesFloatType(PanAngleCoordinateType, TiltAngleCoordinateType)";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // Stores the given axis objects themselves, so the caller and this instance share them,
           // and a null argument stays null.
           Pan = panAngle;
           Tilt = tiltAngle;
       }

       public CoordinatesFloatType(
           float panAngle,
           float tiltAngle,
           System.Collections.Generic.List<SoftLimitType> softLimits)
       {
           string methodName = "::CoordinatesFloatType(PanAngleCoordinateType, TiltAngleCoordinateType, List<SoftLimitType>)";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // The list must exist and hold exactly four entries, which are then read by casting
           // AxisType values to list indexes; a null list or a wrong count throws before any axis
           // is built.
           if (softLimits == null)
               throw new System.ArgumentNullException(className + methodName + "softLimits == null");
           if (softLimits.Count != 4)
               throw new System.ArgumentOutOfRangeException(className + methodName + "softLimits.Count != " + 4.ToString());

           try
           {
               // PAN_LEFT becomes the minimum and PAN_RIGHT the maximum of the pan range.
               float panRight = (float)softLimits[(int)AxisType.PAN_RIGHT].AngleFloat;
               float panLeft = (float)softLimits[(int)AxisType.PAN_LEFT].AngleFloat;
               // assertMinimum and assertMaximum inside the axis constructor reject bounds beyond
               // ±327; for example, a left limit of -400 throws here and control jumps to the
               // catch block.
               Pan = new PanAngleCoordinateFloatType(panAngle, panLeft, panRight);

               // Tilt uses TILT_BOTTOM as the minimum and TILT_TOP as the maximum, each checked
               // against ±190.
               float tiltTop = (float)softLimits[(int)AxisType.TILT_TOP].AngleFloat;
               float tiltBottom = (float)softLimits[(int)AxisType.TILT_BOTTOM].AngleFloat;
               Tilt = new TiltAngleCoordinateFloatType(tiltAngle, tiltBottom, tiltTop);
           }
           catch (System.Exception ex)
           {
               // Any failure in the block, such as a limit outside the axis range, is logged at
               // Error level and not rethrown, so construction still completes without the soft
               // limits.
               CommonLibrary.Debugging.TRACE_EVENT(
                   System.Diagnostics.TraceEventType.Error,
                   (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel0,
                   className + methodName + ": " + ex.ToString()
                   );

               // Both axes are rebuilt with their full default ranges, which replaces a Pan
               // already set before a Tilt failure, so this constructor never leaves one axis
               // limited and the other not.
               Pan = new PanAngleCoordinateFloatType(panAngle);
               Tilt = new TiltAngleCoordinateFloatType(tiltAngle);
           }
       }

       public static bool operator ==(CoordinatesFloatType a, CoordinatesFloatType b)
       {
           string methodName = "::operator ==";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // The same instance, or two nulls, is equal without reading any field.
           if (System.Object.ReferenceEquals(a, b))
           {
               return true;
           }

           // If one is null, but not both, return false.
           if (((object)a == null) || ((object)b == null))
           {
               return false;
           }

           // Each axis is compared with the == operator available for its declared type, so the
           // outcome follows how those axis types define equality.
           return (
               (a.Pan == b.Pan) &&
               (a.Tilt == b.Tilt)
               );
       }

       public static bool operator !=(CoordinatesFloatType a, CoordinatesFloatType b)
       {
           string methodName = "::operator !=";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // Defined as the negation of ==, so the two operators cannot disagree.
           return (a == b) ? false : true;
       }

       /// <summary>
       /// Matches only a CoordinatesFloatType or a derived type, through the as cast below, then
       /// applies the same pairwise rule as ==.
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

           // If parameter cannot be cast to CoordinatesFloatType return false.
           CoordinatesFloatType rhs = obj as CoordinatesFloatType;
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
       /// Overload chosen when the argument's static type is CoordinatesFloatType; it skips the
       /// cast and gives the same answer as Equals(object).
       /// </summary>
       public bool Equals(CoordinatesFloatType coordinates)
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

           // XORs the int conversions of the two axes. Swapped values collide: axes converting to
           // 3 and 5, or to 5 and 3, both hash to 6. Equal objects hash alike only if that
           // conversion agrees with the axes' ==.
           return (int)Pan ^ (int)Tilt;
       }

       public override string ToString()
       {
           string methodName = "::ToString";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // Returns an empty string when either axis is null; otherwise the form is (pan,tilt),
           // built from each axis's own ToString.
           string str = string.Empty;
           if ((Pan != null) && (Tilt != null))
           {
               str = "(" + this.Pan.ToString() + "," + this.Tilt.ToString() + ")";
           }
           return (str);
       }
   }
}
