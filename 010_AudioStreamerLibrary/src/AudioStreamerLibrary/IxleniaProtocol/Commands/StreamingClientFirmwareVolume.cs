using System;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// Due to a bug in firmware version 2081, the volume is set to zero after restart.
    /// This firmware version was specifically created to fix the method for adjusting the
    /// volume to a non-zero value.
    /// </summary>
    internal class StreamingClientFirmwareVolume : IxleniaCommand
    {
        #region Private Constants

        /// <summary>
        /// Uses the same wire command and file as Volume, but parses the reply with its own element
        /// type.
        /// </summary>
        private const string className = "StreamingClientFirmwareVolume";

        #endregion


        #region Public Constants

        /// <summary>
        /// Aliased to Volume so that both commands stay on one wire format.
        /// </summary>
        public const string FileName = Volume.FileName;
        public const string COMMAND = Volume.COMMAND;

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="volumeValue">An integer value ranging from 0 (off) to 20 (max volume)</param>
        public StreamingClientFirmwareVolume(int volumeValue) :
            base(COMMAND + convert(volumeValue))
        {
            string methodName = "::StreamingClientFirmwareVolume";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
            Message += " (StreamingClientFirmwareVolume)";
        }

        #endregion


        #region Methods

        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            string methodName = "::CreateResponse";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            int bytesRead = base.CreateResponse(dataBuffer, startIndex, dataLength);

            if (bytesRead <= 0)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, 8, className + methodName + ": Failed to create response");
                return 0;
            }

            // Unlike Volume, the reply is wrapped as StreamingClientFirmwareVolumeElementType.
            Response = new Responses.StreamingClientFirmwareVolumeElementType(Response);

            return bytesRead;
        }

        #endregion


        #region Methods

        /// <summary>
        /// Same 0 to 20 range and format as Volume; example: 8 becomes "8&amp;L=volume.ack".
        /// </summary>
        private static string convert(int value)
        {
            string methodName = "::convert";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            if (value < 0 || value > 20)
            {
                throw new ArgumentOutOfRangeException("volumeValue out of range: " + value.ToString());
            }

            return value.ToString() + "&L=" + FileName;
        }

        #endregion
    }
}
