/*
 * Wraps a received MoxaResponse as the reply to command 0x65. It hands the response and that
 * command byte to the base constructor and writes a verbose trace, and it exposes no parsed
 * fields.
 */
using CommonLibrary;

namespace PanTiltLibrary.MoxaProtocol
{
    class ImmediateStopResponse : MoxaResponse
    {
        const string className = "ImmediateStopResponse";
        const byte COMMAND = 0x65; // the command number which is used in 


        public ImmediateStopResponse( MoxaResponse response ) : base( response, COMMAND )
        {
            string methodName = CLASS_METHOD_SEPARATOR + "ImmediateStopResponse";
            Debugging.TRACE_EVENT(
                                System.Diagnostics.TraceEventType.Verbose,
                                Debugging.INFORMATIONAL_HIGH,
                                className + methodName);
        }
    } // class ImmediateStopResponse
} // namespace
