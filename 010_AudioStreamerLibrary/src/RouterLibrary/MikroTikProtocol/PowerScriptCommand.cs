/*
 * Runs one of two scripts chosen by id. PowerScriptCommand is an ArgumentIdCommand whose id is
 * power_on when state is true and power_off otherwise, giving =.id=power_on or =.id=power_off,
 * always terminated. Replies are parsed as a generic MikroTikResponse.
 */
using System.Diagnostics;

using CommonLibrary;
using RouterLibrary.MikroTikProtocol;

namespace RouterLibrary.MikroTikProtocol
{
    internal class PowerScriptCommand : ArgumentIdCommand
    {
        private const string className = "PowerScriptCommand";

        private const string COMMAND_ARGUMENT_POWER_ON_SCRIPT = "power_on";
        private const string COMMAND_ARGUMENT_POWER_OFF_SCRIPT = "power_off";

        public PowerScriptCommand(bool state)
            : base(createCommand(state), true)
        {
            string methodName = "::PowerScriptCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);
        }

        /// <summary>
        /// While the parsed DataLength is zero or less, this returns 0 and keeps waiting. Otherwise
        /// it clears WaitingForResponse and returns DataLength without looking at Success.
        /// </summary>
        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            string methodName = "::CreateResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);

            Response = new MikroTikResponse(dataBuffer, startIndex, dataLength);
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

        /// <summary>
        /// Must be static because it runs inside the base constructor argument, before the instance
        /// exists. For example, false maps to power_off.
        /// </summary>
        private static string createCommand(bool state)
        {
            string command = COMMAND_ARGUMENT_POWER_OFF_SCRIPT;
            if (state == true)
            {
                command = COMMAND_ARGUMENT_POWER_ON_SCRIPT;
            }

            return command;
        }
    }
}
