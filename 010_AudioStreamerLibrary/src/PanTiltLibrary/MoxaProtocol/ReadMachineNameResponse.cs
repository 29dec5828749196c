using System;
using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// The name is eight raw bytes starting at byte 3.
    /// </summary>
    internal class ReadMachineNameResponse : MoxaResponse
    {
        private const string className = "ReadMachineNameResponse"; // name of class for debugging

        // byte 0:	Acknowledge
        // byte 1:	Data Length = 0x0d
        // byte 2:	Command code = 46
        // byte 3~10:	8-character name
        // byte 11:	CRC1
        // byte 12:	CRC2
        // byte 13:	03h
        private const byte COMMAND = 70; // 46h

        private const Int32 indexOfMachineNameStart = 3;
        private const Int32 lengthOfMachineName = 8;
        private const Int32 indexOfMachineNameEnd = indexOfMachineNameStart + lengthOfMachineName;

        /// <summary>
        /// as an 8 character string
        /// </summary>
        public string MachineName { get; private set; }

        /// <summary>
        /// instantiate this response
        /// </summary>
        /// <param name="response"></param>
        public ReadMachineNameResponse(MoxaResponse response)
            : base(response, ReadMachineNameResponse.COMMAND)
        {
            const string method = "::ReadMachineNameResponse";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
            MachineName = "";
            // All eight bytes are kept, so trailing spaces or nulls stay in the name.
            for (Int32 i = ReadMachineNameResponse.indexOfMachineNameStart; i < indexOfMachineNameEnd; i++)
            {
                MachineName += (char)(this.Data[i]);
            }
        }
    }
}
