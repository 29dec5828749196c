/*
 * Holds commands under the /file menu. FileCommand prefixes any subpath with /file, and
 * FilePrintCommand sends /file/print with terminated set. FilePrintCommand's CreateResponse parses
 * the received bytes into a FilePrintResponse and sets WaitingForResponse, which tells the caller
 * whether to keep reading.
 */
using System.Diagnostics;

using CommonLibrary;
using RouterLibrary.MikroTikProtocol;

namespace RouterLibrary.MikroTikProtocol
{
    internal class FileCommand : MikroTikCommand
    {
        private const string className = "FileCommand";
        private const string DIRECTORY_INTERFACE = "/file";

        public FileCommand(string command, bool terminated)
            : base(DIRECTORY_INTERFACE + command, terminated)
        {
            string methodName = "::FileCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);
        }
    }

    internal class FilePrintCommand : FileCommand
    {
        private const string className = "FilePrintCommand";

        public FilePrintCommand()
            : base("/print", true)
        {
            string methodName = "::FilePrintCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);
        }

        /// <summary>
        /// Returns 0 and leaves WaitingForResponse true until the parsed reply has a positive
        /// DataLength and Success is true. It then clears the flag and returns that DataLength.
        /// </summary>
        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            string methodName = "::CreateResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);

            Response = new FilePrintResponse(dataBuffer, startIndex, dataLength);
            // A length of zero or less means the buffer did not yet hold a complete reply.
            if (Response.DataLength <= 0)
            {
                Debugging.TRACE_EVENT(TraceEventType.Information, (int)TraceEventId.INFORMATION, className + methodName + ": Partial response received");
                WaitingForResponse = true;

                return 0;
            }
            
            // A reply that is complete but unsuccessful is treated exactly like a partial one, so
            // the command keeps waiting and returns 0.
            if (Response.Success == false)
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
