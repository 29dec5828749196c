/*
 * Builds an argument word for the broadcast attribute by appending the value to =broadcast=. The
 * caller's terminated flag is passed to MikroTikCommand unchanged, so a value v gives the word
 * =broadcast=v.
 */
using System.Diagnostics;

using CommonLibrary;
using RouterLibrary.MikroTikProtocol;

namespace RouterLibrary.MikroTikProtocol
{
    internal class ArgumentBroadcastCommand : MikroTikCommand
    {
        private const string className = "ArgumentBroadcastCommand";

        private const string COMMAND_ARGUMENT_BROADCAST = "=broadcast=";

        public ArgumentBroadcastCommand(string broadcast, bool terminated)
            : base(COMMAND_ARGUMENT_BROADCAST + broadcast, terminated)
        {
            string methodName = "::ArgumentBroadcastCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);
        }
    }
}
