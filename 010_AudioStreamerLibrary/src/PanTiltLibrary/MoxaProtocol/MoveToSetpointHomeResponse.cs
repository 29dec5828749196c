using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Carries no payload; the base checks are the whole validation.
    /// </summary>
    internal class MoveToSetpointHomeResponse : MoxaResponse
    {
        private const string className = "MoveToSetpointHomeResponse"; // name of class for debugging

        // byte 0:	Acknowledge
        // byte 1:	Data Length = 4
        // byte 2:	Command = 24h
        // byte 3:	CRC
        // byte 4:	CRC
        // byte 5:	03h

        private const byte COMMAND = 36; // 24h

        /// <summary>
        /// Succeeds only if the framing holds and the command code is 24h.
        /// </summary>
        public MoveToSetpointHomeResponse(MoxaResponse response)
            : base(response, MoveToSetpointHomeResponse.COMMAND)
        {
            const string method = "::MoveToSetpointHomeResponse";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
        }
    }
}
