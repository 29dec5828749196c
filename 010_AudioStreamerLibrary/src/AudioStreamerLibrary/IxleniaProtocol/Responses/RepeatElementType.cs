/*
 * Maps the text of a root REPEAT element onto RepeatState using three numeric codes.
 */
using System;
using System.Diagnostics;
using CommonLibrary;
using CommonLibrary.Protocol;

namespace AudioStreamerLibrary.IxleniaProtocol.Responses
{
    internal class RepeatElementType : SingleXmlElementResponse
    {
        private const string className = "RepeatElementType";
        private const string XML_NAME = "REPEAT";

        public RepeatState Repeat
        {
            get
            {
                // "0" maps to off, "1" to song and "2" to playlist. They are compared as exact
                // strings, so any other text, including null when the element is absent, throws
                // ArgumentOutOfRangeException below.
                if (Value == "0")
                {
                    return RepeatState.off;
                }
                else if (Value == "1")
                {
                    return RepeatState.song;
                }
                else if (Value == "2")
                {
                    return RepeatState.playlist;
                }
                throw new ArgumentOutOfRangeException("Unknown random value: " + Value);
            }
        }

        public RepeatElementType(NetworkDeviceMessage response) : base( response, XML_NAME)
        {
            string methodName = "::RepeatElementType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.LOG_LEVEL.EVENT_PROCEDURAL, className + methodName);
        }
    }
}
