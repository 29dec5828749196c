/*
 * Builds a six-byte on/off command made of header, packet type, category, command code, mode byte
 * and terminator, with the mode byte produced by BooleanToMode. Subclasses supply only the command
 * code and the flag.
 */
using CommonLibrary;
using System.Diagnostics;

namespace CameraControllerLibrary.ViscaProtocol
{
    abstract class ViscaModeCommand : ViscaCommand
    {
        private const string CLASS_NAME = "ViscaModeCommand";
        private const int LENGTH_OF_MODE_COMMAND= 6;
        private const int INDEX_OF_MODE = 4;

        // ******************** Properties ***************** //
        
        public bool Mode { get; private set; }

        // *********************** Constructors ********************** //

        public ViscaModeCommand(byte commandCode, bool value)
            : base(LENGTH_OF_MODE_COMMAND)
        {
            string signature = "::ViscaModeCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, CLASS_NAME + signature);

            Mode = value;
            CommandCode = commandCode;
            // The mode byte is set before CreateMessage so that the hex text includes it.
            Data[INDEX_OF_MODE] = BooleanToMode(Mode);

            // CreateMessage is virtual, so a subclass override runs here, before the subclass
            // constructor body.
            CreateMessage();
        }
    }

}
