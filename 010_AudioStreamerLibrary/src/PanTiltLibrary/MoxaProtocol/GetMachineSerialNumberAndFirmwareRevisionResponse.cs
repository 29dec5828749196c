using System;
using System.Linq;
using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// get the serial number and firmware revision from the PanTilt motor control
    /// 
    /// this is a read only command and does not perform a configuration change
    /// </summary>
    internal class GetMachineSerialNumberAndFirmwareRevisionResponse : MoxaResponse
    {
        private const string className = "GetMachineSerialNumberAndFirmwareRevisionResponse"; // name of class for debugging

        // byte 0:	Acknowledge
        // byte 1:	Data Length = 0x13
        // byte 2:	Command code 42h
        // byte 3~10: Serial Number
        // byte #11~18: Revised Number
        // byte #19: CRC1
        // byte #20: CRC2
        // byte #21: 03h 

        private const byte COMMAND = 66; // 42h
        private const Int32 indexOfSerialNumberStart = 3;
        public const Int32 SERIAL_NUMBER_LENGTH = 8;
        /// <summary>
        /// End indices are exclusive: serial number is bytes 3-10, firmware revision bytes 11-18.
        /// </summary>
        private const Int32 indexOfSerialNumberEnd = (indexOfSerialNumberStart + SERIAL_NUMBER_LENGTH); // [3..11]
        private const Int32 indexOfFirmwareRevisionStart = indexOfSerialNumberEnd;
        public const Int32 FIRMWARE_REVISION_LENGTH = 8;
        private const Int32 indexOfFirmwareRevisionEnd = indexOfFirmwareRevisionStart + FIRMWARE_REVISION_LENGTH; // [11..19]

        /// <summary>
        /// alphanumeric string at most SERIAL_NUMBER_LENGTH
        /// </summary>
        public string SerialNumber { get; private set; }
        /// <summary>
        /// alphanumeric string at most size of FIRMWARE_REVISION_LENGTH
        /// </summary>
        public string FirmwareRevision { get; private set; }

        /// <summary>
        /// create this message after verifying the base message is correct
        /// </summary>
        /// <param name="response">base message that this is derived from</param>
        public GetMachineSerialNumberAndFirmwareRevisionResponse(MoxaResponse response)
            : base(response, COMMAND)
        {
            const string method = "::GetMachineSerialNumberAndFirmwareRevisionResponse";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
            SerialNumber = "";

            // The serial number keeps all eight bytes, spaces and control bytes included.
            for (int i = indexOfSerialNumberStart; i < indexOfSerialNumberEnd; i++)
            {
                SerialNumber += (char)(this.Data[i]);
            }

            FirmwareRevision = "";
            for (int i = indexOfFirmwareRevisionStart; i < indexOfFirmwareRevisionEnd; i++)
            {
                // Bytes at or below 20h are dropped, so padding spaces and nulls vanish and the
                // revision can be shorter than eight characters or empty.
                if (this.Data[i] > 0x20)
                {
                    FirmwareRevision += (char)(this.Data[i]);
                }
            }
        }
    }
}
