using System;
using System.Diagnostics;
using System.Text;

namespace CommonLibrary.Protocol
{
    /// <summary>
    /// A message sent to or received from a network device: its bytes, and its text in Message
    /// (the characters for a text message, hexadecimal bytes otherwise).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class NetworkDeviceMessage : INetworkDeviceMessage
    {
        private const string className = "NetworkDeviceMessage";

        public byte[] Data { get; protected set; }
        public int DataLength { get; protected set; }
        public bool IsString { get; protected set; }
        public string Message { get; protected set; }

        public NetworkDeviceMessage()
        {
            this.InitializeProperties();
        }

        /// <summary>
        /// Copies dataLength bytes from startIndex of the buffer. The text of a text message
        /// leaves out the line ending.
        /// </summary>
        public NetworkDeviceMessage(byte[] dataBuffer, int startIndex, int dataLength)
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::NetworkDeviceMessage(byte[], int, int)");

            this.InitializeProperties();

            if (dataBuffer == null)
                throw new ArgumentNullException("Null data buffer.");
            if (dataLength < 0 || startIndex < 0 || startIndex + dataLength > dataBuffer.Length)
                throw new ArgumentOutOfRangeException("Invalid data length: " + dataLength.ToString());

            this.DataLength = dataLength;
            this.Data = new byte[dataLength];
            Array.Copy(dataBuffer, startIndex, this.Data, 0, dataLength);

            if (this.IsString)
            {
                this.Message = Encoding.ASCII.GetString(this.Data, 0, dataLength).TrimEnd('\r', '\n', '\0');
            }
            else
            {
                StringBuilder text = new StringBuilder();
                for (int i = 0; i < dataLength; i++)
                    text.Append(this.Data[i].ToString("X02"));
                this.Message = text.ToString();
            }
        }

        public NetworkDeviceMessage(NetworkDeviceMessage message)
        {
            this.InitializeProperties();

            this.Data = message.Data;
            this.DataLength = message.DataLength;
            this.IsString = message.IsString;
            this.Message = message.Message;
        }

        protected virtual void InitializeProperties()
        {
            this.Data = null;
            this.DataLength = 0;
            this.IsString = true;
            this.Message = String.Empty;
        }
    }
}
