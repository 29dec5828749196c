using System;
using System.Linq;
using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// handles common MOXA response protocol. It typically does not have a default constructor, but should 
    /// be derived with a constructor that allows the client to construct a specific type of response 
    /// </summary>
    internal class MoxaResponse : CommonLibrary.Protocol.NetworkDeviceMessage
    {
        private const string className = "MoxaResponse"; /// name of this class for debugging
        protected const string CLASS_METHOD_SEPARATOR = "::";

        // Please refer to Appendix A and B of the User's Manual				
        // Byte 0: Please refer to TABLE E in the MOXA ASCII protocol specification 						//
        //      = ACKNOWLEDGE  : Command carried out										//
        //      = NOT ACKNOWLEDGE : Command NOT carried out								
        //
        //  If command was NOT carried out, please refer to the ERROR CODE given in Byte 5							//
        //																			//
        // Byte 1: Data Length (not including CRC word)											//
        //																			//
        // Byte 2: Please refer to TABLE D in the MOXA ASCII protocol specification 						//
        //      ALL response to commands will be interpreted as an ACKNOWLEDGE. If a command is answered 	//
        //      with a response with attached ERROR CODE, it means that the command was NOT ACKNOWLEDGED 	//
        //																			//
        // Byte (Data length - 1) : Please refer to TABLE E in the MOXA ASCII protocol specification //
        // 

        /// <summary>
        /// ASCII command code for the PT-40XX
        /// </summary>
        public byte CommandCode
        {
            get
            {
                return this.Data[2];
            }
            protected set
            {
                this.Data[2] = value;
            }
        }

        /// <summary>
        /// number of bytes in this message
        /// </summary>
        protected byte MessageLength
        {
            get
            {
                return this.Data[1];
            }
            set
            {
                this.Data[1] = value;
            }
        }

        /// <summary>
        /// one of the acknowledge codes, which defines if the command is acknowledged
        /// </summary>
        public Byte Acknowledge
        {
            get
            {
                return this.Data[INDEX_OF_ACK];
            }
            protected set
            {
                this.Data[INDEX_OF_ACK] = value;
            }
        }

        protected byte EndOfMessage
        {
            get
            {
                return this.Data[(int)indexOfEndOfMessage];
            }
            set
            {
                this.Data[(int)indexOfEndOfMessage] = value;
            }
        }

        /// <summary>
        /// true if the command was acknowledged
        /// </summary>
        public bool IsAcknowledge
        {
            get
            {
                return (Acknowledge == ACKNOWLEDGE);
            }
            private set
            {
            }
        }

        //
        // constants
        // 
        protected const Byte ACKNOWLEDGE = 6; // accept the command; execute the command
        protected const Byte NOT_ACKNOWLEDGE = 21; // cancel the command; wait for another command
        protected const Byte CORRUPTED_DATA_PACKET = 112; // the received data packet is corrupted -- fails CRS check
        protected const Byte INVALID_COMMAND = 113; // invalid command
        protected const Byte INVALID_COMMAND_DATA = 114; // invalid command data
        protected const Byte INVALID_POSITION = 115; // invalid position data. Invalid pan or tilt or both
        protected const Byte UNIT_BUSY = 116; // unit busy, re-send command later
        protected const Byte SOFT_LIMIT = 117; // soft limit has been reached; do not pass
        protected const Byte HARD_LIMIT = 118; // hard limit has been reached; do not pass
        protected const Byte HARDWARE_ERROR = 119; // motor drive or other hardware issue encountered
        protected const Byte OTHER = 120; // this is a generic error code with no additional information 

        /// <summary>
        /// IndexOf for the MOXA Acknowledge word.
        /// 
        /// The acknowledge word is either acknowledge (0x06) or not acknowledge (0x15).
        /// </summary>
        private const int INDEX_OF_ACK = 0;
        private int indexOfEndOfMessage;

        /// <summary>
        /// validate MOXA response
        /// </summary>
        /// <param name="data"></param>
        /// <param name="startIndex"></param>
        /// <param name="length"></param>
        public MoxaResponse(Byte[] data, int startIndex, int length)
            : base(data, startIndex, length)
        {
            const string method = "::MoxaResponse(byte[], int, int)";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
            // The end-of-message index is taken from the total length, so the last byte of the
            // buffer is the 03h terminator whatever the payload size.
            indexOfEndOfMessage = DataLength - 1;
            // Four bytes is the shortest frame the checks below can read: acknowledge, length,
            // command code and terminator.
            if (DataLength < 4)
            {
                throw new ArgumentOutOfRangeException("Invalid response data length: " + DataLength.ToString());
            }
            // Only 06h (acknowledge) and 15h (not acknowledge) are accepted; any other first byte
            // rejects the whole frame.
            if ((Acknowledge != MoxaResponse.ACKNOWLEDGE)
                && (Acknowledge != MoxaResponse.NOT_ACKNOWLEDGE))
            {
                throw new ArgumentOutOfRangeException("Invalid response Acknowledge field: 0x" + Acknowledge.ToString("X02"));
            }
            // The length byte counts everything except the acknowledge byte and the terminator, so
            // a 10-byte frame must carry 8 here.
            if (MessageLength != (DataLength - 2))
            {
                throw new ArgumentOutOfRangeException("Invalid response message length field: 0x" + MessageLength.ToString("X02"));
            }
            // The last byte must be 03h; a frame cut short or run together with the next one fails
            // here.
            if (EndOfMessage != 3)
            {
                throw new ArgumentOutOfRangeException("Invalid response message end of message field: 0x" + EndOfMessage.ToString("X02"));
            }
        }

        /// <summary>
        ///  
        ///  byte 0:  acknowledge (1 byte)
        ///  byte 1:  data link (1 byte)
        ///  byte 2:  command byte from original command (1 byte)
        ///  byte 3:  additional data (N bytes)
        ///  byte N+3: CRC
        ///  byte N+4: end of message
        /// </summary>
        /// <param name="response"></param>
        public MoxaResponse(MoxaResponse response, byte command)
        {
            const string method = "::MoxaResponse(MoxaResponse response)";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
            // This constructor shares the buffer of the validated response rather than checking
            // the framing again, so every derived response relies on the first constructor's
            // checks.
            this.DataLength = response.DataLength;
            this.Data = response.Data;
            // The command code must match the one the derived class expects, so a reply to a
            // different command cannot be decoded under the wrong layout.
            if (CommandCode != command)
            {
                throw new ArgumentOutOfRangeException("Invalid response command field: 0x" + CommandCode.ToString("X02"));
            }
        }

        /// <summary>
        /// convert the raw value in 1/1000 of a degree to degrees. The raw value can be negative.
        /// </summary>
        /// <param name="rawAngle">angle in 1/1000 of a degree</param>
        /// <returns>angle in degrees with 1 decimal point precision</returns>
        public static float ConvertRawAngleToFloat(Int32 rawAngle)
        {
            const string method = "::ConvertRawAngleToFloat";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
            float angle;
            // Rounding is done away from zero on both sides because integer division truncates
            // toward zero; a single +5 would round negatives the wrong way.
            if (rawAngle >= 0)
            {
                // Example: 12345 gives (12345 + 5) / 10 = 1235, then 123.5 degrees.
                Int32 scaledAngle = (rawAngle + 5) / 10;
                angle = (float)scaledAngle / 10F;
            }
            else
            {
                // Example: -12345 gives (-12345 - 5) / 10 = -1235, then -123.5 degrees.
                Int32 scaledAngle = (rawAngle - 5) / 10;
                angle = (float)scaledAngle / 10F;
            }

            return angle;
        }
        /// <summary>
        /// convert the raw value in 1/1000 of a degree to 10ths of a degree. The value is rounded
        /// 
        /// This is required for the Collimation Pan Tilt Control which uses integer
        /// math to convert between degrees and offset from the home position.
        /// </summary>
        /// <param name="rawAngle">angle in 1/1000 of a degree</param>
        /// <returns>angle in 1/10s of a degree</returns>
        public static Int32 ConvertRawAngleToInt(Int32 rawAngle)
        {
            const string method = "::ConvertRawAngleToInt";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
            Int32 angle;
            // Same away-from-zero rounding as the float version, but to tenths of a degree kept as
            // an integer.
            if (rawAngle >= 0)
            {
                // Example: 12350 gives (12350 + 50) / 100 = 124 tenths; 12349 gives 123.
                angle = (rawAngle + 50) / 100;
            }
            else
            {
                // Example: -12350 gives (-12350 - 50) / 100 = -124 tenths.
                angle = (rawAngle - 50) / 100;
            }

            return angle;
        }


        protected override void InitializeProperties()
        {
            const string method = "::InitializeProperties";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
            base.InitializeProperties();
            // These replies are binary frames, not text.
            this.IsString = false;
        }
    }
}
