using System;
using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Base for replies carrying pan and tilt limits as signed big-endian words at bytes 3-4 and
    /// 5-6.
    /// </summary>
    internal class MoxaPhysicsLimitResponse : MoxaResponse
    {
        private const string className = "MoxaPhysicsLimitResponse"; // name of class for debugging

        /// <summary>
        /// this is one of the numbers following numbers: 1 to 10.. Home is 0
        /// </summary>
        protected const Int32 indexOfSetpointNumber = 3;

        // byte 3:pan
        // byte 4:n/a
        // byte 5:tilt
        // byte 6:n/a

        private const Int32 indexOfPan = 3;
        private const Int32 indexOfTilt = 5;

        /// <summary>
        /// pan axis limit definition
        /// </summary>
        public Int32 Pan
        {
            get
            {
                // Read as a 16-bit word, so byte 4 is the low byte of the pan value.
                Int32 pan = (Int32)((short)((this.Data[indexOfPan] << 8) | (this.Data[indexOfPan + 1])));
                return pan;
            }
            private set
            {
            }
        }

        /// <summary>
        /// tilt axis limit definition
        /// </summary>
        public Int32 Tilt
        {
            get
            {
                Int32 tilt = (Int32)((short)((this.Data[indexOfTilt] << 8) | (this.Data[indexOfTilt + 1])));
                return tilt;
            }
            private set
            {
            }
        }

        /// <summary>
        /// an instance of the physics limit property
        /// </summary>
        public PhysicsLimitType PhysicsLimitProperty { get; private set; }

        /// <summary>
        /// define a setpoint
        /// </summary>
        /// <param name="response"></param>
        public MoxaPhysicsLimitResponse(MoxaResponse response, byte command)
            : base(response, command)
        {
            const string method = "::MoxaPhysicsLimitResponse";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
            // Built once at construction; derived classes read it afterwards.
            PhysicsLimitProperty = new PhysicsLimitType(Pan, Tilt);
        }
    }
}
