using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Same payload as the speed limit reply; the command code (45h) tells them apart.
    /// </summary>
    internal class SetMachineAccelerationLimitsResponse : MoxaPhysicsLimitResponse
    {
        private const string className = "SetMachineAccelerationLimitsResponse"; // name of class for debugging

        // byte 0:	Acknowledge
        // byte 1:	Data Length = 8
        // byte 2:	Command code = 45h
        // byte 3: 	Pan Acceleration Limit
        // byte 4:    n/a  
        // byte 5:	Tilt Acceleration Limit
        // byte 6:    n/a  
        // byte 7:	CRC
        // byte 8:  	CRC
        // byte 9:	03h
        private const byte COMMAND = 69; // 45h

        /// <summary>
        /// new pan and tilt acceleration limits
        /// </summary>
        public AccelerationLimitsType AccelerationLimits { get; private set; }


        /// <summary>
        /// define a new pan and See Table 3.6 for Acceleration limit tilt acceleration limit
        /// </summary>
        /// <param name="response"></param>
        public SetMachineAccelerationLimitsResponse(MoxaResponse response)
            : base(response, SetMachineAccelerationLimitsResponse.COMMAND)
        {
            const string method = "::SetMachineAccelerationLimitsResponse";
            // Traced at Critical level so every acceleration change is recorded.
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Critical, (int)CommonLibrary.Debugging.TracingLevels.Startup,
                className + method + ": PhysicsLimitProperty=" + this.PhysicsLimitProperty.ToString());
            // Acceleration limits reuse the decoded pan and tilt values unchanged.
            AccelerationLimits = new AccelerationLimitsType(this.PhysicsLimitProperty.Pan.Value, this.PhysicsLimitProperty.Tilt.Value);
        }
    }
}
