/*
 * Builds an argument word for the netmask attribute by appending the value to =netmask=, so m
 * gives =netmask=m. The terminated flag is always passed as false to MikroTikCommand.
 */
using System.Diagnostics;

using CommonLibrary;
using RouterLibrary.MikroTikProtocol;

namespace RouterLibrary.MikroTikProtocol
{
    internal class ArgumentNetmaskCommand : MikroTikCommand
    {
        private const string className = "ArgumentNetmaskCommand";
        private const string COMMAND_ARGUMENT_NETMASK = "=netmask=";

        public ArgumentNetmaskCommand(string netmask)
            : base(COMMAND_ARGUMENT_NETMASK + netmask, false)
        {
            string methodName = "::ArgumentNetmaskCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);
        }
    }
}
