/*
 * Declares the calls into ActisenseComms.dll, grouped into port lifecycle and enumeration, device
 * commands, decode callbacks with CAN configuration, and NMEA 2000 message reads. Create hands out
 * an integer handle, and every other call here takes that handle as its first argument. Each
 * import uses stdcall with ANSI strings and returns an int status whose meaning comes from the
 * native library. The structs mirror native layouts field for field, so their order, types and
 * packing must stay as they are.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;


namespace BradeZo.IOPlugIn
{
    internal static partial class NativeMethods
    {
        internal static class AComms
        {
            #region Comms methods

            /// <summary>
            /// The handle written to the out parameter is the value later passed to Open, Close,
            /// Destroy and the command, decode and N2K calls.
            /// </summary>
            [DllImport("ActisenseComms.dll", EntryPoint = "ACommsCreate", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
            public static extern int Create(out Int32 Handle);

            [DllImport("ActisenseComms.dll", EntryPoint = "ACommsDestroy", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
            public static extern int Destroy(Int32 Handler);

            [DllImport("ActisenseComms.dll", EntryPoint = "ACommsOpen", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
            public static extern int Open(Int32 Handle, Int32 PortNumber, Int32 Baudrate);

            [DllImport("ActisenseComms.dll", EntryPoint = "ACommsClose", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
            public static extern int Close(Int32 Handler);

            /// <summary>
            /// Both arrays are marshalled inline as 256 fixed slots, and the enum elements are 4
            /// bytes each, so the native struct is 4 + 256*4 + 256*4 = 2052 bytes.
            /// </summary>
            [StructLayout(LayoutKind.Sequential)]
            public struct sPortEnum
            {
                /// <summary>
                /// SizeConst on both arrays reads this value, so it must equal the native array
                /// length.
                /// </summary>
                public const int Count = 256;
                public UInt32 Size;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = sPortEnum.Count)]
                public UInt32[] Ports;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = sPortEnum.Count)]
                public ePortEnumStatus[] PortStatus;
            }

            /// <summary>
            /// Because the parameter is out, the marshaller creates both 256-element arrays on
            /// return, and the caller does not need to pre-size them.
            /// </summary>
            [DllImport("ActisenseComms.dll", EntryPoint = "ACommsEnumerateSerialPorts", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
            public static extern int EnumerateSerialPorts(out sPortEnum PortEnum);

            /// <summary>
            /// The native character pointer that comes back is converted to a managed string as
            /// ANSI text.
            /// </summary>
            [DllImport("ActisenseComms.dll", EntryPoint = "ACommsEnumerateSerialPortsGetName", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
            public static extern string EnumerateSerialPortsGetName(UInt32 PortNum);

            #endregion
        }

        internal static class ACommand
        {
            /// <summary>
            /// The enum crosses as its int value, so the declaration order of OperatingMode sets
            /// the mode code the device receives.
            /// </summary>
            [DllImport("ActisenseComms.dll", EntryPoint = "ACommsCommand_SetOperatingMode", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
            public static extern int SetOperatingMode(int Handle, OperatingMode OperatingMode);

            [DllImport("ActisenseComms.dll", EntryPoint = "ACommsCommand_GetCanConfig", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
            public static extern int GetCanConfig(int Handle);
        }

        internal static class Decode
        {
            /// <summary>
            /// UserCallbackData is passed by reference, so the native side receives the address of
            /// the caller's IntPtr variable, not its value.
            /// </summary>
            [DllImport("ActisenseComms.dll", EntryPoint = "ACommsDecode_SetCallback", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
            public static extern int SetCallback(int Handle, DecodeData_t DataType,
                                               DataDecodeCallback callback,
                                               ref IntPtr UserCallbackData);

            /// <summary>
            /// On return this fills both the tag and the body of sDecodeCanConfig, so the managed
            /// layout must match the native record byte for byte.
            /// </summary>
            [DllImport("ActisenseComms.dll", EntryPoint = "ACommsDecode_GetCanConfig", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
            public static extern int GetCanConfig(int Handle, out sDecodeCanConfig CanConfig);

            /// <summary>
            /// Pack = 1 removes all padding. All eight fields are 4 bytes, since both enums are
            /// int-backed, so the tag is exactly 32 bytes.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct sDecodeTag
            {
                public UInt32 ResponseTime;													// Response time of response to command in ms
                public UInt32 PCTickCount;													// PC tick count of when message serial end received
                public Int32 Error;															// TRUE if indicates partial message
                public UInt32 Serial;														// Serial of device when known
                public UInt32 ModelID;														// Model/Type of device when known
                public DecodeData_t DataType;												// Type of decoded data
                public stream_t SrcStream;													// Type of src stream
                public UInt32 SrcAddress;													// CAN source address		
            }

            /// <summary>
            /// After the 32-byte tag, PreferredAddress sits at offset 32, CANName at 33 to 40 and
            /// the three status bytes at 41 to 43, for 44 bytes in all.
            /// </summary>
            [StructLayout(LayoutKind.Sequential)]
            public unsafe struct sDecodeCanConfig
            {
                private const int ddCanNameCount = 8;
                public sDecodeTag Tag;														// Tag
                public byte PreferredAddress;												// Preferred addess
                /// <summary>
                /// The fixed buffer lives inline in the struct, so code that reads it has to run in
                /// an unsafe context.
                /// </summary>
                public fixed byte CANName[ddCanNameCount];									// NAME
                public byte PreviousSrcAddress;												// SA
                public byte CurrentSrcAddress;												// DA
                public byte AddressClaimStatus;												// Status
            }
        }

        internal static class NMEA2K
        {
            /// <summary>
            /// The rx callback carries no message, so this call is how a received message is copied
            /// out into msg.
            /// </summary>
            [DllImport("ActisenseComms.dll", EntryPoint = "ACommsN2K_Read", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
            public static extern int Read(int Handle, out sMsg msg);

            [DllImport("ActisenseComms.dll", EntryPoint = "ACommsN2K_SetRxCallback", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
            public static extern int SetRxCallback(int Handle, Nmea2000RxCallback callback, System.Reflection.Missing UserData);

            /// <summary>
            /// Timestamp and PGN take offsets 0 and 4 and the three address and priority bytes take
            /// 8 to 10. One pad byte puts Length at 12, and Data starts at 16 and runs for 1785
            /// bytes.
            /// </summary>
            [StructLayout(LayoutKind.Sequential)]
            public unsafe struct sMsg
            {
                /// <summary>
                /// Data is sized to this largest case so that any message fits, and Length gives
                /// how many of its bytes are valid.
                /// </summary>
                private const int N2K_MAXLEN_TP = 1785;		//Maximum length supported for transport protocol messages
                private const int N2K_MAXLEN_FP = 223;		//Maximum length supported for fastpacket protocol messages
                private const int N2K_MAXLEN_SF = 8;		//Max length supported by a single frame

                public uint Timestamp;                 //Host PC Timestamp
                public uint PGN;                       //PGN of this message
                public byte Priority;                  //Priority (0..7 0=highest) Can order messages in priority
                public byte SrcAddr;                   //Source Address
                public byte DestAddr;                  //Destination Address
                public uint Length;                    //Total number of byte in Data
                public fixed byte Data[N2K_MAXLEN_TP];     //Message Data
            }
        }
    }
}
