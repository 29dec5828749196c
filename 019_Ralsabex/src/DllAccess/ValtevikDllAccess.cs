using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DllAccess
{
    /// <summary>
    /// VALTEVIK.DLLのラッパー
    /// </summary>
    public static class ValtevikDllAccess
    {
        #region 定数

        /// <summary>
        /// valtevik.dll
        /// </summary>
        private const string DllName = "valtevik.dll";

        /// <summary>
        /// HostNameLength
        /// </summary>
        public const int HostNameLength = 8;
        #endregion

        #region 戻り値
        /// <summary>
        /// 戻り値
        /// </summary>
        public enum ReturnValue
        {
            /// <summary>
            /// ホスト名確保失敗（本体を再起動してください）
            /// </summary>
            HostNameError = -6,

            /// <summary>
            /// 送信エラー
            /// </summary>
            SendError = -5,      

            /// <summary>
            /// パラメータ異常
            /// </summary>
            ParamError = -4,     
       
            /// <summary>
            /// 初期化未終了
            /// </summary>
            InitialError = -3,  
  
            /// <summary>
            /// データ無し
            /// </summary>
            NoData = -2,         
       
            /// <summary>
            /// その他のエラー
            /// </summary>
            Abnormal = -1,       
               
            /// <summary>
            /// 正常終了
            /// </summary>
            Normal = 0,




        }
        #endregion

        #region 機能コード
        /// <summary>
        /// NcInitialNavnetCommonで起動するタスク
        /// </summary>
        public enum SetNavnetTask
        {
            Network,
            AlarmCommand,
            Settings
        }

        /// <summary>
        /// ETRエコーのスルー設定
        /// </summary>
        public enum ThroughEchoSetting
        {
            NON_THROUGH
        }

        /// <summary>
        /// 機能コード
        /// </summary>
        public enum FunctionCode : short
        {
            /// <summary>
            /// 共通関連
            /// </summary>
            Common,
            /// <summary>
            /// レーダ表示
            /// </summary>
            Radar,
            /// <summary>
            /// 探知機表示
            /// </summary>
            Sounder,
            /// <summary>
            /// プロッタ画面
            /// </summary>
            Plotter,
            /// <summary>
            /// ＭＣＤ
            /// </summary>
            Mcd,
            /// <summary>
            /// ＭＣＳ
            /// </summary>
            Mcs,
            /// <summary>
            /// ファックス
            /// </summary>
            Fax,
            /// <summary>
            /// ＭＣＤ２
            /// </summary>
            Mcd2,
            /// <summary>
            /// ＭＣＳ２
            /// </summary>
            Mcs2,
            /// <summary>
            /// システム応用
            /// </summary>
            System,
            /// <summary>
            /// キー定義
            /// </summary>
            Key,
            /// <summary>
            /// データベース応用
            /// </summary>
            Database,
            /// <summary>
            /// 魚群処理
            /// </summary>
            Fls,
            /// <summary>
            /// キャプチャ機能
            /// </summary>
            Capture,
            /// <summary>
            /// シミュレータ応用
            /// </summary>
            Simulator,
            /// <summary>
            /// リレー操作機能
            /// </summary>
            Relay,
            /// <summary>
            /// パワーシンク機能
            /// </summary>
            PowerSync,
            /// <summary>
            /// 機能設定
            /// </summary>
            Settings,
            /// <summary>
            /// 機能番号上限
            /// </summary>
            MaxFunctionCode
        }
        #endregion

        #region ログタイプ
        /// <summary>
        /// ログタイプ
        /// </summary>
        public enum LogType
        {
            /// <summary>
            /// 例外ログ
            /// </summary>
            Exception = 1,
            /// <summary>
            /// システムログ
            /// </summary>
            System,
            /// <summary>
            /// データログ
            /// </summary>
            Data,
            /// <summary>
            /// デバッグログ
            /// </summary>
            Debug,
            /// <summary>
            /// 通信関連システムログ
            /// </summary>
            Comm
        }
        #endregion

        #region 例外ログ機能タイプ
        /// <summary>
        /// 例外ログ機能タイプ
        /// </summary>
        public enum ExceptionLogFuncType
        {
            /// <summary>
            /// ウォッチドッグ監視処理
            /// </summary>
            WatchDog = 1,
            /// <summary>
            /// パラメータエラー
            /// </summary>
            ParameterError,
            /// <summary>
            /// バックアップエラー
            /// </summary>
            BackupError,
            /// <summary>
            /// タスクID異常
            /// </summary>
            TaskIdError,
            /// <summary>
            /// CEP-ID異常
            /// </summary>
            CepIdError,
            /// <summary>
            /// 不正終了
            /// </summary>
            IllegalError,
        }
        #endregion

        #region システムログ機能タイプ
        /// <summary>
        /// システムログ機能タイプ
        /// </summary>
        public enum SystemLogFuncType
        {
            /// <summary>
            /// システム起動
            /// </summary>
            StartUp = 1
        }
        #endregion 
    
        #region データログ機能タイプ
        /// <summary>
        /// データログ機能タイプ
        /// </summary>
        public enum DataLogFuncType
        {
            /// <summary>
            /// アラーム系
            /// </summary>
            Alarm = 1,
            /// <summary>
            /// 計器設定キー
            /// </summary>
            Key,
            /// <summary>
            /// レーダ
            /// </summary>
            Radar,
            /// <summary>
            /// 魚探設定キー
            /// </summary>
            Etr
        }
        #endregion

        #region デバッグログ機能タイプ
        /// <summary>
        /// デバッグログ機能タイプ
        /// </summary>
        public enum DebugLogFuncType
        {
            /// <summary>
            /// 例外検出
            /// </summary>
            Exception = 1
        }
        #endregion

        #region 通信システムログ機能タイプ
        /// <summary>
        /// 通信システムログ機能タイプ
        /// </summary>
        public enum CommLogFuncType
        {
            /// <summary>
            /// 一般無線単純接続
            /// </summary>
            WiFiNormal = 1,
            /// <summary>
            /// 無線接続エラー
            /// </summary>
            WiFiErr,
            /// <summary>
            /// CANエラー
            /// </summary>
            CanErr
    }
        #endregion 

    #region ネットワーク初期化
    /// <summary>
    /// ネットワーク初期化
    /// </summary>
    /// <param name="hname"></param>
    /// <param name="fcode"></param>
    /// <returns></returns>
    [DllImport(DllName)]
        public static extern ReturnValue NcInitialNavnetCommon([In]byte[] hname, [In]Int32[] fcode);
#endregion

#region ネットワーク停止（開放）処理
    /// <summary>
    /// ネットワーク停止処理を行う
    /// </summary>
    /// <param name="mode"></param>
    /// <returns></returns>
    [DllImport(DllName)]
        public static extern ReturnValue NcEndNavnetCommon(int mode);
#endregion

#region IPアドレス変更
    /// <summary>
    /// IPアドレス変更
    /// </summary>
    /// <param name="ip1"></param>
    /// <param name="ip2"></param>
    /// <param name="ip3"></param>
    /// <param name="ip4"></param>
    /// <returns></returns>
    [DllImport(DllName)]
        public static extern ReturnValue NcSetNetworkIpAddress(byte ip1, byte ip2, byte ip3, byte ip4);
#endregion

#region IPアドレス取得
    /// <summary>
    /// IPアドレス取得
    /// </summary>
    /// <param name="ip1"></param>
    /// <param name="ip2"></param>
    /// <param name="ip3"></param>
    /// <param name="ip4"></param>
    /// <returns></returns>
    [DllImport(DllName)]
        public static extern ReturnValue NcGetNetworkIpAddress(out byte ip1, out byte ip2, out byte ip3, out byte ip4);
#endregion

#region サブネットIPアドレス変更
    /// <summary>
    /// サブネットIPアドレス変更
    /// </summary>
    /// <param name="subnet1"></param>
    /// <param name="subnet2"></param>
    /// <param name="subnet3"></param>
    /// <param name="subnet4"></param>
    /// <returns></returns>
    [DllImport(DllName)]
        public static extern ReturnValue NcSetNetworkSubnetMask(byte subnet1, byte subnet2, byte subnet3, byte subnet4);
#endregion

#region サブネットIPアドレス取得
    /// <summary>
    /// サブネットIPアドレス取得
    /// </summary>
    /// <param name="subnet1"></param>
    /// <param name="subnet2"></param>
    /// <param name="subnet3"></param>
    /// <param name="subnet4"></param>
    /// <returns></returns>
    [DllImport(DllName)]
        public static extern ReturnValue NcGetNetworkSubnetMask(out byte subnet1, out byte subnet2, out byte subnet3, out byte subnet4);
#endregion

#region ゲートウェイIPアドレス変更
    /// <summary>
    /// ゲートウェイIPアドレス変更
    /// </summary>
    /// <param name="gateway1"></param>
    /// <param name="gateway2"></param>
    /// <param name="gateway3"></param>
    /// <param name="gateway4"></param>
    /// <returns></returns>
    [DllImport(DllName)]
        public static extern ReturnValue NcSetNetworkDefaultGateway(byte gateway1, byte gateway2, byte gateway3, byte gateway4);
#endregion

#region ゲートウェイIPアドレス取得
    /// <summary>
    /// ゲートウェイIPアドレス取得
    /// </summary>
    /// <param name="gateway1"></param>
    /// <param name="gateway2"></param>
    /// <param name="gateway3"></param>
    /// <param name="gateway4"></param>
    /// <returns></returns>
    [DllImport(DllName)]
        public static extern ReturnValue NcGetNetworkDefaultGateway(out byte gateway1, out byte gateway2, out byte gateway3, out byte gateway4);
#endregion

#region IPアドレス変更
    /// <summary>
    /// IPアドレス変更
    /// </summary>
    /// <param name="ip1"></param>
    /// <param name="ip2"></param>
    /// <param name="ip3"></param>
    /// <param name="ip4"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcSetNetworkIpAddressWifi(byte ip1, byte ip2, byte ip3, byte ip4);
#endregion

#region IPアドレス取得
    /// <summary>
    /// IPアドレス取得
    /// </summary>
    /// <param name="ip1"></param>
    /// <param name="ip2"></param>
    /// <param name="ip3"></param>
    /// <param name="ip4"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcGetNetworkIpAddressWifi(out byte ip1, out byte ip2, out byte ip3, out byte ip4);
#endregion

#region サブネットIPアドレス変更
    /// <summary>
    /// サブネットIPアドレス変更
    /// </summary>
    /// <param name="subnet1"></param>
    /// <param name="subnet2"></param>
    /// <param name="subnet3"></param>
    /// <param name="subnet4"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcSetNetworkSubnetMaskWifi(byte subnet1, byte subnet2, byte subnet3, byte subnet4);
#endregion

#region サブネットIPアドレス取得
    /// <summary>
    /// サブネットIPアドレス取得
    /// </summary>
    /// <param name="subnet1"></param>
    /// <param name="subnet2"></param>
    /// <param name="subnet3"></param>
    /// <param name="subnet4"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcGetNetworkSubnetMaskWifi(out byte subnet1, out byte subnet2, out byte subnet3, out byte subnet4);
#endregion

#region ゲートウェイIPアドレス変更
    /// <summary>
    /// ゲートウェイIPアドレス変更
    /// </summary>
    /// <param name="gateway1"></param>
    /// <param name="gateway2"></param>
    /// <param name="gateway3"></param>
    /// <param name="gateway4"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcSetNetworkDefaultGatewayWifi(byte gateway1, byte gateway2, byte gateway3, byte gateway4);
#endregion

#region ゲートウェイIPアドレス取得
    /// <summary>
    /// ゲートウェイIPアドレス取得
    /// </summary>
    /// <param name="gateway1"></param>
    /// <param name="gateway2"></param>
    /// <param name="gateway3"></param>
    /// <param name="gateway4"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcGetNetworkDefaultGatewayWifi(out byte gateway1, out byte gateway2, out byte gateway3, out byte gateway4);
#endregion

#region SP無線WiFi接続開始要求
    /// <summary>
    /// SP無線WiFi接続開始要求
    /// </summary>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcNmea0183SPWIFITryConnect();
#endregion

#region IPアドレス変更
    /// <summary>
    /// IPアドレス変更
    /// </summary>
    /// <param name="ip1"></param>
    /// <param name="ip2"></param>
    /// <param name="ip3"></param>
    /// <param name="ip4"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcSetNetworkIpAddressWiredClassC(byte ip1, byte ip2, byte ip3, byte ip4);
#endregion

#region IPアドレス取得
    /// <summary>
    /// IPアドレス取得
    /// </summary>
    /// <param name="ip1"></param>
    /// <param name="ip2"></param>
    /// <param name="ip3"></param>
    /// <param name="ip4"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcGetNetworkIpAddressWiredClassC(out byte ip1, out byte ip2, out byte ip3, out byte ip4);
#endregion

#region サブネットIPアドレス変更
    /// <summary>
    /// サブネットIPアドレス変更
    /// </summary>
    /// <param name="subnet1"></param>
    /// <param name="subnet2"></param>
    /// <param name="subnet3"></param>
    /// <param name="subnet4"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcSetNetworkSubnetMaskWiredClassC(byte subnet1, byte subnet2, byte subnet3, byte subnet4);
#endregion

#region サブネットIPアドレス取得
    /// <summary>
    /// サブネットIPアドレス取得
    /// </summary>
    /// <param name="subnet1"></param>
    /// <param name="subnet2"></param>
    /// <param name="subnet3"></param>
    /// <param name="subnet4"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcGetNetworkSubnetMaskWiredClassC(out byte subnet1, out byte subnet2, out byte subnet3, out byte subnet4);
#endregion

#region ゲートウェイIPアドレス変更
    /// <summary>
    /// ゲートウェイIPアドレス変更
    /// </summary>
    /// <param name="gateway1"></param>
    /// <param name="gateway2"></param>
    /// <param name="gateway3"></param>
    /// <param name="gateway4"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcSetNetworkDefaultGatewayWiredClassC(byte gateway1, byte gateway2, byte gateway3, byte gateway4);
#endregion

#region ゲートウェイIPアドレス取得
    /// <summary>
    /// ゲートウェイIPアドレス取得
    /// </summary>
    /// <param name="gateway1"></param>
    /// <param name="gateway2"></param>
    /// <param name="gateway3"></param>
    /// <param name="gateway4"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcGetNetworkDefaultGatewayWiredClassC(out byte gateway1, out byte gateway2, out byte gateway3, out byte gateway4);
#endregion
    /// <summary>
    /// NavnetIII基点ポート番号変更
    /// </summary>
    /// <param name="portno"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcSetNetworkBasePortNo(uint portno);

    /// <summary>
    /// NavnetIII基点ポート番号取得
    /// </summary>
    /// <param name="portno"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcGetNetworkBasePortNo(out uint portno);
#region SP標準マスター接続開始要求
    /// <summary>
    /// SP標準マスター接続開始要求
    /// </summary>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcNmea0183SPTryConnect();
#endregion

#region ホスト名取得
    /// <summary>
    /// ホスト名取得
    /// </summary>
    /// <param name="myname"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcGetHostName([Out]byte[] myname);
#endregion

#region マスターのホスト名を取得
    /// <summary>
    /// マスターのホスト名を取得
    /// </summary>
    /// <param name="hname"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcGetMaster([Out]byte[] hname);
#endregion

#region マスターのホスト名を取得
    /// <summary>
    /// マスターのホスト名を取得
    /// </summary>
    /// <param name="hname"></param>
    /// <param name="group"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcGetMasterEx([Out]byte[] hname, int group);
#endregion

#region ホストテーブルからホスト名を参照
    /// <summary>
    /// ホストテーブルからホスト名を参照
    /// </summary>
    /// <param name="ip"></param>
    /// <param name="hname"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcGetTargetHostName(uint ip, [Out]byte[] hname);
#endregion

#region ホスト名を数値処理
    /// <summary>
    /// ホスト名を数値処理
    /// </summary>
    /// <param name="hname"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern uint NcHostNameToIpAddr(byte[] hname);
#endregion

#region 721 NCP管理プロセスの初期化処理
    /// <summary>
    /// 721 NCP管理プロセスの初期化処理
    /// </summary>
    /// <param name="ddd"></param>
    /// <returns></returns>
    [DllImport(DllName, CharSet = CharSet.Ansi)]
    public static extern ReturnValue NcInitialMcServer(string ddd);
#endregion

#region 接続可能台数取得
    /// <summary>
    /// 接続可能台数取得
    /// </summary>
    /// <param name="cnt"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcGetOtherDriveCount(out short cnt);
#endregion

#region 接続可能ホスト名取得
    /// <summary>
    /// 接続可能ホスト名取得
    /// </summary>
    /// <param name="no"></param>
    /// <param name="name"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcGetOtherDriveHostName(short no, [Out]byte[] name);
#endregion

#region 接続可能ホストリスト取得
    /// <summary>
    /// 接続可能ホストリスト取得
    /// </summary>
    /// <param name="hname"></param>
    /// <param name="max"></param>
    /// <param name="fc"></param>
    /// <param name="d"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcGetConnectionHost([Out]byte[] hname, int max, FunctionCode fc, int d);
#endregion

#region ターゲット情報初期化
    /// <summary>
    /// ターゲット情報初期化
    /// </summary>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcInitialTargetInfo();
#endregion

#region NAVnent3Dスリープ時コールバック関数
    /// <summary>
    /// コールバック型
    /// </summary>
    /// <param name="status"></param>
    /// <returns></returns>
    public delegate int SleepCallbackFunc(int status);

    /// <summary>
    /// NAVnent3Dスリープ時コールバック関数
    /// </summary>
    /// <param name="func"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcSetSleepCallbackFunc(SleepCallbackFunc func);
#endregion

#region スリープ設定変更
    /// <summary>
    /// スリープ設定変更
    /// </summary>
    /// <param name="mode"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcSetSleepMode(int mode);
#endregion

#region 他ホスト再起動コールバック登録
    /// <summary>
    /// コールバック型
    /// </summary>
    /// <param name="status"></param>
    /// <returns></returns>
    public delegate int RestartCallbackFunc(int status);

    /// <summary>
    /// 他ホスト再起動コールバック登録
    /// </summary>
    /// <param name="func"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcSetRestartCallbackFunc(RestartCallbackFunc func);
#endregion

#region 被通知側機器型式登録
    /// <summary>
    /// それぞれの機器への通知時に対象外とする機器グループ定義
    /// </summary>
    public enum ShareGroup
    {
        /// <summary>
        /// These values are passed to NcSetShareGroup as ints and must keep the numbering the
        /// native side expects: NAVnet3D 0, FAR1407 1, NAVnetTZT 2. Inserting a member before
        /// NAVnetTZT would shift it.
        /// </summary>
        NAVnet3D = 0,
        FAR1407,
        NAVnetTZT,
        /// <summary>
        /// Other is fixed at 99, apart from the sequential values above.
        /// </summary>
        Other = 99
    }

    /// <summary>
    /// 被通知側機器型式登録
    /// </summary>
    /// <param name="group"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcSetShareGroup(ShareGroup group);
#endregion

#region IPアドレス変更
    /// <summary>
    /// IPアドレス変更
    /// </summary>
    /// <param name="hname"></param>
    /// <param name="ipaddr"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcSendChangeIpAddress(string hname, byte[] ipaddr);
#endregion

#region ホスト名変更
    /// <summary>
    /// ホスト名変更
    /// </summary>
    /// <param name="hname"></param>
    /// <param name="ch_hname"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcSendChangeHostName(string hname, string ch_hname);
#endregion

#region デフォルトゲートウェイ変更
    /// <summary>
    /// デフォルトゲートウェイ変更
    /// </summary>
    /// <param name="hname"></param>
    /// <param name="pt"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcSendChangeGatewayAddress(string hname, byte[] pt);
#endregion

#region サブネット変更
    /// <summary>
    /// サブネット変更
    /// </summary>
    /// <param name="hname"></param>
    /// <param name="pt"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcSendChangeSubnetMask(string hname, byte[] pt);
#endregion

#region 他ホスト再起動
    /// <summary>
    /// 他ホスト再起動
    /// </summary>
    /// <param name="hname"></param>
    /// <param name="status"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcSendRestart(string hname,int status);
#endregion

#region ホストテーブルからIPアドレスで削除
    /// <summary>
    /// ホストテーブルからIPアドレスで削除
    /// </summary>
    /// <param name="ip"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcDeleteHostTableByIP(uint ip);
#endregion

#region ホストテーブルからホスト名で削除
    /// <summary>
    /// ホストテーブルからホスト名で削除
    /// </summary>
    /// <param name="hostname"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcDeleteHostTableByHostName(String hostname);
#endregion

#region NCP初期化
    /// <summary>
    /// Returns a raw int, not ReturnValue, so results are not mapped onto the enum.
    /// </summary>
    [DllImport(DllName)]
    public static extern int NcGmmServerInitialize();
#endregion

#region NCP送信
    /// <summary>
    /// pData is passed by ref as a single byte. Callers pass the first element of a buffer, for
    /// example ref buf[0], so that native code reads size bytes starting there. size must not
    /// exceed the bytes that follow that element.
    /// </summary>
    [DllImport(DllName)]
    public static extern int NcGmmServerWrite(int index, ref byte pData, uint size, uint mode);
#endregion

#region 受信側NCP初期化
    /// <summary>
    /// Raw int result, as with the server-side initialize.
    /// </summary>
    [DllImport(DllName)]
    public static extern int NcGmmClientInitialize();
#endregion

#region 受信側NCP送信
    /// <summary>
    /// Unlike the server write, this variant takes the whole array. size still sets how many bytes
    /// are sent.
    /// </summary>
    [DllImport(DllName)]
    public static extern int NcGmmClientWrite(int index, byte[] pData, uint size, uint mode);
#endregion

#region 受信側NCP・パケット受信通知関数登録
    /// <summary>
    /// The native side keeps the delegate passed to NcGmmClientEntryFunctionReceivePacket. Hold a
    /// managed reference to it for as long as it stays registered, or the garbage collector may
    /// reclaim it while native code still calls it. pData arrives as a raw pointer of size bytes
    /// and must be copied out with Marshal before use.
    /// </summary>
    public delegate void VALTEVIK_FUNC_GMM_CLIENT_RECEIVE_PACKET(byte index, IntPtr pData, uint size);
    /// <summary>
    /// Registers the receive callback for the client side. The delegate above sets the signature
    /// the native caller must match.
    /// </summary>
    [DllImport(DllName)]
    public static extern int NcGmmClientEntryFunctionReceivePacket(VALTEVIK_FUNC_GMM_CLIENT_RECEIVE_PACKET pFunc);
#endregion

#region 受信側NCP・送信ホスト名取得
    /// <summary>
    /// The host name of the sender on the given index is returned directly as a byte array.
    /// </summary>
    public static byte[] NcGmmClientGetServerName(int index)
    {
        // 8 name bytes and a terminator, as in the other host-name buffers.
        byte[] name = new byte[HostNameLength + 1];
        IntPtr ptr = NcGmmClientGetServerNamePtr(index);
        for (int i = 0; ptr != IntPtr.Zero && i < HostNameLength; i++)
        {
            name[i] = Marshal.ReadByte(ptr, i);
            if (name[i] == 0) break;
        }
        return name;
    }

    [DllImport(DllName, EntryPoint = "NcGmmClientGetServerName")]
    private static extern IntPtr NcGmmClientGetServerNamePtr(int index);
#endregion

#region 受信側NCP・特定ホストとの接続を開始する
    /// <summary>
    /// hostname is passed as a byte array, in the same form the host-name lookups fill in.
    /// </summary>
    [DllImport(DllName)]
    public static extern int NcGmmClientConnectServer(byte[] hostname, int index);
#endregion

#region ログ出力関連初期化
    /// <summary>
    /// ログ出力関連初期化
    /// </summary>
    /// <param name="status"></param>
    /// <param name="appName"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcInitialLogOutput(int status, String appName);
#endregion

#region デバッグログログデータ出力
    /// <summary>
    /// デバッグ例外ログ／システムログ／データログ／通信関連システムログログデータ出力
    /// </summary>
    /// <param name="logType">ログ種別</param>
    /// <param name="funcType">デバッグログ機能タイプ</param>
    /// <param name="level">level</param>
    /// <param name="data">data</param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcOutputLogData(LogType logType, DebugLogFuncType funcType, int level, String data);
    /// <summary>
    /// 例外ログ／システムログ／データログ／通信関連システムログログデータ出力
    /// </summary>
    /// <param name="logType">ログ種別</param>
    /// <param name="funcType">例外ログ機能タイプ</param>
    /// <param name="level">level</param>
    /// <param name="data">data</param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcOutputLogData(LogType logType, ExceptionLogFuncType funcType, int level, String data);
    /// <summary>
    /// システムログ
    /// </summary>
    /// <param name="logType">ログ種別</param>
    /// <param name="funcType">システムログ機能タイプ</param>
    /// <param name="level">Level</param>
    /// <param name="data">data</param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcOutputLogData(LogType logType, SystemLogFuncType funcType, int level, String data);
    /// <summary>
    /// データログログデータ出力
    /// </summary>
    /// <param name="logType">ログ種別</param>
    /// <param name="funcType">データログ機能タイプ</param>
    /// <param name="level">level</param>
    /// <param name="data">data</param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcOutputLogData(LogType logType, DataLogFuncType funcType, int level, String data);
    /// <summary>
    /// 通信関連システムログ
    /// </summary>
    /// <param name="logType">ログ種別</param>
    /// <param name="funcType">通信システムログ機能タイプ</param>
    /// <param name="level">level</param>
    /// <param name="data">data</param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcOutputLogData(LogType logType, CommLogFuncType funcType, int level, String data);
#endregion

#region 生存確認情報取得
    /// <summary>
    /// num is written by the native call. aliveTbl is a blittable array, so it is pinned during the
    /// call and entries the native side writes are visible afterwards. The array must be large
    /// enough for what the native side writes.
    /// </summary>
    [DllImport(DllName)]
    public static extern ReturnValue NcGetAliveFlag(out int num, UInt32[] aliveTbl);
#endregion

#region NAVnet3D→AIS用NMEA0183送信初期化
    /// <summary>
    /// AIS用NMEA0183送信初期化
    /// </summary>
    [DllImport(DllName)]
    public static extern int NcNmea0183InitializeUnicast();
#endregion

#region NAVnet3D→AIS用NMEA0183ユニキャスト送信
    /// <summary>
    /// AIS用NMEA0183送信設定を行います。
    /// </summary>
    /// <param name="no"></param>
    /// <param name="buf"></param>
    /// <param name="size"></param>
    [DllImport(DllName)]
    public static extern int NcNmea0183WriteUnicast(int no, IntPtr buf, int size);
#endregion

#region AIS ユニキャストIPアドレス設定
    /// <summary>
    /// AIS ユニキャストIPアドレス設定
    /// </summary>
    [DllImport(DllName)]
    public static extern int NcNmea0183SetUnicastAddress(UInt32 address);
#endregion

#region AIS　NMEA0183出力配線状態設定
    /// <summary>
    /// AIS　NMEA0183出力配線状態設定
    /// </summary>
    [DllImport(DllName)]
    public static extern ReturnValue NcInitialNmea0183PortStatus(int status);
#endregion

#region AIS　NMEA0183出力
    /// <summary>
    /// AIS　NMEA0183出力
    /// </summary>
    [DllImport(DllName)]
    public static extern ReturnValue NcInitialNmea183Server();
#endregion

#region 船首方位　TNH（Nmea1833fheavingX）を出力
    /// <summary>
    /// 船首方位　TNH（Nmea1833fheavingX）を出力
    /// </summary>
    [DllImport(DllName)]
    public static extern ReturnValue NcInitialNmea183FHeaveServer();
#endregion

#region 船首方位　THS（Nmea1833fheadingX）を出力
    /// <summary>
    /// 船首方位　THS（Nmea1833fheadingX）を出力
    /// </summary>
    [DllImport(DllName)]
    public static extern ReturnValue NcInitialNmea183FHeadingServer();
#endregion

#region 船首方位　HDT（Nmea183froll_pitchX）とXDR（GYRO_ANGLE）を出力
    /// <summary>
    /// 船首方位　HDT（Nmea183froll_pitchX）とXDR（GYRO_ANGLE）を出力
    /// </summary>
    [DllImport(DllName)]
    public static extern ReturnValue NcInitialNmea183FRollPitchServer();
#endregion

#region 風画像　VWR（Nmea183fwindX）を出力
    /// <summary>
    /// 風画像　VWR（Nmea183fwindX）を出力
    /// </summary>
    [DllImport(DllName)]
    public static extern ReturnValue NcInitialNmea183FWindServer();
#endregion
    
#region エンジンデータ（Nmea2000fengineX）を出力
    /// <summary>
    /// エンジンデータ（Nmea2000fengineX）を出力
    /// </summary>
    [DllImport(DllName)]
    public static extern ReturnValue NcInitialNmea2000FEngineServer();
#endregion

#region AIS　NMEA0183書き込み
    /// <summary>
    /// len is the number of bytes of buffer to send and must not exceed buffer.Length. ipaddr is
    /// one uint holding the whole address.
    /// </summary>
    [DllImport(DllName)]
    public static extern ReturnValue NcPutNmeaData(byte[] buffer, int len, UInt32 ipaddr);
#endregion

#region AIS用NMEA0183送信処理
    
    /// <summary>
    /// AIS用NMEA0183送信設定を行います。
    /// </summary>
    /// <param name="no"></param>
    /// <param name="buf"></param>
    /// <param name="size"></param>
    [DllImport(DllName)]
    public static extern int NcNetworkWriteNMEA0183(int no, byte[] buf, int size);
#endregion

#region AIS用NMEA0183受信処理
    /// <summary>
    /// AIS用NMEA0183受信設定を行います。
    /// </summary>
    /// <param name="no"></param>
    /// <param name="buf"></param>
    /// <param name="size"></param>
    [DllImport(DllName)]
    public static extern int NcNetworkReadNMEA0183(int no, byte[] buf, int size);
#endregion
    
#region SP用 NMEA0183送信初期化
    /// <summary>
    /// SP用AIS用NMEA0183送信初期化
    /// </summary>
    [DllImport(DllName)]
    public static extern int NcNmeaSP0183InitializeUnicast();
    #endregion

#region SP用 NMEA0183ユニキャスト送信
    /// <summary>
    /// SP用AIS用NMEA0183ユニキャスト送信
    /// </summary>
    /// <param name="no"></param>
    /// <param name="buf"></param>
    /// <param name="size"></param>
    [DllImport(DllName)]
    public static extern int NcNmea0183SPWriteUnicast(int no, IntPtr buf, int size);
#endregion

#region SP用 NMEA0183ユニキャストIPアドレス設定
    /// <summary>
    /// SP用 NMEA0183ユニキャストIPアドレス設定
    /// </summary>
    /// <param name="address"></param>
    [DllImport(DllName)]
    public static extern int NcNmea0183SPSetUnicastAddress(UInt32 address);
#endregion

#region SP用 NMEA0183出力配線状態設定
    /// <summary>
    /// SP用 NMEA0183出力配線状態設定
    /// </summary>
    /// <param name="status"></param>
    [DllImport(DllName)]
    public static extern ReturnValue NcInitialNmea0183SPPortStatus(int status);
#endregion

#region SP用 NMEA0183出力
    /// <summary>
    /// SP用 NMEA0183出力
    /// </summary>
    [DllImport(DllName)]
    public static extern ReturnValue NcInitialNmea183SPServer();
#endregion

#region SP用 NMEA0183送信情報初期化（ WIFI 用あり）
    /// <summary>
    ///  SP用 NMEA0183送信情報初期化（ WIFI 用あり）
    /// </summary>
    /// <param name="status"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcInitialNmea0183SPWIFIPortStatus(Int32 status);
#endregion

#region SP用 NMEA0183送信（ WIFI 用あり）
    /// <summary>
    /// SP用 NMEA0183送信（ WIFI 用あり）
    /// </summary>
    [DllImport(DllName)]
    public static extern ReturnValue NcInitialNmea183SPWIFIServer();
#endregion

#region 標準マスター接続
    /// <summary>
    /// 標準マスター接続
    /// See:マニュアル
    /// </summary>
    /// <param name="status"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcInitialCommonSPPortStatus(Int32 status);
#endregion

#region 標準マスター接続
    /// <summary>
    /// 標準マスター接続
    /// See:マニュアル
    /// </summary>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcInitialCommonSPServer();
#endregion

#region 標準マスター接続
    /// <summary>
    /// 標準マスター接続
    /// See:マニュアル
    /// </summary>
    /// <param name="status"></param>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcInitialCommonSPWIFIPortStatus(Int32 status);
#endregion

#region 標準マスター接続
    /// <summary>
    /// 標準マスター接続
    /// See:マニュアル
    /// </summary>
    /// <returns></returns>
    [DllImport(DllName)]
    public static extern ReturnValue NcInitialCommonSPWIFIServer();
#endregion

#region 標準マスター接続 NMEA データ書き込み
    /// <summary>
    /// Same layout as NcPutNmeaData: a byte buffer, its length, and a uint address. This one is
    /// used for the standard master connection.
    /// </summary>
    [DllImport(DllName)]
    public static extern ReturnValue NcPutNmeaSPData(byte[] buffer, int len, UInt32 ipadder);
#endregion

#region SP用AIS用NMEA0183送信処理
    /// <summary>
    /// AIS標準マスター接続 送信処理
    /// </summary>
    /// <param name="no"></param>
    /// <param name="buf"></param>
    /// <param name="size"></param>
    [DllImport(DllName)]
    public static extern int NcNetworkWriteNMEA0183SP(int no, byte[] buf, int size);
#endregion

#region SP用AIS用NMEA0183受信処理
    /// <summary>
    /// AIS標準マスター接続 受信処理
    /// </summary>
    /// <param name="no"></param>
    /// <param name="buf"></param>
    /// <param name="size"></param>
    [DllImport(DllName)]
    public static extern int NcNetworkReadNMEA0183SP(int no, byte[] buf, int size);
#endregion
#region 有線エコーETR送信モード設定
    /// <summary>
    /// The through mode is passed and returned as a plain int, not as ReturnValue.
    /// </summary>
    [DllImport(DllName)]
    public static extern int NcSetThroughEtrEchoWiredClassC(int through);
#endregion

#region 有線エコーETR送信モード取得
    /// <summary>
    /// The return value is the current mode itself, not a status code.
    /// </summary>
    [DllImport(DllName)]
    public static extern int NcGetThroughEtrEchoWiredClassC();
#endregion

#region 無線エコーETR送信モード設定
    /// <summary>
    /// The wireless counterpart of the wired setter above, with the same int convention.
    /// </summary>
    [DllImport(DllName)]
    public static extern int NcSetThroughEtrEchoWifi(int through);
#endregion

#region 無線エコーETR送信モード取得
    /// <summary>
    /// The return value is the current wireless mode, not a status code.
    /// </summary>
    [DllImport(DllName)]
    public static extern int NcGetThroughEtrEchoWifi();
#endregion

#region SP標準マスター開始
    /// <summary>
    /// SP標準マスター開始
    /// </summary>
    [DllImport(DllName)]
    public static extern int NcCommonSPTryConnect();

    /// <summary>
    /// SP標準マスター（WiFi）開始
    /// </summary>
    [DllImport(DllName)]
    public static extern int NcCommonSPWIFITryConnect(); 
#endregion

#region FIP_ADDRESS
    /// <summary>
    /// The four octets go in written order: ip1 is the first octet.
    /// </summary>
    [DllImport(DllName)]
    public static extern ReturnValue NcSetIpAddress(byte ip1, byte ip2, byte ip3, byte ip4);

    /// <summary>
    /// Returns a pointer to the address bytes rather than a status. The overload taking a Byte[]
    /// copies 4 bytes from it.
    /// </summary>
    [DllImport(DllName)]
    public static extern IntPtr NcGetIpAddress();
#endregion

#region SPデータFIP送信（展開単位=表示通信周期）
    /// <summary>
    /// StdCall is already the DllImport default on Windows. CharSet has no effect here because no
    /// string is passed.
    /// </summary>
    [DllImport(DllName,CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    public static extern int NcCommonSpTxDepthRange(byte unit);

    /// <summary>
    /// The WiFi counterpart, with the same single byte unit argument and int result.
    /// </summary>
    [DllImport(DllName, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    public static extern int NcCommonSpWifiTxDepthRange(byte unit);
#endregion

#region ホスト名取得
    /// <summary>
    /// Overload that returns this unit's host name as a string. It wraps the byte-array import of
    /// the same name, which the native side fills in.
    /// </summary>
    public static ReturnValue NcGetHostName(out String hostname)
    {
        // The buffer holds HostNameLength (8) name bytes plus one byte for a terminating NUL, so 9
        // bytes in all. A new array starts zeroed. Any bytes the native call does not write
        // therefore stay '\0' and are trimmed off below.
        Byte[] name = new Byte[HostNameLength + 1];
        // The result is passed back unchanged. If the call fails and writes nothing, hostname
        // comes back as an empty string, so callers must check the result rather than the string.
        ReturnValue result = NcGetHostName(name);
        // ASCII decoding turns any byte above 127 into '?'. It keeps all 9 bytes, including the
        // trailing NULs.
        String getname = System.Text.Encoding.ASCII.GetString(name);
        // Only trailing NULs are removed. For example, "AB12" written as 41 42 31 32 00 00 00 00
        // 00 becomes "AB12". If all 9 bytes are non-zero, the string is 9 characters long.
        hostname = getname.TrimEnd('\0');
        return result;
    }
#endregion

#region マスターのホスト名を取得
    /// <summary>
    /// Same 9-byte buffer and trim as the host-name overload, but filled by NcGetMaster.
    /// </summary>
    public static ReturnValue NcGetMaster(out String hostname)
    {
        // HostNameLength + 1 bytes, so an 8-character name still leaves room for its NUL.
        Byte[] engname = new Byte[HostNameLength + 1];
        ReturnValue result = NcGetMaster(engname);
        String getname = System.Text.Encoding.ASCII.GetString(engname);
        // A failed call leaves the zeroed buffer, and hostname becomes empty. Go by the returned
        // value.
        hostname = getname.TrimEnd('\0');
        return result;
    }
#endregion

#region マスターのホスト名を取得
    /// <summary>
    /// マスターのホスト名を取得
    /// </summary>
    /// <param name="hostname"></param>
    /// <param name="group"></param>
    /// <returns></returns>
    public static ReturnValue NcGetMaster(out String hostname, int group)
    {
        // This overload goes to NcGetMasterEx, not NcGetMaster. The group value is passed to the
        // native side as is.
        Byte[] engname = new Byte[HostNameLength + 1];
        ReturnValue result = NcGetMasterEx(engname, group);
        String getname = System.Text.Encoding.ASCII.GetString(engname);
        // Trailing NULs from the zeroed 9-byte buffer are dropped here.
        hostname = getname.TrimEnd('\0');
        return result;
    }
#endregion

#region ホストテーブルからホスト名を参照
    /// <summary>
    /// The ip is passed as a single uint, as in NcDeleteHostTableByIP. The name it maps to is
    /// decoded the same way as the other host-name overloads.
    /// </summary>
    public static ReturnValue NcGetTargetHostName(uint ip, out string hostname)
    {
        // Same 9-byte layout: 8 name bytes and a terminator.
        Byte[] name = new Byte[HostNameLength + 1];
        ReturnValue result = NcGetTargetHostName(ip, name);
        String getname = System.Text.Encoding.ASCII.GetString(name);
        // An empty result with a non-Normal return means no name was written.
        hostname = getname.TrimEnd('\0');
        return result;
    }
#endregion

#region ホスト名を数値処理
    /// <summary>
    /// ホスト名を数値処理
    /// </summary>
    /// <param name="ipAddress"></param>
    /// <returns></returns>
    public static ReturnValue NcGetIpAddress(Byte[] ipAddress)
    {
        // The pointer refers to memory the native library owns. It is only read here and never
        // freed on the managed side.
        IntPtr ptr = NcGetIpAddress();

        // Exactly 4 bytes are copied, one per address octet. ipAddress must have room for at least
        // 4 bytes at index 0, or Marshal.Copy throws.
        Marshal.Copy(ptr, ipAddress, 0, 4);

        // This overload always reports Normal, because the native call returns only a pointer and
        // no status.
        return ReturnValue.Normal;
    } 
#endregion
}
}
