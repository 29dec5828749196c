/*
 * Holds script commands under SystemCommand, each layer adding a path segment. SystemScriptCommand
 * prefixes /script, and SystemScriptEnvironmentCommand adds /environment. The print and set
 * commands yield /script/environment/print (terminated) and /script/environment/set
 * (unterminated), and SystemScriptRunCommand yields /script/run (unterminated). Only the
 * environment print command parses replies, into a SystemScriptEnvironmentPrintResponse.
 */
using System.Diagnostics;

using CommonLibrary;
using RouterLibrary.MikroTikProtocol;

namespace RouterLibrary.MikroTikProtocol
{
    internal class SystemScriptCommand : SystemCommand
    {
        private const string className = "SystemScriptCommand";
        private const string DIRECTORY_SCRIPT = "/script";

        public SystemScriptCommand(string command, bool terminated)
            : base(DIRECTORY_SCRIPT + command, terminated)
        {
            string methodName = "::SystemScriptCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);
        }
    }

    internal class SystemScriptEnvironmentCommand : SystemScriptCommand
    {
        private const string className = "SystemScriptEnvironmentCommand";
        private const string DIRECTORY_ENVIRONMENT = "/environment";

        /// <summary>
        /// Subclasses pass their own subpath, which is prefixed with /environment here and then
        /// with /script by the base.
        /// </summary>
        public SystemScriptEnvironmentCommand(string command, bool terminated)
            : base(DIRECTORY_ENVIRONMENT + command, terminated)
        {
            string methodName = "::SystemScriptEnvironmentCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);
        }
    }

    internal class SystemScriptEnvironmentPrintCommand : SystemScriptEnvironmentCommand
    {
        private const string className = "SystemScriptEnvironmentPrintCommand";

        public SystemScriptEnvironmentPrintCommand()
            : base("/print", true)
        {
            string methodName = "::SystemScriptEnvironmentPrintCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);
        }

        /// <summary>
        /// Returns 0 and leaves WaitingForResponse true while the parsed DataLength is zero or
        /// less. Otherwise it clears the flag and returns DataLength without checking Success.
        /// </summary>
        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            string methodName = "::CreateResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);

            Response = new SystemScriptEnvironmentPrintResponse(dataBuffer, startIndex, dataLength);
            if (Response.DataLength <= 0)
            {
                Debugging.TRACE_EVENT(TraceEventType.Information, (int)TraceEventId.INFORMATION, className + methodName + ": Partial response received");
                WaitingForResponse = true;

                return 0;
            }

            WaitingForResponse = false;

            Debugging.TRACE_EVENT(TraceEventType.Information, (int)TraceEventId.INFORMATION, className + methodName + ": !done response received: " + Response.Message);
            return Response.DataLength;
        }
    }

    internal class SystemScriptEnvironmentSetCommand : SystemScriptEnvironmentCommand
    {
        private const string className = "SystemScriptEnvironmentSetCommand";

        /// <summary>
        /// Passes /set with terminated false, so the path given to SystemCommand is
        /// /script/environment/set.
        /// </summary>
        public SystemScriptEnvironmentSetCommand()
            : base("/set", false)
        {
            string methodName = "::SystemScriptEnvironmentSetCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);
        }
    }

    internal class SystemScriptRunCommand : SystemScriptCommand
    {
        private const string className = "SystemScriptRunCommand";

        /// <summary>
        /// Derives directly from SystemScriptCommand, so the path is /script/run rather than a path
        /// under /environment. Terminated is passed as false.
        /// </summary>
        public SystemScriptRunCommand()
            : base("/run", false)
        {
            string methodName = "::SystemScriptRunCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);
        }
    }
}
