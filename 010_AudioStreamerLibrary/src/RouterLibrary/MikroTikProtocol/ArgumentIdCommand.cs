/*
 * Builds an =.id= argument word from the given id and passes the caller's terminated flag to the
 * base. The raw id is also kept in Id, so an id of x gives the word =.id=x and Id equal to x.
 */
using System.Diagnostics;

using CommonLibrary;
using RouterLibrary.MikroTikProtocol;

namespace RouterLibrary.MikroTikProtocol
{
    internal class ArgumentIdCommand : MikroTikCommand
    {
        private const string className = "ArgumentIdCommand";

        public string Id { get; private set; }

        public ArgumentIdCommand(string id, bool terminated)
            : base("=.id=" + id, terminated)
        {
            string methodName = "::ArgumentIdCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);

            Id = id;
        }
    }
}
