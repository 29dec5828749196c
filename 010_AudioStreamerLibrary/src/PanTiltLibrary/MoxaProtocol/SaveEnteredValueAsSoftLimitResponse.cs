using System;
using System.Linq;
using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Adds the signed angle in bytes 4-5 to the axis and direction decoded by the base.
    /// </summary>
    internal class SaveEnteredValueAsSoftLimitResponse : MoxaSoftLimitResponse
    {
        private const string className = "SaveEnteredValueAsSoftLimitResponse"; // name of class for debugging

        /// <summary>
        /// angle from zero position for user's coordinates
        /// </summary>
        public SoftLimitType SoftLimit { get; private set; }

        // byte 0:	Acknowledge
        // byte 1:	Data Length = 6
        // byte 2:	Command code = 2Fh
        // byte 3:	Soft Limit Axis & Direction
        //             0 = Page-Up (Up + Clockwise term)
        //             1 = Page-Down (Down + Counter-clockwise term)
        //             2 = Counter-clockwise limit
        //             3 = Clockwise limit
        //             4 = Up limit
        //             5 = Down limit
        // byte 4-5:  	Angle from zero position for user’s coordinates
        //           (2-byte signed value: + for clockwise and up)
        // byte 6:	CRC
        // byte 7:  	CRC
        // byte 8:	03h

        private const byte COMMAND = 47; // 2Fh
        private const Int32 indexOfAngle = 4;

        /// <summary>
        /// create this message
        /// </summary>
        /// <param name="response">response from PTC</param>
        /// <param name="zeroOffsetAngle">zero position for user's coordinates (in degrees)</param>
        public SaveEnteredValueAsSoftLimitResponse(MoxaResponse response, CoordinatesRawType zeroOffsetAngle)
            : base(response, COMMAND)
        {
            const string method = "::SaveEnteredValueAsSoftLimitResponse";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
            // The masks keep each byte to 8 bits and the cast to short restores the sign: 0x80
            // 0x00 gives -32768.
            Int32 angle = (short)(((Int32)(this.Data[indexOfAngle] << 8) & 0xFF00) |
                ((Int32)(this.Data[indexOfAngle + 1]) & 0x00FF));
            // The angle is stored with the caller's zero offset so it can be related to the user
            // coordinate origin.
            this.SoftLimit = new SoftLimitType(SoftLimitAxisAndDirection, angle, zeroOffsetAngle);
        }
    }
}
