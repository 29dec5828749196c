/*
 * Builds the "b=" balance command text from a signed level and, after the base class has parsed a
 * reply, rewraps that reply as a balance-typed response. The static convert runs inside the
 * base-constructor call, so an out-of-range value throws before the object is built. The text
 * gives a side letter and a magnitude, then asks for balance.ack back. For example, -3 gives
 * "b=L3&L=balance.ack".
 */
using System;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// Sets or queries the balance as between the left and right channels
    /// </summary>
    internal class Balance : IxleniaCommand
    {
        #region Private Constants
        
        private const string className = "Balance";

        #endregion


        #region Public Constants

        /// <summary>
        /// These are inclusive bounds checked by convert. The sign chooses the side letter, and
        /// only the magnitude 0 to 10 is sent.
        /// </summary>
        public const int MINIMUM = -10;
        public const int MAXIMUM = 10;
        /// <summary>
        /// Appended after "&amp;L=" so the device is asked to return this file as its reply.
        /// </summary>
        public const string FileName = "balance.ack";
        public const string COMMAND = "b=";

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="balanceValue">An integer value ranging from -10 (left at 0%, right at 100%) to 10 (left at 100%, right at 0%)</param>
        public Balance(int balanceValue) :
            base(COMMAND + convert(balanceValue))
        {
            string methodName = "::Balance";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
            Message += " (Balance)";
        }

        #endregion


        #region Methods

        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            string methodName = "::CreateResponse";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // The base call parses the raw bytes. A result of zero or less means no complete reply
            // was available yet.
            int bytesRead = base.CreateResponse(dataBuffer, startIndex, dataLength);

            if (bytesRead <= 0)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, 8, className + methodName + ": Failed to create response");
                return 0;
            }

            // Wraps the generic reply from the base class in the balance-specific type. This is
            // reached only after a successful parse.
            Response = new Responses.BalanceElementType(Response);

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
                throw new ArgumentOutOfRangeException("balanceValue out of range: " + value.ToString());
            }

            // Zero keeps Middle, which falls into the "L" branch below, so 0 is sent as "L0".
            BalanceType balanceType = BalanceType.Middle;
            if (value < 0)
            {
                balanceType = BalanceType.Left;
                // Negates the value so only the magnitude is written: -7 becomes 7 with side Left.
                value *= -1;
            }
            else if (value > 0)
            {
                balanceType = BalanceType.Right;
            }

            string convertedValue = "";
            if (balanceType == BalanceType.Right)
            {
                convertedValue = "R";
            }
            else
            {
                convertedValue = "L";
            }
            // Example: 4 gives "R4&L=balance.ack", and the constructor adds the "b=" prefix.
            convertedValue = convertedValue + value.ToString() + "&L=" + FileName;

            return convertedValue;
        }

        #endregion
    }
}
