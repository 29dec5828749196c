/*
 * Builds the "l=" loudness command from a value in 0..20, plus a request for loudness.ack. A
 * successfully parsed reply is rewrapped as a loudness-typed response. As in the other level
 * commands, convert validates inside the base-constructor call, so an invalid value throws before
 * construction completes.
 */
using System;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// Sets or queries the loudness value
    /// </summary>
    internal class Loudness : IxleniaCommand
    {
        #region Private Constants
        
        private const string className = "Loudness";

        #endregion


        #region Public Constants

        /// <summary>
        /// convert enforces this inclusive range: 0 and 20 are both accepted, and 21 throws.
        /// </summary>
        public const int MINIMUM = 0;
        public const int MAXIMUM = 20;
        public const string FileName = "loudness.ack";
        public const string COMMAND = "l=";

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="loudnessValue">An integer value ranging from 0 (off) to 20 (max volume)</param>
        public Loudness(int loudnessValue) :
            base(COMMAND + convert(loudnessValue))
        {
            string methodName = "::Loudness";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
            Message += " (Loudness)";
        }

        #endregion


        #region Methods

        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            string methodName = "::CreateResponse";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // Zero or less means the base found no complete reply, and the generic Response is
            // left untouched.
            int bytesRead = base.CreateResponse(dataBuffer, startIndex, dataLength);

            if (bytesRead <= 0)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, 8, className + methodName + ": Failed to create response");
                return 0;
            }

            // Wraps the generic reply in the loudness type, only after a successful parse.
            Response = new Responses.LoudnessElementType(Response);

            return bytesRead;
        }

        #endregion


        #region Methods

        private static string convert(int value)
        {
            string methodName = "::convert";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            if (value < MINIMUM || value > Loudness.MAXIMUM)
            {
                throw new ArgumentOutOfRangeException("loudnessValue out of range: " + value.ToString());
            }

            // Example: 12 becomes "12&L=loudness.ack", sent as "l=12&L=loudness.ack".
            return value.ToString() + "&L=" + FileName;
        }

        #endregion
    }
}
