/*
 * Wraps a received MoxaResponse as the reply to command 0x60. It passes the response and that
 * command byte to the base constructor and adds a verbose trace, and it parses no payload fields.
 */
using CommonLibrary;

namespace PanTiltLibrary.MoxaProtocol
{
    class ClearAllSetpointsResponse : MoxaResponse
    {
        const string className = "ClearAllSetpointsResponse";
        const byte COMMAND = 0x60; // the command number which is used in 


        public ClearAllSetpointsResponse( MoxaResponse response ) : base( response, COMMAND )
        {
            string methodName = CLASS_METHOD_SEPARATOR + "ClearAllSetpointsResponse";
            Debugging.TRACE_EVENT(
                                System.Diagnostics.TraceEventType.Verbose,
                                Debugging.INFORMATIONAL_HIGH,
                                className + methodName);
        }
    } // class ClearAllSetpointsResponse
} // namespace
