/*
 * Builds an argument word for the interface attribute by appending the name to =interface=, so n
 * gives =interface=n. The terminated flag is always passed as false.
 */
using System.Diagnostics;

using CommonLibrary;
using RouterLibrary.MikroTikProtocol;

namespace RouterLibrary.MikroTikProtocol
{
    internal class ArgumentInterfaceCommand : MikroTikCommand
    {
        private const string className = "ArgumentInterfaceCommand";
        private const string COMMAND_ARGUMENT_INTERFACE = "=interface=";

        public ArgumentInterfaceCommand(string interfaceName)
            : base(COMMAND_ARGUMENT_INTERFACE + interfaceName, false)
        {
            string methodName = "::ArgumentInterfaceCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);
        }
    }
}
