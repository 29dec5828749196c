using System.Runtime.InteropServices;

namespace DllAccess
{
    /// <summary>
    /// バックアップＤＬＬアクセスクラス
    /// </summary>
    public static class BackupDllAccess
    {
        /// <summary>
        /// DLL名
        /// </summary>
        const string DllName = "backup.dll";

        /// <summary>
        /// デフォルトパス
        /// </summary>
        public const string defaultBackupPath = @"D:\Preferences\PreferencesLorsatro\";

        /// <summary>
        /// パラメータ初期化ファイル名
        /// </summary>
        public const string initializationFileName = "bkinit.txt";

        /// <summary>
        /// モジュールの Nickname セーブファイル名
        /// </summary>
        public const string myNickname = "nickname.txt";

        /// <summary>
        /// オブジェクトの最大バイト数
        /// </summary>
        public const int MaxObject = 2048;

        /// <summary>
        /// パラメータファイルの最大バイト数
        /// </summary>
        public const int MaxParameter = 3072;

        #region Dll function prototypes
        /// <summary>
        /// バックアップＤＬＬの初期化
        /// </summary>
        /// <param name="BkPath">パラメータ保存先</param>
        /// <param name="cycle">オートセーブ周期</param>
        /// <returns>正常終了 0、異常終了 -1</returns>
        /// <remarks>void BkInitialModule(char *BkPath, unsigned short cycle);</remarks>
        /// <example>int ret = BkInitialModule("D:\\Preferences\\PreferencesLorsatro", 10);</example>
        // 引数 char*BkPath --> byte[] BkPath
        [DllImport(DllName)]
        public static extern ReturnValue BkInitialModule(byte[] BkPath, ushort cycle);

        /// <summary>
        /// 初期データ作成と初期設定の実施
        /// </summary>
        /// <param name="status">書き込みステータス</param>
        /// <returns>正常終了 0、異常終了 -1</returns>
        /// <remarks>int BkGetDefault(int *status);</remarks>
        /// <example>int ret = BkGetDefault(&status);</example>
        // 引数 int *status   --> out int status
        //                 *p --> p
        //                    &  消去
        [DllImport(DllName, EntryPoint = "BkGetDefault")]
        private static extern ReturnValue BkGetDefaultNative(out int status);

        public static ReturnValue BkGetDefault(out short status)
        {
            int work;
            ReturnValue ret = BkGetDefaultNative(out work);
            status = (short)work;
            return ret;
        }

        /// <summary>
        /// バックアップＤＬＬの終了処理（IOSによって終了される場合を除く）
        /// ネットワーク終了処理の前に行ってください
        /// </summary>
        /// <returns></returns>
        /// <remarks>void BkSetEndDefault(void);</remarks>
        /// <example>int ret = BkSetEndDefault();</example>
        [DllImport(DllName)]
        public static extern ReturnValue BkSetEndDefault();

        /// <summary>
        /// 文字列のパラメータをセーブする
        /// </summary>
        /// <param name="id"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        /// <remarks>int SaveString(char* id, char* text);</remarks>
        /// <example>ret = SaveString("paramer='123'.");</example>
        // 引数 char* id   --> byte [] id
        // 引数 char* test --> byte [] test
        [DllImport(DllName)]
        public static extern ReturnValue SaveString(byte[] id, byte[] text);

        /// <summary>
        /// 文字列のパラメータを取り戻す
        /// </summary>
        /// <param name="id"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        /// <remarks>int RestoreString(char* id, char* text);</remarks>
        /// <example>ret = RestoreString("NAV.def", &string);</example>
        // 引数 char* id   --> byte [] id
        // 引数 char* test --> byte [] test
        [DllImport(DllName)]
        public static extern ReturnValue RestoreString(byte[] id, byte[] text);

        /// <summary>
        /// バイナリデータをセーブする
        /// </summary>
        /// <param name="id"></param>
        /// <param name="text"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        /// <remarks>int SaveBinary(char *id, char *data, int size);</remarks>
        /// <example>ret = SaveBinary("NAV.Bin", img, (img6000*2));</example>
        // 引数 char*id   --> byte [] id
        // 引数 char*test --> byte [] test
        [DllImport(DllName)]
        public static extern ReturnValue SaveBinary(byte[] id, byte[] text, int size);

        /// <summary>
        /// バイナリデータを取り戻す
        /// </summary>
        /// <param name="id"></param>
        /// <param name="text"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        /// <remarks>int RestoreBinary(char *id, char *data, int *size);</remarks>
        /// <example>ret = RestoreBinary("NAV.Bin", &img, &cnt);</example>
        // 引数 char* id  --> byte [] id
        // 引数 char*test --> byte [] text
        // 引数 int *size --> out int size
        //                 *p --> p
        //                    &  消去
        [DllImport(DllName)]
        public static extern ReturnValue RestoreBinary(byte[] id, byte[] text, out int size);
      
        /// <summary>
        /// オブジェクトを登録する
        /// </summary>
        /// <param name="vid"></param>
        /// <param name="did"></param>
        /// <param name="maxsize"></param>
        /// <param name="tms"></param>
        /// <param name="vno"></param>
        /// <param name="mvno"></param>
        /// <returns></returns>
        /// <remarks>int  BkRegisterObject(char *vid, char *did, int maxsize, int tms, int *vno, int *mvno);</remarks>
        /// <example>ret = BkRegisterObject("PNTST.VID", "NAV.Def", 1024, 0, &cvno, &mvno);</example>
        // 引数 char *vid --> string vid
        // 引数 char *did --> string did
        [DllImport(DllName)]
        public static extern ReturnValue BkRegisterObject(string vid, string did, int maxsize, int tms, ref int vno, ref int mvno);

        /// <summary>
        /// パラメータをセットする
        /// </summary>
        /// <param name="did"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        /// <remarks>int  BkSetValue(char *did, char *parameter);</remarks>
        /// <example>ret = BkSetValue("NAV.DEF", "NAV.BIN=0x1000;");</example>
        // 引数 char *did       --> string did
        // 引数 char *parameter --> string parameter
        [DllImport(DllName)]
        public static extern ReturnValue BkSetValue(string did, string parameter);

        /// <summary>
        /// パラメータを取り戻す
        /// </summary>
        /// <param name="did"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        /// <remarks>int  BkGetValue(char *did, char *parameter);</remarks>
        /// <example>ret = BkGetValue("NAV.DEF", pBuf);</example>
        // 引数 char *did       --> string did
        // 引数 char *parameter --> byte [] parameter
        [DllImport(DllName)]
        public static extern ReturnValue BkGetValue(string did, byte[] parameter);

        /// <summary>
        /// オブジェクトの登録を解除する
        /// </summary>
        /// <param name="did"></param>
        /// <returns></returns>
        /// <remarks>int  BkStopObject(char *did);</remarks>
        /// <example>ret = BkStopObject("NAV.Def");</example>
        // 引数 char *did --> string did
        [DllImport(DllName)]
        public static extern ReturnValue BkStopObject(string did);

        /// <summary>
        /// オブジェクトの登録を解除する
        /// </summary>
        /// <returns></returns>
        /// <remarks>int  BkStopAllObject(void);</remarks>
        /// <example>ret = BkStopAllObject();</example>
        [DllImport(DllName)]
        public static extern ReturnValue BkStopAllObject();

        /// <summary>
        /// オブジェクトを再登録する
        /// </summary>
        /// <param name="did"></param>
        /// <returns></returns>
        /// <remarks>int  BkRestartObject(char *did);</remarks>
        /// <example>ret = BkRestartObject("NAV.Def");</example>
        [DllImport(DllName)]
        public static extern ReturnValue BkRestartObject(string did);

        /// <summary>
        /// オブジェクトを再登録する
        /// </summary>
        /// <returns></returns>
        /// <remarks>int  BkRestartAllObject(void);</remarks>
        /// <example>ret = BkRestartAllObject();</example>
        [DllImport(DllName)]
        public static extern ReturnValue BkRestartAllObject();

        /// <summary>
        /// オブジェクトをファイルに直ちに書き出す
        /// </summary>
        /// <param name="did"></param>
        /// <returns></returns>
        /// <remarks>int  BkWriteObject(char *did);</remarks>
        /// <example>ret = BkWriteObject("NAV.Def");</example>
        // 引数 char *did --> string did
        [DllImport(DllName)]
        public static extern ReturnValue BkWriteObject(string did);

        /// <summary>
        /// バックアップファイルを削除する
        /// </summary>
        /// <returns></returns>
        /// <remarks>int BkDeleteAllFiles(void);</remarks>
        /// <example>ret = BkDeleteAllFiles();</example>
        [DllImport(DllName)]
        public static extern ReturnValue BkDeleteAllFiles();

        /// <summary>
        /// 最後に書き込んだステータスを取得し、書き込みを終了する。
        /// 設定作成手順は下記の通りである。
        /// BkInitialModule -> BkGetDefault -> ステータス確認 -> BkRegisterObject(バックアップ対象の登録) -> BkRestoreAllObject(最新ファイル情報の取得と書き込み）
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        /// <remarks>int BkRestoreAllObject(int status);</remarks>
        /// <example>ret = BkRestoreAllObject(status);</example>
        [DllImport(DllName)]
        public static extern ReturnValue BkRestoreAllObject(int status);

        /// <summary>
        /// パラメータをリセットして、ステータスを取得し、書き込みを終了する。
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        /// <remarks>int BkResetAllObject(int status);</remarks>
        /// <example>ret = BkResetAllObject(status);</example>
        [DllImport(DllName)]
        public static extern ReturnValue BkResetAllObject(int status);

        /// <summary>
        /// キーから対応バージョンを引き出す
        /// </summary>
        /// <param name="vid"></param>
        /// <param name="cVno"></param>
        /// <param name="mVno"></param>
        /// <param name="pVno"></param>
        /// <param name="pMvno"></param>
        /// <returns></returns>
        /// <remarks>int BkGetVIDVersion(char *vid, int *CurrentVid, int *CurrenmtMvid, int *parentVid, int *parentMvid);</remarks>
        /// <example>ret = BkGetVIDVersion("DReso.VID", &CurrentVid, &CurrenmtMvid, &ParentVid, &ParentMvid);</example>
        // 引数 char *vid    --> string vid
        // 引数 *CurrentVid  --> out int cVno
        // 引数 *CurrenmtMvid--> out int mVno
        // 引数 *parentVid   --> out int pVno
        // 引数 *parentMvid  --> out int pMvno
        [DllImport(DllName)]
        public static extern ReturnValue BkGetVIDVersion(string vid, out int cVno, out int mVno, out int pVno, out int pMvno);

        /// <summary>
        /// キーから対応パラメータを引き出す
        /// </summary>
        /// <param name="did"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        // 引数 *parameter --> out string parameter
        public static ReturnValue BkGetValue(string did, out string parameter) 
        {
            // The buffer is MaxParameter (3072) bytes. The native call receives no length, so the
            // stored parameter string plus its terminator must fit in 3072 bytes.
            byte[] work = new byte[MaxParameter];
            // This initial value is always overwritten by the call below. It only matters if the
            // call is moved or made conditional.
            ReturnValue ret = ReturnValue.Abnormal;

            // パラメータ取得処理
            ret = BkGetValue(did, work);
            if (ret == ReturnValue.Normal)
            {
                // The native side writes a NUL-terminated ASCII string into the fixed buffer.
                // Trimming trailing '\0' removes the unused zero-filled tail. Bytes above 0x7F
                // decode as '?' because ASCII decoding is used.
                parameter = System.Text.Encoding.ASCII.GetString(
                                work).TrimEnd(new char[] { '\0' });
            }
            else
            {
                // On any non-Normal result the out parameter is set to empty rather than left
                // unassigned. Callers therefore always get a non-null string and must check the
                // return value to tell failure from an empty stored value.
                parameter = string.Empty;
            }

            // The native result is passed through unchanged, so NoData, InitialError and
            // ParamError reach the caller as distinct values.
            return ret;
        }

        /// <summary>
        /// パラメータを取り戻す
        /// </summary>
        /// <param name="id"></param>
        /// <param name="paramId"></param>
        /// <remarks>NAVnetの場合のみ使用可</remarks>
        public static string GetValueByParameter(string id, string paramId)
        {
            // Starts empty so the method returns "" when nothing is found. The out argument
            // overwrites this value regardless.
            string backup = "";
            string[] str, work;
            // Records whether a matching entry was found, so that "not found" can be told apart
            // from a found entry whose value is empty.
            bool found = false;

            // When the call fails, backup has already been set to empty by the overload, so the
            // method returns "" without looking at the error code. Failure and a missing key look
            // the same to callers.
            ReturnValue ret = BkGetValue(id, out backup);
            // 正常取得できた場合
            if (ret == ReturnValue.Normal)
            {
                // 終端文字で分割
                str = backup.Split(';');
                // The scan stops at the first match, so when a key appears twice only its earliest
                // occurrence is returned. A trailing ';' yields an empty last element, which never
                // matches.
                for (int i = 0; i < str.Length; i++)
                {
                    // 指定されたパラメータを含んだ項目があるか
                    if (str[i].TrimStart().StartsWith(paramId + "="))
                    {
                        // Splits on every '=', so only the text between the first and second '='
                        // is kept. "KEY=a=b" returns "a". An entry with no value, such as "KEY=",
                        // returns an empty string.
                        work = str[i].Split('=');
                        // Works only when the matched entry contains '=' after paramId. StartsWith
                        // already confirmed that paramId followed by '=' is present, so work has
                        // at least two elements and index 1 exists.
                        backup = work[1];
                        // Set before break so the fallback below does not discard the found value.
                        found = true;
                        // Stops at the first hit so later entries with the same key cannot
                        // overwrite the value.
                        break;
                    }
                }
                // 指定されたパラメータがなければ空文字を返却
                if (!found)
                {
                    // Replaces the whole raw parameter string, which backup still holds at this
                    // point. Without this, an unmatched key would return the full stored text
                    // instead of "".
                    backup = string.Empty;
                }
            }

            // Returns either the extracted value or "". This method never returns null.
            return backup;
        }
        #endregion

        #region enum definition
        /// <summary>
        /// Dll I/F戻り値
        /// </summary>
        public enum ReturnValue
        {
            /// <summary>
            /// パラメータエラー
            /// </summary>
            ParamError = -4,
            /// <summary>
            /// 初期化エラー
            /// </summary>
            InitialError = -3,
            /// <summary>
            /// データが無かった
            /// </summary>
            NoData = -2,
            /// <summary>
            /// 異常終了
            /// </summary>
            Abnormal = -1,
            /// <summary>
            /// 正常終了
            /// </summary>
            Normal = 0,
            Success = Normal
        }
        #endregion
    }
}
