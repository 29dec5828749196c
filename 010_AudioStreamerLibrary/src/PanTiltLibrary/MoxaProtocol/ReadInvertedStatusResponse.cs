using System;
using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    internal class ReadInvertedStatusResponse : MoxaResponse
    {
        private const string className = "ReadInvertedStatusResponse"; // name of class for debugging

        // byte 0:	Acknowledge
        // byte 1:	Data Length = 6
        // byte 2:	Command code = 33h
        // byte 3:	Inverted Status
        // byte 4:	CRC
        // byte 5:  CRC
        // byte 6:	03h

        private const byte COMMAND = 51; // 33h
        private const Int32 indexOfInvertedStatus = 3;

        /// <summary>
        /// the inversion status is one bit indicating if the motion has been inverted.
        ///  0 : OFF    (motion in normal direction)
        ///  1 : ON     (motion in reverse direction)
        /// </summary>
        public bool InvertedStatus
        {
            get
            {
                // Only bit 0 is read; the other bits of the status byte are ignored.
                bool invertedIsOn = ((this.Data[indexOfInvertedStatus] & 0x01) == 0x01);
                return invertedIsOn;
            }
            // The setter discards its value, so the status always reflects the reply bytes.
            set
            {
            }
        }

        /// <summary>
        /// create this instance
        /// </summary>
        /// <param name="response"></param>
        public ReadInvertedStatusResponse(MoxaResponse response)
            : base(response, ReadInvertedStatusResponse.COMMAND)
        {
            const string method = "::ReadInvertedStatusResponse";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
        }
    }
}
