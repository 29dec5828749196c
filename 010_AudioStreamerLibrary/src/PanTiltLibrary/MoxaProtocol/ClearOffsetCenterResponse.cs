/*
 * Wraps a received MoxaResponse as the reply to command 0x51. It passes the response and that
 * command byte to the base constructor and writes a verbose trace, and it parses no payload
 * fields.
 */
using CommonLibrary;

namespace PanTiltLibrary.MoxaProtocol
{
    class ClearOffsetCenterResponse : MoxaResponse
    {
        const string className = "ClearOffsetCenterResponse";
        const byte COMMAND = 0x51; // the command number which is used in 


        public ClearOffsetCenterResponse( MoxaResponse response ) : base( response, COMMAND )
        {
            string methodName = CLASS_METHOD_SEPARATOR + "ClearOffsetCenterResponse";
            Debugging.TRACE_EVENT(
                                System.Diagnostics.TraceEventType.Verbose,
                                Debugging.INFORMATIONAL_HIGH,
                                className + methodName);
        }
    } // class ClearOffsetCenterResponse
} // namespace
