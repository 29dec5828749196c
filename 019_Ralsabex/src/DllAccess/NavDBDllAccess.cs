namespace DllAccess
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// NAVまとめてDBライブラリ
    /// </summary>
    /// <remarks>
    /// NAVのメッセージ情報を含んだDBのアクセスライブラリ
    /// </remarks>
    public static class NavDBDllAccess
    {
        /// <summary>
        /// NAVまとめてDBライブラリ名定義
        /// </summary>
        private const string DllName = "NavDB.dll";

        /// <summary>
        /// 返却値の最大データサイズ
        /// </summary>
        public const int MaxDataSize = 256;

        /// <summary>
        /// 戻り値定義
        /// </summary>
        public enum ReturnValue
        {
            /// <summary>正常</summary>
            Normal,

            /// <summary>下記以外の異常</summary>
            Abnormal = -1,
        }

        /// <summary>
        /// データ情報構造体
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct S_NAVDB_DATA_INFO
        {
            /// <summary>識別子</summary>
            public uint identifier;

            /// <summary>送り元</summary>
            public uint source;

            /// <summary>ステータス</summary>
            public ushort status;
        }
 
        /// <summary>
        /// データ取得
        /// </summary>
        /// <param name="id">型番ID</param>
        /// <param name="info">データ情報構造体</param>
        /// <param name="data">返却値 データ</param>
        /// <returns>処理成否情報</returns>
        [DllImport(NavDBDllAccess.DllName, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern NavDBDllAccess.ReturnValue NavDbGetData(
            uint id, ref NavDBDllAccess.S_NAVDB_DATA_INFO info, byte[] data);
    }
}
