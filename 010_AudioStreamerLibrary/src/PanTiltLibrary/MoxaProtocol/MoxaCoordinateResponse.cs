using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Base for replies carrying pan then tilt as two big-endian signed 16-bit words at bytes 3-6.
    /// </summary>
    internal class MoxaCoordinateResponse : MoxaResponse
    {
        private const string className = "MoxaCoordinateResponse"; // name of class for debugging
        // byte 3 - 4:   pan absolute position
        // byte 5 - 6:   tilt absolute position

        private const Int32 indexOfPan = 3;
        private const Int32 indexOfTilt = 5;

        protected const Int32 MOXA_COORDINATE_RESPONSE_LENGTH = 8;

        /// <summary>
        /// raw (1/1000) of a degree pan angle, can be negative
        /// </summary>
        public Int32 RawPan
        {
            get
            {
                const string method = "::RawPan.get";
                try
                {
                    // Big-endian signed word: bytes 0xFF 0x38 give -200, i.e. -0.2 degrees.
                    Int32 pan = (Int32)((short)((this.Data[indexOfPan] << 8) | (this.Data[indexOfPan + 1])));
                    return pan;
                }
                catch (IndexOutOfRangeException exception)
                {
                    CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Error, (int)CommonLibrary.Debugging.TracingLevels.Error, className + method + ": " + exception.ToString());
                }
                // Reached only when the buffer is too short for the pan bytes.
                return 0;
            }
            private set
            {
            }
        }

        /// <summary>
        /// raw (1/1000) of a degree tilt angle, can be negative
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

        // 10700 is a hard coded value that is used by the Collimation PTC to do its offset calculations
        // . the CPTC uses int math to convert between int coordinates and offsets and lowers this limit 
        // to 1000 relative to the MOXA 11700 limit
        public const int MAXIMUM_RAW_PAN_OFFSET_ANGLE = 10700;
        /// <summary>
        /// The bounds are symmetric about zero: pan within ±10700 raw units, tilt within ±9500.
        /// </summary>
        public const int MINIMUM_RAW_PAN_OFFSET_ANGLE = -10700;
        public const int MAXIMUM_RAW_TILT_OFFSET_ANGLE = 9500;
        public const int MINIMUM_RAW_TILT_OFFSET_ANGLE = -9500;

        /// <summary>
        /// verify message constructed correctly and create coordinate properties
        /// </summary>
        /// <param name="response"></param>
        /// <param name="command"></param>
        public MoxaCoordinateResponse(MoxaResponse response, byte command, List<SoftLimitType> softLimits)
            : base(response, command)
        {
            const string method = "::MoxaCoordinateResponse";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);

            // A frame of the wrong length yields -1 in every coordinate rather than an exception,
            // so callers see -1 as the marker of a bad reply.
            if (DataLength != MoxaCoordinateResponse.MOXA_COORDINATE_RESPONSE_LENGTH)
            {
                CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Error, (int)CommonLibrary.Debugging.TracingLevels.Error,
                    className + method + ": Incorrect message length: " + DataLength.ToString());
                CoordinatesRaw = new CoordinatesRawType(-1, -1, softLimits);
                CoordinatesFloat = new CoordinatesFloatType((float)-1.0, (float)-1.0, softLimits);
                CoordinatesInt = new CoordinatesIntType(-1, -1, softLimits);
                return;
            }
            
            // The raw, float and int forms are all derived from the same two words, so they always
            // agree for a well-formed frame.
            this.CoordinatesRaw = new CoordinatesRawType(this.RawPan, this.RawTilt, softLimits);
            this.CoordinatesFloat = new CoordinatesFloatType(ConvertRawAngleToFloat(this.RawPan) , ConvertRawAngleToFloat(this.RawTilt), softLimits);
            this.CoordinatesInt = new CoordinatesIntType(ConvertRawAngleToInt(this.RawPan), ConvertRawAngleToInt(this.RawTilt), softLimits);
        }

        /// <summary>
        /// Builds soft limits from the fixed offset bounds above rather than the machine's own
        /// limits, one per direction, with a default zero offset.
        /// </summary>
        protected static List<SoftLimitType> CreateOffsetAngleLimits()
        {
            const string method = "::CreateOffsetAngleLimits";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);

            List<SoftLimitType> limits = new List<SoftLimitType>();

            SoftLimitType limit = new SoftLimitType(AxisDirectionType.Counterclockwise, MINIMUM_RAW_PAN_OFFSET_ANGLE, new CoordinatesRawType());
            limits.Add(limit);

            limit = new SoftLimitType(AxisDirectionType.Clockwise, MAXIMUM_RAW_PAN_OFFSET_ANGLE, new CoordinatesRawType());
            limits.Add(limit);

            limit = new SoftLimitType(AxisDirectionType.Down, MINIMUM_RAW_TILT_OFFSET_ANGLE, new CoordinatesRawType());
            limits.Add(limit);

            limit = new SoftLimitType(AxisDirectionType.Up, MAXIMUM_RAW_TILT_OFFSET_ANGLE, new CoordinatesRawType());
            limits.Add(limit);

            return limits;
        }



    }
}
