using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    internal class OffsetOriginOfUserCoordinatesIncrementallyByEnteredAnglesResponse : MoxaCoordinateResponse
    {
        private const string className = "OffsetOriginOfUserCoordinatesIncrementallyByEnteredAnglesResponse"; // name of class for debugging

        // byte 0:	Acknowledge
        // byte 1:	Data Length = 8h
        // byte 2:	Command code = 2Ah
        // byte 3-4:  	Pan Absolute Position
        // byte 5-6: 	Tilt Absolute Position
        // byte 7:	CRC
        // byte 8:  	CRC
        // byte 9:	03h

        private const byte COMMAND = 42; // 2Ah

        /// <summary>
        /// Offset replies are checked against the fixed offset bounds, not the machine soft limits.
        /// </summary>
        public OffsetOriginOfUserCoordinatesIncrementallyByEnteredAnglesResponse(MoxaResponse response)
            : base(response, COMMAND, MoxaCoordinateResponse.CreateOffsetAngleLimits())
        {
            const string method = "::OffsetOriginOfUserCoordinatesIncrementallyByEnteredAnglesResponse";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
        }
    }
}
