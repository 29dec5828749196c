/*
 * Declares the native entry points of filecontrol.dll and the enums whose integer values are
 * passed to them. FcOpen turns a byte-array file name and AccessType flags into an int handle.
 * That handle is the first argument to FcClose, FcRead, FcWrite, FcLseek, FcGetSta and FcSetSta,
 * so a file is opened before any of these and closed last. FcGetSta and FcSetSta are each declared
 * several times with different third-argument types, and the GetStaType, SetStaType or
 * RingSetStaType value a caller uses decides which overload fits, as each overload's summary
 * lists. FcUnlink and FcCopy work on names alone, with no handle.
 */
using System;
using System.Runtime.InteropServices;

namespace DllAccess
{
    /// <summary>
    /// FileControl.dllｱｸｾｽﾀｲ
    /// </summary>
    public static class FileControlDllAccess
    {
        /// <summary>DLL名</summary>
        const string DllName = "filecontrol.dll";

        /// <summary>
        /// Length of the inline byte block in S_BUF, used as its SizeConst. Each FcRead or FcWrite
        /// call therefore hands the native side exactly 1024 bytes, whatever size is passed. A size
        /// argument above 1024 would describe more bytes than the block holds.
        /// </summary>
        public const int ReadBufMax = 1024;

        /// <summary>Fc_open関数のﾓｰﾄﾞ</summary>
        public enum AccessType
        {
            /// <summary>読み込み専用</summary>
            O_RDONLY = 0x0000,
            /// <summary>書き込み専用</summary>
            O_WRONLY = 0x0001,
            /// <summary>読み書き可能</summary>
            O_RDWR = 0x0002,
            /// <summary>ファイルポインタをファイルの最後に移動</summary>
            O_APPEND = 0x0008,
            /// <summary>ﾃﾞﾊﾞｲｽﾌｧｲﾙ</summary>
            O_DEVICE = 0x0010,
            /// <summary>読み書き可能ファイルを新しく作成</summary>
            O_CREAT = 0x0100,
            /// <summary>ﾊﾞｲﾅﾘﾓｰﾄﾞ</summary>
            O_BINARY = 0x8000,
        }

        /// <summary>FcSeek関数の原点</summary>
        public enum SeekType
        {
            /// <summary>ファイルの先頭に対する現在位置</summary>
	        Set = 0,
	        /// <summary>現在位置に対する現在位置</summary>
	        Currnt = 1,
	        /// <summary>ファイルの最後に対する現在位置</summary>
	        End = 2
        };

        /// <summary>FcGetSta関数の取得ﾀｲﾌﾟ</summary>
        public enum GetStaType
        {
            /// <summary>
            /// The placeholders name the selector codes between the real ones, so FileSize stays 3
            /// and every value from 0 to 23 is a defined member. Renumbering any member would send
            /// a different code to FcGetSta.
            /// </summary>
            Dummy0 = 0,
            Dummy1 = 1,
            Dummy2 = 2,
            /// <summary>ﾌｧｲﾙｻｲｽﾞ取得</summary>
	        FileSize = 3,
	        /// <summary>ﾌｧｲﾙﾎﾟｲﾝﾀ位置情報取得（獲得は４バイト）</summary>
	        FilePosition = 4,
	        /// <summary>ﾌｧｲﾙ属性取得</summary>
	        FileAttribute = 5,
	        /// <summary>ﾌｧｲﾙ日時取得</summary>
	        FileDateTime = 6,
	        /// <summary>
	        /// Codes 7 to 10 sit between FileDateTime (6) and GetEmptySize (11).
	        /// </summary>
	        Dummy7 = 7,
	        Dummy8 = 8,
	        Dummy9 = 9,
	        Dummy10 = 10,
	        /// <summary>空き容量</summary>
	        GetEmptySize = 11,
	        /// <summary>
	        /// Codes 12 to 16 fill the gap up to CardInfo (17).
	        /// </summary>
	        Dummy12 = 12,
	        Dummy13 = 13,
	        Dummy14 = 14,
	        Dummy15 = 15,
	        Dummy16 = 16,
	        /// <summary>ﾃﾞﾊﾞｲｽの情報</summary>
	        CardInfo = 17,
	        /// <summary>最初のｴﾝﾄﾘ－</summary>
	        FindFirst = 18,
	        /// <summary>次のｴﾝﾄﾘｰ</summary>
	        FindNext = 19,
	        /// <summary>
	        /// Codes 20 and 21 separate FindNext (19) from FindFolderFirst (22).
	        /// </summary>
	        Dummy20 = 20,
	        Dummy21 = 21,
	        /// <summary>ﾌｫﾙﾀﾞｴﾝﾄﾘｰ</summary>
	        FindFolderFirst = 22,
	        /// <summary>次ﾌｫﾙﾀﾞｴﾝﾄﾘｰ</summary>
	        FindFolderNext = 23
        };

        /// <summary>FcSetSta関数の目的ID</summary>
        public enum SetStaType
        {
            /// <summary>
            /// Codes 0 to 19 are placeholders only, so the first action code, Format, is 20.
            /// FcSetSta receives the explicit values, not the member order.
            /// </summary>
            Dummy0 = 0,
            Dummy1 = 1,
            Dummy2 = 2,
            Dummy3 = 3,
            Dummy4 = 4,
            Dummy5 = 5,
            Dummy6 = 6,
            Dummy7 = 7,
            Dummy8 = 8,
            Dummy9 = 9,
            Dummy10 = 10,
            Dummy11 = 11,
            Dummy12 = 12,
            Dummy13 = 13,
            Dummy14 = 14,
            Dummy15 = 15,
            Dummy16 = 16,
            Dummy17 = 17,
            Dummy18 = 18,
            Dummy19 = 19,
	        /// <summary>ﾌｫｰﾏｯﾄ要求</summary>
            Format = 20,
	        /// <summary>ｴﾝﾄﾘｶｰﾄﾞ</summary>
            EntryCallback = 21,
            /// <summary>
            /// Placeholder for code 22, which keeps MakeFolder at 23 and DeleteFolder at 24.
            /// </summary>
            Dummy22 = 22,
	        /// <summary>ﾌｫﾙﾀﾞ作成</summary>
            MakeFolder = 23,
	        /// <summary>ﾌｫﾙﾀﾞ削除</summary>
            DeleteFolder = 24
        };

        /// <summary>FcSetSta関数のRing Buffer設定用目的ID</summary>
        public enum RingSetStaType
        {
            /// <summary>Dummy（FcSetSta関数と区別するため）</summary>
            Dummy0 = -1,
	        /// <summary>Ring Bufferクリア</summary>
            ClearBuf = 0,
	        /// <summary>Sd切り替え要求/Ring Buffer監視開始</summary>
            StartMonitor = 1
        };

        /// <summary>関数ごとの戻り値</summary>
        public enum ReturnValue
        {
            /// <summary>ﾎｽﾄ名が違います</summary>
            HostNameError = -6,
	        /// <summary>送信ｴﾗｰ発生</summary>
            SendError = -5,
	        /// <summary>ﾊﾟﾗﾒｰﾀｺﾟ-ﾄ情報不正</summary>
            ParamError = -4,
	        /// <summary>初期化ｽﾃｰﾀｽｴﾗｰ</summary>
            InitialError = -3,
	        /// <summary>無送信ｺﾏﾝﾄﾞは存在しません</summary>
            NoData = -2,
	        /// <summary>送信ﾎﾞﾄﾞにはｺﾏﾝﾄﾞが登録されていません</summary>
            Abnormal = -1,
	        /// <summary>正常</summary>
            Normal = 0
        }

        /// <summary>FcOpen関数</summary>
        [DllImport(DllName)]
        public static extern int FcOpen(byte[] name, AccessType oflag, int mode);

        /// <summary>FcClose関数</summary>
        [DllImport(DllName)]
        public static extern int FcClose(int handle);

        /// <summary>FcRead関数 32ビット符号無し</summary>
        [DllImport(DllName)]
        public static extern int FcRead(int handle, ref S_BUF buffer, int size);

        /// <summary>
        /// Holds the transfer buffer for FcRead and FcWrite. Its only field is a by-value array, so
        /// the struct marshals as one flat 1024-byte block. Both imports take it by ref, so the
        /// marshaller copies the managed bytes in before the call and back out after it; that is
        /// how FcRead's data reaches pBuffer. CharSet has no effect on a plain byte array.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		public struct S_BUF
		{
            /// <summary>
            /// pBuffer must be allocated with ReadBufMax elements before the call, because an
            /// embedded array whose length differs from SizeConst cannot be marshalled. Its
            /// contents are copied inline rather than passed as a pointer.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ReadBufMax)]
            public byte[] pBuffer;
		}
        
        /// <summary>FcWrite関数</summary>
        [DllImport(DllName)]
        public static extern int FcWrite(int handle, ref S_BUF buffer, int size);

        /// <summary>FcLseek関数</summary>
        [DllImport(DllName)]
        public static extern int FcLseek(int handle, int offset, SeekType origin);

        /// <summary>FcGetSta関数 FileSize, FilePosition, GetEmptySize</summary>
        [DllImport(DllName)]
        public static extern int FcGetSta(int handle, GetStaType fc, ref int ptr);

        /// <summary>FcGetSta関数 CardInfo, FindFirst, FindNext, FindFolderFirst, FindFolderNext</summary>
        [DllImport(DllName)]
        public static extern int FcGetSta(int handle, GetStaType fc, byte[] filename);

        /// <summary>FcSetSta関数</summary>
        [DllImport(DllName)]
        public static extern int FcSetSta(int handle, SetStaType fc, ref int ptr);

        /// <summary>FcSetSta関数のｺｰﾙﾊﾞｯｸ</summary>
        public delegate void CallbackFunc(int status, int drive);

        /// <summary>FcSetSta関数</summary>
        [DllImport(DllName)]
        public static extern int FcSetSta(int handle, SetStaType fc, CallbackFunc callback);

        /// <summary>FcSetSta関数 MakeFolder, DeleteFolder</summary>
        [DllImport(DllName)]
        public static extern int FcSetSta(int handle, SetStaType fc, byte[] ptr);

        /// <summary>FcSetSta関数 RingSetStaType/ClearBuf, StartMonitor</summary>
        [DllImport(DllName)]
        public static extern int FcSetSta(int handle, RingSetStaType fc, ref int ptr);

        /// <summary>FcSetSta関数 RingSetStaType</summary>
        [DllImport(DllName)]
        public static extern int FcSetSta(int handle, RingSetStaType fc, byte[] ptr);

        /// <summary>FcUnlink関数</summary>
        [DllImport(DllName)]
        public static extern int FcUnlink(byte[] name);

        /// <summary>FcCopy関数</summary>
        [DllImport(DllName)]
        public static extern int FcCopy(byte[] fromFile, byte[] toFile);


        /// <summary>ConfigRing関数</summary> 
        [DllImport(DllName)]
        public static extern int ConfigRing(IntPtr tx, IntPtr rx);
    }
}
