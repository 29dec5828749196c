/*
 * Builds the "t=" treble command from a level in -10..10, followed by a request for treble.ack.
 * After a successful base parse, the reply is rewrapped as a treble-typed response. Validation
 * happens in convert during the base-constructor call, so a bad value throws before construction
 * completes.
 */
using System;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// Sets or queries the treble
    /// </summary>
    internal class Treble : IxleniaCommand
    {
        #region Private Constants
        
        private const string className = "Treble";

        #endregion


        #region Public Constants

        /// <summary>
        /// Inclusive bounds: 10 passes and 11 throws ArgumentOutOfRangeException.
        /// </summary>
        public const int MINIMUM = -10;
        public const int MAXIMUM = 10;
        public const string FileName = "treble.ack";
        public const string COMMAND = "t=";

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="trebleValue">An integer value ranging from -10 to 10</param>
        public Treble(int trebleValue) :
            base(COMMAND + convert(trebleValue))
        {
            string methodName = "::Treble";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
            Message += " (Treble)";
        }

        #endregion


        #region Methods

        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            string methodName = "::CreateResponse";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // Zero or less means the base parser found no complete reply.
            int bytesRead = base.CreateResponse(dataBuffer, startIndex, dataLength);

            if (bytesRead <= 0)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, 8, className + methodName + ": Failed to create response");
                return 0;
            }

            // Wraps the generic reply in the treble type, only after a successful parse.
            Response = new Responses.TrebleElementType(Response);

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
                throw new ArgumentOutOfRangeException("trebleValue out of range: " + value.ToString());
            }

            // Example: -2 yields "-2&L=treble.ack", sent as "t=-2&L=treble.ack".
            return value.ToString() + "&L=" + Treble.FileName;
        }

        #endregion
    }
}
