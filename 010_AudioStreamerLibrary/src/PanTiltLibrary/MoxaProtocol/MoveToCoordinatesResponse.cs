using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Response to developer sent Move to X,Y Position command
    /// 
    /// Response from MOXA controller tells the requestor 
    /// that the move required has been completed. 
    /// </summary>
    internal class MoveToCoordinatesResponse : MoxaCoordinateResponse
    {
        /// <summary>
        /// Layout is identical to the shared coordinate layout, so only the command code (21h)
        /// differs.
        /// </summary>
        private const string className = "MoveToCoordinatesResponse"; // name of class for debugging

        // byte 0:	Acknowledge
        // byte 1:	Data Length = 8h
        // byte 2:	Command = 21h
        // byte 3-4:  	Pan absolute position
        // byte 5-6: 	Tilt absolute position
        // byte 7:	CRC
        // byte 8:  	CRC
        // byte 9:	03h

        private const byte COMMAND = 33; // 21h

        /// <summary>
        /// verify the response is correct and create this message
        /// </summary>
        /// <param name="response"></param>
        public MoveToCoordinatesResponse(MoxaResponse response, List<SoftLimitType> softLimits)
            : base(response, MoveToCoordinatesResponse.COMMAND, softLimits)
        {
            const string method = "::MoveToCoordinatesResponse";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
        }
    }
}
