/*
 * Carries the serial port settings into SerialPortOpen in the native memory layout.
 */
using System;
using System.Runtime.InteropServices;

namespace BradeZo.IOPlugIn
{
    /// <summary>
    /// Field order follows the native struct. The four Byte fields share one 4-byte slot after
    /// fRtsControl, so ReadBufferSize sits at offset 40 and the struct is 80 bytes long.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    internal struct OpenPortParameters
    {
        public UInt32 BaudRate;
        public UInt32 fParity;
        public UInt32 fOutxCtsFlow;
        public UInt32 fDtrControl;
        public UInt32 fOutX;
        public UInt32 fInX;
        public UInt32 fErrorChar;
        public UInt32 fNull;
        public UInt32 fRtsControl;
        public Byte ByteSize;
        public Byte Parity;
        public Byte StopBits;
        public Byte ErrorChar;
        public UInt32 ReadBufferSize;
        public UInt32 WriteBufferSize;
        public UInt32 ReadInterval;
        public UInt32 ReadMultiplier;
        public UInt32 ReadConstant;
        public UInt32 WriteMultiplier;
        public UInt32 WriteConstant;
        public UInt32 OpenStrategy;
        public UInt32 ReadStrategy;
        public UInt32 WriteStrategy;
    }
}
