/*
 * Signed jog speed stored as a constrained integer between -125 and 125, defaulting to 0, with
 * range handling left to the integer base type.
 */
namespace PanTiltLibrary.MoxaProtocol
{
   [System.Runtime.InteropServices.ComVisible(false)]
   public class JogSpeedType : CommonLibrary.BaseTypes.ConstrainedIntegerType
   {
       private const string className = "JogSpeedType";

       // Constants
       public const int MAXIMUM = 125;
       public const int MINIMUM = -125;

       // Constructors
       public JogSpeedType()
           : base(0, MINIMUM, MAXIMUM)
       {
           string methodName = "::JogSpeedType()";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

       }

       /// <summary>
       /// The caller's speed is always paired with the fixed bounds; unlike the angle types, no
       /// narrower range can be chosen.
       /// </summary>
       public JogSpeedType(int jogSpeed)
           : base(jogSpeed, MINIMUM, MAXIMUM)
       {
           string methodName = "::JogSpeedType(int)";
           CommonLibrary.Debugging.TRACE_EVENT(
               System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);
       }

   }
}
