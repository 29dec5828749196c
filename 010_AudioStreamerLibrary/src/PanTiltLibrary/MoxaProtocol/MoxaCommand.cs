using System;
using PanTiltLibrary.MoxaProtocol;
using CommonLibrary;
using CommonLibrary.BaseTypes;
using CommonLibrary.Protocol;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Frame layout: start byte at index 0, length byte at 1, command code at 2, command data from
    /// 3, end byte last. The length byte counts everything except the start and length bytes
    /// themselves.
    /// </summary>
    internal class MoxaCommand : NetworkDeviceCommand
    {
        private const string className = "MoxaCommand";

        #region Fields

        int indexOfEndOfMessage;

        #endregion

        #region Properties

        /// <summary>
        /// Value equals the code byte plus the data bytes plus the end byte, so a frame of
        /// DataLength bytes stores DataLength - 2 here.
        /// </summary>
        protected byte MessageLength
        {
            get
            {
                return Data[1];
            }
            set
            {
                Data[1] = value;
            }
        }

        public byte CommandCode
        {
            get
            {
                return Data[2];
            }
            protected set
            {
                Data[2] = (byte)value;
            }

        }

        /// <summary>
        /// Subtracts the code byte and end byte from the length byte; a bare four-byte frame gives
        /// 2 - 2 = 0 data bytes.
        /// </summary>
        protected int CommandDataLength
        {
            get
            {
                return MessageLength - 2;
            }
            private set
            {
            }

        }

        /// <summary>
        /// Only valid after a data-building constructor has set indexOfEndOfMessage; frames built
        /// from text leave it at zero, so this would read index 0.
        /// </summary>
        protected byte EndOfMessage
        {
            get
            {
                return Data[indexOfEndOfMessage];
            }
            set
            {
                Data[indexOfEndOfMessage] = (byte)value;
            }

        }

        protected byte StartOfMessage
        {
            get
            {
                return Data[0];
            }
            set
            {
                Data[0] = (byte)value;
            }

        }

        #endregion
        #region Constructors

        /// <summary>
        /// Base constructor to create command for message length of two.
        /// </summary>
        /// <param name="command"></param>
        protected MoxaCommand(byte command)
        {
            string method = "::MoxaCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);

            // Four bytes: start, length, code, end, with no command data.
            this.DataLength = 4;
            // The end index must be set before Data is filled, because the EndOfMessage setter
            // writes through it.
            indexOfEndOfMessage = this.DataLength - 1;
            this.Data = new byte[DataLength];
            this.StartOfMessage = 0x2;      // According to Moxa protocol
            this.MessageLength = (byte)(DataLength - 2);
            this.CommandCode = command;
            this.EndOfMessage = 0x03;       // According to Moxa protocol

            // This constructor finishes the hex string itself, since subclasses using it add no
            // data bytes.
            this.CreateMessageString();
        }

        /// <summary>
        /// Base constructor to create command with data
        /// </summary>
        /// <param name="command"></param>
        /// <param name="dataLength"></param>
        protected MoxaCommand(byte command, int dataLength)
        {
            string method = "::MoxaCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);

            // Example: two data bytes give 4 + 2 = 6 bytes, length byte 4, end byte at index 5.
            this.DataLength = 4 + dataLength;
            indexOfEndOfMessage = this.DataLength - 1;
            this.Data = new byte[DataLength];
            this.StartOfMessage = 0x2;      // According to Moxa protocol
            this.MessageLength = (byte)(DataLength - 2);
            this.CommandCode = command;
            // No message string is built here; each subclass fills its data bytes first and then
            // calls CreateMessageString, or Message stays empty.
            this.EndOfMessage = 0x03;       // According to Moxa protocol
        }

        public MoxaCommand(string text)
            : base(text)
        {
            string method = "::MoxaCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);

            // Fewer than two characters cannot hold even one hex-encoded byte.
            if (text.Length < 2)
            {
                throw new ArgumentException("Invalid length: " + text);
            }
 
        }
        #endregion

        /// <summary>
        /// Returns the number of bytes used from the buffer, or 0 when the buffer does not yet hold
        /// the whole frame, so the caller can wait for more data.
        /// </summary>
        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            string method = "::CreateResponse";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);

            int rawEndIndex = startIndex + dataLength - 1;
            int lengthFieldIndex = startIndex + 1;
            // The length byte has not arrived yet.
            if (lengthFieldIndex > rawEndIndex)
            {
                return 0;
            }

            // The length byte excludes the start and length bytes, so two are added back. Example:
            // length 6 gives an 8-byte frame ending at startIndex + 7.
            int messageLength = dataBuffer[lengthFieldIndex] + 2;

            int endIndex = startIndex + messageLength - 1;
            // The frame is still incomplete; no bytes are used.
            if (endIndex > rawEndIndex)
            {
                return 0;
            }

            // A full frame whose last byte is not the end marker means the framing is out of step,
            // so this throws instead of returning 0.
            if (IsEndOfResponse(dataBuffer[endIndex]))
            {
                this.Response = new MoxaResponse(dataBuffer, startIndex, messageLength);
                this.WaitingForResponse = false;
            }
            else
            {
                throw new Exception(className + method + ": Failed to find end of response byte. Failed to create response.");
            }

            return messageLength;
        }

        /// <summary>
        /// True only for 0x03, the same end byte the constructors write.
        /// </summary>
        public static bool IsEndOfResponse(byte responseByte)
        {
            string method = "::IsEndOfResponse";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);

            bool result = false;
            if (responseByte == 3)  // See Moxa Protocol
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Create string representation of command
        /// </summary>
        protected void CreateMessageString()
        {
            string method = "::CreateMessageString";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);

            this.Message = string.Empty;
            for (int byteCount = 0; byteCount < DataLength; byteCount++)
            {
                this.Message = this.Message + (Data[byteCount]).ToString("X02");
            }
        }

    }

}
