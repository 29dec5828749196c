/*
 * Declares a three-integer callback signature and value types whose sequential fields and inline
 * fixed-length arrays let them be marshaled to and from unmanaged code, so each struct has a fixed
 * native size.
 */
using System.Runtime.InteropServices;

namespace RcuTestTool
{
    /// <summary>
    /// If an instance of this delegate is handed to native code, it must stay referenced for as
    /// long as native code may call it, or the garbage collector can reclaim it.
    /// </summary>
    delegate void cbkOpenX(int rcuId, int rcuNo, int status);

    public struct beepType
    {
        public int soundType;
        public int pitch;
        /// <summary>
        /// Marshals as six inline ints, so the managed array should hold six elements before the
        /// struct is passed.
        /// </summary>
        [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 6)]
        public int[] interval;
    }

    public struct SelfTest
    {
        public int testNo;
        [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 5)]
        public int[] testType;
    }

    public struct SERIALNO
    {
        [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 256)]
        public char[] serialNo;
    }

    public struct beepVolume
    {
        public int volume;
    }

    public struct ledBright
    {
        public int lightType;
        public int bright;
        public int interval;
    }

    public struct PgInfo
    {
        public int
            type;

        /// <summary>
        /// Two inline byte buffers of 20 and 14 bytes follow type, so field order fixes their
        /// offsets.
        /// </summary>
        [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 20)]
        public byte[] pgInfo;

        [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 14)]
        public byte[] pgNumber;
    }

    public struct ledColor
    {
        public int R;
        public int G;
        public int B;
    }
}
