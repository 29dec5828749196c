using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Offset angles are checked against the fixed offset bounds built by CreateOffsetAngleLimits.
    /// </summary>
    internal class ReadOffsetAngleResponse : MoxaCoordinateResponse
    {
        private const string className = "ReadOffsetAngleResponse"; // name of class for debugging

        // byte 0:	Acknowledge
        // byte 1:	Data Length = 8h
        // byte 2:	Command code = 32h
        // byte 3-4:  	Pan Absolute Position
        // byte 5-6: 	Tilt Absolute Position
        // byte 7:	CRC
        // byte 8:  	CRC
        // byte 9:	03h

        private const byte COMMAND = 50; // 32h

        public ReadOffsetAngleResponse(MoxaResponse response)
            : base(response, COMMAND, MoxaCoordinateResponse.CreateOffsetAngleLimits())
        {
            // Decoding is done by the coordinate base class.
            const string method = "::ReadOffsetAngleResponse";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
        }
    }
}
