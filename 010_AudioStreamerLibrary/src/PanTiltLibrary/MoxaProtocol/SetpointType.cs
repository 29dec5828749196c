/*
 * Setpoint number held as a constrained integer from 0 to 31, which gives 32 values. The default
 * is the minimum, 0.
 */
namespace PanTiltLibrary.MoxaProtocol
{
   [System.Runtime.InteropServices.ComVisible(false)]
   public class SetpointType : CommonLibrary.BaseTypes.ConstrainedIntegerType
   {
       private const string className = "SetpointType";

       public const int MINIMUM = 0;
       public const int MAXIMUM = 31;

       // Constructors
       public SetpointType()
           : base(MINIMUM, MINIMUM, MAXIMUM)
       {
           string methodName = "::SetpointType()";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName
               );
       }

       /// <summary>
       /// The caller's number is paired with the fixed 0..31 bounds; handling of values outside
       /// them belongs to the base type.
       /// </summary>
       public SetpointType(int number)
           : base(number, MINIMUM, MAXIMUM)
       {
           string methodName = "::SetpointType(int)";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName
               );
       }

   }
}
