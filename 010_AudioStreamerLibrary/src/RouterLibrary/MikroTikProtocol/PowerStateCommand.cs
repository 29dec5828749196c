/*
 * Builds a terminated command whose single word is the inherited COMMAND_ARGUMENT_VALUE prefix
 * followed by is_on when state is true, or is_off otherwise. Replies are parsed as a generic
 * MikroTikResponse, and the command keeps waiting until one with a positive DataLength arrives.
 */
using System.Diagnostics;

using CommonLibrary;
using RouterLibrary.MikroTikProtocol;

namespace RouterLibrary.MikroTikProtocol
{
    internal class PowerStateCommand : MikroTikCommand
    {
        private const string className = "PowerStateCommand";

        private const string COMMAND_ARGUMENT_GLOBAL_STATE_POWER_ON_VALUE = "is_on";
        private const string COMMAND_ARGUMENT_GLOBAL_STATE_POWER_OFF_VALUE = "is_off";

        public PowerStateCommand(bool state) : base(createCommand(state), true)
        {
            string methodName = "::PowerStateCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);
        }

        /// <summary>
        /// Returns 0 with WaitingForResponse set while the parsed DataLength is zero or less.
        /// Otherwise it clears the flag and returns DataLength, and Success is not checked.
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
        /// Must be static so it can be called in the base constructor argument.
        /// </summary>
        private static string createCommand(bool state)
        {
            string option = COMMAND_ARGUMENT_GLOBAL_STATE_POWER_OFF_VALUE;
            if (state == true)
            {
                option = COMMAND_ARGUMENT_GLOBAL_STATE_POWER_ON_VALUE;
            }

            // For example, a state of false yields COMMAND_ARGUMENT_VALUE immediately followed by
            // is_off.
            return COMMAND_ARGUMENT_VALUE + option;
        }
    }
}
