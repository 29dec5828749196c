/*
 * Turns the reply to command 0x4A into a pan and tilt deceleration limit pair. Both values come
 * from the PhysicsLimitProperty that the MoxaPhysicsLimitResponse base exposes, and the
 * constructor logs it at Verbose level.
 */
using CommonLibrary;

namespace PanTiltLibrary.MoxaProtocol
{
    class ReadMachineDecelerationLimitsResponse : MoxaPhysicsLimitResponse
    {
        const string className = "ReadMachineDecelerationLimitsResponse";

        const byte COMMAND = 0x4A;

        public AccelerationLimitsType DecelerationLimits { get; private set; }


        public ReadMachineDecelerationLimitsResponse( MoxaResponse response ) : base( response, COMMAND )
        {
            string methodName = CLASS_METHOD_SEPARATOR + "ReadMachineDecelerationLimitsResponse";

            Debugging.TRACE_EVENT(
                            System.Diagnostics.TraceEventType.Verbose,
                            Debugging.INFORMATIONAL_HIGH,
                            className + methodName + ": PhysicsLimitProperty=" + PhysicsLimitProperty.ToString());

            // The pan and tilt Value members are copied into AccelerationLimitsType in that order,
            // so the deceleration limits use the same pan-then-tilt layout as the acceleration
            // limits.
            this.DecelerationLimits = new AccelerationLimitsType( PhysicsLimitProperty.Pan.Value, PhysicsLimitProperty.Tilt.Value );


        }// ReadMachineDecelerationLimitsResponse()


    } // class ReadMachineDecelerationLimitsResponse
} // namespace
