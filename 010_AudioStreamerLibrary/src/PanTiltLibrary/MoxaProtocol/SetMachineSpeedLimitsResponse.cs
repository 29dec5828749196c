using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// The base has already decoded PhysicsLimitProperty before this constructor runs, so it can be
    /// used here.
    /// </summary>
    internal class SetMachineSpeedLimitsResponse : MoxaPhysicsLimitResponse, ISpeedLimitsResponse, IMoxaPhysicsLimitResponse
    {
        private const string className = "SetMachineSpeedLimitsResponse"; // name of class for debugging

        // byte 0:	Acknowledge
        // byte 1:	Data Length = 8
        // byte 2:	Command code = 44h
        // byte 3:	Pan Speed Limit  - this is one of the numbers following numbers: 1 to 10.. Home is 0
        // byte 4:    n/a  
        // byte 5:	Tilt Speed Limit - this is one of the numbers following numbers: 1 to 10.. Home is 0
        // byte 6:    n/a  
        // byte 7:	CRC
        // byte 8:  	CRC
        // byte 9:	03h

        private const byte COMMAND = 68; // 44h

        /// <summary>
        /// new pan and tilt speed limits available
        /// </summary>
        public SpeedLimitsType SpeedLimits { get; private set; }


        /// <summary>
        /// define a new pan and tilt speed limit
        /// </summary>
        /// <param name="response"></param>
        public SetMachineSpeedLimitsResponse(MoxaResponse response)
            : base(response, SetMachineSpeedLimitsResponse.COMMAND)
        {
            const string method = "::SetMachineSpeedLimitsResponse";
            // Traced at Critical level, so every speed limit change is recorded under the
            // strictest filter.
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Critical, (int)CommonLibrary.Debugging.TracingLevels.Startup,
                className + method + ": PhysicsLimitProperty=" + this.PhysicsLimitProperty.ToString());
            // Speed limits reuse the decoded pan and tilt values unchanged.
            SpeedLimits = new SpeedLimitsType(this.PhysicsLimitProperty.Pan.Value, this.PhysicsLimitProperty.Tilt.Value);
        }
    }
}
