using System.Collections.Generic;
using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Reports the absolute position reached after the incremental move, not the increment itself.
    /// </summary>
    internal class MoveIncrementallyByAnglesResponse : MoxaCoordinateResponse
    {
        private const string className = "MoveIncrementallyByAnglesResponse"; // name of class for debugging

        // byte 0:	Acknowledge
        // byte 1:	Data Length = 8h
        // byte 2:	Command code = 23h
        // byte 3-4:  	Current absolute pan position
        // byte 5-6: 	Current absolute tilt position
        // byte 7:	CRC
        // byte 8:  	CRC
        // byte 9:	03h

        private const byte COMMAND = 35; // 23h

        /// <summary>
        /// verify message constructed correctly and create coordinate properties
        /// </summary>
        /// <param name="response"></param>
        /// <param name="softLimits"></param>
        public MoveIncrementallyByAnglesResponse(MoxaResponse response, List<SoftLimitType> softLimits)
            : base(response, MoveIncrementallyByAnglesResponse.COMMAND, softLimits)
        {
            const string method = "::MoveIncrementallyByAnglesResponse";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
        }
    }
}
