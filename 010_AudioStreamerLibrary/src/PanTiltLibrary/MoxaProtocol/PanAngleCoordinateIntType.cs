/*
 * Pan angle as a constrained integer with outer limits -327 and 327 and a default of 0. The
 * three-argument constructor lets a caller narrow the range, such as to soft limits, but validates
 * each bound against the outer limits before the base type sees them. Each constructor and check
 * traces its entry at Verbose level.
 */
namespace PanTiltLibrary.MoxaProtocol
{
   [System.Runtime.InteropServices.ComVisible(false)]
   public class PanAngleCoordinateIntType : CommonLibrary.BaseTypes.ConstrainedIntegerType
   {
       private const string className = "PanAngleCoordinateIntType";

       public const int MINIMUM = -327;
       public const int MAXIMUM = 327;

       // Constructors
       public PanAngleCoordinateIntType()
           : base(0, MINIMUM, MAXIMUM)
       {
           string methodName = "::PanAngleCoordinateIntType()";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName
               );

       }

       /// <summary>
       /// Uses the full ±327 range; the base type decides what an angle outside it does.
       /// </summary>
       public PanAngleCoordinateIntType(int angle)
           : base(angle, MINIMUM, MAXIMUM)
       {
           string methodName = "::PanAngleCoordinateIntType(int)";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName
               );

       }

       /// <summary>
       /// The bound checks run while the base-call arguments are evaluated, so an invalid bound
       /// throws before any base construction; for example, a maximum of 400 fails and 200 passes.
       /// </summary>
       public PanAngleCoordinateIntType(int angle, int minimum, int maximum)
           : base(angle, assertMinimum(minimum), assertMaximum(maximum))
       {
           string methodName = "::PanAngleCoordinateIntType(int, int, int)";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName
               );

       }

       // Functions
       private static int assertMinimum(int value)
       {
           string methodName = "assertMinimum";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName
               );

           // Rejects only a minimum below -327; no comparison with the maximum or the angle is
           // made here.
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

       private static int assertMaximum(int value)
       {
           string methodName = "assertMaximum";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName
               );

           // Rejects only a maximum above 327; -327..327 pairs in either order pass both checks.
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
