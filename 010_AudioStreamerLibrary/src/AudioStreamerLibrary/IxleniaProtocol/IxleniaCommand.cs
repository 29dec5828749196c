using System;
using System.Linq;
using System.Diagnostics;

using CommonLibrary;
using CommonLibrary.Protocol;

namespace AudioStreamerLibrary.IxleniaProtocol
{
    /// <summary>
    /// Builds a CR/LF-terminated text command for the device and parses its line-based replies out
    /// of a circular receive buffer.
    /// </summary>
    class IxleniaCommand : NetworkDeviceCommand
    {
        private const string className = "IxleniaCommand";

        // MessageType (Command) is always the first character
        // RETURN and LINEFEED are always the last two characters
        protected const int MINIMUM_DATA_LENGTH = 3;
        protected const char CARRIAGE_RETURN = '\r';
        protected const char LINE_FEED = '\n';
        /// <summary>
        /// Appended by createCommand after the command text, so every frame sent ends in these two
        /// bytes.
        /// </summary>
        protected static string TERMINATION_SEQUENCE = CARRIAGE_RETURN.ToString() + LINE_FEED.ToString();

        protected int IndexOfMessageType { get; set; }

        // expose more readable getter/setter names for the Data
        public char MessageType { get { return (char)Data[this.IndexOfMessageType]; } set { Data[this.IndexOfMessageType] = (byte)value; } }
        public bool Error { get; protected set; }
        public bool Acknowledge { get; protected set; }

        private int indexOfCarriageReturn;
        private int indexOfLineFeed;

        /// <summary>
        /// Hides the base property so every length change also moves the CR and LF indexes; set it
        /// before writing CarriageReturn or LineFeed.
        /// </summary>
        public new int DataLength
        {
            get { return base.DataLength; }
            protected set
            {
                base.DataLength = value;
                this.IndexOfMessageType = 0;
                // For "c=1" the length is 5, so LF sits at index 4 and CR at index 3.
                this.indexOfLineFeed = base.DataLength - 1;
                this.indexOfCarriageReturn = this.indexOfLineFeed - 1;
            }
        }

        protected char CarriageReturn { get { return (char)Data[this.indexOfCarriageReturn]; } set { Data[this.indexOfCarriageReturn] = (byte)value; } }
        protected char LineFeed { get { return (char)Data[this.indexOfLineFeed]; } set { Data[this.indexOfLineFeed] = (byte)value; } }

        // expose a Ixlenia specific response
        new public IxleniaResponse Response { get { return base.Response as IxleniaResponse; } protected set { base.Response = value; } }

        public IxleniaCommand(string data)
        {
            string methodName = "::IxleniaCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            Error = false;
            Acknowledge = false;

            createCommand(data);
        }

        /// <summary>
        /// Returns the number of bytes consumed, including trailing control characters, or 0 when
        /// no LF arrived within dataLength bytes.
        /// </summary>
        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            string methodName = "::CreateResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            Error = false;
            Acknowledge = false;

            int dataBufferIndex = startIndex; // start building the response object here
            int responseLength = 0;           // and keep track of how long the response is in a separate counter
            string errMsg = string.Empty;

            // Counts consumed bytes separately from the buffer index because the index wraps to 0
            // at the end of the circular buffer.
            while (responseLength < dataLength)
            {
                // build a message to record any errors
                errMsg += (char)dataBuffer[dataBufferIndex];

                // Only LF ends a reply; the CR before it is counted as part of the reply.
                if (IsEndOfResponseIndex(dataBuffer[dataBufferIndex]))
                {
                    // increment length counter
                    responseLength++;

                    // increment response index
                    dataBufferIndex++;

                    if (dataBufferIndex >= dataBuffer.Length)
                    {
                        dataBufferIndex = 0; // wrap around
                    }

                    // grab the data
                    this.Response = new IxleniaResponse(dataBuffer, startIndex, responseLength);

                    // also check for invalid or error or acknowledge responses
                    if (Response.Message == "ACK")
                    {
                        Error = false;
                        Acknowledge = true;
                        // An ACK only confirms receipt, so the caller keeps waiting for the data
                        // line that follows.
                        WaitingForResponse = true; // wait for the data response now
                    }
                    else if (Response.Message == "ERROR")
                    {
                        Acknowledge = false;
                        Error = true;
                        WaitingForResponse = false; // command ended at this error
                    }
                    else
                    {
                        // Replies of 20 or more characters count as real data; shorter ones may be
                        // status notes.
                        if (Response.Message.Length < 20) // a short response could be part of a message
                        {
                            // SEC or BYTE marks a feedback note about the last command, not its
                            // answer, so the wait continues.
                            if (Response.Message.Contains("SEC") || Response.Message.Contains("BYTE")) // message about the last command
                            {
                                // last command was a status query
                                // so continue waiting for the actual response
                                WaitingForResponse = true;
                            }
                            else
                            {
                                WaitingForResponse = false;
                            }
                        }
                        else
                        {
                            WaitingForResponse = false; // command executed and data actually arrived as response
                        }
                    }

                    // Skips bytes with value 31 or less so the next parse starts at printable
                    // text; stops at dataLength so it never reads past the received data.
                    while (dataBuffer[dataBufferIndex] <= 31 && responseLength < dataLength)
                    {
                        // trim all the control characters and line endings before returning
                        // because the pipe has more data

                        // increment length counter
                        responseLength++;

                        // increment response index
                        dataBufferIndex++;

                        if (dataBufferIndex >= dataBuffer.Length)
                        {
                            dataBufferIndex = 0; // wrap around
                        }
                    }

                    return responseLength;
                }
                else
                {
                    // press ahead ..

                    // increment length counter
                    responseLength++;

                    // increment response index
                    dataBufferIndex++;

                    if (dataBufferIndex >= dataBuffer.Length)
                    {
                        dataBufferIndex = 0; // wrap around
                    }
                }
            }

            // if we got here, then the loop ended and we are out of data before the 
            // client specific EOR character
            Debugging.TRACE_EVENT(TraceEventType.Information, IxleniaDevice.ErrorLevel, className + methodName + ": Incomplete response received: " + errMsg); 
            // Nothing is consumed, so the caller can retry once more bytes arrive.
            return 0; // indicate we are out of data before the end of the response

        }

        public override bool IsEndOfResponseIndex(byte responseByte)
        {
            string methodName = "::IsEndOfResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            // Only LF is tested; a lone CR never ends a reply.
            if (responseByte == LINE_FEED)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Copies each character as one byte, so only characters below 256 survive unchanged.
        /// </summary>
        private void createCommand(string data)
        {
            string methodName = "::createCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            if (data == null)
            {
                throw new ArgumentNullException("Invalid data");
            }

            // With fewer than 3 characters the frame would be shorter than the message type plus
            // CR and LF.
            if (data.Length < MINIMUM_DATA_LENGTH)
            {
                throw new ArgumentOutOfRangeException("Invalid data length: " + data.Length.ToString());
            }

            // command + CR + LF
            DataLength = data.Length + 2;
            Data = new byte[DataLength];

            // now copy into data
            for (int index = 0; index < data.Length; index++)
            {
                Data[index] = (byte)data[index];
            }

            CarriageReturn = CARRIAGE_RETURN;
            LineFeed = LINE_FEED;
            // Message keeps the command text without CR/LF; subclasses append a readable label to
            // it.
            Message = data;
        }

    }
}
