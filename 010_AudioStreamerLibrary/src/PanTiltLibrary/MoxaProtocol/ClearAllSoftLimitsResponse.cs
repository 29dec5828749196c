/*
 * Wraps a received MoxaResponse as the reply to command 0x61 by passing it and that command byte
 * to the base constructor. Apart from a verbose trace it adds nothing, since the reply carries no
 * parsed fields.
 */
using CommonLibrary;

namespace PanTiltLibrary.MoxaProtocol
{
    class ClearAllSoftLimitsResponse : MoxaResponse
    {
        const string className = "ClearAllSoftLimitsResponse";
        const byte COMMAND = 0x61; // the command number which is used in 


        public ClearAllSoftLimitsResponse( MoxaResponse response ) : base( response, COMMAND )
        {
            string methodName = CLASS_METHOD_SEPARATOR + "ClearAllSoftLimitsResponse";
            Debugging.TRACE_EVENT(
                                System.Diagnostics.TraceEventType.Verbose,
                                Debugging.INFORMATIONAL_HIGH,
                                className + methodName);
        }
    } // class ClearAllSoftLimitsResponse
} // namespace
