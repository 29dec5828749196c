/*
 * Pairs a pan and a tilt jog speed, each a JogSpeedType held between -125 and 125. Instances come
 * from two ints, from two ready speed objects, or from the zero-speed default. The ==, != and both
 * Equals overloads compare Pan with Pan and Tilt with Tilt using the speed type's own ==. The hash
 * code XORs the two speeds' int conversions. Each constructor and method traces its entry at
 * Verbose level.
 */
namespace PanTiltLibrary.MoxaProtocol
{
   [System.Runtime.InteropServices.ComVisible(false)]
   public class JogType
   {
       private const string className = "JogType";

       /// <summary>
       /// Public setters let callers replace either speed or set it to null after construction.
       /// </summary>
       public JogSpeedType Pan { get; set; }
       public JogSpeedType Tilt { get; set; }

       // Constructors
       public JogType()
       {
           string methodName = "::JogType()";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);


           // Both axes start at speed 0, the JogSpeedType default.
           Pan = new JogSpeedType();
           Tilt = new JogSpeedType();
       }

       public JogType(int panSpeed, int tiltSpeed)
       {
           string methodName = "::JogType(int, int)";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // Each int is wrapped with the fixed -125..125 bounds of JogSpeedType.
           Pan = new JogSpeedType(panSpeed);
           Tilt = new JogSpeedType(tiltSpeed);
       }

       public JogType(JogSpeedType panSpeed, JogSpeedType tiltSpeed)
       {
           string methodName = "::JogType(JogSpeedType, JogSpeedType)";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // Keeps the passed objects themselves, so a caller holding them shares them with this
           // instance, and null arguments stay null.
           Pan = panSpeed;
           Tilt = tiltSpeed;
       }

       public static bool operator ==(JogType a, JogType b)
       {
           string methodName = "::operator ==";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // Answers for the same instance and for two nulls before any field is read.
           if (System.Object.ReferenceEquals(a, b))
           {
               return true;
           }

           // If one is null, but not both, return false.
           if (((object)a == null) || ((object)b == null))
           {
               return false;
           }

           // Both speed comparisons must hold; a Pan mismatch stops evaluation before Tilt.
           return (
               (a.Pan == b.Pan) &&
               (a.Tilt == b.Tilt)
               );
       }

       public static bool operator !=(JogType a, JogType b)
       {
           string methodName = "::operator !=";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // Negates == so the two operators stay consistent.
           return (a == b) ? false : true;
       }


       /// <summary>
       /// Accepts a JogType or a derived type through the as cast; null or any other object is
       /// unequal.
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

           // If parameter cannot be cast to JogType return false.
           JogType rhs = obj as JogType;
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
       /// Overload picked when the argument is statically a JogType; same rule as Equals(object),
       /// without the cast.
       /// </summary>
       public bool Equals(JogType jog)
       {
           string methodName = "::Equals";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // If parameter is null return false.
           if ((object)jog == null)
           {
               return false;
           }

           // Return true if the fields match:
           return
               (this.Pan == jog.Pan) &&
               (this.Tilt == jog.Tilt)
               ;
       }


       public override int GetHashCode()
       {
           string methodName = "::GetHashCode";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // XOR of the speeds' int conversions; speeds converting to 20 and 20 hash to 0, as does
           // the default pair 0 and 0.
           return (int)Pan ^ (int)Tilt;
       }

       public override string ToString()
       {
           string methodName = "::ToString";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // Empty when either speed is null; otherwise the form is (pan,tilt), built from each
           // speed's ToString.
           string str = string.Empty;
           if ((Pan != null) && (Tilt != null))
           {
               str = "(" + this.Pan.ToString() + "," + this.Tilt.ToString() + ")";
           }
           return (str);
       }
   }
}
