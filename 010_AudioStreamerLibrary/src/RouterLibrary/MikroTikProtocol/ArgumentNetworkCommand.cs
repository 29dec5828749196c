/*
 * Builds an argument word for the network attribute by appending the value to =network=, so v
 * gives =network=v. The caller's terminated flag is passed to MikroTikCommand unchanged.
 */
using System.Diagnostics;

using CommonLibrary;
using RouterLibrary.MikroTikProtocol;

namespace RouterLibrary.MikroTikProtocol
{
    internal class ArgumentNetworkCommand : MikroTikCommand
    {
        private const string className = "ArgumentNetworkCommand";

        private const string COMMAND_ARGUMENT_NETWORK = "=network=";

        public ArgumentNetworkCommand(string network, bool terminated)
            : base(COMMAND_ARGUMENT_NETWORK + network, terminated)
        {
            string methodName = "::ArgumentNetworkCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);
        }
    }
}
