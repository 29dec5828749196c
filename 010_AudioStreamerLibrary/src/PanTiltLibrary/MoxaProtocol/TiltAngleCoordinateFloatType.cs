/*
 * Tilt angle as a constrained float with outer limits -190 and 190 and a default of 0. The
 * three-argument constructor allows a narrower range, such as soft limits, after checking each
 * bound against the outer limits. Each constructor and check traces its entry at Verbose level.
 */
namespace PanTiltLibrary.MoxaProtocol
{
   [System.Runtime.InteropServices.ComVisible(false)]
   public class TiltAngleCoordinateFloatType : CommonLibrary.BaseTypes.ConstrainedFloatType
   {
       private const string className = "TiltAngleCoordinateFloatType";

       /// <summary>
       /// Outer tilt bounds that no caller-supplied range may exceed.
       /// </summary>
       public const float MAXIMUM = 190.0f;
       public const float MINIMUM = -190.0f;

       public TiltAngleCoordinateFloatType()
           : base(0.0f, MINIMUM, MAXIMUM)
       {
           string methodName = "::TiltAngleCoordinateFloatType()";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName
               );
       }

       /// <summary>
       /// Uses the full ±190 range; the base type decides what an angle outside it does.
       /// </summary>
       public TiltAngleCoordinateFloatType(float angle)
           : base(angle, MINIMUM, MAXIMUM)
       {
           string methodName = "::TiltAngleCoordinateFloatType(float)";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName
               );
       }

       /// <summary>
       /// assertMinimum and assertMaximum run while the base-call arguments are evaluated, so a bad
       /// bound throws before the base constructor; for example, a maximum of 200 fails and 90
       /// passes.
       /// </summary>
       public TiltAngleCoordinateFloatType(float angle, float minimum, float maximum)
           : base(angle, assertMinimum(minimum), assertMaximum(maximum))
       {
           string methodName = "::TiltAngleCoordinateFloatType(float, float, float)";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName
               );
       }

       // Functions
       private static float assertMinimum(float value)
       {
           string methodName = "assertMinimum";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName
               );

           // Rejects only a minimum below -190; whether it exceeds the maximum is not checked
           // here.
           if (value < MINIMUM)
           {
               throw new System.ArgumentOutOfRangeException(
                   className + methodName +
                   ": Value (" + value.ToString() +
                   ") is less than minimum constraint (" + MINIMUM.ToString()
                   + ").");
           }
           return value;
       }

       private static float assertMaximum(float value)
       {
           string methodName = "assertMaximum";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName
               );

           // Rejects only a maximum above 190; the angle itself is passed on to the base unchecked
           // by this class.
           if (value > MAXIMUM)
           {
               throw new System.ArgumentOutOfRangeException(
                   className + methodName +
                   ": Value (" + value.ToString() +
                   ") is greater than maximum constraint (" + MAXIMUM.ToString() +
                   ").");
           }
           return value;
       }
   }
}
