/*
 * Holds the fixed byte values and limits of the VISCA protocol: packet and message sizes, header
 * and address parts, the terminator, packet types, reply kinds, command categories and error
 * numbers. There is no state, only compile-time constants and enums. The enums give typed names to
 * some of these constants.
 */
using System.Timers;
using System.Runtime.InteropServices;

namespace CameraControllerLibrary.ViscaProtocol
{
    [ComVisible(false)]
    public static class ViscaConstants
    {
        /// <summary>
        /// Packet limits exceed the message limits by two (16 vs 14, 3 vs 1), which matches one
        /// header byte plus the terminator.
        /// </summary>
        public const int PACKET_MAX_LENGTH = 16;

        public const int PACKET_MIN_LENGTH = 3;

        public const int MESSAGE_MAX_LENGTH = 14;

        public const int MESSAGE_MIN_LENGTH = 1;

        // Connection Overhead
        public const byte THE_MASTER_ID = 0x80;
        public const byte HOST_ADDRESS = 0x00;
        public const byte DEFAULT_CAMERA_ADDRESS = 0x01;

        /// <summary>
        /// Built by adding the address parts: 0x80 + 0x01 + 0x00 = 0x81. A sum above 0xFF would not
        /// compile as a byte constant.
        /// </summary>
        public const byte TX_PACKET_HEADER = THE_MASTER_ID + DEFAULT_CAMERA_ADDRESS + HOST_ADDRESS;
        
        public const byte HOST_RESPONSE_ADDRESS = 0;
        public const byte DEFAULT_CAMERA_RESPONSE_ADDRESS = 0x10;

        /// <summary>
        /// Same scheme for replies: 0x80 + 0x10 + 0 = 0x90.
        /// </summary>
        public const byte RX_PACKET_HEADER = THE_MASTER_ID+DEFAULT_CAMERA_RESPONSE_ADDRESS+HOST_RESPONSE_ADDRESS;

        public const byte BROADCAST_HEADER = 0x88;
        public const byte PACKET_TERMINATOR = 0xFF;
        public const byte PACKET_TYPE_COMMAND = 0x01;
        public const byte PACKET_TYPE_INQUIRY = 0x09;

        // ACK
        public const int REQUESTED_ACTIONS = 1;
        public const int REQUESTED_CANCELS = 2;
        public const int REQUESTED_REPORTS = 9;

        public const byte CATEGORY_VERSION_INQUIRY = 0;
        public const byte CATEGORY_INTRFACE = 0x01;
        public const byte CATEGORY_CAMERA_1 = 0x04;
        public const byte CATEGORY_PAN_TILT = 0x06;
        public const byte CATEGORY_CAMERA_2 = 0x07;

        /// <summary>
        /// Error codes 1 to 5 and 0x41 are the values a camera reports in an error reply; they must
        /// keep these numbers.
        /// </summary>
        public const int ERROR_MESSAGE_LENGTH = 1;
        public const int ERROR_MESSAGE_SYNTAX = 2;
        public const int ERROR_BUFFERS_FULL = 3;
        public const int ERROR_MSG_CANCELED = 4;
        public const int ERROR_SOCKETS_NONE = 5;
        public const int ERROR_EXECUTE_FAIL = 0x41;

        // Control and Inquiry

        public const int INDEX_OF_HEADER = 0;
        public const int INDEX_OF_SOCKET_NUMBER = 1;

        public enum ModeType
        {
            /// <summary>
            /// These are the 02/03 bytes that the on/off commands carry.
            /// </summary>
            On = 0x02,
            Off = 0x03
        }

        /// <summary>
        /// The terminator byte under the name the messages use.
        /// </summary>
        public const byte Terminater = PACKET_TERMINATOR;

        /// <summary>
        /// Alias of PACKET_MAX_LENGTH, so changing that value changes this one too.
        /// </summary>
        public const int VISCA_MAXIMUM_TRANSMIT_PACKET_LENGTH = PACKET_MAX_LENGTH;

        public enum HeaderType
        {
            /// <summary>
            /// Takes its value from TX_PACKET_HEADER, so this member is 0x81.
            /// </summary>
            SendCommand = TX_PACKET_HEADER
        }

        public enum PacketType
        {
            Message = PACKET_TYPE_COMMAND,
            Inquiry = PACKET_TYPE_INQUIRY
        }

        public enum CategoryCode
        {
            Command = CATEGORY_CAMERA_1
        }
    }
}
