using System;
using System.Runtime.InteropServices;

namespace DllAccess
{
    /// <summary>
    /// NMEA0183 DLL アクセスクラスです。
    /// </summary>
    public static class Nmea0183DllAccess
    {
        private const string DllName = "nmea0183.dll";

        #region  定数

        /// <summary>
        /// Declared but not referenced elsewhere in this class; TX_MAX_CH simply mirrors it.
        /// </summary>
        public const int N1_CH_MAX = 9; //対象のポート数
        public const int TX_MAX_CH = N1_CH_MAX;
        /// <summary>連続受信対応(Rx1)</summary>
        public const Int16 TLV_NMEA0183_RX = 3;
        /// <summary>連続受信対応(Tx1)</summary>
        public const Int16 TLV_NMEA0183_TX = 4;
        /// <summary>
        /// Sets the size of both fixed name arrays in TX_NNALR; changing it changes the struct size
        /// handed to the native library.
        /// </summary>
        private const int NNALR_NAME_MAX = 47;

        #endregion

        #region 列挙型

        /// <summary>
        /// dll関数の戻り値
        /// </summary>
        public enum ReturnValue : int
        {
            /// <summary>
            /// Success is 0 and failure -1 here, but Ret_N1_SetFuncs uses 1 for success, so results
            /// cannot be compared across these enums.
            /// </summary>
            NG = -1,
            OK = 0,
        }
        //********************************************************************
        //		データリソース(win32システムリソース用)
        //********************************************************************
        public enum DataKindTbl : int
        {
            /// <summary>
            /// The order gives each kind its integer id passed to RxSetSelPortPrio and similar
            /// calls, so inserting or reordering entries changes the ids sent to the library.
            /// </summary>
            Knd_Time,
            Knd_LL,
            Knd_THead,
            Knd_MHead,
            Knd_GSpd,
            Knd_WSpd,
            Knd_TCog,
            Knd_MCog,
            Knd_Depth,
            Knd_Temp,
            Knd_TWind,
            Knd_RWind,
            Knd_WptLL,
            Knd_ATgt,
            Knd_STgt,
            Knd_Atemp,
            Knd_Dsc,
            Knd_Heaving,
            Knd_Rudder,
            Knd_PichRole,
            Knd_MagVal,
            Knd_APress,
            Knd_RelHum,
            Knd_Rot,
            Knd_DewPnt,
            Knd_WndCTmp,
            Knd_MagDev,
            Knd_Hdop,
            Knd_Xte,
            Knd_Bear,
            Knd_DWName,
            Knd_Dist,
            Knd_AAlarm,
            Knd_TTG,
            Knd_DualSpdG,
            Knd_DualSpdW,
            Knd_Current,
            /// <summary>
            /// Knd_Max is a count, not a data kind; it is used as the loop bound when initialising
            /// every kind.
            /// </summary>
            Knd_Max
        };
        //********************************************************************
        //		送信用データリソース(通信先でのみ利用するものは含まない。)
        //********************************************************************
        public enum N1TXDB_ID : int
        {
            N1TXDB_DUALSPD_G,    /*2軸speed(対GND) */
            N1TXDB_DUALSPD_W,    /*2軸speed(対WaterDpeth) */
            N1TXDB_ID_MAX
        };
        public enum PORT_NO : int
        {
            /// <summary>
            /// Members are numbered from 0 in this order; SetTxTime passes that index as the
            /// channel, not the port number in the name.
            /// </summary>
            PORT_10021,			/* UART1			*/
            PORT_10035,         /* Port 10035、RS485B、RS422B  */
            PORT_10036,			/* Port 10036、RS485C、RS422C  */
            PORT_10037,			/* Port 10037、RS485D、RS422D  */
            PORT_10038,			/* Port 10038、RS485E、RS422E  */
            PORT_10039,
            MAX
        };
        /// <summary>
        /// NMEAバージョン
        /// </summary>
        public enum NMEA0183_VER : int
        {
            /// <summary>
            /// The default value 0 corresponds to version 1.5.
            /// </summary>
            NMEA183_VER15 = 0, // ソフトサンプルの初期値はNMEA183_VER15
            NMEA183_VER20,
            NMEA183_VER30,
        };
        /// <summary>
        /// dll内部で付与する送信用情報のインデックス
        /// </summary>
        public enum TX_Stnce_Num : int
        {
            /// <summary>
            /// These values are sentence indices in the native transmit table, numbered from 0 in
            /// declaration order; new entries have to go just before TX_MAX_ID and match the
            /// library's own order.
            /// </summary>
            TIME_TX_AAM,
            TIME_TX_APA,
            TIME_TX_APB,
            TIME_TX_BOD,
            TIME_TX_BWC,
            TIME_TX_BWR,
            TIME_TX_BWW,
            TIME_TX_DBT,
            TIME_TX_DPT,
            TIME_TX_GGA,
            TIME_TX_GLL,
            TIME_TX_MTW,
            TIME_TX_RMA,
            TIME_TX_RMB,
            TIME_TX_RMC,
            TIME_TX_RMAB,
            TIME_TX_RMBC,
            TIME_TX_VTG,
            TIME_TX_WCV,
            TIME_TX_WNC,
            TIME_TX_WNR,
            TIME_TX_WPL,
            TIME_TX_XTE,
            TIME_TX_ZDA,
            TIME_TX_ZLZ,
            TIME_TX_ZTG,
            TIME_TX_NMEA180,
            TIME_TX_SPECIAL,
            TIME_TX_GTD,		/*		TimeGTD.c		*/
            TIME_TX_RSD,		/*		TimeRSD.c		*/
            TIME_TX_TTM,		/*		TimeTTM.c		*/
            TIME_TX_VHW,		/*		TimeVHW.c		*/
            TIME_TX_HDT,		/*		TimeHDT.c		*/
            TIME_TX_MWV,		/*		TimeMWV.c		*/
            TIME_TX_HDG,		/*		TimeHDG.c		*/
            TIME_TX_HDM,		/*		TimeHDM.c		*/
            TIME_TX_GNS,		/*		TimeGNS.c		*/
            TIME_TX_ROT,		/*	ROT		*/
            TIME_TX_ATT,		/*	ATT		*/
            TIME_TX_IDFNC,		/*	FNC		*/
            TIME_TX_PIDAT,		/*	IDAT		*/
            TIME_TX_PIREQ,		/*	IREQ		*/
            TIME_TX_PHVE,		/*	HVE		*/
            TIME_TX_MDA,		/*	MDA		*/
            TIME_TX_RSA,		/*	RSA		*/
 		TIME_TX_XDR,		/*	XDR		*/
 		TIME_TX_ATT2,		/*	2軸姿勢		*/
		TIME_TX_VHW2,		/*	VHW2.1 */
		TIME_TX_MDA2,		/*	MDA2.1 */
		TIME_TX_GGA2,		/*	GGA2.1 */
		TIME_TX_HDG2,		/*	HDG2.1 */
		TIME_TX_VTG2,		/*	VTG2.1 */
		TIME_TX_MWV_T,  	/*	MWV_T */
		TIME_TX_MWV_R,		/*	MWV_R */
 		TIME_TX_DTM,		/*	DTM */
		TIME_TX_GSV,		/*	GSV */
		TIME_TX_GSA,		/*	GSA */
		TIME_TX_DBK,		/*	ディプスサウンダ*/
		TIME_TX_DBS,		/*	ディプスサウンダ*/
 		TIME_TX_VWR,		/*	Apparent wind */
 		TIME_TX_VWT,		/*	True wind */
 		TIME_TX_VBW,		/*	CURRENT */
		TIME_TX_THS,
		TIME_TX_CUR,
		TIME_TX_GBS,			/*	GPS Satellite Fault Detection */
        /// <summary>
        /// Count of sentence ids, not a sentence to send.
        /// </summary>
        TX_MAX_ID
        };
        /// <summary>
        /// 戻り値
        /// </summary>
        public enum Ret_vos_init_rcb : int
        {
            NG = -1,
            OK = 0,
        };
        /// <summary>
        /// 戻り値
        /// </summary>
        public enum Ret_N1_SetFuncs : int
        {
            NG = -1,
            /// <summary>
            /// Unlike most return enums in this class, success here is 1, not 0.
            /// </summary>
            OK = 1,
        };
        /// <summary>
        /// 戻り値
        /// </summary>
        public enum Ret_RxSetTalkerCheckOnOff : short
        {
            NG = -1,
            OK = 0
        };
        /// <summary>
        /// 戻り値
        /// </summary>
        public enum Ret_RxSetSelPortPrio : short
        {
            /// <summary>
            /// Only OK is declared; any other value returned by the native call will appear as an
            /// unnamed enum value.
            /// </summary>
            OK = 0
        };
        /// <summary>
        /// 戻り値
        /// </summary>
        public enum Ret_RxSetSelPortPrioEx : short
        {
            OK = 0
        };
        /// <summary>
        /// 戻り値
        /// </summary>
        public enum Ret_SetThrouDatKindExtend : short
        {
            TX_THR_NG = -1,
            TX_THR_OK = 0
        };
        /// <summary>
        /// 戻り値
        /// </summary>
        public enum Ret_InitTxModule : int
        {
            TX_ERROR = -1,
            TX_NORMAL = 0
        };
        /// <summary>
        /// 戻り値
        /// </summary>
        public enum Ret_TxSetNmea0183MyInfo : short
        {
            OK = 0
        };
        /// <summary>
        /// 戻り値
        /// </summary>
        public enum Ret_RxFuncEntry : int
        {
            NG = -1,
            OK = 0
        };
        /// <summary>
        /// 戻り値
        /// </summary>
        public enum Ret_RxFuncEntry3 : int
        {
            NG = -1,
            OK = 0
        };

        #endregion

        #region 構造体
        #region N1_IO_CALLBACK
        /// <summary>
        /// N1_IO_CALLBACKラップ
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct N1_IO_CALLBACK
        {
            /// <summary>送信可能</summary>
            public byte tx_valid;
            /// <summary>受信可能</summary>
            public byte rx_valid;
            /// <summary>オープン</summary>
            public OpenCbk pOpen;
            /// <summary>クローズ</summary>
            public CloseCbk pClose;
            /// <summary>リード</summary>
            public ReadCbk pRead;
            /// <summary>ライト</summary>
            public WriteCbk pWrite;
            /// <summary>ゲット</summary>
            public GetStaCbk pGetSta;
            /// <summary>セット</summary>
            public SetStaCbk pSetSta;
            /// <summary>バッファ</summary>
            public GetBufSizeCbk pGetBufferSize;

            /// <summary>
            /// All nine fields must be assigned because a struct constructor in C# has to
            /// initialise every field.
            /// </summary>
            public N1_IO_CALLBACK(
                byte _tx_valid, 
                byte _rx_valid, 
                OpenCbk _pOpen, 
                CloseCbk _pClose,
                ReadCbk _pRead,
                WriteCbk _pWrite,
                GetStaCbk _pGetSta,
                SetStaCbk _pSetSta,
                GetBufSizeCbk _pGetBufferSize)
            {
                this.tx_valid = _tx_valid;
                this.rx_valid = _rx_valid;
                this.pOpen = _pOpen;
                this.pClose = _pClose;
                this.pRead = _pRead;
                this.pWrite = _pWrite;
                this.pGetSta = _pGetSta;
                this.pSetSta = _pSetSta;
                this.pGetBufferSize = _pGetBufferSize;

            }
        }
        #endregion
        #region  S_BUF
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct S_BUF
        {
            /// <summary>
            /// The buffer is marshalled inline as exactly 10 bytes; assigning a shorter or longer
            /// array makes marshalling fail or truncate, and this size caps what one read can pass
            /// back.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public byte[] pBuffer;
        };
        #endregion
        #region  RX_INIT
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct RX_INIT
        {
            public Int16 tsk_lvl;
            public Int16 tsk_no;
            public Int16 time;
            public Int16 resource_no;
        };
        #endregion
        #region  TX_INIT
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct TX_INIT
        {
            public Int16 tsk_lvl;
            public Int16 tsk_no;
            public Int16 time;
            public Int16 evt_no;
        };
        #endregion
        #region  TX_MYINFO
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct TX_MYINFO
        {
            /// <summary>
            /// uniqueID must be exactly 8 bytes when marshalled; division and browser below
            /// likewise need 16 and 2.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] uniqueID;

            /// <summary>
            /// Each text field occupies 33 characters inline, including the terminator, so at most
            /// 32 characters survive; CharSet.Auto on Windows makes these 2-byte characters, which
            /// the native struct layout must match.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string name;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string softVer;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string modelVer;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string serialNo;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] division;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] browser;
        };
        #endregion
        #region  TX_NNALR
        /// <summary>
        /// Uses fixed buffers, so it needs an unsafe compile and is laid out sequentially by
        /// default; each name field is NNALR_NAME_MAX (47) bytes, which the native layout must
        /// match byte for byte.
        /// </summary>
        public unsafe struct TX_NNALR
        {
            public fixed byte model_name[NNALR_NAME_MAX];
            public Int16 week;
            public Int16 year;
            public Int16 month;
            public Int16 day;
            public Int16 hour;
            public Int16 minute;
            public Int16 second;
            public Int16 msec;
            public Int16 nnalr_id;
            public Int16 nnalr_stat;
            public Int16 nnalr_ack_stat;
            public fixed byte target_name[NNALR_NAME_MAX];
        };
        #endregion

        #region callback

        /// <summary>
        /// 通信オープンコールバック
        /// </summary>
        /// <param name="data">データ</param>
        /// <param name="i1">データ数</param>
        /// <param name="i2">データ数2</param>
        /// <returns></returns>
        public delegate int OpenCbk(byte[] data, int i1, int i2);

        /// <summary>
        /// 通信クローズコールバック
        /// </summary>
        /// <returns></returns>
        public delegate int CloseCbk();

        /// <summary>
        /// 通信リードコールバック
        /// </summary>
        /// <param name="buf">バッファ</param>
        /// <param name="size">サイズ</param>
        /// <returns></returns>
        public delegate int ReadCbk(ref S_BUF buf, int size);

        /// <summary>
        /// 通信ライトコールバック
        /// </summary>
        /// <param name="buf">バッファ</param>
        /// <param name="size">サイズ</param>
        /// <returns></returns>
        public delegate int WriteCbk(string buf, int size);

        /// <summary>
        /// 通信のステータスゲットコールバック
        /// </summary>
        /// <param name="i">ポート指定</param>
        /// <param name="stat">ステータス格納先</param>
        /// <returns></returns>
        public delegate int GetStaCbk(int i, ref int stat);

        /// <summary>
        /// 通信のステータスセットコールバック
        /// </summary>
        /// <param name="i">ポート指定</param>
        /// <param name="stat">セットするステータス情報</param>
        /// <returns></returns>
        public delegate int SetStaCbk(int i, ref int stat);

        /// <summary>
        /// 通信のバッファサイズ取得コールバック
        /// </summary>
        /// <param name="max"></param>
        /// <param name="used"></param>
        /// <returns></returns>
        public delegate int GetBufSizeCbk(ref UInt32 max, ref UInt32 used);

        /// <summary>
        /// Delegates passed to RxFuncEntry must be kept referenced by the caller for as long as the
        /// library may invoke them, the same way the read callback is pinned above.
        /// </summary>
        public delegate void RxFuncEntry3Cbk(int i1, int i2);
		public delegate void RxFuncEntryCbk();

        #endregion
        #endregion

        #region NMEA0183送受信データ

		/// <summary>
		/// Read callback handed to the native library for channel 0; it always reads network port 0
		/// into buf.pBuffer and returns the byte count or status from that call, whatever channel
		/// the library intended.
		/// </summary>
		public static int NMEA0183_ReadPort1Cbk(ref S_BUF buf, int size)
		{
			int ret;
            // buf.pBuffer holds only 10 bytes (S_BUF SizeConst), so size must not exceed 10 or the
            // read goes past the array.
            ret = ValtevikDllAccess.NcNetworkReadNMEA0183(0, buf.pBuffer, size);
			return ret;

		}
        #region RxInitNmea0183Module
        /*  	初期化時にRxNmea183SetStartOkFlagを呼出す	*/
        public static ReturnValue RxInitNmea0183Module()
        {
            // Fields not set here (tsk_no, time, resource_no) stay 0 because a new struct is
            // zero-filled.
            RX_INIT init = new RX_INIT();
            init.tsk_lvl = (short)3;
            // If InitRxModule reports a failure, RxInitNmea0183Module returns NG.
            if (InitRxModule(ref init) != ReturnValue.OK)
            {
                return ReturnValue.NG;
            }

            // The start flag is raised after InitRxModule, so the receive module is initialised
            // before it is told it may start.
            RxNmea183SetStartOkFlag(1);
            /*
            ** Talker のエラーチェック機能を有効に設定
            */
            RxSetTalkerCheckOnOff(0, 0, 1);
            // Walks every data kind from Knd_Time up to Knd_Max, which is one past the last real
            // kind, so all 37 kinds get priority 0; adding a kind before Knd_Max extends this loop
            // automatically.
            for (int i = 0; i < (int)DataKindTbl.Knd_Max; i++)
            {
                RxSetSelPortPrio(i, 0);
            }
            /*
            ** データ取得用関数を登録
            */
            /*  NMEA_PORTへのReadインターフェースは関数ポインタによるイベントドリブン化しました	*/
            ReadCbk cbk = new ReadCbk(NMEA0183_ReadPort1Cbk);
            //delegateをガベージコレクトさせないようにする
            GCHandle gch = GCHandle.Alloc(cbk);
            N1_IO_CALLBACK objCbk = new N1_IO_CALLBACK();
            // Only pRead is set and tx_valid and rx_valid are both 0, so the native side receives
            // null pointers for open, close, write, status and buffer-size on channel 0; the
            // default struct built on the line above is overwritten here and serves no purpose.
            objCbk = new N1_IO_CALLBACK(0, 0, null, null, cbk, null, null, null, null);
            // Registers the callbacks for channel 0 only; NG is returned if registration fails.
            if (N1_SetFunc(0, ref objCbk) != Ret_N1_SetFuncs.OK)
            {
                return ReturnValue.NG;
            }

            return ReturnValue.OK;
        }
        #endregion

        #endregion

        #region DLL呼び出し

        #region NMEA送受信共通

        /// <summary>
        /// OSインターフェース関数群の登録
        /// </summary>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern Ret_vos_init_rcb vos_init_rcb();

        /// <summary>
        /// イベント禁止
        /// </summary>
        /// <param name="rs_no"></param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern int vos_c_enq(int rs_no);

        /// <summary>
        /// イベント許可
        /// </summary>
        /// <param name="rs_no"></param>
        /// <param name="enqf"></param>
        [DllImport(DllName)]
        public static extern void vos_c_deq(int rs_no, int enqf);


        /// <summary>
        /// PORT入力関数を設定する
        /// </summary>
        /// <param name="max"></param>
        /// <param name="pFuncs"></param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern Ret_N1_SetFuncs N1_SetFuncs(int max, N1_IO_CALLBACK[] pFuncs);

        /// <summary>
        /// PORT入力関数を設定する
        /// </summary>
        /// <param name="ch"></param>
        /// <param name="pFunc"></param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern Ret_N1_SetFuncs N1_SetFunc(int ch, ref N1_IO_CALLBACK pFunc);


        /// <summary>
        /// データ読み込み
        /// </summary>
        /// <param name="no"></param>
        /// <param name="to"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        [DllImport(DllName)]
		public static extern int N1_Read(int no, byte[] to, int size);

        /// <summary>
        /// データ書き込み
        /// </summary>
        /// <param name="no"></param>
        /// <param name="from"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern int N1_Write(int no, byte[] from, int size);

        /// <summary>
        /// 共有資源番号の取得
        /// </summary>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern int getTxResourceNo();
		
		/// <summary>
		/// NMEAデータ受信
		/// </summary>
		/// <param name="stauts"></param>
		/// <param name="year"></param>
		/// <param name="month"></param>
		/// <param name="day"></param>
		/// <returns></returns>
        [DllImport(DllName)]
		public static extern int RxGetNmea0183Date(out Int16 stauts, out UInt16 year, out UInt16 month, out UInt16 day);


		/// <summary>
		/// NMEAデータ受信
		/// </summary>
		/// <param name="status"></param>
		/// <param name="hour"></param>
		/// <param name="minute"></param>
		/// <param name="second"></param>
		/// <param name="msecond"></param>
		/// <returns></returns>
        [DllImport(DllName)]
		public static extern int RxGetNmea0183Time(out Int16 status, out UInt16 hour,
		    out UInt16 minute, out UInt16 second, out UInt16 msecond);

		
		/// <summary>
		/// NMEAデータ受信
		/// </summary>
		/// <param name="status"></param>
		/// <param name="lat"></param>
		/// <param name="lon"></param>
		/// <returns></returns>
        [DllImport(DllName)]
		public static extern int RxGetNmea0183Position(out Int16 status, out int lat, out int lon);

		/// <summary>
		/// NMEAデータ受信
		/// </summary>
		/// <param name="status"></param>
		/// <param name="speed"></param>
		/// <param name="mode"></param>
		/// <returns></returns>
        [DllImport(DllName)]
		public static extern int RxGetNmea0183SOG(out Int16 status, out Int16 speed, out byte mode);
		
		/// <summary>
		/// NMEAデータ受信
		/// </summary>
		/// <param name="status"></param>
		/// <param name="speed"></param>
		/// <param name="head"></param>
		/// <returns></returns>
        [DllImport(DllName)]
		public static extern int RxGetNmea0183STW(out Int16 status, out Int16 speed, out Int16 head);
		
		/// <summary>
		/// NMEAデータ受信
		/// </summary>
		/// <param name="status"></param>
		/// <param name="cog"></param>
		/// <param name="mode"></param>
		/// <returns></returns>
        [DllImport(DllName)]
		public static extern int RxGetNmea0183COGTrue(out Int16 status, out Int16 cog, out byte mode);
		
		/// <summary>
		/// NMEAデータ受信
		/// </summary>
		/// <param name="status"></param>
		/// <param name="cog"></param>
		/// <param name="mode"></param>
		/// <returns></returns>
        [DllImport(DllName)]
		public static extern int RxGetNmea0183COGMag(out Int16 status, out Int16 cog, out byte mode);
		
		/// <summary>
		/// NMEAデータ受信
		/// </summary>
		/// <param name="status"></param>
		/// <param name="heading"></param>
		/// <returns></returns>
        [DllImport(DllName)]
		public static extern int RxGetNmea0183HeadingTrue(out Int16 status, out Int16 heading);
		
		/// <summary>
		/// NMEAデータ受信
		/// </summary>
		/// <param name="status"></param>
		/// <param name="heading"></param>
		/// <returns></returns>
        [DllImport(DllName)]
		public static extern int RxGetNmea0183HeadingMag(out Int16 status, out Int16 heading);
		
		/// <summary>
		/// NMEAデータ受信
		/// </summary>
		/// <param name="status"></param>
		/// <param name="depth"></param>
		/// <param name="unit"></param>
		/// <returns></returns>
        [DllImport(DllName)]
		public static extern int  RxGetNmea0183Depth(out Int16 status, out Int32 depth, out byte unit);
		
		/// <summary>
		/// NMEAデータ受信
		/// </summary>
		/// <param name="status"></param>
		/// <param name="temp"></param>
		/// <returns></returns>
        [DllImport(DllName)]
		public static extern int RxGetNmea0183WaterTemperature(out Int16 status, out Int32 temp);
		
		/// <summary>
		/// NMEAデータ受信
		/// </summary>
		/// <param name="status"></param>
		/// <param name="wnddir"></param>
		/// <param name="wndspd"></param>
		/// <returns></returns>
        [DllImport(DllName)]
		public static extern int RxGetNmea0183WindApparent(out Int16 status, out Int16 wnddir, out int wndspd);
		
		/// <summary>
		/// NMEAデータ受信
		/// </summary>
		/// <param name="status"></param>
		/// <param name="wnddir"></param>
		/// <param name="wndspd"></param>
		/// <returns></returns>
        [DllImport(DllName)]
		public static extern int RxGetNmea0183WindTrue(out Int16 status, out Int16 wnddir, out int wndspd);

		/// <summary>
		/// NMEAデータ受信
		/// </summary>
		/// <param name="status"></param>
		/// <param name="rot"></param>
		/// <returns></returns>
        [DllImport(DllName)]
		public static extern int RxGetNmea0183RateOfTurn(out Int16 status, out Int16 rot);
		
		/// <summary>
		/// NMEAデータ受信
		/// </summary>
		/// <param name="status"></param>
		/// <param name="rud"></param>
		/// <returns></returns>
		[DllImport(DllName)]
		public static extern int RxGetNmea0183Rudder(out Int16 status, out Int16 rud);
		
		/// <summary>
		/// NMEAデータ受信
		/// </summary>
		/// <param name="status"></param>
		/// <param name="heading"></param>
		/// <param name="pitch"></param>
		/// <param name="roll"></param>
		/// <returns></returns>
        [DllImport(DllName)]
		public static extern int RxGetNmea0183PitchAndRoll(out Int16 status, 
		    out Int16 heading, 
            out Int16 pitch, 
            out Int16 roll);

		/// <summary>
		/// NMEAデータ受信
		/// </summary>
		/// <param name="status"></param>
		/// <param name="heav"></param>
		/// <returns></returns>
        [DllImport(DllName)]
		public static extern int RxGetNmea0183Heaving(out Int16 status, out Int32 heav);

        /// <summary>
        /// NMEA送信用送信設定
        /// </summary>
        /// <param name="id"></param>
        /// <param name="ch"></param>
        /// <param name="sec"></param>
        [DllImport(DllName)]
		public static extern void SetTxTime(TX_Stnce_Num id, PORT_NO ch, int sec);
		
        /// <summary>
        /// Same as SetTxTime but with the interval in milliseconds rather than seconds.
        /// </summary>
        [DllImport(DllName)]
        public static extern void SetTxTimeMsec(TX_Stnce_Num id, PORT_NO ch, int msec);

        /// <summary>
        /// NMEA送信用データ受信
        /// </summary>
        /// <param name="status"></param>
        /// <param name="hour"></param>
        /// <param name="minute"></param>
        /// <param name="second"></param>
        [DllImport(DllName)]
		public static extern void TxSetNmea0183Time(Int16 status, UInt16 hour, UInt16 minute, UInt16 second);
		

        /// <summary>
        /// NMEA送信用データ受信
        /// </summary>
        /// <param name="status"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="day"></param>
        [DllImport(DllName)]
		public static extern void TxSetNmea0183Date(Int16 status, UInt16 year, UInt16 month, UInt16 day);

        /// <summary>
        /// NMEA受信用Talkerチェックフラグの設定
        /// </summary>
        /// <param name="sw"></param>
        [DllImport(DllName)]
		public static extern void InitRxDataThrough(Int16 sw);

        /// <summary>
        /// Rx初期設定
        /// </summary>
        /// <param name="pt"></param>
        /// <returns></returns>
        [DllImport(DllName)]
		public static extern ReturnValue InitRxModule(ref RX_INIT pt);

        /// <summary>
        /// Receive starts only once this flag is set; RxInitNmea0183Module passes 1 after
        /// InitRxModule.
        /// </summary>
        [DllImport(DllName)]
        public static extern void RxNmea183SetStartOkFlag(Int16 sw);
		
		/// <summary>
		/// Rx関数登録関数
		/// </summary>
		/// <param name="id"></param>
		/// <param name="func"></param>
		/// <returns></returns>
        [DllImport(DllName)]
		public static extern Ret_RxFuncEntry RxFuncEntry( Int16 id, RxFuncEntryCbk func );

		/// <summary>
		/// Rx関数登録関数
		/// </summary>
		/// <param name="id"></param>
		/// <param name="func"></param>
		/// <returns></returns>
        [DllImport(DllName)]
		public static extern Ret_RxFuncEntry3 RxFuncEntry( Int16 id, RxFuncEntry3Cbk func );
		
		/// <summary>
		/// 現在実行中の受信タスクのイベント番号（１～１２）獲得
		/// </summary>
		/// <returns></returns>
        [DllImport(DllName)]
		public static extern int vos_SysGetEventNo();
		
		/// <summary>
		/// NMEARxからの入力時、Talkerをチェックするかどうかの設定
		/// </summary>
		/// <param name="ch"></param>
		/// <param name="kind"></param>
		/// <param name="onoff"></param>
		/// <returns></returns>
        [DllImport(DllName)]
		public static extern Ret_RxSetTalkerCheckOnOff RxSetTalkerCheckOnOff( int ch, int kind, int onoff );
		
		/// <summary>
		/// 指定した項目についての指定優先ポートでの受信ON/OFF
		/// </summary>
		/// <param name="kind"></param>
		/// <param name="prio"></param>
		/// <returns></returns>
        [DllImport(DllName)]
		public static extern Ret_RxSetSelPortPrio RxSetSelPortPrio(int kind, int prio);


		/// <summary>
		/// 指定した項目についての指定優先ポートでの受信ON/OFF(Ver.2)
		/// </summary>
		/// <param name="kind"></param>
		/// <param name="selected"></param>
		/// <returns></returns>
        [DllImport(DllName)]
		public static extern Ret_RxSetSelPortPrioEx RxSetSelPortPrioEx( int kind, UInt32 selected );

				
		/// <summary>
		/// NMEA IN→NMEA OUTへの交通用影データ送信設定
		/// </summary>
		/// <param name="no"></param>
		/// <param name="sw"></param>
		/// <param name="rx_ch"></param>
		/// <param name="tx_ch"></param>
		/// <param name="clear"></param>
		/// <returns></returns>
        [DllImport(DllName)]
        public static extern Ret_SetThrouDatKindExtend SetThrouDatKindExtend( short no , short sw, short rx_ch, short tx_ch, short clear);
		

		/// <summary>
		/// NMEA IN→NMEA OUTへの交通用影データ送信設定
		/// </summary>
		/// <param name="ch"></param>
        [DllImport(DllName)]
		public static extern void SetThrouCh(Int16 ch);
		
		/// <summary>
		/// Tx初期設定
		/// </summary>
		/// <param name="init"></param>
		/// <returns></returns>
        [DllImport(DllName)]
		public static extern Ret_InitTxModule InitTxModule(ref TX_INIT init);
		
		/// <summary>
		/// NMEA送信用各グローバル変数の初期化
		/// </summary>
        [DllImport(DllName)]
		public static extern void InitialTxData();
		
		/// <summary>
		/// 送信用フラグ設定
		/// </summary>
		/// <param name="sw"></param>
        [DllImport(DllName)]
		public static extern void SetTxStartOkFlag(short sw);
		
		/// <summary>
		/// 送信用データ初期化
		/// </summary>
        [DllImport(DllName)]
		public static extern void SetTxDataInitial();
		
		/// <summary>
		/// 本体情報初期化
		/// </summary>
		/// <param name="pt"></param>
		/// <returns></returns>
        [DllImport(DllName)]
		public static extern Ret_TxSetNmea0183MyInfo TxSetNmea0183MyInfo(ref TX_MYINFO pt);
		
		/// <summary>
		/// NMEAバージョン
		/// </summary>
		/// <param name="ch"></param>
		/// <param name="version"></param>
        [DllImport(DllName)]
		public static extern void TxSetNmea0183OutPutNmea183Ver( int ch, int version);

		/*  	緯度経度の形式を DMM→DDMMMMM、DMS→DDMMSS に変更できる	*/
		/// <summary>
		/// 緯度経度の形式 変更対応
		/// </summary>
		/// <param name="ch"></param>
		/// <param name="fmt"></param>
        [DllImport(DllName)]
		public static extern void TxSetNmea0183LLFormat( int ch, Int16 fmt);
		
		/// <summary>
		/// NNALRの情報設定
		/// </summary>
		/// <param name="pt"></param>
        [DllImport(DllName)]
		public static extern void TxSetNmea0183Nnalr(ref TX_NNALR pt);

 		/*	航跡データのWPT IDのデータ形式を変更する			*/
		/// <summary>
		/// WPT IDのデータ形式を変更する
		/// </summary>
		/// <param name="ch"></param>
		/// <param name="wpt_id_fmt"></param>
        [DllImport(DllName)]
		public static extern int SetTxWptIdFmt( Int16 ch, Int16 wpt_id_fmt);

		/// <summary>
		/// 設定された固有情報をPCから受信してデータベースに書き込む機能のONOFF切替
		/// </summary>
		/// <param name="index"></param>
		/// <param name="sw"></param>
        [DllImport(DllName)]
		public static extern void SetTxNmea0183DatabaseOnOff( int index, int sw );

        #endregion

        #endregion

        /// <summary>受信センテンス数</summary>
        public enum RX_SNTNC_MAX
        {
            SNTNC_MAX = TX_Stnce_Num.TX_MAX_ID
        }
        /// <summary>送信センテンス数</summary>
        public enum SNTNC_OUTPUT
        {
            SNTNC_MAX = TX_Stnce_Num.TX_MAX_ID
        }
        /// <summary>受信ポート優先度を持つデータ種別の数</summary>
        public enum RX_SNTNC_PRM
        {
            PRM_MAX = DataKindTbl.Knd_Max
        }
        public enum SNTNC_ON_OFF
        {
            OFF,
            ON
        }
        /// <summary>出力NMEA0183バージョン</summary>
        public enum OUTPUT_183VER_TYPE
        {
            VER_183_15_EN = NMEA0183_VER.NMEA183_VER15
        }
        /// <summary>緯度経度の出力形式</summary>
        public enum LL_FORMAT
        {
            LL_FORMAT_NNNN_XN_NNNN_XE__MINUTE
        }
        /// <summary>WPT IDの出力形式</summary>
        public enum WPT_ID_FORMAT
        {
            WPT_ID_FORMAT_02 = 2
        }
        public enum PORT_MAX
        {
            MAX = N1_CH_MAX
        }
        public enum PORT_TYPE
        {
            SERIAL
        }
    }
}
