/*
 * Imports the native serial port wrapper. SerialPortCreate builds an object for a port number and
 * returns a pointer that every other call takes until SerialPortDelete frees it. Read, write and
 * status calls return UInt32 codes from the native side.
 */
using System;
using System.Runtime.InteropServices;
namespace BradeZo.IOPlugIn
{
    internal static partial class NativeMethods
    {
                [DllImport("BradeZo.NativeIO.dll")]
        internal static extern IntPtr SerialPortCreate(UInt32 portNumber);

        [DllImport("BradeZo.NativeIO.dll")]
        internal static extern void SerialPortDelete(IntPtr port);

        /// <summary>
        /// The parameters go across by value, so the OpenPortParameters layout must match the
        /// native parameter exactly.
        /// </summary>
        [DllImport("BradeZo.NativeIO.dll")]
        internal static extern UInt32 SerialPortOpen(IntPtr port, OpenPortParameters opp);

        [DllImport("BradeZo.NativeIO.dll")]
        internal static extern UInt32 SerialPortClose(IntPtr port);

        /// <summary>
        /// Reads at most count bytes into buffer and reports the number actually read through
        /// rBytesRead.
        /// </summary>
        [DllImport("BradeZo.NativeIO.dll", CharSet = CharSet.Ansi)]
        internal static extern UInt32 SerialPortRead(IntPtr port, byte[] buffer, int count, ref Int32 rBytesRead);

        [DllImport("BradeZo.NativeIO.dll", CharSet = CharSet.Ansi)]
        internal static extern UInt32 SerialPortWrite(IntPtr port, byte[] buffer, int count);

        [DllImport("BradeZo.NativeIO.dll")]
        internal static extern UInt32 SerialPortIsOpen(IntPtr port);

        [DllImport("BradeZo.NativeIO.dll")]
        internal static extern UInt32 SerialPortGetCurrentBaudRate(IntPtr port);

        [DllImport("BradeZo.NativeIO.dll")]
        internal static extern UInt32 SerialPortChangeBaudRate(IntPtr port, UInt32 baudRate);
    }
}
