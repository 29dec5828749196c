/*
 * Holds package commands under SystemCommand. SystemPackageCommand prefixes /package to a subpath,
 * and SystemPackageGetallCommand sends /package/getall with terminated set. The getall command
 * parses replies into a SystemPackageGetallResponse and keeps WaitingForResponse true until a
 * complete one arrives.
 */
using System.Diagnostics;

using CommonLibrary;
using RouterLibrary.MikroTikProtocol;

namespace RouterLibrary.MikroTikProtocol
{
    internal class SystemPackageCommand : SystemCommand
    {
        private const string className = "SystemPackageCommand";
        private const string DIRECTORY_PACKAGE = "/package";

        public SystemPackageCommand(string command, bool terminated)
            : base(DIRECTORY_PACKAGE + command, terminated)
        {
            string methodName = "::SystemPackageCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);
        }
    }

    internal class SystemPackageGetallCommand : SystemPackageCommand
    {
        private const string className = "SystemPackageGetallCommand";

        /// <summary>
        /// The path handed to SystemCommand is /package/getall.
        /// </summary>
        public SystemPackageGetallCommand()
            : base("/getall", true)
        {
            string methodName = "::SystemPackageGetallCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);
        }

        /// <summary>
        /// Returns 0 and keeps WaitingForResponse true while the parsed DataLength is zero or less.
        /// Otherwise it clears the flag and returns DataLength, and Success is not checked.
        /// </summary>
        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            string methodName = "::CreateResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);

            Response = new SystemPackageGetallResponse(dataBuffer, startIndex, dataLength);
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
}
