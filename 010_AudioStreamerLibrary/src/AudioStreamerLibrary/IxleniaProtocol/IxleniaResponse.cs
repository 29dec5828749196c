/*
 * Wraps a device reply as a NetworkDeviceMessage and adds a minimum-length rule and trace logging
 * of the reply's outcome. Three constructors build one by copying an IxleniaResponse, by wrapping
 * a generic message, or from a raw byte range. Only the byte-range path checks the length and
 * classifies the text. The subclasses under Responses use the wrapping constructor and then parse
 * Message themselves.
 */
using System;
using System.Diagnostics;
using CommonLibrary;
using CommonLibrary.Protocol;

namespace AudioStreamerLibrary.IxleniaProtocol
{
    internal class IxleniaResponse : NetworkDeviceMessage
    {
        private const string className = "IxleniaResponse";
        /// <summary>
        /// The byte-range constructor rejects anything shorter than this. A dataLength of 2 throws
        /// and 3 is accepted.
        /// </summary>
        protected const int MINIMUM_DATA_LENGTH = 3;

        /// <summary>
        /// Assigns the four properties one by one. The base part is built by its parameterless
        /// constructor, not from response.
        /// </summary>
        public IxleniaResponse( IxleniaResponse response )
        {
            string methodName = "::IxleniaResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.LOG_LEVEL.EVENT_PROCEDURAL, className + methodName);
            DataLength = response.DataLength;
            Data       = response.Data;
            Message    = response.Message;
            IsString   = response.IsString;
        }

        public IxleniaResponse( NetworkDeviceMessage response ) : base(response)
        {
            string methodName = "::IxleniaResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.LOG_LEVEL.EVENT_PROCEDURAL, className + methodName);
        }
        
        /// <summary>
        /// The base constructor runs before the length check, so it has already processed the
        /// buffer by the time a short length throws.
        /// </summary>
        public IxleniaResponse(byte[] dataBuffer, int startIndex, int dataLength) : base(dataBuffer, startIndex, dataLength)
        {
            string methodName = "::IxleniaResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.LOG_LEVEL.EVENT_PROCEDURAL, className + methodName);
            if (dataLength < MINIMUM_DATA_LENGTH)
            {
                throw new ArgumentOutOfRangeException("Invalid data length: " + dataLength);
            }

            // Classification only writes trace events and sets no state. The checks use
            // case-sensitive Contains in this order, so a message holding both "OK" and "ERROR" is
            // logged as OK only. A message matching none of them logs nothing.
            if (Message == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.LOG_LEVEL.EVENT_ERROR, className + methodName + ": Response Message is null.");
            }
            else if (Message.Contains("OK"))
            {
                Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.LOG_LEVEL.EVENT_STATUS, className + methodName + ": OK response received.");
            }
            else if (Message.Contains("ACK"))
            { 
                Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.LOG_LEVEL.EVENT_STATUS, className + methodName + ": ACK response received.");
            }
            else if (Message.Contains("ERROR"))
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.LOG_LEVEL.EVENT_ERROR, className + methodName + ": ERROR response received.");
            }
        }
    }
}
