using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Carries no payload; only framing and command code 25h are checked.
    /// </summary>
    internal class MoveToMachineCenterResponse : MoxaResponse
    {
        private const string className = "MoveToMachineCenterResponse"; // name of class for debugging

        // byte 0:	Acknowledge
        // byte 1:	Data Length=  4
        // byte 2:	Command code = 25h
        // byte 3:	CRC
        // byte 4:	CRC
        // byte 5:	03h
        private const byte COMMAND = 37; // 25h

        public MoveToMachineCenterResponse(MoxaResponse response)
            : base(response, MoveToMachineCenterResponse.COMMAND)
        {
            const string method = "::MoveToMachineCenterResponse";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
        }
    }
}
