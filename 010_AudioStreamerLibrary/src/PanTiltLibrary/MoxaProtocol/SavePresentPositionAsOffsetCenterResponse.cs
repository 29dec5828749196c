using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Carries no payload; only framing and command code 29h are checked.
    /// </summary>
    internal class SavePresentPositionAsOffsetCenterResponse : MoxaResponse
    {
        private const string className = "SavePresentPositionAsOffsetCenterResponse"; // name of class for debugging

        // byte 0:	Acknowledge
        // byte 1:	Data Length = 4
        // byte 2:	Command code = 29h
        // byte 3:	CRC
        // byte 4:	CRC
        // byte 5:	03h

        private const byte COMMAND = 41; // 29h

        public SavePresentPositionAsOffsetCenterResponse(MoxaResponse response)
            : base(response, SavePresentPositionAsOffsetCenterResponse.COMMAND)
        {
            const string method = "::SavePresentPositionAsOffsetCenterResponse";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
        }
    }
}
