using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Same decoding as the set-acceleration reply, keyed by command code 48h.
    /// </summary>
    internal class ReadMachineAccelerationLimitsResponse : MoxaPhysicsLimitResponse
    {
        private const string className = "ReadMachineAccelerationLimitsResponse"; // name of class for debugging

        // byte 0:	Acknowledge
        // byte 1:	Data Length = 8
        // byte 2:	Command code = 48h
        // byte 3:	Pan Acceleration Limit
        // byte 4:    n/a  
        // byte 5:	Tilt Acceleration Limit
        // byte 6:    n/a  
        // byte 7:	CRC
        // byte 8:  	CRC
        // byte 9:	03h


        private const byte COMMAND = 72; // 48h

        /// <summary>
        /// pan and tilt acceleration limits
        /// </summary>
        public AccelerationLimitsType AccelerationLimits { get; private set; }


        /// <summary>
        /// define a new pan and tilt acceleration limit
        /// </summary>
        /// <param name="response"></param>
        public ReadMachineAccelerationLimitsResponse(MoxaResponse response)
            : base(response, ReadMachineAccelerationLimitsResponse.COMMAND)
        {
            const string method = "::ReadMachineAccelerationLimitsResponse";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup,
                className + method + ": PhysicsLimitProperty=" + this.PhysicsLimitProperty.ToString());
            // Acceleration limits are built from the values decoded by the base.
            AccelerationLimits = new AccelerationLimitsType(this.PhysicsLimitProperty.Pan.Value, this.PhysicsLimitProperty.Tilt.Value);
        }
    }
}
