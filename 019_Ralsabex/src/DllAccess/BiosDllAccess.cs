using System;
using System.Runtime.InteropServices;

namespace DllAccess
{
    /// <summary>BIOS設定DLLアクセスクラス: time zone, forced daylight saving and the clock.</summary>
    public static class BiosDllAccess
    {
        private const string DllName = "Bios.dll";

        /// <summary>True when the BIOS forces daylight saving time.</summary>
        [DllImport(DllName)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool IsForcedDST();

        [DllImport(DllName, CharSet = CharSet.Unicode)]
        public static extern void SetTimeZoneById(string timeZoneId, [MarshalAs(UnmanagedType.I1)] bool forcedDST);

        /// <summary>Sets the clock; the time is passed as an OLE automation date.</summary>
        [DllImport(DllName)]
        public static extern void SetLocalTime(DateTime localTime);
    }
}
