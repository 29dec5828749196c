using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Same decoding as the set-speed reply, keyed by command code 47h.
    /// </summary>
    internal class ReadMachineSpeedLimitsResponse : MoxaPhysicsLimitResponse, ISpeedLimitsResponse, IMoxaPhysicsLimitResponse
    {
        private const string className = "ReadMachineSpeedLimitsResponse"; // name of class for debugging

        // byte 0:	Acknowledge
        // byte 1:	Data Length = 8
        // byte 2:	Command code = 47h
        // byte 3:	Pan Speed Limit
        // byte 4:    n/a  
        // byte 5:	Tilt Speed Limit
        // byte 6:    n/a  
        // byte 7:	CRC
        // byte 8:  	CRC
        // byte 9:	03h

        private const byte COMMAND = 71; // 47h

        /// <summary>
        /// pan and tilt speed limits
        /// </summary>
        public SpeedLimitsType SpeedLimits { get; private set; }

        /// <summary>
        /// define a new pan and tilt speed limit
        /// </summary>
        /// <param name="response"></param>
        public ReadMachineSpeedLimitsResponse(MoxaResponse response)
            : base(response, ReadMachineSpeedLimitsResponse.COMMAND)
        {
            const string method = "::ReadMachineSpeedLimitsResponse";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup,
                className + method + ": PhysicsLimitProperty=" + this.PhysicsLimitProperty.ToString());
            // Speed limits are built from the values decoded by the base.
            SpeedLimits = new SpeedLimitsType(this.PhysicsLimitProperty.Pan.Value, this.PhysicsLimitProperty.Tilt.Value);
        }
    }
}
