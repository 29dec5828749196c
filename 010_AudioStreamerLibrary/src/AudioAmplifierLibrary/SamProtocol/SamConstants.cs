using System;
using System.IO.Ports;
using System.Diagnostics;
//
using CommonLibrary;
namespace AudioAmplifierLibrary.SamProtocol
{
    /// <summary>
    /// Contains the SAM protocol control characters and the LRC calculation.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class SamConstants
    {
        private const string className = "SamConstants";

        #region PUBLIC CONSTANT VALUES FOR SAM PACKET

        /// <summary>
        /// Follows the Sam TCP_REQUEST structure.
        /// </summary>
        public const Byte START_OF_MESSAGE = 0x02;

        /// <summary>
        /// Follows the Sam TCP_Response structure.
        /// </summary>
        public const Byte END_OF_MESSAGE = 0x03;

        /// <summary>
        /// Follows the Sam TCP_Response structure.
        /// </summary>
        public const Byte ACKNOWLEDGE = 0x06;

        /// <summary>
        /// Follows the Sam TCP_Response structure.
        /// </summary>
        public const Byte NOT_ACKNOWLEDGE = 0x15;

        /// <summary>
        /// Follows the Sam TCP_Response structure.
        /// </summary>
        public const Byte ESCAPE_CHARACTER = 0x1B;

        /// <summary>
        /// This is the index of START_OF_MESSAGE within a packet buffer.
        /// </summary>
        public const Int32 INDEX_OF_STX = 0;

        #endregion

        #region PUBLIC CLASS METHODS


        /// <summary>
        /// Calculates the LRC from the data buffer provided. Start index is the 0th based index 
        /// to start the calculation. stop index is 0 based stop index to stop the 
        /// calculation.
        /// </summary>
        /// <param name="dataBuffer">Byte array to calculate the LRC from.</param>
        /// <param name="startIndex">The start index.</param>
        /// <param name="stopIndex">The stop index.</param>
        /// <returns>The calculated LRC.</returns>
        public static Byte CalculateLrc(Byte[] dataBuffer, Int32 startIndex, Int32 stopIndex)
        {
            string methodName = "::CalculateLrc";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEvent.Constructor, className + methodName);

            Byte lrc = 0;
            // The stop index is exclusive, so the bytes from startIndex to stopIndex - 1 are
            // XORed. If startIndex >= stopIndex, the loop does not run and the result is 0.
            for (Int32 index = startIndex; index < stopIndex; index++)
            {
                // This is a plain XOR of each byte, with no add and no final negation. For
                // example, bytes 0x31 and 0x32 give 0x03.
                lrc ^= dataBuffer[index];
            }
            return lrc;
        }

        /// <summary>
        /// Determines if the data byte is a control character.
        /// </summary>
        /// <param name="dataByte">The data byte.</param>
        /// <returns>boolean</returns>
        public static bool IsControlCharacter(Byte dataByte)
        {
            // Zero is treated as a control byte along with the five protocol constants, so any
            // byte the caller escapes includes 0x00.
            if ((dataByte == START_OF_MESSAGE) ||
                (dataByte == END_OF_MESSAGE) || 
                (dataByte == ACKNOWLEDGE) ||
                (dataByte == NOT_ACKNOWLEDGE) ||
                (dataByte == ESCAPE_CHARACTER) ||
                (dataByte == 0))
            {
                return true;
            }
            return false;
        }

        #endregion
    }
}
