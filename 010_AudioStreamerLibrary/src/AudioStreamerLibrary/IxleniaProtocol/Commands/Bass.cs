/*
 * Builds the "B=" bass command from a level in -10..10, followed by a request for bass.ack. After
 * the base class parses a reply, it rewraps that reply as a bass-typed response. The range check
 * runs in convert during the base-constructor call, so a bad value throws before the object
 * exists.
 */
using System;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// Sets or queries the bass
    /// </summary>
    internal class Bass : IxleniaCommand
    {
        #region Private Constants
        
        private const string className = "Bass";

        #endregion


        #region Public Constants

        public const int MINIMUM = -10;
        public const int MAXIMUM = 10;
        public const string FileName = "bass.ack";
        public const string COMMAND = "B=";

        #endregion


        #region Constructor

        /// <summary>
        /// Set base audio frequency amplitudes
        /// </summary>
        /// <param name="bassValue">An integer value ranging from -10 to 10</param>
        public Bass(int bassValue) :
            base(COMMAND + convert(bassValue))
        {
            string methodName = "::Bass";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
            Message += " (Bass)";
        }

        #endregion


        #region Methods

        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            string methodName = "::CreateResponse";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // Zero or less from the base parser means no complete reply, so the typed wrapping is
            // skipped.
            int bytesRead = base.CreateResponse(dataBuffer, startIndex, dataLength);

            if (bytesRead <= 0)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, 8, className + methodName + ": Failed to create response");
                return 0;
            }

            // Replaces the generic reply with the bass type built from it.
            Response = new Responses.BassElementType(Response);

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
                throw new ArgumentOutOfRangeException("bassValue out of range: " + value.ToString());
            }

            // Negative values keep their minus sign: -5 yields "-5&L=bass.ack", sent as
            // "B=-5&L=bass.ack".
            return value.ToString() + "&L=" + FileName;
        }

        #endregion
    }
}
