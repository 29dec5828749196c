using System;
using System.Diagnostics;
using System.Text;

namespace CommonLibrary.Protocol
{
    /// <summary>
    /// A command sent to a network device, and the response it receives. The response is the
    /// received bytes up to and including the first byte IsEndOfResponseIndex accepts (a line
    /// feed here; device commands override it).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class NetworkDeviceCommand : NetworkDeviceMessage, INetworkDeviceCommand
    {
        private const string className = "NetworkDeviceCommand";

        public bool IsCustomCommand { get; protected set; }
        public INetworkDeviceMessage Response { get; protected set; }
        public bool WaitingForResponse { get; protected set; }

        public NetworkDeviceCommand()
        {
        }

        /// <summary>
        /// A custom command: the text is sent as it stands.
        /// </summary>
        public NetworkDeviceCommand(string text)
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::NetworkDeviceCommand(string)");

            if (text == null)
                throw new ArgumentNullException("Invalid data");

            this.IsCustomCommand = true;
            this.Data = Encoding.ASCII.GetBytes(text);
            this.DataLength = this.Data.Length;
            this.Message = text;
        }

        /// <summary>
        /// Returns the number of bytes the response takes, or 0 while its end has not arrived.
        /// </summary>
        public virtual int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::CreateResponse");

            for (int index = startIndex; index < startIndex + dataLength; index++)
            {
                if (this.IsEndOfResponseIndex(dataBuffer[index]))
                {
                    int responseLength = index - startIndex + 1;
                    this.Response = new NetworkDeviceMessage(dataBuffer, startIndex, responseLength);
                    this.WaitingForResponse = false;
                    return responseLength;
                }
            }
            return 0;
        }

        public virtual bool IsEndOfResponseIndex(byte responseByte)
        {
            return responseByte == (byte)AsciiEscapeSequences.LINE_FEED;
        }

        protected override void InitializeProperties()
        {
            base.InitializeProperties();

            this.IsCustomCommand = false;
            this.Response = null;
            this.WaitingForResponse = true;
        }
    }
}
