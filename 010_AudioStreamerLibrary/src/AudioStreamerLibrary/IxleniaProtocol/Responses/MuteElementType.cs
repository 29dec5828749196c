/*
 * Turns the text of a root MUTE element into a bool, and falls back to false when the text is not
 * a boolean.
 */
using System;
using System.Diagnostics;
using CommonLibrary;
using CommonLibrary.Protocol;

namespace AudioStreamerLibrary.IxleniaProtocol.Responses
{
    internal class MuteElementType : SingleXmlElementResponse
    {
        private const string className = "MuteElementType";
        private const string XML_NAME = "MUTE";

        public bool Mute
        {
            get
            {
                // bool.Parse accepts "true" or "false" in any case with surrounding whitespace.
                // "1", empty text or a null Value (element absent) throw and land in the catch.
                try
                {
                    return bool.Parse(Value);
                }
                catch (Exception exception)
                {
                    // The exception message is folded into the trace text. The getter then falls
                    // through to return false, so a failed parse reads the same as not muted.
                    string methodName = "::mute.get: " + exception.Message;
                    Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.LOG_LEVEL.EVENT_PROCEDURAL, className + methodName);
                }

                return false;
            }
        }

        public MuteElementType(NetworkDeviceMessage response) : base( response, XML_NAME)
        {
            string methodName = "::MuteElementType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.LOG_LEVEL.EVENT_PROCEDURAL, className + methodName);
        }
    }
}
