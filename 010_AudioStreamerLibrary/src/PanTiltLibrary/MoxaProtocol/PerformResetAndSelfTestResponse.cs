using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Carries no payload; only framing and command code 43h are checked.
    /// </summary>
    internal class PerformResetAndSelfTestResponse : MoxaResponse
    {
        private const string className = "PerformResetAndSelfTestResponse"; // name of class for debugging

        // byte 0:	Acknowledge
        // byte 1:	Data Length= 4
        // byte 2:	Command code = 43h
        // byte 3:	CRC
        // byte 4:	CRC
        // byte 5:	03h

        private const byte COMMAND = 67; // 43h

        /// <summary>
        /// The reply is decoded with no fields beyond the base checks.
        /// </summary>
        public PerformResetAndSelfTestResponse(MoxaResponse response)
            : base(response, PerformResetAndSelfTestResponse.COMMAND)
        {
            const string method = "::PerformResetAndSelfTestResponse";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
        }
    }
}
