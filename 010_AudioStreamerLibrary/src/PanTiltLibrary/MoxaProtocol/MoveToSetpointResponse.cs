using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    internal class MoveToSetpointResponse : MoxaSetpointResponse
    {
        private const string className = "MoveToSetpointResponse"; // name of class for debugging

        // byte 0:	Acknowledge
        // byte 1:	Data Length = 4
        // byte 2:	Command = 22h
        // byte 3:	Setpoint Number
        // byte 4:	CRC
        // byte 5:	CRC
        // byte 6:	03h
        private const byte COMMAND = 34; // 22h

        /// <summary>
        /// Only the command code (22h) differs from the shared setpoint layout.
        /// </summary>
        public MoveToSetpointResponse(MoxaResponse response) : base(response, MoveToSetpointResponse.COMMAND)
        {
            const string method = "::MoveToSetpointResponse";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
        }
    }
}
