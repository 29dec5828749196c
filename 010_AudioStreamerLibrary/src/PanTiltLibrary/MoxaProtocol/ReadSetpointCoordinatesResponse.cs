using System;
using System.Linq;
using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Setpoint number in byte 3, then pan and tilt as signed big-endian words.
    /// </summary>
    internal class ReadSetpointCoordinatesResponse : MoxaResponse
    {
        private const string className = "ReadSetpointCoordinatesResponse"; // name of class for debugging

        // byte 0:	Acknowledge
        // byte 1:	Data Length = 6
        // byte 2:	Command code = 31h
        // byte 3 : Setpoint Number
        // byte 4-5:    Pan Absolute Position
        // byte 6-7:    Tilt Absolute Position
        // byte 8:	CRC
        // byte 9:	CRC

        private const byte COMMAND = 49; // 31h
        private const Int32 indexOfSetpointNumber = 3;
        /// <summary>
        /// Pan and tilt start at byte 4, one later than in the coordinate replies, because byte 3
        /// is the setpoint number.
        /// </summary>
        private const Int32 indexOfPan = 4;
        private const Int32 indexOfTilt = 6;

        public Int32 SetpointNumber
        {
            get
            {
                // Taken unsigned and not range-checked here.
                Int32 number = (Int32)this.Data[indexOfSetpointNumber];
                return number;
            }
            private set
            {
            }
        }

        /// <summary>
        /// raw (in 1/1000 of a degree) pan angle, can be negative
        /// </summary>
        public Int32 RawPan
        {
            get
            {
                Int32 pan = (Int32)((short)((this.Data[indexOfPan] << 8) | (this.Data[indexOfPan + 1])));
                return pan;
            }
            private set
            {
            }
        }

        /// <summary>
        /// raw (in 1/1000 of a degree) tilt angle, can be negative
        /// </summary>
        public Int32 RawTilt
        {
            get
            {
                Int32 tilt = (Int32)((short)((this.Data[indexOfTilt] << 8) | (this.Data[indexOfTilt + 1])));
                return tilt;
            }
            private set
            {
            }
        }

        /// <summary>
        /// protocol's raw coordinates of pan and tilt angles (in degree)
        /// </summary>
        public CoordinatesRawType CoordinatesRaw { get; protected set; }
        /// <summary>
        /// float coordinates of pan and tilt angles (in degree)
        /// </summary>
        public CoordinatesFloatType CoordinatesFloat { get; protected set; }
        /// <summary>
        /// int coordinates of pan and tilt angles (in 1/10 degree)
        /// </summary>
        public CoordinatesIntType CoordinatesInt { get; protected set; }

        /// <summary>
        /// create this message after validating the base message was intended for here and constructed correctly
        /// </summary>
        /// <param name="response">base message that this class is derived from</param>
        public ReadSetpointCoordinatesResponse(MoxaResponse response)
            : base(response, ReadSetpointCoordinatesResponse.COMMAND)
        {
            const string method = "::ReadSetpointCoordinatesResponse";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
            // No soft limits are applied and the frame length is not checked first; a short frame
            // throws from the array index.
            CoordinatesRaw = new CoordinatesRawType(RawPan, RawTilt);
            CoordinatesFloat = new CoordinatesFloatType(ConvertRawAngleToFloat(RawPan), ConvertRawAngleToFloat(RawTilt));
            CoordinatesInt = new CoordinatesIntType(ConvertRawAngleToInt(RawPan), ConvertRawAngleToInt(RawTilt));
        }
    }
}
