/*
 * Parses a framed reply from the amplifier link into an unescaped byte array and checks its frame.
 * The public constructors call processResponse, which strips escape sequences into Data and sets
 * the LRC and ETX positions from the new length. CreateMessageString then renders Data as hex, and
 * assertIsValid checks LRC, ETX, STX and ACK, throwing FormatException on the first mismatch. The
 * protected constructor takes an already received message as it is and checks only its command
 * byte.
 */
namespace AudioAmplifierLibrary.SamProtocol
{
    using System;
    using System.Diagnostics;

    using CommonLibrary;
    using CommonLibrary.Protocol;

    internal class SamResponse : NetworkDeviceMessage
    {
        private const string className = "SamResponse";

        /// <summary>
        /// Frame delimiters: Data[0] must equal START_OF_MESSAGE and the last byte must equal
        /// END_OF_MESSAGE for assertIsValid to pass.
        /// </summary>
        protected const byte START_OF_MESSAGE = (byte)'\x02';
        protected const byte END_OF_MESSAGE = (byte)'\x03';

        /// <summary>
        /// Data[1] must equal ACKNOWLEDGE for assertIsValid to pass; any other value there is
        /// reported as an incorrect ACK field.
        /// </summary>
        protected const byte ACKNOWLEDGE = (byte)'\x06';
        protected const byte NOT_ACKNOWLEDGE = (byte)'\x15';

        /// <summary>
        /// In the raw input this byte means the next byte was sent with its top bit flipped;
        /// processResponse restores it by XOR with 0x80.
        /// </summary>
        protected const byte ESCAPE_CHARACTER = (byte)'\x1B';

        protected const int INDEX_OF_STX = 0;
        protected const int INDEX_OF_ACK = 1;
        protected const int INDEX_OF_COMMAND = 2;
        protected const int INDEX_OF_COMMAND_DATA = 3;

        /// <summary>
        /// Set by initializeProperties from DataLength after unescaping. For a 6-byte frame
        /// IndexOfEtx is 5, IndexOfLrc is 4 and LengthOfCommand is 1, the bytes from
        /// INDEX_OF_COMMAND_DATA up to the LRC.
        /// </summary>
        protected int LengthOfCommand;
        protected int IndexOfLrc;
        protected int IndexOfEtx;

        protected byte Stx
        {
            get { return this.Data[0]; }
            set { this.Data[0] = value; }
        }

        public byte Command
        {
            get { return this.Data[2]; }
            set { this.Data[2] = value; }
        }

        protected byte Lrc
        {
            get { return this.Data[this.IndexOfLrc]; }
            set { this.Data[this.IndexOfLrc] = value; }
        }

        protected byte Etx
        {
            get { return this.Data[this.IndexOfEtx]; }
            set { this.Data[this.IndexOfEtx] = value; }
        }

        protected byte Ack
        {
            get { return this.Data[1]; }
            set { this.Data[1] = value; }
        }

        /// <summary>
        /// Parses dataLength raw bytes of data starting at startIndex. The order matters: Message
        /// is built from the unescaped Data, and assertIsValid runs last so its exceptions can
        /// quote Message.
        /// </summary>
        public SamResponse(byte[] data, int startIndex, int dataLength)
        {
            string methodName = SamResponse.className + "::" + "SamResponse(byte[], int, int)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, methodName);

            if (null == data)
            {
                throw new ArgumentNullException(methodName + ": Invalid data");
            }

            if (dataLength <= 0)
            {
                throw new ArgumentOutOfRangeException(methodName + ": Invalid data dataLength: " + dataLength);
            }

            this.processResponse(data, startIndex, dataLength);
            this.CreateMessageString();
            this.assertIsValid();
        }

        /// <summary>
        /// Same parsing as the array constructor, over response.Data from index 0 for
        /// response.DataLength bytes.
        /// </summary>
        public SamResponse(INetworkDeviceMessage response)
        {
            string methodName = SamResponse.className + "::" + "SamResponse(INetworkDeviceMessage)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, methodName);

            if (null == response)
            {
                throw new ArgumentNullException("::" + "SamResponse(INetworkDeviceMessage)" + "SamResponse: response == null");
            }

            this.processResponse(response.Data, 0, response.DataLength);
            this.CreateMessageString();
            this.assertIsValid();
        }

        /// <summary>
        /// Takes Data and DataLength from response without unescaping or frame checks. It compares
        /// only the command byte at index 2 with the expected one and throws ArgumentException on a
        /// mismatch, e.g. expected 0x41 but Data[2] holds 0x42.
        /// </summary>
        protected SamResponse(byte command, INetworkDeviceMessage response)
        {
            string methodName = SamResponse.className + "::" + "SamResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, methodName);

            this.Data = response.Data;
            this.DataLength = response.DataLength;
            this.initializeProperties();
            if (this.Command != command)
            {
                throw new ArgumentException(methodName + ": Incorrect command field: " + command.ToString("X02") + ", " + this.Message);
            }

            this.CreateMessageString();
        }

        /// <summary>
        /// Writes two uppercase hex digits per byte, so Data {0x02, 0x06, 0x41} gives "020641".
        /// </summary>
        protected void CreateMessageString()
        {
            this.Message = "";
            for (int i = 0; i < this.DataLength; ++i)
            {
                this.Message += this.Data[i].ToString("X02");
            }
        }

        /// <summary>
        /// Runs the base initialization first, then marks the payload as binary rather than text.
        /// </summary>
        protected override void InitializeProperties()
        {
            string methodName = SamResponse.className + "::" + "InitializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, methodName);

            base.InitializeProperties();

            this.IsString = false;
        }

        /// <summary>
        /// Copies the range into temporaryData, undoing escapes, then trims it into a new Data
        /// array. Trace: raw 02 06 41 1B 83 L 03 (7 bytes); at i=3 the escape is dropped and 0x83 ^
        /// 0x80 = 0x03 is stored, giving 02 06 41 03 L 03 with DataLength 6.
        /// </summary>
        private void processResponse(byte[] data, int startIndex, int dataLength)
        {
            string methodName = SamResponse.className + "::" + "processResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, methodName);

            // Unescaping never lengthens the input, so dataLength bytes always suffice.
            byte[] temporaryData = new byte[dataLength];
            this.DataLength = 0;
            for (int i = startIndex, dataLimit = startIndex + dataLength;
                 i < dataLimit;
                 ++i)
            {
                byte value = data[i];
                // An escape byte is honoured only when at least two bytes follow it. One in the
                // last two positions, where LRC and ETX sit, is kept as a literal value.
                if (ESCAPE_CHARACTER == value &&
                    i < dataLimit - 2)
                {
                    ++i;
                    value = (byte)(data[i] ^ 0x80);
                }

                temporaryData[this.DataLength++] = value;
            }

            this.Data = new byte[this.DataLength];

            for (int i = 0; i < this.DataLength; ++i)
            {
                this.Data[i] = temporaryData[i];
            }

            // Must follow the copy, because the LRC and ETX positions are counted back from the
            // new DataLength.
            this.initializeProperties();
        }

        private void initializeProperties()
        {
            string methodName = SamResponse.className + "::" + "initializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, methodName);

            // ETX is the last byte and LRC the one before it; the command data lies between index
            // 3 and the LRC.
            this.IndexOfEtx = this.DataLength - 1;
            this.IndexOfLrc = this.IndexOfEtx - 1;
            this.LengthOfCommand = this.IndexOfLrc - 3;
        }

        /// <summary>
        /// If fewer than two bytes remain after unescaping, IndexOfLrc is negative, so reading Lrc
        /// throws IndexOutOfRangeException instead of FormatException.
        /// </summary>
        private void assertIsValid()
        {
            string methodName = SamResponse.className + "::" + "assertIsValid";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, methodName);

            // The checksum starts at index 1, so STX is not part of it, and IndexOfLrc is passed
            // as the bound.
            byte calculatedLrc = SamConstants.CalculateLrc(this.Data, 1, this.IndexOfLrc);
            if (calculatedLrc != this.Lrc)
            {
                throw new System.FormatException(methodName + ": Incorrect LRC field (" + this.Lrc.ToString("X02") + ") in the following message: " + this.Message + ". Shoudld be: " + calculatedLrc.ToString("X02"));
            }
            else if (SamResponse.END_OF_MESSAGE != this.Etx)
            {
                throw new System.FormatException(methodName + ": Incorrect ETX field (" + this.Etx.ToString("X02") + ") in the following message: " + this.Message + ". Shoudld be: " + END_OF_MESSAGE.ToString("X02"));
            }
            else if (SamResponse.START_OF_MESSAGE != this.Stx)
            {
                throw new System.FormatException(methodName + ": Incorrect STX field (" + this.Stx.ToString("X02") + ") in the following message: " + this.Message + ". Shoudld be: " + START_OF_MESSAGE.ToString("X02"));
            }
            else if (SamResponse.ACKNOWLEDGE != this.Ack)
            {
                throw new System.FormatException(methodName + ": Incorrect ACK field (" + this.Ack.ToString("X02") + ") in the following message: " + this.Message + ". Shoudld be: " + ACKNOWLEDGE.ToString("X02"));
            }
        }
    }
}
