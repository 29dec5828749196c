namespace DllAccess
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// NMEA2K DLLアクセスクラス
    /// </summary>
    /// <remarks>
    /// NMEA2K i/fのC側DLLインタ関数呼出し
    /// </remarks>
    public static class Nmea2kDllAccess
    {
        /// <summary>
        /// DLL名定義
        /// </summary>
        /// <remarks>
        /// マネージドコードからインポートしたいDLLのファイル名
        /// </remarks>
        private const string DllName = "nmea2k.dll"; 

        /// <summary>
        /// リングバッファの使用量取得
        /// </summary>
        /// <remarks>
        /// N2kTx、N2kRxリングバッファの使用量を取得する
        /// </remarks>
        /// <param name="ch">取得対象リングバッファのポートチャンネル</param>
        /// <returns>使用量(%)</returns>
        [DllImport(Nmea2kDllAccess.DllName, EntryPoint = "FuncGetRingBuffUseRate")]
        public static extern int FuncGetRingBuffUseRate(int ch);

        [DllImport(Nmea2kDllAccess.DllName, EntryPoint = "RalsabexN2kEndModule")]
        public static extern int RalsabexN2kEndModule(int mode);


    }

    
}
