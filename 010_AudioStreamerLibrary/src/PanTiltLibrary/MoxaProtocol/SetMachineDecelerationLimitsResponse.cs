/*
 * Wraps the reply to command 0x4B and exposes the pan and tilt values it carries as an
 * AccelerationLimitsType. Both values are taken from the PhysicsLimitProperty of the
 * MoxaPhysicsLimitResponse base.
 */
using CommonLibrary;

namespace PanTiltLibrary.MoxaProtocol
{
    class SetMachineDecelerationLimitsResponse : MoxaPhysicsLimitResponse
    {
        const string className = "SetMachineDecelerationLimitsResponse";

        const byte COMMAND = 0x4B;

        public AccelerationLimitsType DecelerationLimits { get; private set; }


        public SetMachineDecelerationLimitsResponse( MoxaResponse response ) : base( response, COMMAND )
        {
            string methodName = CLASS_METHOD_SEPARATOR + "SetMachineDecelerationLimitsResponse";

            // Unlike the 0x4A reply, this trace is written at Critical level, so it still appears
            // under filters that drop Verbose events.
            Debugging.TRACE_EVENT(
                            System.Diagnostics.TraceEventType.Critical,
                            Debugging.INFORMATIONAL_HIGH,
                            className + methodName + ": PhysicsLimitProperty=" + PhysicsLimitProperty.ToString());

            this.DecelerationLimits = new AccelerationLimitsType( PhysicsLimitProperty.Pan.Value, PhysicsLimitProperty.Tilt.Value );


        }// SetMachineDecelerationLimitsResponse()


    } // class SetMachineDecelerationLimitsResponse
} // namespace
