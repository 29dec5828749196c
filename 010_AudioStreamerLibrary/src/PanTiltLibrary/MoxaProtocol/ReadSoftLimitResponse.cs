using System;
using System.Linq;
using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Decodes the axis and direction itself instead of deriving from MoxaSoftLimitResponse, using
    /// the same index-into-enum-names rule.
    /// </summary>
    internal class ReadSoftLimitResponse : MoxaResponse
    {
        private const string className = "ReadSoftLimitResponse"; // name of class for debugging

        // byte 0:	Acknowledge
        // byte 1:	Data Length = 6
        // byte 2:	Command code = 30h
        // byte 3:	Soft Limit Axis & Direction
        // byte 4-5:	Angle from zero position for user’s coordinates
        //           (2-byte signed value: + for CW and UP)
        // byte 6:	CRC
        // byte 7:	CRC
        // byte 8:	03h

        private const byte COMMAND = 48; // 30h
        private const Int32 indexOfSoftLimitAxisAndDirection = 3;
        private const Int32 indexOfAngle = 4;

        /// <summary>
        /// axis, direction and angle
        /// </summary>
        public SoftLimitType SoftLimit { get; private set; }

        /// <summary>
        /// create this message 
        /// </summary>
        /// <param name="response">base message that this is derived from</param>
        /// <param name="zeroOffsetAngle">angle from position of zero for the user's coordinate system</param>
        public ReadSoftLimitResponse(MoxaResponse response, CoordinatesRawType zeroOffsetAngle)
            : base(response, ReadSoftLimitResponse.COMMAND)
        {
            const string method = "::ReadSoftLimitResponse";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
            string[] axisDirectionNames = Enum.GetNames(typeof(AxisDirectionType));
            Int32 index = (Int32)(this.Data[indexOfSoftLimitAxisAndDirection]);
            // Values past the last enum name are rejected as unknown.
            if (index >= axisDirectionNames.Length)
            {
                throw new ArgumentOutOfRangeException("Unkown Soft Limit Axis And Direction");
            }
            AxisDirectionType axisDirection = (AxisDirectionType)Enum.Parse(typeof(AxisDirectionType), axisDirectionNames[index]);

            // Signed big-endian 16-bit angle; 0xFF 0xFF gives -1.
            Int32 angle = (short)(((Int32)(this.Data[indexOfAngle] << 8) & 0xFF00) |
                ((Int32)(this.Data[indexOfAngle + 1]) & 0x00FF));
            // The caller's zero offset ties the limit to the user coordinate origin.
            this.SoftLimit = new SoftLimitType(axisDirection, angle, zeroOffsetAngle);
        }

    }
}
