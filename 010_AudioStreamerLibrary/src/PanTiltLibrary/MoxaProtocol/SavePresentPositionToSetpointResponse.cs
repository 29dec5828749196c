using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Reuses the setpoint base; byte 3 is the setpoint that received the present position.
    /// </summary>
    internal class SavePresentPositionToSetpointResponse : MoxaSetpointResponse
    {
        private const string className = "SavePresentPositionToSetpointResponse"; // name of class for debugging

        // byte 0:	Acknowledge
        // byte 1:	Data Length = 4
        // byte 2:	Command = 26h
        // byte 3:	Setpoint Number
        // byte 4:	CRC
        // byte 5:	CRC
        // byte 6:	03h

        private const byte COMMAND = 38; // 26h

        public SavePresentPositionToSetpointResponse(MoxaResponse response)
            : base(response, SavePresentPositionToSetpointResponse.COMMAND)
        {
            // No extra fields beyond the setpoint number.
            const string method = "::SavePresentPositionToSetpointResponse";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
        }
    }
}
