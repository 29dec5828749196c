namespace DllAccess
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// NMEA2K DLLアクセスクラス (CAN configuration, message output)
    /// </summary>
    /// <remarks>
    /// The NMEA 2000 interface's CAN configuration request: CommandGetCanConfig asks for it, and the
    /// answer comes back through the callback set with SetCanConfigurationCallback. WriteN2KMessage
    /// sends one message on the port.
    /// </remarks>
    public static class RalsabexN2KDllAccess
    {
        private const string DllName = "nmea2k.dll";

        /// <summary>The CAN configuration of the unit's NMEA 2000 port.</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DecodeCanConfig
        {
            public byte SourceAddress;
            public ulong Name;
        }

        /// <summary>One NMEA 2000 message; Length bytes of Data are sent.</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public unsafe struct N2KMsg
        {
            public uint Timestamp;
            public uint PGN;
            public byte Priority;
            public byte SrcAddr;
            public byte DestAddr;
            public uint Length;
            public fixed byte Data[223];
        }

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void Nmea2000CanConfigurationCallback(DecodeCanConfig config);

        [DllImport(DllName, EntryPoint = "RalsabexN2kSetCanConfigurationCallback")]
        public static extern int SetCanConfigurationCallback(Nmea2000CanConfigurationCallback callback);

        [DllImport(DllName, EntryPoint = "RalsabexN2kCommandGetCanConfig")]
        public static extern int CommandGetCanConfig();

        /// <summary>Sends msg; 0 (N2K_OK) when it was queued.</summary>
        [DllImport(DllName, EntryPoint = "RalsabexN2kWriteN2KMessage")]
        public static extern int WriteN2KMessage(ref N2KMsg msg);
    }
}
