namespace DllAccess
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// NAVまとめてDLLアクセスクラス
    /// </summary>
    /// <remarks>
    /// NAVまとめてDLLをCのC#マネージドコードからアクセスするためのクラス
    /// </remarks>
    public static class NavControllerDllAccess
    {
        /// <summary>
        /// DLL名定義
        /// </summary>
        /// <remarks>
        /// マネージドコードからインポートしたいDLLのファイル名
        /// </remarks>
        private const string DllName = "navcontroller.dll"; 

        /// <summary>
        /// 送受信用PGNリスト最大アイテム数
        /// </summary>
        public const int TXRX_ITEMS_MAX = 56;

        #region
        //0_PORTコード部分

        /// <summary>
        /// 自機/ポートモニタの初期化
        /// </summary>
        /// <param name="target">ターゲット端末の種類</param>
        /// <param name="isPortMonitor">動作モード</param>
        /// <param name="id">ユニークID</param>
        /// <param name="softVer">ソフトバージョン</param>
        /// <param name="modelVer">モデルバージョン</param>
        /// <param name="serialNo">シリアルNO</param>
        /// <returns>処理成否情報</returns>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "InitNavCon")]
        public static extern int InitNavCon(byte target, bool isPortMonitor, uint id, byte[] softVer, byte[] modelVer, byte[] serialNo);

        /// <summary>
        /// PGN送信スイッチON/Offを設定する。
        /// </summary>
        /// <param name="pgnNo">PGN番号</param>
        /// <param name="onoff">スイッチON/Off</param>
        /// <returns>処理成否情報</returns>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NvNMEA2KTXSetTxPGNOnOff")]
        public static extern int NvNMEA2KTXSetTxPGNOnOff(int pgnNo, bool onoff);

        /// <summary>
        /// PGN送信スイッチON/Offを取得する。
        /// </summary>
        /// <param name="pgnNo">PGN番号</param>
        /// <returns>事象情報</returns>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NvNMEA2KRXGetTxPGNOnOff")]
        public static extern int NvNMEA2KRXGetTxPGNOnOff(int pgnNo);

        /// <summary>
        /// NAVデータ取得チェック
        /// </summary>
        /// <returns>処理成否情報</returns>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NvExistNavData")]
        public static extern int NvExistNavData();

        /// <summary>
        /// モジュール終了
        /// </summary>
        /// <param name="param">パラメータ名内部使用</param>
        /// <returns>処理成否情報</returns>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NvEndModule")]
        public static extern int NvEndModule(int param);

        /// <summary>
        /// 水深オフセット設定
        /// </summary>
        /// <param name="offset">オフセット値</param>
        /// <param name="unit">単位(0：feet 1:meter][2：fathom.)</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NvSetDepthOffset")]
        public static extern void NvSetDepthOffset(int offset, int unit);

        /// <summary>
        /// 方位リファレンス設定
        /// </summary>
        /// <param name="reference">方位リファレンス</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NvSetBearingRef")]
        public static extern void NvSetBearingRef(int reference);

        /// <summary>
        /// NNACKコールバック設定
        /// </summary>
        /// <param name="callBack">コールバック関数</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NvSetNnackCallback")]
        public static extern void NvSetNnackCallback(NavControllerDllAccess.NnackCb callBack);
        #endregion

        #region
        //NMEA2000メインモジュール
        /// <summary>
        /// 各機能初期化
        /// </summary>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "InitializeNMEA2000Module")]
        public static extern void InitializeNMEA2000Module();

        /// <summary>
        /// 工場モード設定
        /// </summary>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "FMSetModeFactory")]
        public static extern void FMSetModeFactory();

        /// <summary>
        /// 通常モードに戻す
        /// </summary>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "FMSetModeNormal")]
        public static extern void FMSetModeNormal();

        /// <summary>
        /// 工場モード用ユニークID取得
        /// </summary>
        /// <returns>ユニークNO</returns>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "FMGetUniqueNumber")]
        public static extern uint FMGetUniqueNumber();
        #endregion
        #region NMEA2000受信処理

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor059392")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor059392(NavControllerDllAccess.Callback059392 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor059904")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor059904(NavControllerDllAccess.Callback059904 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor060928")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor060928(NavControllerDllAccess.Callback060928 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor126992")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor126992(NavControllerDllAccess.Callback126992 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor126996")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor126996(NavControllerDllAccess.Callback126996 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor127237")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor127237(NavControllerDllAccess.Callback127237 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor127245")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor127245(NavControllerDllAccess.Callback127245 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor127250")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor127250(NavControllerDllAccess.Callback127250 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor127251")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor127251(NavControllerDllAccess.Callback127251 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor127257")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor127257(NavControllerDllAccess.Callback127257 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor127258")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor127258(NavControllerDllAccess.Callback127258 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor127488")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor127488(NavControllerDllAccess.Callback127488 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor127489")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor127489(NavControllerDllAccess.Callback127489 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor127505")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor127505(NavControllerDllAccess.Callback127505 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor128259")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor128259(NavControllerDllAccess.Callback128259 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor128267")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor128267(NavControllerDllAccess.Callback128267 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor129025")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor129025(NavControllerDllAccess.Callback129025 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor129026")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor129026(NavControllerDllAccess.Callback129026 callback);


        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor129029__1")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor129029__1(NavControllerDllAccess.Callback129029__1 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor129029__2")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor129029__2(NavControllerDllAccess.Callback129029__2 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor129033")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor129033(NavControllerDllAccess.Callback129033 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor129038")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor129038(NavControllerDllAccess.Callback129038 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor129039")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor129039(NavControllerDllAccess.Callback129039 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor129040")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor129040(NavControllerDllAccess.Callback129040 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor129041")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor129041(NavControllerDllAccess.Callback129041 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor129044")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor129044(NavControllerDllAccess.Callback129044 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor129283")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor129283(NavControllerDllAccess.Callback129283 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor129284")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor129284(NavControllerDllAccess.Callback129284 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor129291")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor129291(NavControllerDllAccess.Callback129291 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor129538")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor129538(NavControllerDllAccess.Callback129538 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor129540__1")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor129540__1(NavControllerDllAccess.Callback129540__1 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor129540__2")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor129540__2(NavControllerDllAccess.Callback129540__2 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor129793")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor129793(NavControllerDllAccess.Callback129793 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor129794")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor129794(NavControllerDllAccess.Callback129794 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor129798")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor129798(NavControllerDllAccess.Callback129798 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor129808")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor129808(NavControllerDllAccess.Callback129808 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor129809")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor129809(NavControllerDllAccess.Callback129809 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor129810")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor129810(NavControllerDllAccess.Callback129810 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor130306")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor130306(NavControllerDllAccess.Callback130306 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor130310")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor130310(NavControllerDllAccess.Callback130310 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor130311")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor130311(NavControllerDllAccess.Callback130311 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor130312")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor130312(NavControllerDllAccess.Callback130312 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor130313")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor130313(NavControllerDllAccess.Callback130313 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor130314")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor130314(NavControllerDllAccess.Callback130314 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor130577")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor130577(NavControllerDllAccess.Callback130577 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor130578")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor130578(NavControllerDllAccess.Callback130578 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor130828")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor130828(NavControllerDllAccess.Callback130828 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitor130880")]
        public static extern void NMEA2KPMCallBackEntryPortMonitor130880(NavControllerDllAccess.Callback130880 callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitorOther")]
        public static extern void NMEA2KPMCallBackEntryPortMonitorOther(NavControllerDllAccess.CallbackOther callback);

        /// <summary>
        /// PGN指定受信割込みクラス
        /// 任意のPGNメッセージのIndication要求かつポートモニタorIndication時、
        /// 当該メッセージ受信時データ取得可否情報を上位へ返す
        /// </summary>
        /// <param name="callback">返信応答</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMCallBackEntryPortMonitorList")]
        public static extern void NMEA2KPMCallBackEntryPortMonitorList(NavControllerDllAccess.CallbackList callback);
        #endregion

        #region
        //NMEA2000RX処理通知
        /// <summary>
        /// NameField設定
        /// </summary>
        /// <param name="p_nf">NameField値(上書き用)</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NMEA2KPMSetNameField")]
        public static extern void NMEA2KPMSetNameField(ref ProductInfoDllaccess.NAME_FIELD p_nf);
        #endregion

        #region
        //NMEAnetモジュール
        /// <summary>
        /// SC30傾き修正値の設定
        /// SetSC30_Headingoffset
        /// </summary>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NvTxSetSC30_HeadingOffset")]
        public static extern int NvTxSetSC30_HeadingOffset(short data);

        /// <summary>
        /// SC30傾き修正値の設定
        /// SetSC30_Pitchoffset
        /// </summary>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NvTxSetSC30_PitchOffset")]
        public static extern int NvTxSetSC30_PitchOffset(short data);

        /// <summary>
        /// SC30傾き修正値の設定
        /// SetSC30_Rolloffset
        /// </summary>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NvTxSetSC30_RollOffset")]
        public static extern int NvTxSetSC30_RollOffset(short data);

        /// <summary>
        /// SC30傾き修正値の取得
        /// GetSC30_Headingoffset
        /// </summary>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NvRxGetSC30_HeadingOffset")]
        public static extern int NvRxGetSC30_HeadingOffset(out short offset);

        /// <summary>
        /// SC30傾き修正値の取得
        /// GetSC30_Pitchoffset
        /// </summary>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NvRxGetSC30_PitchOffset")]
        public static extern int NvRxGetSC30_PitchOffset(out short offset);

        /// <summary>
        /// SC30傾き修正値の取得
        /// GetSC30_Rolloffset
        /// </summary>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NvRxGetSC30_RollOffset")]
        public static extern int NvRxGetSC30_RollOffset(out short offset);

        /// <summary>
        /// SC-30のWAAS設定
        /// SetSC30_WAASMode
        /// </summary>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NvTxSetSC30_WaasMode")]
        public static extern int NvTxSetSC30_WaasMode(byte mode);

        /// <summary>
        /// WS-200のWAAS機能設定
        /// SetWS200_WAASMode
        /// </summary>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NvTxSetWS200_WaasMode")]
        public static extern int NvTxSetWS200_WaasMode(byte mode);

        /// <summary>
        /// GP-330BのWAAS機能設定
        /// SetGP330B_WAASMode
        /// </summary>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NvTxSetGP330B_WaasMode")]
        public static extern int NvTxSetGP330B_WaasMode(byte mode);

        /// <summary>
        /// SC-30のWAAS設定
        /// GetSC30_WAASMode
        /// </summary>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NvRxGetSC30_WaasMode")]
        public static extern int NvRxGetSC30_WaasMode(out byte mode);

        /// <summary>
        /// WS-200のWAAS機能設定
        /// GetWS200_WAASMode
        /// </summary>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NvRxGetWS200_WaasMode")]
        public static extern int NvRxGetWS200_WaasMode(out byte mode);

        /// <summary>
        /// GP-330BのWAAS機能設定
        /// GetGP330B_WAASMode
        /// </summary>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NvRxGetGP330B_WaasMode")]
        public static extern int NvRxGetGP330B_WaasMode(out byte mode);

        //その他
        /// <summary>
        /// オートパイロットのコールバックを設定
        /// void EntryNavPilotCallback(AutoPilotCallback cbk)
        /// </summary>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "EntryNavPilotCallback")]
        public static extern void EntryNavPilotCallback(NavControllerDllAccess.AutoPilotCallback cbk);

        /// <summary>
        /// 接続されているオートパイロットを1台以上検出しているかを返す
        /// bool GetNumOfAutoPilot()
        /// </summary>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "GetNumOfAutoPilot")]
        public static extern bool GetNumOfAutoPilot();

        /// <summary>
        /// オートパイロットモードを設定する
        /// 引き渡すモードはオートパイロットによってサポートされているモードでなければならない
        /// int SetNavMode(ushort mode)
        /// </summary>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "SetNavMode")]
        public static extern int SetNavMode(ushort mode);
        #endregion

        #region 
        //送信処理通知関数
        /// <summary>
        /// Instance値の変更通知関数
        /// あるデバイスの機器設定変更通知(N2K_PGN_059904 Instance:Command=146)を端末から受けて、ＰＷ設定メニューと同一オペレーションを実行する
        /// </summary>
        /// <param name="id">デバイスID</param>
        /// <param name="instance">Instance値</param>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NvChangeDeviceInstance")]
        public static extern void NvChangeDeviceInstance(byte[] id, byte instance);

        //メッセージスイッチ対応版
        /// <summary>
        /// NMEA2000メッセージ送信ON/OFF反映通知
        /// </summary>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NvControlNmea2000TxOnOff")]
        public static extern void NvControlNmea2000TxOnOff();

        /// <summary>
        /// 内部リレー通知
        /// </summary>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NvControlThrough10021To10042")]
        public static extern void NvControlThrough10021To10042();

        /// <summary>
        /// 内部リレー通知
        /// </summary>
        [DllImport(NavControllerDllAccess.DllName, EntryPoint = "NvControlTx10042")]
        public static extern void NvControlTx10042();
        #endregion

        #region
        //コールバック定義
        /// <summary>
        /// PGNリスト構造体定義
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public struct PGN_LIST
        {
            /// <summary>
            /// The list is laid out inline as exactly TXRX_ITEMS_MAX (56) uint values, 56 × 4 = 224
            /// bytes, so the struct's size and layout depend on this constant. Changing
            /// TXRX_ITEMS_MAX changes what the marshaller reads and writes, and it has to stay
            /// equal to the size of the list in the native struct. When the DLL hands this struct
            /// to CallbackList, the managed array always comes back with 56 elements. The separate
            /// count argument tells how many of those entries belong to the received list. If
            /// managed code ever passes this struct to native code, the array must be allocated
            /// with 56 elements. A shorter array makes the marshaller throw, and a longer one is
            /// cut off at 56.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = NavControllerDllAccess.TXRX_ITEMS_MAX)]
            public uint[] list;
        }
        

        /// <summary>
        /// コールバック定義
        /// </summary>
        /// <param name="mode">コールバックモード</param>
        /// <param name="result">成否</param>
        public delegate void AutoPilotCallback(ushort mode, bool result);

        /// <summary>
        /// コールバック定義 PGN 059392
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback059392(byte channel, ref NMEA2KCommon.TYPE_PGN_059392 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 059904
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback059904(byte channel, ref NMEA2KCommon.TYPE_PGN_059904 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 060928
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback060928(byte channel, ref NMEA2KCommon.TYPE_PGN_060928 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 126992
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback126992(byte channel, ref NMEA2KCommon.TYPE_PGN_126992 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 126996
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback126996(byte channel, ref NMEA2KCommon.TYPE_PGN_126996 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 127237
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback127237(byte channel, ref NMEA2KCommon.TYPE_PGN_127237 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 127245
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback127245(byte channel, ref NMEA2KCommon.TYPE_PGN_127245 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 127250
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback127250(byte channel, ref NMEA2KCommon.TYPE_PGN_127250 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 127251
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback127251(byte channel, ref NMEA2KCommon.TYPE_PGN_127251 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 127257
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback127257(byte channel, ref NMEA2KCommon.TYPE_PGN_127257 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 127258
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback127258(byte channel, ref NMEA2KCommon.TYPE_PGN_127258 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 127488
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback127488(byte channel, ref NMEA2KCommon.TYPE_PGN_127488 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 127489
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback127489(byte channel, ref NMEA2KCommon.TYPE_PGN_127489 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 127505
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback127505(byte channel, ref NMEA2KCommon.TYPE_PGN_127505 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 128259
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback128259(byte channel, ref NMEA2KCommon.TYPE_PGN_128259 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 128267
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback128267(byte channel, ref NMEA2KCommon.TYPE_PGN_128267 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 129025
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback129025(byte channel, ref NMEA2KCommon.TYPE_PGN_129025 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 129026
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback129026(byte channel, ref NMEA2KCommon.TYPE_PGN_129026 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 129029 
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback129029__1(byte channel, ref NMEA2KCommon.TYPE_PGN_129029__1 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);
    
        /// <summary>
        /// コールバック定義 PGN 129029 
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback129029__2(byte channel, ref NMEA2KCommon.TYPE_PGN_129029__2 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf, short index);

        /// <summary>
        /// コールバック定義 PGN 129033
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback129033(byte channel, ref NMEA2KCommon.TYPE_PGN_129033 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 129038
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback129038(byte channel, ref NMEA2KCommon.TYPE_PGN_129038 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 129039
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback129039(byte channel, ref NMEA2KCommon.TYPE_PGN_129039 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 129040
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback129040(byte channel, ref NMEA2KCommon.TYPE_PGN_129040 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 129041
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback129041(byte channel, ref NMEA2KCommon.TYPE_PGN_129041 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 129044
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback129044(byte channel, ref NMEA2KCommon.TYPE_PGN_129044 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 129283
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback129283(byte channel, ref NMEA2KCommon.TYPE_PGN_129283 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 129284
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback129284(byte channel, ref NMEA2KCommon.TYPE_PGN_129284 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 129291
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback129291(byte channel, ref NMEA2KCommon.TYPE_PGN_129291 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 129538
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback129538(byte channel, ref NMEA2KCommon.TYPE_PGN_129538 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 129540
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback129540__1(byte channel, ref NMEA2KCommon.TYPE_PGN_129540__1 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);
    
        /// <summary>
        /// コールバック定義 PGN 129540
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback129540__2(byte channel, ref NMEA2KCommon.TYPE_PGN_129540__2 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf, short index);

        /// <summary>
        /// コールバック定義 PGN 129793
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback129793(byte channel, ref NMEA2KCommon.TYPE_PGN_129793 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 129794
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback129794(byte channel, ref NMEA2KCommon.TYPE_PGN_129794 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 129798
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback129798(byte channel, ref NMEA2KCommon.TYPE_PGN_129798 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 129808
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback129808(byte channel, ref NMEA2KCommon.TYPE_PGN_129808 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 129809
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback129809(byte channel, ref NMEA2KCommon.TYPE_PGN_129809 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 129810
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback129810(byte channel, ref NMEA2KCommon.TYPE_PGN_129810 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 130306
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback130306(byte channel, ref NMEA2KCommon.TYPE_PGN_130306 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 130310
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback130310(byte channel, ref NMEA2KCommon.TYPE_PGN_130310 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);
        
        /// <summary>
        /// コールバック定義 PGN 130311
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback130311(byte channel, ref NMEA2KCommon.TYPE_PGN_130311 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 130312
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback130312(byte channel, ref NMEA2KCommon.TYPE_PGN_130312 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 130313
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback130313(byte channel, ref NMEA2KCommon.TYPE_PGN_130313 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 130314
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback130314(byte channel, ref NMEA2KCommon.TYPE_PGN_130314 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 130577
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback130577(byte channel, ref NMEA2KCommon.TYPE_PGN_130577 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 130578
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback130578(byte channel, ref NMEA2KCommon.TYPE_PGN_130578 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 130828
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback130828(byte channel, ref NMEA2KCommon.TYPE_PGN_130828 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義 PGN 130880
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_data">PGN構造体情報</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void Callback130880(byte channel, ref NMEA2KCommon.TYPE_PGN_135_130880 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="type">TXorRX リスト種類</param>
        /// <param name="count">PGNリストカウント</param>
        /// <param name="list">PGNリストデータ</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void CallbackList(byte channel, byte type, byte count, ref PGN_LIST list, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義
        /// PGNリストで固定値が送られてきたパターン
        /// </summary>
        /// <param name="channel">端末ポート</param>
        /// <param name="p_pgn">PGN番号(p_pgn×num回送信される)</param>
        /// <param name="p_nf">送信端末nameField</param>
        public delegate void CallbackOther(byte channel, ref uint p_pgn, ref ProductInfoDllaccess.NAME_FIELD p_nf);

        /// <summary>
        /// コールバック定義
        /// </summary>
        /// <param name="modelName">NNACKで得られた対象のモデル名</param>
        /// <param name="id">NNACKで得られた対象のID</param>
        /// <param name="targetName">NNACKの送信先</param>
        /// <remarks>The native side passes no length for either name, so each comes as the pointer
        /// to the native buffer, to be read with Marshal.</remarks>
        public delegate void NnackCb(System.IntPtr modelName, short id, System.IntPtr targetName);
        #endregion
    }
}
