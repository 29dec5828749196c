/*
 * Builds the power on/off command by passing command code zero and the requested flag to the
 * mode-command base. The CreateMessage override prefixes a label, so the rendered text reads
 * "ViscaPowerCommand: " followed by twelve hex digits for the six packet bytes.
 */
using CommonLibrary;
using System.Diagnostics;

namespace CameraControllerLibrary.ViscaProtocol
{
    class ViscaPowerCommand : ViscaModeCommand
    {
        private const string CLASS_NAME = "ViscaPowerCommand";
        private const byte CAM_Power = 0x00;

        // *********************** Constructors ********************** //

        public ViscaPowerCommand(bool modeValue)
            : base(CAM_Power, modeValue)
        {
            string signature = "::ViscaPowerCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, CLASS_NAME + signature);
        }

        // *********************** Methods *************************** //

        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            // Adds nothing to the inherited terminator scan.
            return base.CreateResponse(dataBuffer, startIndex, dataLength);
        }

        protected override void CreateMessage()
        {
            string signature = "::CreateMessage";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, CLASS_NAME + signature);

            // This runs from within the base constructor, after Message was set to empty, so the
            // label comes before the hex digits.
            Message += "ViscaPowerCommand: ";
            base.CreateMessage();
        }
    }

}
