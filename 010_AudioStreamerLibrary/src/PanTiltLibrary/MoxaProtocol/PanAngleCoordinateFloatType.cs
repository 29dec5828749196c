/*
 * Pan angle as a constrained float whose outer limits are -327 and 327. The one- and zero-argument
 * constructors use those limits directly. The three-argument constructor accepts a narrower
 * minimum and maximum, but first checks each against the outer limit. Each constructor and check
 * traces its entry at Verbose level.
 */
namespace PanTiltLibrary.MoxaProtocol
{
   [System.Runtime.InteropServices.ComVisible(false)]
   public class PanAngleCoordinateFloatType : CommonLibrary.BaseTypes.ConstrainedFloatType
   {
       private const string className = "PanAngleCoordinateFloatType";

       /// <summary>
       /// Outer bounds that no caller-supplied range may exceed; the default angle is 0.
       /// </summary>
       public const float MINIMUM = -327.0f;
       public const float MAXIMUM = 327.0f;

       // Constructors
       public PanAngleCoordinateFloatType()
           : base(0.0f, MINIMUM, MAXIMUM)
       {
           string methodName = "::PanAngleCoordinateFloatType()";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName
               );
       }

       public PanAngleCoordinateFloatType(float angle)
           : base(angle, MINIMUM, MAXIMUM)
       {
           string methodName = "::PanAngleCoordinateFloatType(float)";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName
               );
       }

       /// <summary>
       /// assertMinimum and assertMaximum are evaluated as arguments of the base call, so a bound
       /// beyond ±327 throws before the base constructor runs; for example, a minimum of -330 fails
       /// and -100 passes.
       /// </summary>
       public PanAngleCoordinateFloatType(float angle, float minimum, float maximum)
           : base(angle, assertMinimum(minimum), assertMaximum(maximum))
       {
           string methodName = "::PanAngleCoordinateFloatType(float, float, float)";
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

           // Only the lower side is checked here: any minimum of -327 or above passes, even one
           // larger than the chosen maximum.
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

           // Only the upper limit is tested: a maximum of 327 or less passes, and how the angle
           // relates to the pair is left to the base type.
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
