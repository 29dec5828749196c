/*
 * Builds an argument word for the gateway attribute by appending the address to =gateway=, so v
 * gives =gateway=v. The terminated flag is always passed as false, so callers cannot choose it.
 */
using System.Diagnostics;

using CommonLibrary;
using RouterLibrary.MikroTikProtocol;

namespace RouterLibrary.MikroTikProtocol
{
    internal class ArgumentGatewayCommand : MikroTikCommand
    {
        private const string className = "ArgumentGatewayCommand";
        private const string COMMAND_ARGUMENT_GATEWAY = "=gateway=";

        public ArgumentGatewayCommand(string gatewayAddress)
            : base(COMMAND_ARGUMENT_GATEWAY + gatewayAddress, false)
        {
            string methodName = "::ArgumentGatewayCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);
        }
    }
}
