using System.IO.Ports;

namespace PanTiltLibrary.MoxaProtocol
{
    static class MoxaConstants
    {
        private const string className = "MoxaConstants";

        /// <summary>
        /// Byte positions in a frame: SOM at 0, MSL at 1, CMD at 2, command data from 3.
        /// </summary>
        public const int INDEX_OF_SOM = 0;
        public const int INDEX_OF_MSL = 1;
        public const int INDEX_OF_CMD = 2;
        public const int INDEX_OF_CMD_DATA = 3;

        public const int MESSAGE_LENGTH_MINIMUM = 4;

        /// <summary>
        /// A frame starts with 0x02 and ends with 0x03.
        /// </summary>
        public const byte START_OF_MESSAGE = 0x02;
        public const byte END_OF_MESSAGE = 0x03;

        /// <summary>
        /// The trace event id of the pan/tilt user controls' detail traces.
        /// </summary>
        public const int TRACE_MOXA_PING_CONTROL_DETAILS = 16;
    }
}
