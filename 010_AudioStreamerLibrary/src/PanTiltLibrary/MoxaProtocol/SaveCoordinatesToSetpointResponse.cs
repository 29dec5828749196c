using System;
using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    internal class SaveCoordinatesToSetpointResponse : MoxaSetpointResponse
    {
        private const string className = "SaveCoordinatesToSetpointResponse"; // name of class for debugging

        // byte 0:	Acknowledge
        // byte 1:	Data Length = 6
        // byte 2:	Command = 27h
        // byte 3:	Setpoint Number
        // byte 4-5:    Pan Absolute Position
        // byte 6-7:    Tilt Absolute Position
        // byte 8:	CRC
        // byte 9:	CRC
        // byte 10:	03h

        private const byte COMMAND = 39; // 27h
        /// <summary>
        /// Pan and tilt start one byte later than in MoxaCoordinateResponse because the setpoint
        /// number sits at byte 3.
        /// </summary>
        private const Int32 indexOfPan = 4;
        private const Int32 indexOfTilt = 6;


        /// <summary>
        /// raw (in 1/1000 of a degree) pan angle, can be negative
        /// </summary>
        public Int32 RawPan
        {
            get
            {
                // Big-endian signed word, same encoding as the coordinate replies.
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
        /// this is the save present position response 
        /// </summary>
        /// <param name="response"></param>
        public SaveCoordinatesToSetpointResponse(MoxaResponse response)
            : base(response, SaveCoordinatesToSetpointResponse.COMMAND)
        {
            const string method = "::SaveCoordinatesToSetpointResponse";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
            // Unlike MoxaCoordinateResponse, no soft limits are passed and the frame length is not
            // checked here; a short frame throws from the array index instead.
            this.CoordinatesRaw = new CoordinatesRawType(this.RawPan, this.RawTilt);
            this.CoordinatesFloat = new CoordinatesFloatType(ConvertRawAngleToFloat(this.RawPan), ConvertRawAngleToFloat(this.RawTilt));
            this.CoordinatesInt = new CoordinatesIntType(ConvertRawAngleToInt(this.RawPan), ConvertRawAngleToInt(this.RawTilt));
        }
    }
}
