/*
 * Builds the "v=" volume command from a level in 0..20, plus a request for volume.ack. After a
 * successful base parse, the reply is rewrapped as a volume-typed response.
 * StreamingClientFirmwareVolume reuses FileName and COMMAND, so changing them changes both
 * commands.
 */
using System;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// Sets or queries the device volume. This device disallows volume control per song
    /// </summary>
    internal class Volume : IxleniaCommand
    {
        #region Private Constants

        private const string className = "Volume";

        #endregion


        #region Public Constants

        public const string FileName = "volume.ack";
        public const string COMMAND = "v=";

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="volumeValue">An integer value ranging from 0 (off) to 20 (max volume)</param>
        public Volume(int volumeValue) :
            base(COMMAND + convert(volumeValue))
        {
            string methodName = "::Volume";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
            Message += " (Volume)";
        }

        #endregion


        #region Methods

        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            string methodName = "::CreateResponse";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            int bytesRead = base.CreateResponse(dataBuffer, startIndex, dataLength);

            // Unlike the sibling level commands, a failed parse here is traced at Warning rather
            // than Information.
            if (bytesRead <= 0)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, 4, className + methodName + ": Failed to create response");
                return 0;
            }

            // Wraps the generic reply in the volume type, only after a successful parse.
            Response = new Responses.VolumeElementType(Response);

            return bytesRead;
        }

        #endregion


        #region Methods

        private static string convert(int value)
        {
            string methodName = "::convert";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // The bounds are literals here rather than MINIMUM and MAXIMUM constants: 0 and 20
            // pass, and 21 throws.
            if (value < 0 || value > 20)
            {
                throw new ArgumentOutOfRangeException("volumeValue out of range: " + value.ToString());
            }

            // Example: 15 yields "15&L=volume.ack", sent as "v=15&L=volume.ack".
            return value.ToString() + "&L=" + FileName;
        }

        #endregion
    }
}
