/*
 * Builds the "i=" pitch command from a value in -70..100, followed by a request for pitch.ack.
 * After a successful base parse, the reply is rewrapped as a pitch-typed response. The range is
 * not symmetric, so read the bounds from MINIMUM and MAXIMUM rather than mirroring one side.
 */
using System;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// Gets or sets the device pitch
    /// </summary>
    internal class Pitch : IxleniaCommand
    {
        #region Private Constants
        
        private const string className = "Pitch";

        #endregion


        #region Public Constants

        /// <summary>
        /// Inclusive bounds checked by convert: -71 or 101 throws ArgumentOutOfRangeException.
        /// </summary>
        public const int MINIMUM = -70;
        public const int MAXIMUM = 100;
        public const string FileName = "pitch.ack";
        public const string COMMAND = "i=";

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pitchValue">An integer value ranging from -70 to 100</param>
        public Pitch(int pitchValue) :
            base(COMMAND + convert(pitchValue))
        {
            string methodName = "::Pitch";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
            Message += " (Pitch)";
        }

        #endregion


        #region Methods

        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            string methodName = "::CreateResponse";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // Zero or less means no complete reply was parsed, so the typed wrapping is skipped.
            int bytesRead = base.CreateResponse(dataBuffer, startIndex, dataLength);

            if (bytesRead <= 0)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, 8, className + methodName + ": Failed to create response");
                return 0;
            }

            // Replaces the generic reply with the pitch type built from it.
            Response = new Responses.PitchElementType(Response);

            return bytesRead;
        }

        #endregion


        #region Methods

        private static string convert(int value)
        {
            string methodName = "::convert";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            if (value < MINIMUM || value > MAXIMUM)
            {
                throw new ArgumentOutOfRangeException("pitchValue out of range: " + value.ToString());
            }

            // Example: -70 yields "-70&L=pitch.ack", sent as "i=-70&L=pitch.ack".
            return value.ToString() + "&L=" + FileName;
        }

        #endregion
    }
}
