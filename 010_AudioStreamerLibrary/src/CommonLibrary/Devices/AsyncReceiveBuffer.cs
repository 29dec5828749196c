using System;
using System.Diagnostics;
using System.Net.Sockets;

namespace CommonLibrary.Devices
{
    /// <summary>
    /// This class contains all state information that is passed into the asynchronous callback methods.
    /// </summary>
    /// <exclude/>
    internal class AsyncReceiveBuffer
    {
        private const string className = "AsyncReceiveBuffer";

        #region Public properties
        /// <summary>
        /// WorkSocket gets or sets the reference to the socket subscribing to receive the data asynchronously.
        /// </summary>
        public Socket WorkSocket { get; set; }

        /// <summary>
        /// <para> BufferSize represents the number of bytes which will be used for asynchronous reception.</para>
        /// <para>-Default is 8192;</para>
        /// </summary>
        public int BufferSize { get; private set; }

        /// <summary>
        /// Buffer is the array of bytes that will hold the received data during the asynchronous read operation.
        /// </summary>
        public byte[] Buffer { get; private set; }
        #endregion

        #region Local Members
        /// <summary>
        /// This field stores the offset of unprocessed bytes in the receive buffer.
        /// </summary>
        private int startIndex;
        /// <summary>
        /// End of unprocessed data, exclusive. Bytes from startIndex up to stopIndex are pending,
        /// and equal indices mean empty.
        /// </summary>
        private int stopIndex;
        #endregion


        #region Local Public Properties
        /// <summary>
        /// <para>The property StartIndex represents the current starting index (offset) for buffer reading.</para>
        /// </summary>
        public int StartIndex
        {
            get
            {
                return this.startIndex;
            }

            set
            {        
                this.setStartIndex(value);
            }
        }

        /// <summary>
        /// The property StopIndex represents the current stopping index (offset) for buffer parsing.
        /// </summary>
        public int StopIndex
        {
            get
            {
                return this.stopIndex;
            }

            set
            {
                this.setStopIndex(value);
            }
        }
        #endregion



        #region Construction
        /// <summary>
        /// Initilaizes the object to the default receiver state.
        /// </summary>
        /// <exclude/>
        public AsyncReceiveBuffer()
        {
            String location = className + "::AsyncReceiveBuffer";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_SECTION.APP, location);

            BufferSize = 8192;
            this.Buffer = new byte[this.BufferSize];
            this.WorkSocket = null;
            // Both indices are 0 here, which takes the reset path in the setters.
            this.StartIndex = 0;
            this.StopIndex = 0;
        }
        #endregion

        #region Local Public Methods
        /// <summary>
        /// Clears the complete buffer from the start of buffer to end.
        /// </summary>
        public void Clear()
        {
            String location = className + "::Clear";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_SECTION.APP, location); 

            this.StartIndex = 0;
            this.StopIndex = 0;
            // Zeroes the whole array, not only the pending range.
            for (int i = 0; i < this.BufferSize; i++)
            {
                this.Buffer[i] = 0;
            }
        }
        #endregion


        #region Local Private Methods
        /// <summary>
        /// Sets the new buffer start index. If buffer is emptied afterwards, the start and stop are cleared.
        /// </summary>
        /// <param name="value"></param>
        private void setStartIndex(int value)
        {
            String location = className + "::setStartIndex";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_SECTION.APP, location); 

            // Values up to and including BufferSize are accepted, so 8192 is valid as an end
            // index. Only the upper bound is checked.
            if (value > this.BufferSize)
            {
                throw new IndexOutOfRangeException();
            }

            this.startIndex = value;
            // When the reader catches up with the writer, both indices rewind to 0 so the next
            // receive writes at the buffer start. For example, start 100 and stop 100 become 0 and
            // 0.
            if (this.startIndex == this.stopIndex)
            {
                this.startIndex = 0;
                this.stopIndex = 0;
            }
        }

        /// <summary>
        /// Sets the new buffer stop index. If buffer is emptied afterwards, the start and stop are cleared.
        /// </summary>
        /// <param name="value"></param>
        private void setStopIndex(int value)
        {
            String location = className + "::setStopIndex";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_SECTION.APP, location); 

            if (value > this.BufferSize)
            {
                throw new IndexOutOfRangeException();
            }

            this.stopIndex = value;
            // Setting stop equal to the current start also empties and rewinds the buffer. Setting
            // start first and stop second with the same value therefore ends at 0 and 0.
            if (this.startIndex == this.stopIndex)
            {
                this.startIndex = 0;
                this.stopIndex = 0;
            }
        }

        #endregion
    }
}
