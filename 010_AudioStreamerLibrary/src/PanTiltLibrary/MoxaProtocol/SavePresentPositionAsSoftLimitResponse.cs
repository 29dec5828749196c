using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Only byte 3 is decoded; the saved angle itself is not in this reply.
    /// </summary>
    internal class SavePresentPositionAsSoftLimitResponse : MoxaSoftLimitResponse
    {
        private const string className = "SavePresentPositionAsSoftLimitResponse"; // name of class for debugging

        // byte 0:  Acknowledge
        // byte 1:  Data Length = 4
        // byte 2:  Command code = 28h
        // byte 3:  Soft Limit Axis & Direction
        // byte 4:  CRC
        // byte 5:  CRC
        // byte 6:  03h
        private const byte COMMAND = 40; // 28h

        public SavePresentPositionAsSoftLimitResponse(MoxaResponse response)
            : base(response, SavePresentPositionAsSoftLimitResponse.COMMAND)
        {
            // All decoding happens in the soft limit base class.
            const string method = "::SavePresentPositionAsSoftLimitResponse";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
        }
    }
}
