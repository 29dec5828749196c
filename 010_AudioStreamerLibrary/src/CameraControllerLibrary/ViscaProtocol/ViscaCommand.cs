/*
 * Lays out a VISCA command packet. The base writes the header and terminator, this class marks
 * byte 1 as a message packet and byte 2 as the command category, and subclasses fill in the
 * command code at byte 3 and any parameters after it.
 */
using CommonLibrary;
using System.Diagnostics;

namespace CameraControllerLibrary.ViscaProtocol
{

    class ViscaCommand : ViscaTransmitMessage
    {
        private const string CLASS_NAME = "ViscaCommand";
        private const int INDEX_OF_COMMAND_CODE = 3;

        // ************************ Properties ***************************//

        protected int CommandCode
        {
            // Byte 3 holds the command code; the setter truncates to a byte, so 0x104 would be
            // stored as 0x04.
            get { return Data[INDEX_OF_COMMAND_CODE]; }
            set { Data[INDEX_OF_COMMAND_CODE] = (byte) value; }
        }

        // ************************ Constructors *************************//

        public ViscaCommand(int dataLength) : base(dataLength)
        {
            string signature = "::ViscaCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, CLASS_NAME + signature);

            PacketType = (int)ViscaConstants.PacketType.Message;
            CategoryCode = (byte)ViscaConstants.CategoryCode.Command;
        }

    }

}
