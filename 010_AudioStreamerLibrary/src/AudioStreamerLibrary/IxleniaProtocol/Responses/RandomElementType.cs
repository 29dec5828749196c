/*
 * Maps the text of a root RANDOM element to a bool using a 0/1 encoding.
 */
using System;
using System.Diagnostics;
using CommonLibrary;
using CommonLibrary.Protocol;

namespace AudioStreamerLibrary.IxleniaProtocol.Responses
{
    internal class RandomElementType : SingleXmlElementResponse
    {
        private const string className = "RandomElementType";
        private const string XML_NAME = "RANDOM";

        public bool Random
        {
            get
            {
                // The comparison is an exact string match, so "0" is false and "1" is true. Text
                // such as "true" or " 1", or a null Value from a missing element, reaches the
                // throw below.
                if (Value == "0")
                {
                    return false;
                }
                else if (Value == "1")
                {
                    return true;
                }
                throw new ArgumentOutOfRangeException("Unknown random value: " + Value);
            }
        }

        public RandomElementType(NetworkDeviceMessage response) : base(response, XML_NAME)
        {
            string methodName = "::RandomElementType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.LOG_LEVEL.EVENT_PROCEDURAL, className + methodName);
        }
    }
}
