/*
 * Imports Dev_Get from Dev_Com.dll, which fills one DEV_INFORALL with a device count and a fixed
 * table of MaxDevice DEV_INFO records.
 */
using System.Runtime.InteropServices;

namespace DllAccess
{
    /// <summary>
    /// ﾓﾆﾀｱｸｾｽﾀｲ
    /// </summary>
    public static class MonitorDllAccess
    {
        /// <summary>DLL名</summary>
        private const string DllName = "Dev_Com.dll";

        // ﾃﾞﾊﾞｲｽ番号
	    public const int MaxDevice = 16;

	    // デバイス情報（ﾍﾞﾝﾀﾞＩＤ・プロダクトＩＤ・情報・シリアルＩＤ・ＣＯＭ番号）
	    public const int MaxUInfo = 256;

	    // ＣＯＭ番号 USBﾎﾟｰﾄ番号･ｼﾞｪﾈﾘｯｸ型追加対応済
	    public const int MaxUCom = 12;

        /// <summary>ﾃﾞﾊﾞｲｽ情報</summary>
        public struct DEV_INFO
        {
            public int DevVid;

            public int DevPid;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxUInfo, ArraySubType = UnmanagedType.U1)]
            public byte[] DevInfo;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxUInfo, ArraySubType = UnmanagedType.U1)]
            public byte[] DevSer;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxUCom, ArraySubType = UnmanagedType.U1)]
            public byte[] ComName;
        };

        /// <summary>ﾃﾞﾊﾞｲｽ情報</summary>
        public struct DEV_INFORALL
        {
            public int DevCnt;

            /// <summary>
            /// The table is inline and holds exactly 16 entries. Each DEV_INFO is 4 + 4 + 256 + 256
            /// + 12 = 532 bytes, which makes DEV_INFORALL 4 + 16 × 532 = 8516 bytes. DevUInfo and
            /// each nested byte array must therefore be allocated at their declared lengths before
            /// the by-ref call.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxDevice)]
            public DEV_INFO[] DevUInfo;
        };

        /// <summary>ﾃﾞﾊﾞｲｽ情報取得（接続ﾃﾞﾊﾞｲｽ一覧）</summary>
        /// <param name="DevInfo"> [O]  ﾃﾞﾊﾞｲｽ情報格納ﾃﾞｰﾀﾎﾟｲﾝﾀ  </param>
        /// <returns> 0:取得数 -1:ｴﾗｰ検出 </returns>
        [DllImport(DllName)]
        public static extern int Dev_Get(ref DEV_INFORALL DevInfo);
    };

}
