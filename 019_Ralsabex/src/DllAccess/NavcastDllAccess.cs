/*
 * Exposes the native functions of NavSDK.dll to managed code as static Sr-prefixed wrappers, each
 * forwarding to an extern declaration. Most wrappers pass their arguments straight through. Those
 * that take strings encode them into zero-terminated byte arrays. Those that return strings
 * convert a native pointer with Marshal.PtrToStringAnsi. The class keeps no state of its own: the
 * int returned by SrNavAuOpen is the value the handle-taking wrappers expect as their first
 * argument, and the Direct and Next helpers fix some tuning arguments so callers supply only a
 * handle and an ID.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace DllAccess
{
    ///<summary>NavcastDllAccessクラス</summary>
    public class NavcastDllAccess
    {
        /// <summary>
        /// Every extern in the class binds to this library name; the runtime looks the DLL up on
        /// the first call to any of them, so a missing library surfaces as an exception from that
        /// first call rather than when the class loads.
        /// </summary>
        private const string DllName = "NavSDK.dll";

        /// <summary>
        /// Length of the buffer each diagnostic wrapper allocates; it matches the SizeConst of 1410
        /// given on the diagStr parameters of the three diagnostic imports, so the constant and
        /// those attributes have to be changed together.
        /// </summary>
        private const int MAX_DIAG_STRING = 1410;

        [DllImport(DllName, EntryPoint = "NavAuInitialize")]
        private static extern void NavAuInitialize();

        [DllImport(DllName, EntryPoint = "NavAuTerminate")]
        private static extern void NavAuTerminate();

        [DllImport(DllName, EntryPoint = "NavAuOpen")]
        private static extern int NavAuOpen([MarshalAs(UnmanagedType.LPArray, SizeConst = 256)] byte[] hostname, int port);

        [DllImport(DllName, EntryPoint = "NavAuClose")]
        private static extern void NavAuClose(int handle);

        [DllImport(DllName, EntryPoint = "NavAuVersion")]
        private static extern IntPtr NavAuVersion();

        [DllImport(DllName, EntryPoint = "NavAuLastError")]
        private static extern int NavAuLastError();

        [DllImport(DllName, EntryPoint = "NavAuHandler")]
        private static extern int NavAuHandler(int tmout);

        [DllImport(DllName, EntryPoint = "NavAuStatus")]
        private static extern NAV_AU_UPDATE NavAuStatus(int handle, ref NAV_AU_STATUS status);

        [DllImport(DllName, EntryPoint = "NavAuChanInfo")]
        private static extern int NavAuChanInfo(int handle, byte ch_id, ref NAV_AU_CH_INFO info);

        [DllImport(DllName, EntryPoint = "NavAuCatInfo")]
        private static extern int NavAuCatInfo(int handle, byte cat_id, ref NAV_AU_CAT_INFO info);

        [DllImport(DllName, EntryPoint = "NavAuSetMute")]
        private static extern int NavAuSetMute(int handle, int mute);

        [DllImport(DllName, EntryPoint = "NavAuSetGain")]
        private static extern int NavAuSetGain(int handle, int dbGain);

        [DllImport(DllName, EntryPoint = "NavAuTuneChannel")]
        private static extern int NavAuTuneChannel(int handle, byte ch_id, NAV_AU_DIR dir, int use_cat, NAV_AU_CH_ATTR overr);

        [DllImport(DllName, EntryPoint = "NavAuTuneCategory")]
        private static extern int NavAuTuneCategory(int handle, byte cat_id, NAV_AU_DIR dir, int hi_chan, NAV_AU_CH_ATTR overr);

        [DllImport(DllName, EntryPoint = "NavAuChanList")]
        private static extern int NavAuChanList(int handle, byte overr, int cat_id, [Out, MarshalAs(UnmanagedType.LPArray, SizeConst = 256)] byte[] buffer, int bufsize);

        [DllImport(DllName, EntryPoint = "NavAuModuleConfig")]
        private static extern int NavAuModuleConfig(int handle, ref NAV_AU_MOD_CONFIG config);

        [DllImport(DllName, EntryPoint = "NavAuGetActivationStatus")]
        private static extern int NavAuGetActivationStatus(int handle);

        [DllImport(DllName, EntryPoint = "NavAuSetTuneParams")]
        private static extern int NavAuSetTuneParams(int handle, byte fade_out, byte fade_in, byte buffer_play);

        [DllImport(DllName, EntryPoint = "NavAuSetChannelAttrib")]
        private static extern int NavAuSetChannelAttrib(int handle, byte all_chans, byte ch_id, NAV_AU_CH_ATTR attr, byte setattr);

        [DllImport(DllName, EntryPoint = "NavAuSetChanListAttrib")]
        private static extern int NavAuSetChanListAttrib(int h, [MarshalAs(UnmanagedType.LPArray, SizeConst = 128)] byte[] chan_list, int nchan, NAV_AU_CH_ATTR attr, byte set);

        [DllImport(DllName, EntryPoint = "NavAuSetCategoryAttrib")]
        private static extern int NavAuSetCategoryAttrib(int h, byte cat_id, NAV_AU_CH_ATTR attr, byte set);

        [DllImport(DllName, EntryPoint = "NavAuDiagLine")]
        private static extern IntPtr NavAuDiagLine(int h, int offset, [Out, MarshalAs(UnmanagedType.LPArray, SizeConst = 1410)] byte[] diagStr);

        [DllImport(DllName, EntryPoint = "NavAuDiagLineDesc")]
        private static extern IntPtr NavAuDiagLineDesc(int handle, [Out, MarshalAs(UnmanagedType.LPArray, SizeConst = 32)] byte[] desc, [Out, MarshalAs(UnmanagedType.LPArray, SizeConst = 1410)] byte[] diagStr);

        [DllImport(DllName, EntryPoint = "NavAuDiagAll")]
        private static extern IntPtr NavAuDiagAll(int handle, [Out, MarshalAs(UnmanagedType.LPArray, SizeConst = 32)] byte[] sep, [Out, MarshalAs(UnmanagedType.LPArray, SizeConst = 1410)] byte[] diagStr);

        [DllImport(DllName, EntryPoint = "NavAuDataModule")]
        private static extern int NavAuDataModule(int handle, ref NAV_DATA_MOD datamod);

        [DllImport(DllName, EntryPoint = "NavAuLog")]
        private static extern int NavAuLog([In, MarshalAs(UnmanagedType.LPArray, SizeConst = 256)] byte[] logname);

        [DllImport(DllName, EntryPoint = "NavAuSetGCI")]
        public static extern int NavAuSetGCI(int h, byte clear);

        [DllImport(DllName, EntryPoint = "NavDiagLog")]
        private static extern int NavDiagLog([In, MarshalAs(UnmanagedType.LPArray, SizeConst = 256)] byte[] logname);

        /// <summary>DLLのInitializeメソッドを実行します</summary>
        public static void SrNavAuInitialize()
        {
            NavAuInitialize();
        }

        /// <summary>DLLのTerminateメソッドを実行します</summary>
        public static void SrNavAuTerminate()
        {
            NavAuTerminate();
        }

        /// <summary>DLLのOpenメソッドを実行します</summary>
        /// <param name="hostname">ホスト名</param>
        /// <param name="port">ポート番号</param>
        /// <returns>操作のハンドル</returns>
        public static int SrNavAuOpen(string hostname, int port)
        {
            // Encoding.Default encodes with the process's default code page, and the appended "\0"
            // terminates the C string; for a host name "srv" the array holds four bytes, the last
            // one zero.
            byte[] name = Encoding.Default.GetBytes(hostname + "\0");
            return NavAuOpen(name, port);
        }

        /// <summary>DLLのCloseメソッドを実行します</summary>
        /// <param name="handle">操作のハンドル</param>
        public static void SrNavAuClose(int handle)
        {
            NavAuClose(handle);
        }

        /// <summary>DLLのGetVersionメソッドを実行します</summary>
        /// <returns>バージョン番号</returns>
        public static string SrNavAuGetVersion()
        {
            // PtrToStringAnsi copies bytes up to the first zero into a new managed string, and
            // returns null if the DLL hands back a zero pointer.
            return Marshal.PtrToStringAnsi(NavAuVersion());
        }

        /// <summary>DLLのGetLastErrorメソッドを実行します</summary>
        /// <returns>発生した最後のエラーのエラーコード</returns>
        public static int SrNavAuError()
        {
            return NavAuLastError();
        }

        /// <summary>DLLのHandlerメソッドを実行します</summary>
        /// <param name="tmout">最大待ち時間(ミリ秒)</param>
        /// <returns>状態アップデートを引き起す処理の数</returns>
        public static int SrNavAuHandler(int tmout)
        {
            // The native return value is passed through unchanged, so a caller looping on this
            // sees exactly what the DLL reports.
            return NavAuHandler(tmout);
        }

        /// <summary>DLLのStatusメソッドを実行します</summary>
        /// <param name="handle">操作のハンドル</param>
        /// <param name="status">Status情報</param>
        /// <returns>Statusの状態</returns>
        public static NAV_AU_UPDATE SrNavAuStatus(int handle, ref NAV_AU_STATUS status)
        {
            return NavAuStatus(handle, ref status);

        }

        /// <summary>DLLのChanInfoメソッドを実行します</summary>
        /// <param name="handle">操作のハンドル</param>
        /// <param name="ch_id">チャンネルID</param>
        /// <param name="info">チャンネル情報</param>
        /// <returns>処理結果</returns>
        public static int SrNavAuChanInfo(int handle, byte ch_id, ref NAV_AU_CH_INFO info)
        {
            // info is filled in place through the reference, and the int result is returned
            // without any interpretation here.
            return NavAuChanInfo(handle, ch_id, ref info);
        }

        /// <summary>DLLのCatInfoメソッドを実行します</summary>
        /// <param name="handle">操作のハンドル</param>
        /// <param name="cat_id">ジャンル番号</param>
        /// <param name="cat_info">ジャンル情報</param>
        /// <returns>処理結果</returns>
        public static int SrNavAuCatInfo(int handle, byte cat_id, ref NAV_AU_CAT_INFO cat_info)
        {
            return NavAuCatInfo(handle, cat_id, ref cat_info);
        }

        /// <summary>DLLのSetMuteメソッドを実行します</summary>
        /// <param name="handle">操作のハンドル</param>
        /// <param name="mute">ミュートのオンオフ</param>
        /// <returns>処理結果</returns>
        public static int SrNavAuSetMute(int handle, int mute)
        {
            return NavAuSetMute(handle, mute);
        }

        /// <summary>DLLのSetGainメソッドを実行します</summary>
        /// <param name="handle">操作のハンドル</param>
        /// <param name="dbGain">ゲイン設定値</param>
        /// <returns>処理結果</returns>
        public static int SrNavAuSetGain(int handle, int dbGain)
        {
            return NavAuSetGain(handle, dbGain);
        }

        /// <summary>DLLのTuneChannelメソッドを実行します</summary>
        /// <param name="handle">操作のハンドル</param>
        /// <param name="ch_id">チャンネルID</param>
        /// <param name="dir">チューニング方向</param>
        /// <param name="use_cat">カテゴリの適用</param>
        /// <param name="overr">属性のオーバーライド</param>
        /// <returns>処理結果</returns>
        public static int SrNavAuTuneChannel(int handle, byte ch_id, NAV_AU_DIR dir, int use_cat, NAV_AU_CH_ATTR overr)
        {
            return NavAuTuneChannel(handle, ch_id, dir, use_cat, overr);
        }

        /// <summary>直接チューニング</summary>
        /// <param name="handle">操作のハンドル</param>
        /// <param name="ch_id">チャンネルID</param>
        /// <returns>処理結果</returns>
        public static int SrNavAuTuneChannelDirect(int handle, byte ch_id)
        {
            // Fixes direction NAV_AU_TUNE_DIR_DIRECT, use_cat 0 and the override
            // NAV_AU_CH_ATTR_WX_PRIMARY, so only ch_id comes from the caller.
            return NavAuTuneChannel(handle, ch_id, NAV_AU_DIR.NAV_AU_TUNE_DIR_DIRECT, 0, NAV_AU_CH_ATTR.NAV_AU_CH_ATTR_WX_PRIMARY);
        }

        /// <summary>次チューニング</summary>
        /// <param name="handle">操作のハンドル</param>
        /// <param name="ch_id">チャンネルID</param>
        /// <returns>処理結果</returns>
        public static int SrNavAuTuneChannelNext(int handle, byte ch_id)
        {
            // Differs from the direct form in all three fixed arguments: direction
            // NAV_AU_TUNE_DIR_NEXT, use_cat 1, and no attribute override (NAV_AU_CH_ATTR_NONE).
            return NavAuTuneChannel(handle, ch_id, NAV_AU_DIR.NAV_AU_TUNE_DIR_NEXT, 1, NAV_AU_CH_ATTR.NAV_AU_CH_ATTR_NONE);
        }

        /// <summary>DLLのTuneCategoryメソッドを実行します</summary>
        /// <param name="handle">操作のハンドル</param>
        /// <param name="cat_id">ジャンル番号</param>
        /// <param name="dir">チューニング方向</param>
        /// <param name="overr">属性のオーバーライド</param>
        /// <returns>処理結果</returns>
        public static int SrNavAuTuneCategory(int handle, byte cat_id, NAV_AU_DIR dir, int hi_chan, NAV_AU_CH_ATTR overr)
        {
            // hi_chan is forwarded to the native call exactly as given, with no managed-side
            // check.
            return NavAuTuneCategory(handle, cat_id, dir, hi_chan, overr);
        }

        /// <summary>直接チューニング</summary>
        /// <param name="handle">操作のハンドル</param>
        /// <param name="cat_id">ジャンル番号</param>
        /// <returns>処理結果</returns>
        public static int SrNavAuTuneCategoryDirect(int handle, byte cat_id)
        {
            // Uses the direct direction like SrNavAuTuneChannelDirect, but passes hi_chan 0 and
            // NAV_AU_CH_ATTR_NONE rather than the NAV_AU_CH_ATTR_WX_PRIMARY override.
            return NavAuTuneCategory(handle, cat_id, NAV_AU_DIR.NAV_AU_TUNE_DIR_DIRECT, 0, NAV_AU_CH_ATTR.NAV_AU_CH_ATTR_NONE);
        }

        /// <summary>DLLのChanListメソッドを実行します</summary>
        /// <param name="h">操作のハンドル</param>
        /// <param name="cat_id">ジャンル番号</param>
        /// <param name="buffer">バッファ</param>
        /// <param name="bufsize">バッファサイズ</param>
        /// <returns>処理結果</returns>
        public static int SrNavAuGetChanList(int h, byte overr, int cat_id, byte[] buffer, int bufsize)
        {
            // overr is a plain byte here, while the tuning calls take a NAV_AU_CH_ATTR for their
            // override; the caller's buffer is filled in place.
            return NavAuChanList(h, overr, cat_id, buffer, bufsize);
        }

        /// <summary>DLLのModuleConfigメソッドを実行します</summary>
        /// <param name="handle">操作のハンドル</param>
        /// <param name="config">モジュール設定</param>
        /// <returns>処理結果</returns>
        public static int SrNavAuModuleConfig(int handle, ref NAV_AU_MOD_CONFIG config)
        {
            // config is passed by reference, so the DLL can both read and update the caller's
            // structure.
            return NavAuModuleConfig(handle, ref config);
        }

        /// <summary>DLLのGetActivationStatusメソッドを実行します</summary>
        /// <param name="handle">操作のハンドル</param>
        /// <returns>処理結果</returns>
        public static int SrNavAuGetActivationStatus(int handle)
        {
            return NavAuGetActivationStatus(handle);
        }

        /// <summary>DLLのSetTuneParamsメソッドを実行します</summary>
        /// <param name="handle">操作のハンドル</param>
        /// <param name="fade_out">フェードアウト設定</param>
        /// <param name="fade_in">フェードイン設定</param>
        /// <param name="buffer_play">バッファリング設定</param>
        /// <returns>処理結果</returns>
        public static int SrNavAuSetTuneParams(int handle, byte fade_out, byte fade_in, byte buffer_play)
        {
            // The three byte settings go straight to the DLL; no range check happens on the
            // managed side.
            return NavAuSetTuneParams(handle, fade_out, fade_in, buffer_play);
        }

        /// <summary>DLLのSetChannelAttribメソッドを実行します</summary>
        /// <param name="handle">操作のハンドル</param>
        /// <param name="all_chans">全ての属性切り替え</param>
        /// <param name="ch_id">チャンネルID</param>
        /// <param name="attr">属性</param>
        /// <param name="setattr">属性状態</param>
        /// <returns>処理結果</returns>
        public static int SrNavAuSetChannelAttrib(int handle, byte all_chans, byte ch_id, NAV_AU_CH_ATTR attr, byte setattr)
        {
            // all_chans and setattr are plain bytes with no managed-side validation, and ch_id is
            // forwarded as given.
            return NavAuSetChannelAttrib(handle, all_chans, ch_id, attr, setattr);
        }

        /// <summary>DLLのSetChanListAttribメソッドを実行します</summary>
        /// <param name="h">操作のハンドル</param>
        /// <param name="chan_list">チャンネル一覧</param>
        /// <param name="nchan">チャンネル数</param>
        /// <param name="attr">属性</param>
        /// <param name="set">属性状態</param>
        /// <returns>処理結果</returns>
        public static int SrNavAuSetChanListAttrib(int h, byte[] chan_list, int nchan, NAV_AU_CH_ATTR attr, byte set)
        {
            // The array and its count are forwarded as given; nothing here checks that nchan fits
            // within chan_list.
            return NavAuSetChanListAttrib(h, chan_list, nchan, attr, set);
        }

        /// <summary>DLLのSetCategoryAttribメソッドを実行します</summary>
        /// <param name="h">操作のハンドル</param>
        /// <param name="cat_id">ジャンル番号</param>
        /// <param name="attr">属性</param>
        /// <param name="set">属性状態</param>
        /// <returns>処理結果</returns>
        public static int SrNavAuSetCategoryAttrib(int h, byte cat_id, NAV_AU_CH_ATTR attr, byte set)
        {
            return NavAuSetCategoryAttrib(h, cat_id, attr, set);
        }

        /// <summary>
        /// Returns the diagnostic line for offset as the string behind the pointer the DLL returns;
        /// a fresh MAX_DIAG_STRING-byte buffer is allocated on every call and given to the DLL as
        /// its output area.
        /// </summary>
        public static string SrNavAuDiagLine(int h, int offset)
        {
            string wk;
            byte[] diag_str = new byte[MAX_DIAG_STRING];
            // The result comes from the returned pointer, not from diag_str, so a zero pointer
            // from the DLL makes this method return null.
            wk = Marshal.PtrToStringAnsi(NavAuDiagLine(h, offset, diag_str));
            System.Text.Encoding.ASCII.GetString(diag_str, 0, MAX_DIAG_STRING);

            return wk;
        }

        /// <summary>
        /// Follows the same pattern as SrNavAuDiagLine, but also passes desc as a byte array
        /// alongside the output buffer.
        /// </summary>
        public static string SrNavAuDiagLineDesc(int handle, string desc)
        {
            string wk;
            byte[] diag_str = new byte[MAX_DIAG_STRING];
            // The description is sent as ANSI bytes ending in a terminating zero.
            byte[] buf = Encoding.Default.GetBytes(desc + "\0");
            wk = Marshal.PtrToStringAnsi(NavAuDiagLineDesc(handle, buf, diag_str));
            System.Text.Encoding.ASCII.GetString(diag_str, 0, MAX_DIAG_STRING);

            return wk;
        }

        /// <summary>
        /// Follows the same pattern as SrNavAuDiagLineDesc, with sep taking the place of the
        /// description.
        /// </summary>
        public static string SrNavAuDiagAll(int handle, string sep)
        {
            string wk;
            byte[] diag_str = new byte[MAX_DIAG_STRING];
            // The separator is encoded like the description, using the default code page plus a
            // terminating zero, so sep "," becomes a two-byte array.
            byte[] buf = Encoding.Default.GetBytes(sep + "\0");
            wk = Marshal.PtrToStringAnsi(NavAuDiagAll(handle, buf, diag_str));
            System.Text.Encoding.ASCII.GetString(diag_str, 0, MAX_DIAG_STRING);

            return wk;
        }

        /// <summary>DLLのDataModuleメソッドを実行します</summary>
        /// <param name="handle">操作のハンドル</param>
        /// <returns>処理結果</returns>
        public static int SrNavAuDataModule(int handle, ref NAV_DATA_MOD datamod)
        {
            // datamod is passed by reference, so the DLL can read or fill the caller's structure.
            return NavAuDataModule(handle, ref datamod);
        }

        /// <summary>DLLのLogメソッドを実行します</summary>
        /// <param name="logname">ログリスト名</param>
        /// <returns>処理結果</returns>
        public static int SrNavAuLog(string logname)
        {
            // The log name is encoded the same way as the host name in SrNavAuOpen.
            byte[] name = Encoding.Default.GetBytes(logname + "\0");
            return NavAuLog(name);
        }

        /// <summary>DLLのSetGCIメソッドを実行します</summary>
        /// <param name="h">操作のハンドル</param>
        /// <returns>処理結果</returns>
        public static int SrNavAuSetGCI(int h, byte clear)
        {
            // Forwards to the public import of the same native function.
            return NavAuSetGCI(h, clear);
        }

        /// <summary>DLLのDiagLogメソッドを実行します</summary>
        /// <param name="logname">ログリスト名</param>
        /// <returns>処理結果</returns>
        public static int SrNavDiagLog(string logname)
        {
            // Encoded the same way as the name in SrNavAuLog; only the native entry point differs.
            byte[] name = Encoding.Default.GetBytes(logname + "\0");
            return NavDiagLog(name);
        }
    }
}
