using System;
using System.Linq;
using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Machine status is assembled from four bytes starting at byte 3.
    /// </summary>
    internal class GetMachineStatusResponse : MoxaResponse
    {
        private const string className = "GetMachineStatusResponse"; // name of class for debugging

        /// <summary>
        /// An instance of the machine status property
        /// </summary>
        public MachineStatusType MachineStatus { get; private set; }

        // byte 0:	Acknowledge
        // byte 1:	Data Length  = 9
        // byte 2:	Command code = 41h
        // byte 3:	Machine status-character high byte
        // byte 4:	CRC -character low byte
        // byte 5:	Zero setting request-character high byte
        // byte 6:	System reset request-character low byte
        // byte 7:	CRC
        // byte 8:  	CRC
        // byte 9:	03h

        private const byte COMMAND = 65; // 41h
        private const Int32 indexOfMachineStatus = 3;

        /// <summary>
        /// create this message after validating the base message is correct
        /// </summary>
        /// <param name="response">a base message from a MOXA controller</param>
        public GetMachineStatusResponse(MoxaResponse response)
            : base(response, COMMAND)
        {
            const string method = "::GetMachineStatusResponse";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
            // Bytes 3-6 are combined big-endian: 01 02 03 04 gives 0x01020304.
            UInt32 value = ((UInt32)(this.Data[indexOfMachineStatus + 0] << 24) & (UInt32)0xFF000000) |
                           ((UInt32)(this.Data[indexOfMachineStatus + 1] << 16) & (UInt32)0x00FF0000) |
                           ((UInt32)(this.Data[indexOfMachineStatus + 2] << 8) & (UInt32)0x0000FF00) |
                           ((UInt32)(this.Data[indexOfMachineStatus + 3]) & (UInt32)0x000000FF);
            // Interpretation of the bits is left to MachineStatusType.
            MachineStatus = new MachineStatusType(value);
        }
    }
}
