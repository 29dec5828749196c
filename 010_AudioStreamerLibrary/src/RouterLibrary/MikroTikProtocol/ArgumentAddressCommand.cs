/*
 * Builds an argument word that sets the address attribute. The value is appended to the =address=
 * prefix and passed to MikroTikCommand together with the caller's terminated flag, so a value v
 * gives the word =address=v.
 */
using System.Diagnostics;

using CommonLibrary;
using RouterLibrary.MikroTikProtocol;

namespace RouterLibrary.MikroTikProtocol
{
    internal class ArgumentAddressCommand : MikroTikCommand
    {
        private const string className = "ArgumentAddressCommand";
        private const string COMMAND_ARGUMENT_ADDRESS = "=address=";

        public ArgumentAddressCommand(string address, bool terminated)
            : base(COMMAND_ARGUMENT_ADDRESS + address, terminated)
        {
            string methodName = "::ArgumentAddressCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);
        }
    }
}
