/*
 * Builds a nine-byte command that carries a 16-bit position split into four nibbles at bytes 4 to
 * 7, between the command code at byte 3 and the terminator at byte 8. One constructor leaves the
 * position bytes at zero; the other fills them through PreparePacket before the message text is
 * rendered.
 */
using CommonLibrary;
using System.Diagnostics;

namespace CameraControllerLibrary.ViscaProtocol
{
    class ViscaPositionCommand : ViscaCommand
    {
        private const string CLASS_NAME = "ViscaPositionCommand";
        private const int LENGTH_OF_POSITION_COMMAND = 9;

        // ************************************ Properties ****************************************** //

        protected ushort PositionRaw { get; set; }

        // **************************************** Constructors **************************************** //

        public ViscaPositionCommand(byte commandCode) : base(LENGTH_OF_POSITION_COMMAND)
        {
            string signature = "::ViscaPositionCommand(byte)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, CLASS_NAME + signature);

            // Without PreparePacket, the nibble bytes keep the zeros of the freshly allocated
            // array.
            PositionRaw = 0;
            CommandCode = commandCode;

            CreateMessage();
        }

        public ViscaPositionCommand(byte commandCode, ushort rawPositionValue) : base(LENGTH_OF_POSITION_COMMAND)
        {
            string signature = "::ViscaPositionCommand(byte, int)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, CLASS_NAME + signature);
            
            PositionRaw = rawPositionValue;
            CommandCode = commandCode;

            // This must come before CreateMessage so that the hex text reflects the position
            // bytes.
            PreparePacket();
            CreateMessage();
        }

        // ************************************************ Methods ************************************************* //

        protected void PreparePacket()
        {
            string signature = "::PreparePacket";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, CLASS_NAME + signature);
            
            // Each byte takes one nibble, most significant first: 0x1234 gives 0x01, 0x02, 0x03
            // and 0x04 in bytes 4 to 7.
            Data[4] = (byte)(0x0F & (PositionRaw >> 12));
            Data[5] = (byte)(0x0F & (PositionRaw >> 8));
            Data[6] = (byte)(0x0F & (PositionRaw >> 4));
            Data[7] = (byte)(0x0F & (PositionRaw));
        }
    }

}
