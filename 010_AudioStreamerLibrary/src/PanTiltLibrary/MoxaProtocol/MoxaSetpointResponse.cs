using System.Linq;
using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Base for replies that echo a setpoint number in byte 3.
    /// </summary>
    internal class MoxaSetpointResponse : MoxaResponse
    {
        private const string className = "MoxaSetpointResponse"; // name of class for debugging

        // byte 3 : Setpoint Number  

        protected const int indexOfSetpointNumber = 3;

        /// <summary>
        /// one of the numbers from 1 to 10.. Home is 0
        /// </summary>
        protected int SetpointNumber
        {
            get
            {
                // The byte is taken unsigned, so the number is always 0 to 255; range checking is
                // left to SetpointType.
                return (int)this.Data[indexOfSetpointNumber];
            }
            private set
            {
            }
        }

        /// <summary>
        /// an instance of a valid setpoint
        /// </summary>
        public SetpointType Setpoint { get; private set; }

        /// <summary>
        /// define a setpoint
        /// </summary>
        /// <param name="response"></param>
        public MoxaSetpointResponse(MoxaResponse response, byte command)
            : base(response, command)
        {
            const string method = "::MoxaSetpointResponse";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
            // Built at construction, so a bad setpoint number surfaces while the reply is being
            // decoded.
            Setpoint = new SetpointType(SetpointNumber);
        }
    }
}
