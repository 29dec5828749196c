using System;
using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// intended to be driven by a polling timer at a fixed rate of around 1 Hz 
    /// 
    /// This response to the GetPositionAndMoveStatus command returns a boolean move status and
    /// the current coordinates
    /// </summary>
    internal class GetPositionAndMoveStatusResponse : MoxaResponse
    {
        /// <summary>
        /// Move status in byte 3, then pan and tilt from byte 4.
        /// </summary>
        private const string className = "GetPositionAndMoveStatusResponse"; // name of class for debugging

        // byte 0:	Acknowledge
        // byte 1:	Data Length = 8h
        // byte 2:	Command code = 40h
        // byte 3:	Motion Status  <01>moving <00>else
        // byte 4-5:  	Pan Absolute Position
        // byte 6-7: 	Tilt Absolute Position
        // byte 8:	CRC
        // byte 9:  	CRC
        // byte 10:	03h

        private const byte COMMAND = 64; // 40h
        private const Int32 indexOfMoveStatus = 3;
        private const Int32 indexOfPan = 4;
        private const Int32 indexOfTilt = 6;

        /// <summary>
        /// One byte data to indicate the motion status of pan and tilt axes.
        ///
        ///	<01>: Bot pan axis and tilt axis are still moving or being jogged 
        ///     OR you are unable to send any commands (temporarily busy). 
        ///
        ///	<00>: Both pan and tilt axes have stopped, so you can 
        ///     send another command
        ///
        /// </summary>
        public bool MoveStatus
        {
            get
            {
                // Only exactly 01h counts as moving; any other value, including other nonzero
                // values, reads as stopped.
                bool moving = (this.Data[indexOfMoveStatus] == 0x01);
                return moving;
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
                // Big-endian signed word in 1/1000 degree; 0x30 0x39 gives 12345, i.e. 12.3
                // degrees as a float.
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
        /// create this after verifying the base message is formatted correctly
        /// </summary>
        /// <param name="response">base message of MOXA response protocol</param>
        public GetPositionAndMoveStatusResponse(MoxaResponse response)
            : base(response, GetPositionAndMoveStatusResponse.COMMAND)
        {
            const string method = "::GetPositionAndMoveStatusResponse";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
            // No soft limits are passed and the length is not checked here; a short frame throws
            // from the array index.
            CoordinatesRaw = new CoordinatesRawType(RawPan, RawTilt);
            CoordinatesFloat = new CoordinatesFloatType(ConvertRawAngleToFloat(RawPan), ConvertRawAngleToFloat(RawTilt));
            CoordinatesInt = new CoordinatesIntType(ConvertRawAngleToInt(RawPan), ConvertRawAngleToInt(RawTilt));

            // Logged at information level on every poll, once per reply.
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Information, (int)CommonLibrary.Debugging.TracingLevels.CaseInformation,
                className + method + ": MoveStatus=" + MoveStatus.ToString() + ", CoordinatesRaw=" + CoordinatesRaw.ToString());
        }
    }
}
