/*
 * Imports the native Garmin USB wrapper. GarminUsbCreate returns an opaque object pointer that
 * each later call takes, and GarminUsbDelete releases it. The calls return UInt32 status codes set
 * by the native side.
 */
using System;
using System.Runtime.InteropServices;

namespace BradeZo.IOPlugIn
{
    internal static partial class NativeMethods
    {
        [DllImport("BradeZo.NativeIO.dll")]
        internal static extern IntPtr GarminUsbCreate();

        [DllImport("BradeZo.NativeIO.dll")]
        internal static extern void GarminUsbDelete(IntPtr pGarminUsb);

        [DllImport("BradeZo.NativeIO.dll")]
        internal static extern UInt32 GarminUsbInitialize(IntPtr pGarminUsb);

        [DllImport("BradeZo.NativeIO.dll")]
        internal static extern UInt32 GarminUsbRequestProductData(IntPtr pGarminUsb);

        [DllImport("BradeZo.NativeIO.dll") ]
        internal static extern UInt32 GarminUsbStartPvt(IntPtr pGarminUsb);

        [DllImport("BradeZo.NativeIO.dll")]
        internal static extern UInt32 GarminUsbStopPvt(IntPtr pGarminUsb);

        /// <summary>
        /// The caller supplies the buffer and its count, and rBytesRead is passed by ref, so the
        /// caller sets it before the call and reads the byte count after.
        /// </summary>
        [DllImport("BradeZo.NativeIO.dll")]
        internal static extern UInt32 GarminUsbReadPacket(IntPtr pGarminUsb, byte[] buffer, int count, ref Int32 rBytesRead);

        [DllImport("BradeZo.NativeIO.dll")]
        internal static extern UInt32 GarminUsbWritePacket(IntPtr pGarminUsb, byte[] buffer, int count, ref Int32 rBytesWritten);
    }
}
