/*
 * Starts, runs and shuts down a set of native network, radar, echo-sounder, settings, backup and
 * product-information modules behind one static facade. Initialize must run first: it stores the
 * API mode, picks a function-flag set from projectInfo and initializes only the modules whose
 * flags are set. Along the way it registers native callbacks that forward into managed delegates
 * set through the Register methods. In the NAVnet4 modes it also starts background threads for
 * product-info broadcast and source selection, hardware sensor averaging with brightness and fan
 * control, and a watchdog. All of this shares static fields without locks, and End tears it down
 * once.
 */
using DllAccess;

namespace Ralsabex.FarApi
{
    using Ralsabex.Wrapper;
    using BradeZo.Framework;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Management;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Runtime.InteropServices;
    using System.Security.Principal;
    using System.Threading;
    using System.Windows.Forms;
    using System.Diagnostics;
    using System.Text;


    /// <summary>
    /// Api クラス
    /// </summary>
    public static class Api
    {
        /// <summary>区切り文字</summary>
        const string _Separator = ";";

        /// <summary>平均数</summary>
        const int AVERAGE_NUM = 10;

        /// <summary>周期処理実行カウント間隔</summary>
        const int TEMP_CHK_INTERVAL = 5;

        /// <summary>LCD温度最大輝度変更閾値（低->高）</summary>
        const float LCD_LOW_TO_HIGH_THRSH = 70;

        /// <summary>LCD温度最大輝度変更閾値（高->低）</summary>
        const float LCD_HIGH_TO_LOW_THRSH = 60;

        /// <summary>最大輝度値（15ステップ）</summary>
        const string MAX_BRILL_IN_16STEP = "15";

        /// <summary>最大輝度値（50ステップ）</summary>
        const string MAX_BRILL_IN_50STEP = "50";

        /// <summary>最大輝度値（低下）</summary>
        const string DOWNED_MAX_BRILL_IN_50STEP = "48";

        /// <summary>LCD温度警報閾値</summary>
        const string LCD_TEMP_ALM_THRSH = "LcdTemperatureAlarmThreshold";

        /// <summary>LCD輝度</summary>
        const string LCD_BRILL = "LcdBrilliance";

        /// <summary>最大輝度</summary>
        const string LCD_MAX_BRILL = "LcdMaxBrill";

        /// <summary>WiFiモジュール温度閾値</summary>
        const float WIFI_LOW_TO_HIGH_THRSH = 2;

        /// <summary>外部ファン閾値（微速モード->強制ファンモード）</summary>
        const float EXT_FAN_LOW_TO_HIGH_THRSH = 50;

        /// <summary>外部ファン閾値（強制ファンモード->微速モード）</summary>
        const float EXT_FAN_HIGH_TO_LOW_THRSH = 25;

        const int BackupCycle = 2;
        /// <summary>
        /// Multiplier that RadarEchoCallbackFunc applies to the raw heading count to get degrees;
        /// for example a heading count of 2048 times this factor gives 90.0.
        /// </summary>
        const double angleToDegree = 0.0439453125;
        const byte MaxEchoLevel = 252;

        /// <summary>
        /// Loop flag for CanBusOverLoadThread; clearing it lets the thread leave its loop at the
        /// next check, after at most one 50 ms sleep or after an open dialog is answered.
        /// </summary>
        private static bool _canBusOverLoadThreadStatus = false;
        private static Thread _canBusOverLoadThread = null;
        /// <summary>
        /// InitialProductInformation assigns several GCHandles to this field in turn. Each Alloc
        /// keeps its delegate reachable whether or not the handle is kept, and the field ends up
        /// holding only the last one.
        /// </summary>
        private static GCHandle _handle;

        /// <summary>
        /// Set as the very first step of Initialize. InitialFlm, InitialProductInformation, the
        /// worker threads, the watchdog and End all branch on it, so it must be assigned before any
        /// of them runs.
        /// </summary>
        private static RalsabexApiMode _apiMode;

        /// <summary>
        /// Handles that keep callback delegates reachable while native modules hold pointers to
        /// them. ChangeEchoCallback frees the radar echo handle and allocates it again whenever the
        /// echo target changes.
        /// </summary>
        private static GCHandle _RadarEchoCallbackHandle;
        private static GCHandle _RemoteControlCallbackHandle;
        private static GCHandle _RadarCommandCallbackHandle;
        private static GCHandle _RadarFreeCommandCallbackHandle;
        private static GCHandle _RadarFreeCommandDataCallbackHandle;
        private static GCHandle _EtrEchoCallbackHandle;
        private static GCHandle _EtrFishCallbackHandle;
        private static GCHandle _EtrBottomInfoCallbackHandle;
        private static GCHandle _EtrCommandCallbackHandle;
        private static GCHandle _NavControllerNNAckCallbackHandle;
        private static GCHandle _RxCallbackHandle;

        /// <summary>
        /// Initialize calls this only in the two NAVnet4 modes, passing SEM_FAILCRITICALERRORS.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern ErrorModes SetErrorMode(ErrorModes mode);

        #region [ CAN Bus Over Load TEST ]
        /// <summary>
        /// Polls receive ring buffer 0 every 50 ms. Above 90 percent usage it shows a modal Yes/No
        /// box, and polling stops until the box is answered. No clears the loop flag, while Yes
        /// keeps polling, so the box can reappear on the very next pass if usage stays high.
        /// </summary>
        private static void CanBusOverLoadThread()
        {
            int rate = 0;

            while (_canBusOverLoadThreadStatus)
            {
                // The ring usage rate is compared as a percentage; for example 95 passes the check
                // and is shown in the title as "...Overflow95% !".
                rate = Nmea2kDllAccess.FuncGetRingBuffUseRate(0);
                if (rate > 90)
                {
                    DialogResult result = MessageBox.Show("Retry?",
                        "CAN-bus Rx RingBuff Overflow" + rate + "% !",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button2);

                    if (result == DialogResult.No)
                    {
                        EndCanBusOverLoadTest();
                    }
                }
                Thread.Sleep(50);
            }
        }
        /// <summary>
        /// CAN-busタつくオーバーロードテスト開始
        /// </summary>
        private static void StartCanBusOverLoadTest()
        {
            // The status flag is set before Start, so the thread's first loop check already sees
            // true.
            _canBusOverLoadThread = new Thread(new ThreadStart(CanBusOverLoadThread));
            _canBusOverLoadThreadStatus = true;
            // As a background thread it does not keep the process alive on exit.
            _canBusOverLoadThread.IsBackground = true;//バックグラウンド
            _canBusOverLoadThread.Start();
        }
        /// <summary>
        /// CAN-busタつくオーバーロードテスト終了
        /// </summary>
        private static void EndCanBusOverLoadTest()
        {
            // Only clears the flag; the thread finishes on its own at the next loop check and is
            // never joined.
            _canBusOverLoadThreadStatus = false;
        }

        /// <summary>
        /// ハードテスト開始
        /// </summary>
        private static void StartHardwareTest()
        {
            StartCanBusOverLoadTest();          // CAN-bus over load test
        }
        /// <summary>
        /// ハードテスト終了
        /// </summary>
        private static void EndHardwareTest()
        {
            EndCanBusOverLoadTest();            // CAN-bus over load test
        }
        #endregion

        // ■MACアドレスを取得 ----------------------------------------
        [DllImport("iphlpapi.dll", ExactSpelling = true)]
        public static extern int SendARP(uint DestIP, uint SrcIP, byte[] pMacAddr, ref int PhyAddrLen);
        //-------------------------------------------------------------

        /// <summary>
        /// IPアドレスからMACアドレスを取得
        /// </summary>
        /// <param name="ipAddr">IPアドレス</param>
        /// <returns></returns>
        private static byte[] GetMacAddress(uint ipAddr)
        {
            // A 6-byte buffer for the hardware address; len passes the buffer size in. The SendARP
            // return code is ignored, so on failure the caller gets the array with its initial
            // contents.
            byte[] macAddr = new byte[6];
            int len = 6;

            // A source IP of 0 leaves the outgoing interface unspecified.
            SendARP(ipAddr, 0, macAddr, ref len);

            return macAddr;
        }

        /// <summary>
        /// プロダクト情報コールバック関数
        /// TimeZero固有の処理を行う為にコールバック関数を作成
        /// </summary>
        private static void ProductInfoCallbackFunc()
        {
        }

        #region [ Product Info Backup ]
        /// <summary>
        /// Product Infoバックアップコールバック関数
        /// </summary>
        private static void SettingsReady(bool flag)
        {
            // Gate read by BackupProductInfo; until Initialize passes true here, every
            // product-info update callback returns without doing anything.
            _readyFlag = flag;
        }

        /// <summary>
        /// Order must match the Location enum below, because code indexes it both by (int)Location
        /// and directly by the first byte of a unique ID. That byte must therefore be 0, 1 or 2.
        /// </summary>
        private static string[] LocationTable = new string[]
        {
            "LAN",
            "CAN",
            "SERIAL",
        };
        private enum Location
        {
            LAN,
            CAN,
            SERIAL,
        };

        /// <summary>
        /// Shared capacity of the two arrays below; the same index in both refers to the same
        /// device.
        /// </summary>
        private static int MaxProductInfoNumber = 256;
        /// <summary>
        /// Per-device cache of the fields last saved for that device. An empty id in a slot means
        /// nothing has been saved for it in this process yet, which makes BackupProductInfo read
        /// the stored backup values and always save.
        /// </summary>
        private static ProductInfoItems[] ProductInfoTable = new ProductInfoItems[MaxProductInfoNumber];
        /// <summary>
        /// Unique-ID hex strings in first-seen order; Array.IndexOf on this array yields the index
        /// into ProductInfoTable.
        /// </summary>
        private static string[] _productInfoList = new string[MaxProductInfoNumber];
        private static bool _readyFlag = false;
        /// <summary>
        /// Version pair passed by ref to BkRegisterObject for every product-info backup object.
        /// </summary>
        public static int _DeviceInfoBackupMejorVersion = 1;
        public static int _DeviceInfoBackupMinorVersion = 1;

        /// <summary>
        /// Cached copy of one device's saved record; each field mirrors one key of the record built
        /// in BackupProductInfo.
        /// </summary>
        private struct ProductInfoItems
        {
            public string id;
            public string productname;
            public string hostname;
            public string nickname;
            public string location;
            public string version;
            public string instance;
        }

        /// <summary>
        /// プロダクト情報バックアップ
        /// </summary>
        /// <param name="uniqueId"></param>
        private static void BackupProductInfo(byte[] uniqueId)
        {
            // Builds one device's record from the product-info module and saves it only when it
            // differs from what was cached or stored. On the first sighting of an id it also
            // registers and restores the backup object and adds the id to BackupUniqueIdList. The
            // master host writes the shared setting and other hosts write only the local backup.
            ProductInfoDllaccess.PRODUCTINFO ref_info = new ProductInfoDllaccess.PRODUCTINFO();
            ProductInfoDllaccess.NAME_FIELD name = new ProductInfoDllaccess.NAME_FIELD();
            int Major;
            int Minor;
            int hWord = 0;
            int index = 0;
            string id = "";
            string paramater;
            string nickName = "";
            string nickName1 = "";
            string hostName = "";
            string hostName1 = "";
            bool isChanged = false;

            // Native update callbacks that arrive before Initialize calls SettingsReady(true) are
            // dropped here.
            if (_readyFlag == false) return;

            string hostname, master;
            // Comparing this host name with the master name decides whether this node writes
            // shared settings or only its local backup.
            ValtevikDllAccess.NcGetHostName(out hostname);
            ValtevikDllAccess.NcGetMaster(out master);
            // Turns the 8 bytes into 16 lowercase hex digits. For example, bytes 01 00 12 34 56 78
            // 9a bc give "0100123456789abc", and the first byte 01 selects "CAN" from
            // LocationTable.
            for (int i = 0; i < 8; i++)
            {
                id += uniqueId[i].ToString("x2");
                if (i == 0)
                {
                    nickName1 = LocationTable[(int)uniqueId[i]];
                }
            }

            Major = _DeviceInfoBackupMejorVersion;
            Minor = _DeviceInfoBackupMinorVersion;

            // 取得したユニークIDのETRプロダクト情報チェック
            try
            {
                // Two fixed ids are skipped entirely, so nothing below runs for them.
                if (id != "0000ffffffffffff" && id != "0000000000000000")
                {
                    // リストに無い場合
                    index = Array.IndexOf(_productInfoList, id);
                    // First sighting in this process: the backup object, the setting id and the
                    // list entry are created before any fields are compared.
                    if (index < 0)
                    {
                        // バックアップ領域の初期化
                        BackupDllAccess.BkRegisterObject("ProductInfo", id, (int)SaveFileInfo.BkSize.KBytes_4, (int)SaveFileInfo.SaveSpan.FILE_NOTICE_SAVE_TIMING_ON_REQUEST, ref Major, ref Minor);
                        SettingsDllAccess.StInitializeSettingID(id);

                        // セッティングファイルを読込む
                        BackupDllAccess.BkGetValue(id, out paramater);
                        // The stored text is pushed into the live setting only on the master, so
                        // other hosts do not overwrite the shared value.
                        if (paramater != "" && hostname == master)
                        {
                            SettingsDllAccess.StSetSetting(id, paramater);
                        }
                        // 各ソフトへコールバックセットが届けば良い
                        SettingsDllAccess.StInitializeSharedSetting(id, true);
                        // Links this id to the SensorInformation handling in Settings after the
                        // shared setting exists.
                        Settings.InitializeAdditionalFunctions(id, "SensorInformation");

                        // セッティングファイルリストを更新する
                        BackupDllAccess.BkGetValue("BackupUniqueIdList", out paramater);
                        // Appends the id to the semicolon list only when it is missing, so
                        // repeated sightings add no duplicates. For example "a;b" plus id c
                        // becomes "a;b;c", while id b leaves it unchanged.
                        if (!string.IsNullOrEmpty(paramater))
                        {
                            string[] backupUniqueIdList = paramater.Split(_Separator.ToCharArray());
                            index = Array.IndexOf(backupUniqueIdList, id);
                            if (index < 0)
                            {
                                SettingsDllAccess.StSetSetting("BackupUniqueIdList", paramater + _Separator + id);
                            }
                        }
                        else
                        {
                            // With no list stored yet, the id alone becomes the list.
                            SettingsDllAccess.StSetSetting("BackupUniqueIdList", id);
                        }

                        // 読込成功後(あったなら)、ETRリストに追加する
                        for (int i = 0; i < _productInfoList.Length; i++)
                        {
                            if (string.IsNullOrEmpty(_productInfoList[i]))
                            {
                                _productInfoList[i] = id;
                                index = i;
                                break;
                            }
                        }
                    }

                    // セッティング情報を取得する
                    ProductInfoDllaccess.PI_GetProductInfoFromUniqueID(uniqueId, ref ref_info);
                    // プロダクト情報が取得できているもの
                    if (!string.IsNullOrEmpty(ref_info.name))
                    {
                        // 表示順のタイトル情報
                        byte[] readHostName = new byte[33];
                        uint ipAddress;
                        string hostName2;

                        // The NMEA 2000 host name comes as 33 bytes padded with NULs. When it
                        // trims to empty, the network host-name lookup by IP address fills
                        // hostName1 instead.
                        ProductInfoDllaccess.PI_GetIpAddress(uniqueId, out ipAddress);
                        ProductInfoDllaccess.PI_GetHostName(uniqueId, readHostName);

                        hostName2 = Encoding.ASCII.GetString(readHostName);
                        hostName1 = hostName2.TrimEnd('\0');     // N2K
                        if (string.IsNullOrEmpty(hostName1))
                        {
                            ValtevikDllAccess.NcGetTargetHostName(ipAddress, out hostName1);    //NAVnet
                        }

                        ProductInfoDllaccess.PI_Get2kNameField(uniqueId, ref name);
                        // Packs the two instance fields into one number; for example upper 2 and
                        // lower 5 give (2 << 3) | 5 = 21, which is saved as Instance.
                        hWord = (int)(name.DeviceInstanceUpper << 3) | (int)name.DeviceInstanceLower;

                        // ニックネーム
                        if (string.IsNullOrEmpty(ProductInfoTable[index].id))
                        {
                            nickName = BackupDllAccess.GetValueByParameter(id, "Nickname");
                            if (string.IsNullOrEmpty(nickName))
                            {
                                nickName = BackupDllAccess.GetValueByParameter(id, "NickName");
                            }
                        }
                        else
                        {
                            nickName = ProductInfoTable[index].nickname;
                        }
                        // The chosen nickname is pushed back to the product-info module before any
                        // comparison.
                        ProductInfoDllaccess.PI_SetNickName(uniqueId, nickName);

                        // ホスト名
                        if (nickName1 != LocationTable[(int)Location.LAN])
                        {
                            hostName = "";
                            hostName1 = "";
                        }
                        else if (string.IsNullOrEmpty(ProductInfoTable[index].id))
                        {
                            hostName = BackupDllAccess.GetValueByParameter(id, "Hostname");
                            if (string.IsNullOrEmpty(hostName))
                            {
                                hostName = BackupDllAccess.GetValueByParameter(id, "HostName");
                            }
                        }
                        else
                        {
                            hostName = ProductInfoTable[index].hostname;
                        }

                        //バージョン
                        String version1;
                        if (string.IsNullOrEmpty(ProductInfoTable[index].id))
                        {
                            version1 = BackupDllAccess.GetValueByParameter(id, "Version");
                        }
                        else
                        {
                            version1 = ProductInfoTable[index].version;
                        }
                        // A changed software version or host name forces a save.
                        if (ref_info.softVer != version1 || hostName1 != hostName)
                        {
                            isChanged = true;
                        }

                        //Instance
                        if (nickName1 == LocationTable[(int)Location.CAN])
                        {
                            string instance1;
                            if (string.IsNullOrEmpty(ProductInfoTable[index].id))
                            {
                                instance1 = BackupDllAccess.GetValueByParameter(id, "Instance");
                            }
                            else
                            {
                                instance1 = ProductInfoTable[index].instance;
                            }
                            if (instance1 != hWord.ToString())
                            {
                                isChanged = true;
                            }
                        }

                        //製品名
                        if (nickName1 == LocationTable[(int)Location.CAN])
                        {
                            string productname1;
                            if (string.IsNullOrEmpty(ProductInfoTable[index].id))
                            {
                                productname1 = BackupDllAccess.GetValueByParameter(id, "Productname");
                            }
                            else
                            {
                                productname1 = ProductInfoTable[index].productname;
                            }
                            if (productname1 != ref_info.name)
                            {
                                nickName = "";
                                isChanged = true;
                            }
                        }

                        // The first save in this process always happens, even when every field
                        // matches the stored record.
                        if (string.IsNullOrEmpty(ProductInfoTable[index].id))
                        {
                            isChanged = true;
                        }
                        // 初回のみまたは、変わった場合はのみ保存もしくはリストに追加する
                        if (isChanged)
                        {
                            // Produces "Id=..." followed by ";Key=value" pairs: Hostname when
                            // known, Location always, Version, Instance (CAN only), Productname,
                            // Nickname and Address (LAN only). Each appended field also updates
                            // the ProductInfoTable cache.
                            StringBuilder paramaters = new StringBuilder();

                            // Unique ID
                            paramaters.Append("Id=");
                            paramaters.Append(id);
                            ProductInfoTable[index].id = id;

                            // ホスト名
                            if (!string.IsNullOrEmpty(hostName1))
                            {
                                paramaters.Append(_Separator + "Hostname=");
                                paramaters.Append(hostName1);
                                ProductInfoTable[index].hostname = hostName1;
                            }
                            //  "種別
                            paramaters.Append(_Separator + "Location=");
                            paramaters.Append(nickName1);
                            ProductInfoTable[index].location = nickName1;

                            // ソフトウェアバージョン
                            if (!string.IsNullOrEmpty(ref_info.softVer))
                            {
                                paramaters.Append(_Separator + "Version=");
                                paramaters.Append(ref_info.softVer);
                                ProductInfoTable[index].version = ref_info.softVer;
                            }

                            // Instance
                            if (nickName1 == LocationTable[(int)Location.CAN])
                            {
                                paramaters.Append(_Separator + "Instance=");
                                paramaters.Append(hWord);
                                ProductInfoTable[index].instance = hWord.ToString();
                            }

                            //製品名
                            if (!string.IsNullOrEmpty(ref_info.name))
                            {
                                paramaters.Append(_Separator + "Productname=");
                                paramaters.Append(ref_info.name);
                                ProductInfoTable[index].productname = ref_info.name;
                            }

                            // With no nickname, the product name is written as the nickname; with
                            // neither, no Nickname key is saved.
                            if (string.IsNullOrEmpty(nickName))
                            {
                                if (!string.IsNullOrEmpty(ref_info.name))
                                {
                                    paramaters.Append(_Separator + "Nickname=");
                                    paramaters.Append(ref_info.name);
                                    ProductInfoTable[index].nickname = ref_info.name;
                                }
                            }
                            else
                            {
                                paramaters.Append(_Separator + "Nickname=");
                                paramaters.Append(nickName);
                                ProductInfoTable[index].nickname = nickName;
                            }

                            //IPアドレス
                            if (nickName1 == LocationTable[(int)Location.LAN])
                            {
                                paramaters.Append(_Separator + "Address=");
                                int[] convert = new int[4];
                                convert[0] = (byte)((ipAddress >> 24) & 0xff);
                                convert[1] = (byte)((ipAddress >> 16) & 0xff);
                                convert[2] = (byte)((ipAddress >> 8) & 0xff);
                                convert[3] = (byte)((ipAddress >> 0) & 0xff);
                                paramaters.Append(convert[3]);
                                paramaters.Append(".");
                                paramaters.Append(convert[2]);
                                paramaters.Append(".");
                                paramaters.Append(convert[1]);
                                paramaters.Append(".");
                                paramaters.Append(convert[0]);
                            }

                            // 値を保存
                            if (hostname == master)
                            {
                                SettingsDllAccess.StSetSetting(id, paramaters.ToString());
                            }
                            else
                            {
                                BackupDllAccess.BkSetValue(id, paramaters.ToString());
                            }

                            // After every save the AvailableSensors setting is compared with the
                            // cached copy, and its setting callback fires only when the text
                            // changed.
                            string availavleSensors;
                            SettingsDllAccess.StGetSetting("AvailableSensors", out availavleSensors);
                            if (availavleSensors != _AvailavleSensors)
                            {
                                Settings.SetSettingCallback("AvailableSensors");
                                _AvailavleSensors = availavleSensors;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// プロダクト情報変更コールバック関数
        /// </summary>
        /// <param name="uniqueID"></param>
        private static void ProductInfoUpdateCallbackFunc(IntPtr uniqueID)
        {
            //ユニークIDの配列8byte分のコピー元を用意
            byte[] protectUniqueId = new byte[8];

            //ポインタ経由でメモリ内容をコピーして、配列に代入
            Marshal.Copy(uniqueID, protectUniqueId, 0, protectUniqueId.Length);

            // The 8 bytes are copied out of native memory first, so BackupProductInfo works only
            // on a managed array.
            BackupProductInfo(protectUniqueId);
        }

        /// <summary>
        /// NMEA2000マトリクス変更コールバック関数
        /// </summary>
        /// <param name="index">マトリクス番号</param>
        /// <param name="data">マトリクスデータ</param>
        private static void Nmea2000MatrixCallbackFunc(byte index, IntPtr data)
        {
            string hostname;
            string master;
            ValtevikDllAccess.NcGetHostName(out hostname);
            ValtevikDllAccess.NcGetMaster(out master);

            // Only the master persists matrix changes; on other hosts the callback does nothing.
            if (hostname == master)
            {
                // "D3" pads to three digits; for example index 7 gives "CanMap007", matching the
                // ids 0–99 registered in InitialProductInformation.
                string id = "CanMap" + index.ToString("D3");
                byte[] matrixData = new byte[128];
                // Always copies a fixed 128 bytes; TrimEnd then drops the NUL padding before the
                // text is saved.
                Marshal.Copy(data, matrixData, 0, matrixData.Length);
                string canMapping = Encoding.ASCII.GetString(matrixData).TrimEnd('\0');
                SetSetting(id, canMapping);
            }
        }

        /// <summary>
        /// ニックネーム変更コールバック関数
        /// 自機のニックネームであればファイルに保存する
        /// </summary>
        /// <param name="uniqueID">ユニークID</param>
        /// <param name="nickname">ニックネーム</param>
        private static void EditNickname(IntPtr uniqueID, IntPtr nickname)
        {
            try
            {
                byte[] protectUniqueId = new byte[8];
                Marshal.Copy(uniqueID, protectUniqueId, 0, protectUniqueId.Length);

                // Only the nickname of this unit is written to the nickname file; other devices'
                // nicknames are ignored.
                if (ProductInfoDllaccess.PI_IsMe(protectUniqueId))
                {
                    byte[] nickNameData = new byte[33];
                    Marshal.Copy(nickname, nickNameData, 0, nickNameData.Length);

                    // 終端以降をクリアする
                    for (int i = 0; i < nickNameData.Length; i++)
                    {
                        // Once a NUL is found, every later byte is zeroed, so anything after the
                        // terminator never reaches the string and TrimEnd can remove all the
                        // padding.
                        if (nickNameData[i] == 0)
                        {
                            for (int j = i; j < nickNameData.Length; j++)
                            {
                                nickNameData[j] = 0;
                            }
                        }
                    }

                    string nickNameText = Encoding.ASCII.GetString(nickNameData).TrimEnd('\0');
                    // The file written here is the same one RestartCaptureServer passes to the
                    // capture server with /F. Any I/O error is swallowed by the catch below.
                    File.WriteAllText(@"D:\Preferences\PreferencesLorsatro\nickname.txt", nickNameText);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// プロダクト情報削除コールバック関数
        /// </summary>
        /// <param name="data"></param>
        private static void EditProductInfoDeleteCallbackFunc(IntPtr data)
        {
            string availavleSensors;
            // Same change check as the end of BackupProductInfo: the callback fires only when
            // AvailableSensors differs from the cached copy.
            SettingsDllAccess.StGetSetting("AvailableSensors", out availavleSensors);
            if (availavleSensors != _AvailavleSensors)
            {
                Settings.SetSettingCallback("AvailableSensors");
                _AvailavleSensors = availavleSensors;
            }
        }
        #endregion

        #region [ Product Info Source Select ]
        /// <summary>
        /// Holds one data-source type name plus the last seen values of its three per-type
        /// settings; CheckSourceList compares against these to detect changes.
        /// </summary>
        public struct DataSourceInfo
        {
            public string sourceType;

            public string sourceTemp;
            public string sourceList;
            public string sourceAvailableList;

            public DataSourceInfo(string type)
            {
                this.sourceType = type;
                this.sourceTemp = string.Empty;
                this.sourceList = string.Empty;
                this.sourceAvailableList = string.Empty;
            }
        }
        /// <summary>
        /// Filled from AvailableDataSourceList on the product-info thread's first pass; slots with
        /// an empty sourceType are skipped by every loop.
        /// </summary>
        public static DataSourceInfo[] KindOfSource = new DataSourceInfo[128];
        /// <summary>
        /// Cached AvailableSensors text, shared by BackupProductInfo and the delete callback for
        /// change detection.
        /// </summary>
        private static string _AvailavleSensors = "";

        /// <summary>
        /// ソース選択処理
        /// </summary>
        /// <param name="division"></param>
        /// <param name="uniqueID"></param>
        private static void SourceSelectCallbackFunc(ProductInfoDllaccess.DIVISION division, IntPtr uniqueID)
        {
        }

        /// <summary>
        /// 全データ種別のソース選定を行う
        /// </summary>
        /// <param name="startAuto">自動ソース選定を開始するか</param>
        private static void OutputSourceSelectionInfo(bool startAuto)
        {
            // Runs SourceSelection once for each configured source type, passing the same
            // startAuto flag to all of them.
            for (int i = 0; i < KindOfSource.Length; i++)
            {
                if (!string.IsNullOrEmpty(KindOfSource[i].sourceType))
                {
                    SourceSelection(KindOfSource[i].sourceType, startAuto);
                }
            }
        }

        /// <summary>
        /// ソースリストの変化を監視し、変わった場合はコールバックを通知する
        /// </summary>
        private static void CheckSourceList()
        {
            string id;
            string value;

            for (int i = 0; i < KindOfSource.Length; i++)
            {
                if (!string.IsNullOrEmpty(KindOfSource[i].sourceType))
                {
                    // Setting ids are the type name plus a suffix; for example type "X" checks
                    // "XSourceTemp", "XSourceList" and "XSourceAvailableList".
                    id = KindOfSource[i].sourceType + "SourceTemp";
                    SettingsDllAccess.StGetSetting(id, out value);
                    // The cached values start empty, so the first check fires a callback for every
                    // setting that already holds text.
                    if (value != KindOfSource[i].sourceTemp)
                    {
                        Settings.SetSettingCallback(id);
                        KindOfSource[i].sourceTemp = value;
                    }

                    id = KindOfSource[i].sourceType + "SourceList";
                    SettingsDllAccess.StGetSetting(id, out value);
                    if (value != KindOfSource[i].sourceList)
                    {
                        Settings.SetSettingCallback(id);
                        KindOfSource[i].sourceList = value;
                    }

                    id = KindOfSource[i].sourceType + "SourceAvailableList";
                    SettingsDllAccess.StGetSetting(id, out value);
                    if (value != KindOfSource[i].sourceAvailableList)
                    {
                        Settings.SetSettingCallback(id);
                        KindOfSource[i].sourceAvailableList = value;
                    }
                }
            }
        }

        /// <summary>
        /// Loop flag for ProductInfoThread; ExitProductInformation clears it.
        /// </summary>
        private static bool _productInfoThreadStatus = false;
        
        // 時間変換
        private static int SEC = 1000;

        // 設定値
        private static int _productInfoDelay = SEC;
        /// <summary>
        /// The division by SEC happens first and is integer, so with a delay of 1000 this is 1 * 5
        /// = 5 passes. Any delay below SEC would make every interval below 0.
        /// </summary>
        private static int SourceSelectionPeriodTime = (int)(_productInfoDelay / SEC * 5);
        /// <summary>
        /// Number of passes (about 30 s at one pass per second) before automatic source selection
        /// and the watchers start.
        /// </summary>
        private static int SourceSelectionStartTime = (int)(_productInfoDelay / SEC * 30);
        private static int ProductInfoOutputTime = (int)(_productInfoDelay / SEC * 20);
        private static int CANSettingWatcherTime = (int)(_productInfoDelay / SEC * 10);
        private static int SourceListWatcherTime = (int)(_productInfoDelay / SEC * 10);

        // カウンター変数
        private static int _sourceSelectionPeriodCount = 0;
        /// <summary>
        /// Starts at its limit so the very first pass already sends this unit's product info.
        /// </summary>
        private static int _productInfoOutputTimerCount = ProductInfoOutputTime;
        private static int _startTimerCount = 0;
        private static int _canSettingWatcheCount = 0;
        private static int _sourceListWatcheCount = 0;
        /// <summary>
        /// Set after the first pass has parsed the source-type list, so the parse runs once.
        /// </summary>
        private static bool _initProductInfo = false;

        private static void ProductInfoThread()
        {
            string hostname;
            string master;
            bool startFlag = false;

            while (_productInfoThreadStatus)
            {
                // Sleeps before each pass, and the stop flag is checked only at the top of the
                // loop, so stopping can take one delay plus one pass of work.
                Thread.Sleep(_productInfoDelay);

                // 初期化時だけ行う
                if (!_initProductInfo)
                {
                    string availableDataSourceList;
                    SettingsDllAccess.StGetSetting("AvailableDataSourceList", out availableDataSourceList);
                    // Each semicolon-separated type name fills one slot from index 0; for example
                    // "A;B" fills slots 0 and 1 and leaves the rest empty.
                    string[] sourceTypeList = availableDataSourceList.Split(';');
                    for (int i = 0; i < sourceTypeList.Length; i++)
                    {
                        KindOfSource[i] = new DataSourceInfo(sourceTypeList[i]);
                    }
                    _initProductInfo = true;
                }

                // カウンター足し算
                if (_startTimerCount >= SourceSelectionStartTime)
                {
                    startFlag = true;
                }
                else
                {
                    _startTimerCount++;
                }

                // ソース選定処理
                if (_sourceSelectionPeriodCount >= SourceSelectionPeriodTime)
                {
                    // プロダクトインフォのリクエストコマンドで最新情報を受け取る
                    ValtevikDllAccess.NcGetHostName(out hostname);
                    ValtevikDllAccess.NcGetMaster(out master);
                    // Sensor source lists are refreshed on every period, on master and non-master
                    // hosts alike.
                    SensorSourceInfo();

                    // Only the master acts as source-selection server. It runs selection only
                    // while the IsNN3Connected status reads "FALSE", and it always requests
                    // product state; other hosts turn the server role off.
                    if (hostname == master)
                    {
                        ProductInfoDllaccess.PI_SetSrcSelectServer(true);
                        string isN3Connect = SettingsDllAccess.GetSettingByParameter("IsNN3Connected", "Status");
                        if (isN3Connect == "FALSE")
                        {
                            OutputSourceSelectionInfo(startFlag);
                            ProductInfoDllaccess.PI_TxSrcSelectionSafety();
                        }

                        ProductInfoDllaccess.PI_TxReqProductState();
                    }
                    else
                    {
                        ProductInfoDllaccess.PI_SetSrcSelectServer(false);
                    }

                    // プロダクトインフォ
                    ProductInfoDllaccess.PI_TxAllProductInfo();

                    // CAN通信設定
                    NavControllerDllAccess.NvControlNmea2000TxOnOff();
                    NavControllerDllAccess.NvControlThrough10021To10042();
                    NavControllerDllAccess.NvControlTx10042();

                    // カウンター初期化
                    _sourceSelectionPeriodCount = 0;
                }
                else
                {
                    _sourceSelectionPeriodCount++;
                }

                // 自Deviceプロダクトインフォ送信
                if (_productInfoOutputTimerCount >= ProductInfoOutputTime)
                {
                    ValtevikDllAccess.NcGetHostName(out hostname);
                    ValtevikDllAccess.NcGetMaster(out master);

                    if (hostname == master)
                    {
                        ProductInfoDllaccess.PI_TxReqProductInfoLite();
                        ProductInfoDllaccess.PI_TxMyProductInfo();
                    }

                    _productInfoOutputTimerCount = 0;
                }
                _productInfoOutputTimerCount++;

                // The two watchers run only after the start delay; each triggers when its counter
                // reaches 10, first on the pass where the delay ends and then every tenth pass.
                if (_startTimerCount >= SourceSelectionStartTime)
                {
                    // ソースリストを監視する処理
                    if (_sourceListWatcheCount >= SourceListWatcherTime)
                    {
                        CheckSourceList();
                        _sourceListWatcheCount = 0;
                    }
                    _sourceListWatcheCount++;

                    // CAN通信設定の設定値を監視する処理
                    if (_canSettingWatcheCount >= CANSettingWatcherTime)
                    {
                        CANSettingWatcher();
                        _canSettingWatcheCount = 0;
                    }
                    _canSettingWatcheCount++;
                }
            }
        }
        #endregion

        #region [ Product Info Initial ]
        /// <summary>
        /// Indexed by (int)RalsabexApiMode, so the entry order must follow that enum's values.
        /// Entries give the product name, software version, model version and serial number used as
        /// fallbacks and in log text, and Initialize reads entry 5 directly.
        /// </summary>
        public static ProductInfo[] _productInfo = new ProductInfo[6]
        {
	        new ProductInfo      // FAR14X7
	        (
		        "FAR-14x7 UIP UNIT",
		        "01.01",
		        "000",
		        "Unknown"
	        ),
            new ProductInfo      // FAR21X7, FAR28X7, TZT(TZT3D)
	        (
		        "TimeZero",
		        "20120913-01.01",
		        "000",
		        "Unknown"
	        ),
	        new ProductInfo      // GD700
	        (
		        "GD700",
		        "201011XX-01.01",
		        "000",
		        "Unknown"
	        ),
	        new ProductInfo      // NavNet Library
	        (
		        "NavNet Library",
		        "20101102-01.01",
		        "000",
		        "Unknown"
	        ),
	        new ProductInfo      // NAVnet4
	        (
		        "NavNet4 TZT",
		        "20110805-01.01",
		        "000",
		        "Unknown"
	        ),
	        new ProductInfo      // NAVnet4
	        (
		        "NavNet4 TZT",
		        "20110805-01.01",
		        "000",
		        "Unknown"
	        ),
        };
        /// <summary>
        /// システム情報初期化
        /// </summary>
        /// <param name="ip">UDPにより割り当てられたIPアドレスの配列</param>
        /// <param name="apiMode">NAVnet上で動作するソフト種別</param>
        /// <param name="host">ホスト名</param>
        private static void InitialProductInformation(byte[] ip, RalsabexApiMode apiMode, string host)
        {
            // The byte arrays are allocated before the struct is marshalled to unmanaged memory
            // below.
            ProductInfoDllaccess.PRODUCTINFO prodInfo = new ProductInfoDllaccess.PRODUCTINFO();
            prodInfo.uniqueID = new byte[8];
            prodInfo.division = new byte[16];
            prodInfo.browser = new byte[2];
            byte[] mac_address = new byte[6];

            bool getInformationStatus = false;

            // FINE IPアドレス用の変数
            uint ip_addr;

            //FINE実装により4bytes割り当て
            ip_addr = (((uint)ip[3]) << 24) +
                        (((uint)ip[2]) << 16) +
                        (((uint)ip[1]) << 8) +
                        (((uint)ip[0]));


            //------------------------------------------------------
            //プロダクト情報テスト周期送信
            //プロダクト情報名称求める為の配列要素数は８バイト確保する事（８バイト名称求める為）
            prodInfo.uniqueID[0] = 0x00;
            prodInfo.uniqueID[1] = 0x00;
            // MWタイプは仮に固定しておく
            mac_address = GetMacAddress(ip_addr);
            for (int i = 0; i < 6; i++)
            {
                prodInfo.uniqueID[2 + i] = mac_address[i];
            }
            int apimode = (int)apiMode;
            // The product name, software version, model version and serial number each come from
            // the device when available and otherwise from the mode's table entry.
            prodInfo.name = _productInfo[apimode].productName;
            string softVer = GetOwnSoftVer();
            if (string.IsNullOrEmpty(softVer))
            {
                prodInfo.softVer = _productInfo[apimode].softwareVersion;
            }
            else
            {
                prodInfo.softVer = softVer;
            }

            string modelVer = GetOwnModelVer();
            if (string.IsNullOrEmpty(modelVer))
            {
                prodInfo.modelVer = _productInfo[apimode].modelVersion;
            }
            else
            {
                prodInfo.modelVer = modelVer;
            }

            string serialNo = GetOwnSerialNo();
            if (string.IsNullOrEmpty(serialNo))
            {
                prodInfo.serialNo = _productInfo[apimode].serialNumber;
            }
            else
            {
                prodInfo.serialNo = serialNo;
            }


            prodInfo.division[0] = 0x08;
            prodInfo.division[1] = 0x04;
            prodInfo.division[2] = 0x00;
            prodInfo.division[3] = 0x08;
            prodInfo.division[4] = 0x08;
            prodInfo.division[5] = 0x00;
            prodInfo.division[6] = 0x00;
            prodInfo.division[7] = 0x00;

            // TZT2BB,TZT9,TZT14の時はTZTの時と動きを変える
            if (prodInfo.name.Equals("NavNet4 TZT"))
            {
                ProductInfoDllaccess.PI_SetIgnoreN2K(0, System.Text.Encoding.ASCII.GetBytes("TZTBB"));
                ProductInfoDllaccess.PI_SetIgnoreN2K(0, System.Text.Encoding.ASCII.GetBytes("TZT9"));
                ProductInfoDllaccess.PI_SetIgnoreN2K(0, System.Text.Encoding.ASCII.GetBytes("TZT14"));
                ProductInfoDllaccess.PI_SetMyType(1, System.Text.Encoding.ASCII.GetBytes("TZTBB"));
                ProductInfoDllaccess.PI_SetMyType(1, System.Text.Encoding.ASCII.GetBytes("TZT9"));
                ProductInfoDllaccess.PI_SetMyType(1, System.Text.Encoding.ASCII.GetBytes("TZT14"));
            }

            // In NAVnet4TZT mode the name sent out is replaced by the target type held in
            // SensorProperty.
            if (apiMode == RalsabexApiMode.NAVnet4TZT)
            {
                prodInfo.name = SensorProperty.NN4TargetType;
            }

            // The unmanaged copy goes into piInitParam.data and is never freed here, so it stays
            // valid for as long as the native module uses it.
            IntPtr ptrProdInfo = Marshal.AllocCoTaskMem(Marshal.SizeOf(prodInfo));
            Marshal.StructureToPtr(prodInfo, ptrProdInfo, false);

            ProductInfoDllaccess.CB_NOTE_PRODUCT_INFO productinfocallback = new ProductInfoDllaccess.CB_NOTE_PRODUCT_INFO(ProductInfoCallbackFunc);
            ProductInfoDllaccess.CB_NOTE_SRC_SELECT srcselectcallback = new ProductInfoDllaccess.CB_NOTE_SRC_SELECT(SourceSelectCallbackFunc);
            ProductInfoDllaccess.CB_NOTE_PRODUCT_INFO_UPDATE productinfoupdatecallback = new ProductInfoDllaccess.CB_NOTE_PRODUCT_INFO_UPDATE(ProductInfoUpdateCallbackFunc);
            ProductInfoDllaccess.CB_NOTE_N2K_MATRIX n2kmatrixcallback = new ProductInfoDllaccess.CB_NOTE_N2K_MATRIX(Nmea2000MatrixCallbackFunc);
            ProductInfoDllaccess.CB_NOTE_PRODUCT_INFO_DELETE productinfodeletecallback = new ProductInfoDllaccess.CB_NOTE_PRODUCT_INFO_DELETE(EditProductInfoDeleteCallbackFunc);
            ProductInfoDllaccess.CB_NOTE_EDIT_NICKNAME keditnickname = new ProductInfoDllaccess.CB_NOTE_EDIT_NICKNAME(EditNickname);

            // Each Alloc keeps its delegate reachable while native code holds the function
            // pointer.
            _handle = GCHandle.Alloc(productinfocallback);
            _handle = GCHandle.Alloc(srcselectcallback);
            _handle = GCHandle.Alloc(productinfoupdatecallback);
            _handle = GCHandle.Alloc(n2kmatrixcallback);
            _handle = GCHandle.Alloc(productinfodeletecallback);
            _handle = GCHandle.Alloc(keditnickname);

            // num = 1 means data points to a single product record.
            ProductInfoDllaccess.PI_INIT_PARAM piInitParam = new ProductInfoDllaccess.PI_INIT_PARAM();
            piInitParam.ipAddr = ip_addr;
            piInitParam.num = 1;
            piInitParam.data = ptrProdInfo;
            piInitParam.cbProductInfo = productinfocallback;
            piInitParam.cbSrcSelect = srcselectcallback;

            // Branches on the static _apiMode set by Initialize, not on the apiMode parameter.
            // getInformationStatus is false on both paths.
            if (_apiMode == RalsabexApiMode.NAVnet4TZT)
            {
                getInformationStatus = false;
                productInfoThread = new Thread(new ThreadStart(ProductInfoThread));
                _productInfoThreadStatus = true;
                productInfoThread.IsBackground = true;
                productInfoThread.Start();
            }

            // Update, matrix, delete and nickname callbacks are registered before the backups are
            // restored and before PI_Initialize.
            ProductInfoDllaccess.PI_EntryCallBackEditProductInfoUpdate(productinfoupdatecallback);
            ProductInfoDllaccess.PI_EntryCallBackNmea2000Matrix(n2kmatrixcallback);
            ProductInfoDllaccess.PI_EntryCallBackEditProductInfoDelete(productinfodeletecallback);
            ProductInfoDllaccess.PI_EntryCallBackEditNickname(keditnickname);

            int setMejorVersion = _DeviceInfoBackupMejorVersion;
            int setMinorVersion = _DeviceInfoBackupMinorVersion;
            // Registers 100 matrix objects of 16 KB, saved every 500 ms. A missing value becomes
            // "NO=<i>;", for example "NO=7;" for index 7, so every matrix is restored into the
            // module and the setting with some text.
            for (int i = 0; i < 100; i++)
            {
                byte[] protectId = new byte[100];
                string id = "CanMap" + i.ToString("D3");

                //バックアップ用Objectの作成及び初期化
                BackupDllAccess.BkRegisterObject("ProductInfo", id, (int)SaveFileInfo.BkSize.KBytes_16, (int)SaveFileInfo.SaveSpan.FILE_NOTICE_SAVE_TIMING_PERIODIC500ms, ref setMejorVersion, ref setMinorVersion);
                SettingsDllAccess.StInitializeSettingID(id);

                // セッティングファイルを読込む
                string canMapping = "";
                BackupDllAccess.BkGetValue(id, out canMapping);
                if (string.IsNullOrEmpty(canMapping))
                {
                    canMapping = "NO=" + i.ToString() + ";";
                }

                protectId = Encoding.ASCII.GetBytes(canMapping);
                // The ASCII text is handed back to the product-info module as the stored matrix
                // for that index.
                ProductInfoDllaccess.PI_RestoreNmea2000Matrix((byte)i, protectId);
                if (!string.IsNullOrEmpty(canMapping))
                {
                    SettingsDllAccess.StSetSetting(id, canMapping);
                }
                // 各ソフトへコールバックセットが届けば良い
                SettingsDllAccess.StInitializeSharedSetting(id, true);
                Settings.InitializeAdditionalFunctions(id, "CanMapping");
            }

            // セッティングファイルリストを更新する
            string backupFileName = "BackupUniqueIdList";
            // Registers and restores the semicolon list of every device id that BackupProductInfo
            // has ever saved.
            BackupDllAccess.BkRegisterObject("ProductInfo", backupFileName, (int)SaveFileInfo.BkSize.KBytes_16, (int)SaveFileInfo.SaveSpan.FILE_NOTICE_SAVE_TIMING_PERIODIC500ms, ref setMejorVersion, ref setMinorVersion);
            SettingsDllAccess.StInitializeSettingID(backupFileName);
            String backupuniqueIdList;
            BackupDllAccess.BkGetValue(backupFileName, out backupuniqueIdList);
            if (!string.IsNullOrEmpty(backupuniqueIdList))
            {
                SettingsDllAccess.StSetSetting(backupFileName, backupuniqueIdList);
            }
            // 各ソフトへコールバックセットが届けば良い
            SettingsDllAccess.StInitializeSharedSetting(backupFileName, true);

            if (!string.IsNullOrEmpty(backupuniqueIdList))
            {
                // Registers and restores each listed id's record. _productInfoList is not filled
                // here, so the first update callback for each id still takes the first-seen path
                // in BackupProductInfo.
                string[] backupUniqueIdList = backupuniqueIdList.Split(';');

                foreach (string id in backupUniqueIdList)
                {
                    String autoPilot;
                    backupFileName = id;
                    BackupDllAccess.BkRegisterObject("ProductInfo", backupFileName, (int)SaveFileInfo.BkSize.KBytes_16, (int)SaveFileInfo.SaveSpan.FILE_NOTICE_SAVE_TIMING_PERIODIC500ms, ref setMejorVersion, ref setMinorVersion);
                    SettingsDllAccess.StInitializeSettingID(backupFileName);
                    // セッティングファイルを読込む
                    BackupDllAccess.BkGetValue(backupFileName, out autoPilot);
                    if ((autoPilot != ""))
                    {
                        SettingsDllAccess.StSetSetting(backupFileName, autoPilot);
                    }
                    // 各ソフトへコールバックセットが届けば良い
                    SettingsDllAccess.StInitializeSharedSetting(backupFileName, true);
                }
            }

            // Initialization of the product-info module runs last, after every callback is
            // registered and every backup is restored.
            ProductInfoDllaccess.PI_Initialize(ref piInitParam, getInformationStatus);
            ProductInfoDllaccess.PI_SetDeviceLostTime(60);
        }
        /// <summary>
        /// プロデューサー情報解放
        /// </summary>
        private static void ExitProductInformation()
        {
            // The thread is started only in this mode, so only this mode stops it.
            if (_apiMode == RalsabexApiMode.NAVnet4TZT)
            {
                _productInfoThreadStatus = false;
                try
                {
                    // スレッドの終了待ちを2秒間する。
                    if (!productInfoThread.Join(2000))
                    {
                        productInfoThread.Abort();
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Set only by InitialProductInformation in NAVnet4TZT mode.
        /// </summary>
        private static Thread productInfoThread = null;

        /// <summary>
        /// ファイルから自機のソフトウェアバージョンを取得する。
        /// </summary>
        /// <returns>自機のソフトウェアバージョンを返す。</returns>
        private static string GetOwnSoftVer()
        {
            string verFilePath = @"C:\Program Files\Lorsatro\NAVnet4\application.ver";

            string currentPgVer = "";
            string appMenuPgVer = "";
            string newProgramVer = "";

            // アプリケーションプログラムバージョンの取得
            // ".ver"ファイルから読み込んだ内容から取り出す。
            if (System.IO.File.Exists(verFilePath))
            {
                try
                {
                    using (System.IO.FileStream fs = System.IO.File.Open(verFilePath, System.IO.FileMode.Open))
                    {
                        byte[] buf = new byte[100];
                        // Reads at most 100 bytes. The decoded string keeps any NUL padding, but
                        // only five characters around the first dot are used later.
                        fs.Read(buf, 0x00, 100);
                        appMenuPgVer = System.Text.Encoding.ASCII.GetString(buf);
                    }
                }
                catch (System.Exception)
                {
                    // ファイルが存在していた場合でも、何らかの原因でファイルが開けない場合は、
                    // ver="".
                }
            }

            // OSバージョンの取得
            // "plug-in"から"application.ver"ファイルに記述している形式で表示させる。(OS:XX.XX / APP:YY.YY)
            // OSバージョン
            string strPgNumberEx = "";
            WinSettingDllAccess.WSGetOSPGNumberEx(out strPgNumberEx);

            if (!string.IsNullOrEmpty(strPgNumberEx))
            {
                int pointPos = strPgNumberEx.IndexOf('.');
                // Takes the two characters before the first dot and the three from the dot on. For
                // example "AB12.34" has its dot at 4, starts at 2 and yields "12.34". A dot at
                // index 0 or 1, or text of five characters or fewer, yields "--.--".
                if ((2 <= pointPos) && (5 < strPgNumberEx.Length))     // 次を読むとき "XX.XX"で読み出せること
                {
                    pointPos -= 2;      // 前に "XX"を読む
                    strPgNumberEx = strPgNumberEx.Substring(pointPos, 5);
                }
                else
                {
                    strPgNumberEx = "--" + "." + "--";
                }
            }
            else
            {
                strPgNumberEx = "--" + "." + "--";
            }

            // アプリケーションプログラムバージョン
            if (!string.IsNullOrEmpty(appMenuPgVer))
            {
                int pointPos = appMenuPgVer.IndexOf('.');
                if ((2 <= pointPos) && (5 < appMenuPgVer.Length))     // 次を読むとき "XX.XX"で読み出せること
                {
                    pointPos -= 2;      // 前に "XX"を読む
                    appMenuPgVer = appMenuPgVer.Substring(pointPos, 5);
                }
                else
                {
                    appMenuPgVer = "--" + "." + "--";
                }
            }
            else
            {
                appMenuPgVer = "--" + "." + "--";
            }

            // ダミープログラムバージョン
            {
                string appName = "";
                V850interface.V850interface.GetProgramNumber(out currentPgVer, out appName);

                if (!string.IsNullOrEmpty(currentPgVer))
                {
                    int pointPos = currentPgVer.IndexOf('.');
                    if ((2 <= pointPos) && (5 < currentPgVer.Length))     // 次を読むとき "XX.XX"で読み出せること
                    {
                        pointPos -= 2;      // 前に "XX"を読む
                        currentPgVer = currentPgVer.Substring(pointPos, 5);
                    }
                    else
                    {
                        currentPgVer = "--" + "." + "--";
                    }
                }
                else
                {
                    currentPgVer = "--" + "." + "--";
                }
            }
            // For example an OS value of "01.02" with no version file and no device number gives
            // "01.02:--.--:--.--".
            newProgramVer = strPgNumberEx + ":" + appMenuPgVer + ":" + currentPgVer;

            return newProgramVer;
        }

        /// <summary>
        /// モデル情報Versionを取得する。
        /// </summary>
        /// <returns>モデル情報Versionを返す。</returns>
        private static string GetOwnModelVer()
        {
            // Returns the text "ff" repeated 32 times, 64 characters in all; Initialize turns it
            // into 32 bytes of 0xFF plus a terminating NUL.
            string modelInfoVer = "";

            // モデル情報バージョンの取得
            uint readVal = 255;
            // ソフトウェアバージョンのMODEL_INFOで暫定する
            for (int j = 0; j < 32; j++)
            {
                modelInfoVer += Convert.ToString(readVal, 16);
            }

            return modelInfoVer;
        }

        /// <summary>
        /// シリアルナンバーを取得する
        /// </summary>
        /// <returns>シリアルナンバーを返す。</returns>
        private static string GetOwnSerialNo()
        {
            string strSerialNo = "";
            // May return empty; callers then fall back to the table's serial number.
            V850interface.V850interface.GetSerialNo(out strSerialNo);
            return strSerialNo;
        }
        /// <summary>
        /// プロダクト情報バックアップ
        /// </summary>
        private static void BackupOwnProductInfo()
        {
            // Reads this unit's own record from the product-info module and sends its unique ID
            // through the same save path used for other devices. Only called after
            // SettingsReady(true).
            ProductInfoDllaccess.PRODUCTINFO prodInfo = new ProductInfoDllaccess.PRODUCTINFO();
            prodInfo.uniqueID = new byte[8];
            prodInfo.division = new byte[16];
            prodInfo.browser = new byte[2];
            ProductInfoDllaccess.PI_GetMyProductInfo(ref prodInfo);
            BackupProductInfo(prodInfo.uniqueID);
        }

        /// <summary>
        /// Returns the first index whose entry contains sourceId as a substring, or -1. The scan
        /// stops at the first null or empty entry, so the trailing empty slots of a 100-entry
        /// sorted array are never searched. For example ["A=x","B=y",null] with "y" gives 1.
        /// </summary>
        private static int getIndexInSourceList(string[] sourceList, string sourceId)
        {
            int sourceListIndex = -1;

            for (int i = 0; i < sourceList.Length; i++)
            {
                if (string.IsNullOrEmpty(sourceList[i]))
                {
                    break;
                }
                else
                {
                    if (sourceList[i].IndexOf(sourceId) >= 0)
                    {
                        sourceListIndex = i;
                        break;
                    }
                }
            }
            return sourceListIndex;
        }

        /// <summary>
        /// Moves the entry containing the configured &lt;name&gt;Source id to the front and keeps
        /// the others in order, in a 100-slot array padded with nulls. For example
        /// ["A=x","B=y","C=z"] with id y gives ["B=y","A=x","C=z",null,…].
        /// </summary>
        private static string[] sortSourceListByPriority(string sourceName, string[] sourceList)
        {
            string[] temp = new string[100];

            string targetId;

            int j = 0;
            int targetIndex = 0;
            bool skipSource = false;

            targetId = SettingsDllAccess.GetSettingByParameter(sourceName + "Source", "Id");

            if (!string.IsNullOrEmpty(sourceList[0]) && !string.IsNullOrEmpty(targetId))
            {
                // temp配列を更新しながら、指定機器を先頭にする
                j = 0;
                for (int i = 0; i < sourceList.Length; i++)
                {
                    if (sourceList[i].IndexOf(targetId) >= 0)
                    {
                        temp[j++] = sourceList[i];
                        targetIndex = i;
                        skipSource = true;
                        break;
                    }

                }
                // それ以外の機器を後ろに詰める
                for (int i = 0; i < sourceList.Length; i++)
                {
                    if (skipSource)
                    {
                        if (i != targetIndex)
                        {
                            temp[j++] = sourceList[i];
                        }
                    }
                    else
                    {
                        temp[j++] = sourceList[i];
                    }
                }
            }
            else
            {
                // With an empty first entry or no configured id, the input array itself comes
                // back, without the trailing nulls.
                temp = sourceList;
            }

            return temp;
        }

        /// <summary>
        /// ソース選択
        /// </summary>
        /// <param name="sourceName"></param>
        /// <param name="startAuto"></param>
        private static void SourceSelection(string sourceName, bool startAuto)
        {
            string isEnable;
            string sourceId = "";
            string sourceIdTemp = "";

            try
            {
                sourceId = SettingsDllAccess.GetSettingByParameter(sourceName + "Source", "Id");

                // With no fixed source configured, the first entry of the priority-sorted list
                // becomes the fixed source. Entries are "key=value" and the part after '=' is used
                // as the id.
                if (string.IsNullOrEmpty(sourceId))
                {
                    String sourceList;
                    // 設定値リストの取得
                    SettingsDllAccess.StGetSetting(sourceName + "SourceList", out sourceList);

                    string[] array = sourceList.Split(';');
                    string[] valueObjectArray = sortSourceListByPriority(sourceName, array);

                    if (!string.IsNullOrEmpty(valueObjectArray[0]))
                    {
                        string[] valueObject = valueObjectArray[0].Split('=');
                        if (!string.IsNullOrEmpty(valueObject[1]))
                        {
                            // ソース設定値を作る
                            SettingsDllAccess.StSetSetting(sourceName + "Source", "Id=" + valueObject[1]);
                            sourceId = valueObject[1];
                        }
                    }
                }
                // テンポラリーを取る
                sourceIdTemp = SettingsDllAccess.GetSettingByParameter(sourceName + "SourceTemp", "Id");
                // An empty temporary source starts out equal to the fixed one.
                if (string.IsNullOrEmpty(sourceIdTemp))
                {
                    sourceIdTemp = sourceId;
                }

                // ステータスがENABLEの場合は自動ソース選定を行う
                if (startAuto)
                {
                    try
                    {
                        SettingsDllAccess.StGetSetting(sourceName + "Status", out isEnable);
                        // Any status other than "TRUE" means automatic rotation: the temporary
                        // source advances one step through the sorted list on each call.
                        if (isEnable != "TRUE")
                        {
                            String sourceList;
                            // 設定値リストの取得
                            SettingsDllAccess.StGetSetting(sourceName + "SourceList", out sourceList);

                            string[] array = sourceList.Split(';');
                            string[] valueObjectArray = sortSourceListByPriority(sourceName, array);      // 優先度変更

                            if (!string.IsNullOrEmpty(valueObjectArray[0]) && !string.IsNullOrEmpty(sourceIdTemp))
                            {
                                // For example with ["A=x","B=y","C=z",null,…] and temporary y,
                                // index 1 becomes 2 and "z" is chosen. From z the next slot is
                                // null, so selection wraps to index 0.
                                int i = getIndexInSourceList(valueObjectArray, sourceIdTemp);
                                if (i >= 0)
                                {
                                    i++;
                                    if (string.IsNullOrEmpty(valueObjectArray[i]))
                                    {
                                        i = 0;
                                    }

                                    string[] valueObject = valueObjectArray[i].Split('=');
                                    if (!string.IsNullOrEmpty(valueObject[1]))
                                    {
                                        SetSetting(sourceName + "SourceTemp", "Id=" + valueObject[1]);
                                    }
                                }
                                else
                                {
                                    string[] valueObject = valueObjectArray[0].Split('=');
                                    if (!string.IsNullOrEmpty(valueObject[1]))
                                    {
                                        SetSetting(sourceName + "SourceTemp", "Id=" + valueObject[1]);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // With status "TRUE" the fixed source is used when it appears in the
                            // available list; otherwise the previous temporary value is written
                            // back.
                            if (sourceId != sourceIdTemp)
                            {
                                // ソース設定値リストを確認
                                string sourceAvailableList;
                                SettingsDllAccess.StGetSetting(sourceName + "SourceAvailableList", out sourceAvailableList);
                                string[] valueObjectArray = sourceAvailableList.Split(';');

                                int i = getIndexInSourceList(valueObjectArray, sourceId);
                                if (i >= 0)
                                {
                                    if (!string.IsNullOrEmpty(sourceId))
                                    {
                                        SetSetting(sourceName + "SourceTemp", "Id=" + sourceId);
                                    }
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(sourceIdTemp))
                                    {
                                        SetSetting(sourceName + "SourceTemp", "Id=" + sourceIdTemp);       // 前回設定値を戻す
                                    }
                                }
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(sourceId))
                                {
                                    SetSetting(sourceName + "SourceTemp", "Id=" + sourceId);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Wrapper.TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.IllegalError, 1, "SourceSelection(): " + ex.Message);
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(sourceId))
                    {
                        SetSetting(sourceName + "SourceTemp", "Id=" + sourceId);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Last values seen by SensorSourceInfo and CANSettingWatcher; each starts empty, so the
        /// first poll fires a callback for every sensor that already has a value.
        /// </summary>
        private static string _RadarConnectionStatus = "";
        private static string _EtrConnectionStatus = "";
        private static string _RadarNickNameList = "";
        private static string _RadarSourceList = "";
        private static string _EtrNickNameList = "";
        private static string _EtrSourceList = "";
        private static string _IsNN3 = "";
        private static string _N2KStatus = "";
        private static string _GP330BWAASModeStatus = "";
        private static string _WS200WAASModeStatus = "";
        private static string _SC30HeadingOffsetStatus = "";
        private static string _SC30PitchOffsetStatus = "";
        private static string _SC30RollOffsetStatus = "";
        private static string _SC30WAASModeStatus = "";
        /// <summary>
        /// センサー情報の取得および更新を行う。
        /// </summary>
        private static void SensorSourceInfo()
        {
            // Polls each sensor or setting and calls its sensor callback only when the value
            // differs from the cached copy, then updates the cache. Runs once per source-selection
            // period.
            string status, nickNameList, sourceList;

            //
            // Radarのみ
            //
            // Connect Status
            Sensor.GetSensor("RadarConnectionStatus", out status);
            if (status != _RadarConnectionStatus)
            {
                Sensor.CallSensorCallback("RadarConnectionStatus");
                _RadarConnectionStatus = status;
            }

            //
            // ETRのみ
            //
            // Connect Status
            Sensor.GetSensor("EtrConnectionStatus", out status);
            if (status != _EtrConnectionStatus)
            {
                Sensor.CallSensorCallback("EtrConnectionStatus");
                _EtrConnectionStatus = status;
            }

            //
            // Radar
            //
            // NickName List
            Sensor.GetSensor("RadarNickNameList", out nickNameList);
            if (nickNameList != _RadarNickNameList)
            {
                Sensor.CallSensorCallback("RadarNickNameList");
                _RadarNickNameList = nickNameList;
            }
            // Source List
            Sensor.GetSensor("RadarSourceList", out sourceList);
            if (sourceList != _RadarSourceList)
            {
                Sensor.CallSensorCallback("RadarSourceList");
                _RadarSourceList = sourceList;
            }

            //
            // ETR
            //
            // NickName List
            Sensor.GetSensor("EtrNickNameList", out nickNameList);
            if (nickNameList != _EtrNickNameList)
            {
                Sensor.CallSensorCallback("EtrNickNameList");
                _EtrNickNameList = nickNameList;
            }
            // Source List
            Sensor.GetSensor("EtrSourceList", out sourceList);
            if (sourceList != _EtrSourceList)
            {
                Sensor.CallSensorCallback("EtrSourceList");
                _EtrSourceList = sourceList;
            }

            String isN3 = SettingsDllAccess.GetSettingByParameter("IsNN3Connected", "Status");
            if (isN3 != _IsNN3)
            {
                Sensor.CallSensorCallback("IsNN3Connected");
                _IsNN3 = isN3;
            }

            String n2kstatus = SettingsDllAccess.GetSettingByParameter("N2KStatus", "Status");
            if (n2kstatus != _N2KStatus)
            {
                Sensor.CallSensorCallback("N2KStatus");
                _N2KStatus = n2kstatus;
            }
        }

        /// <summary>
        /// CAN通信設定の値の監視を行う
        /// </summary>
        private static void CANSettingWatcher()
        {
            // Same poll-compare-notify pattern for the CAN-related sensors, every ten passes once
            // the start delay has passed. It uses Sensor.GetSensor directly, so an unknown id is
            // not logged or thrown.
            string status;

            Sensor.GetSensor("GP330BWAASMode", out status);
            if (status != _GP330BWAASModeStatus)
            {
                Sensor.CallSensorCallback("GP330BWAASMode");
                _GP330BWAASModeStatus = status;
            }
            Sensor.GetSensor("WS200WAASMode", out status);
            if (status != _WS200WAASModeStatus)
            {
                Sensor.CallSensorCallback("WS200WAASMode");
                _WS200WAASModeStatus = status;
            }
            Sensor.GetSensor("SC30HeadingOffset", out status);
            if (status != _SC30HeadingOffsetStatus)
            {
                Sensor.CallSensorCallback("SC30HeadingOffset");
                _SC30HeadingOffsetStatus = status;
            }
            Sensor.GetSensor("SC30PitchOffset", out status);
            if (status != _SC30PitchOffsetStatus)
            {
                Sensor.CallSensorCallback("SC30PitchOffset");
                _SC30PitchOffsetStatus = status;
            }
            Sensor.GetSensor("SC30RollOffset", out status);
            if (status != _SC30RollOffsetStatus)
            {
                Sensor.CallSensorCallback("SC30RollOffset");
                _SC30RollOffsetStatus = status;
            }
            Sensor.GetSensor("SC30WAASMode", out status);
            if (status != _SC30WAASModeStatus)
            {
                Sensor.CallSensorCallback("SC30WAASMode");
                _SC30WAASModeStatus = status;
            }
        }
        #endregion

        #region [ Cycle Processing  ]
        /// <summary>
        /// Ring-buffer average state shared by each measured value: Now* holds the current average,
        /// *AveCnt counts the samples held (up to AVERAGE_NUM) and *AvePnt is the next slot to
        /// write.
        /// </summary>
        static int NowFan1 = 0;
        static int Fan1AveCnt = 0;
        static int Fan1AvePnt = 0;
        static int[] Fan1Data = new int[AVERAGE_NUM];

        static int NowFan2 = 0;
        static int Fan2AveCnt = 0;
        static int Fan2AvePnt = 0;
        static int[] Fan2Data = new int[AVERAGE_NUM];

        static int NowFan3 = 0;
        static int Fan3AveCnt = 0;
        static int Fan3AvePnt = 0;
        static int[] Fan3Data = new int[AVERAGE_NUM];

        static float NowLcdTemp = 0;
        static int LcdTempAveCnt = 0;
        static int LcdTempAvePnt = 0;
        static float[] LcdTemp = new float[AVERAGE_NUM];

        static float NowSysTemp = 0;
        static int SysTempAveCnt = 0;
        static int SysTempAvePnt = 0;
        static float[] SysTemp = new float[AVERAGE_NUM];

        static float NowBattery = 0;
        static int BatteryAveCnt = 0;
        static int BatteryAvePnt = 0;
        static float[] BatteryLvl = new float[AVERAGE_NUM];

        /// <summary>
        /// runningTime counts minutes and runTimeCnt counts the seconds toward the next minute.
        /// </summary>
        static int runningTime = 0;
        static int runTimeCnt = 0;

        /// <summary>
        /// States shared by the LCD brightness, Wi-Fi and external fan controls; each control
        /// starts in MODE_OTHER, where its first check decides the state.
        /// </summary>
        enum TempMode
        {
            MODE_HIGH_TEMP,
            MODE_LOW_TEMP,
            MODE_ALARM_ENABLE,
            MODE_OTHER
        };

        static TempMode lcdTempMode = TempMode.MODE_OTHER;
        static int lcdTempChkCnt = 0;

        static TempMode wifiTempMode = TempMode.MODE_OTHER;
        static int wifiTempChkCnt = 0;

        static TempMode extfanTempMode = TempMode.MODE_OTHER;
        static int extfanTempChkCnt = 0;
        /// <summary>
        /// Seconds since the external fan was switched on; 0 means not counting, and setting it to
        /// 1 starts the count.
        /// </summary>
        static int extfanAlarmCnt = 0;

        private static bool _cycleProcessingThreadStatus = false;
        private static System.Globalization.CultureInfo Culture;

        /// <summary>
        /// 周期処理対象
        /// 
        /// ・ファン回転数
        /// ・温度
        /// 
        /// </summary>
        private static void CycleProcessingThread()
        {
            // Values passed with this culture are written with '.' as the decimal separator
            // whatever the system locale is.
            Culture = new System.Globalization.CultureInfo("en-US");

            // 稼働時間取得
            string Rtime = GetSensor("RunningTime");
            int tmpVal;
            // Nullチェックとint変換の成否判定とDepth記録
            if (!string.IsNullOrEmpty(Rtime) && int.TryParse(Rtime, out tmpVal))
            {
                runningTime = tmpVal;
            }

            // Fires each alarm-threshold callback once at start so listeners read the thresholds
            // before the first samples arrive.
            Settings.SetSettingCallback("Fan1AlarmThreshold");
            Settings.SetSettingCallback("Fan2AlarmThreshold");
            Settings.SetSettingCallback("Fan3AlarmThreshold");
            Settings.SetSettingCallback(LCD_TEMP_ALM_THRSH);
            Settings.SetSettingCallback("CpuTemperatureAlarmThreshold");
            Settings.SetSettingCallback("InsidecaseTemperatureAlarmThreshold");
            Settings.SetSettingCallback("BatteryLevelAlarmThreshold");

            while (_cycleProcessingThreadStatus)
            {
                // One pass per second, so every counter below counts seconds.
                Thread.Sleep(1000);          // 1[s]周期

                // 初期化時 or 周期処理中断が指示されたら周期処理を抜ける。 
                if (_cycleProcessingThreadStatus == false)
                {
                    return;
                }

                runTimeCnt++;
                lcdTempChkCnt++;
                wifiTempChkCnt++;
                extfanTempChkCnt++;

                if (0 < extfanAlarmCnt)
                {
                    extfanAlarmCnt++;
                }

                // Check Runnning Time
                if (runTimeCnt >= 60)
                {
                    runTimeCnt = 0;
                    runningTime++;
                    SetSensor("RunningTime", runningTime.ToString());
                }

                // Get Fan1 Speed 
                if (AVERAGE_NUM <= Fan1AvePnt)
                {
                    Fan1AvePnt = 0;
                }
                // An empty reading skips the update, leaving the previous average in place.
                string data = GetSensor("Fan1SpeedTZT9_14");
                if (!string.IsNullOrEmpty(data))
                {
                    // Nullチェックとint変換の成否判定とDepth記録
                    int tmpFan1Val;
                    // A value that cannot be parsed is stored as 0 and pulls the average down.
                    if (int.TryParse(data, out tmpFan1Val))
                    {
                        Fan1Data[Fan1AvePnt++] = tmpFan1Val;
                    }
                    else
                    {
                        Fan1Data[Fan1AvePnt++] = 0;
                    }

                    if (Fan1AveCnt < AVERAGE_NUM)
                    {
                        Fan1AveCnt++;
                    }

                    int wk = 0;
                    // Until the ring is full, the first Cnt slots are exactly the samples written
                    // so far. Samples 100, 110 and 120 average to 110, and because this is integer
                    // division, 100 and 101 give 100.
                    for (int i = 0; i < Fan1AveCnt; i++)
                    {
                        wk = wk + Fan1Data[i];
                    }

                    if (0 < Fan1AveCnt)
                    {
                        NowFan1 = wk / Fan1AveCnt;
                        SetSensor("Fan1Speed", NowFan1.ToString());
                        Sensor.CallSensorCallback("Fan1Speed");
                    }
                }

                // Get Fan2 Speed 
                if (AVERAGE_NUM <= Fan2AvePnt)
                {
                    Fan2AvePnt = 0;
                }
                data = GetSensor("Fan2SpeedTZT9_14");
                if (!string.IsNullOrEmpty(data))
                {
                    // Nullチェックとint変換の成否判定とDepth記録
                    int tmpFan2Val;
                    if (int.TryParse(data, out tmpFan2Val))
                    {
                        Fan2Data[Fan2AvePnt++] = tmpFan2Val;
                    }
                    else
                    {
                        Fan2Data[Fan2AvePnt++] = 0;
                    }

                    if (Fan2AveCnt < AVERAGE_NUM)
                    {
                        Fan2AveCnt++;
                    }

                    int wk = 0;
                    for (int i = 0; i < Fan2AveCnt; i++)
                    {
                        wk = wk + Fan2Data[i];
                    }

                    if (0 < Fan2AveCnt)
                    {
                        NowFan2 = wk / Fan2AveCnt;
                        SetSensor("Fan2Speed", NowFan2.ToString());
                        Sensor.CallSensorCallback("Fan2Speed");
                    }
                }

                // Get Fan3 Speed 
                if (AVERAGE_NUM <= Fan3AvePnt)
                {
                    Fan3AvePnt = 0;
                }
                data = GetSensor("Fan3SpeedTZT9_14");
                if (!string.IsNullOrEmpty(data))
                {
                    // Nullチェックとint変換の成否判定とDepth記録
                    int tmpFan3Val;
                    if (int.TryParse(data, out tmpFan3Val))
                    {
                        Fan3Data[Fan3AvePnt++] = tmpFan3Val;
                    }
                    else
                    {
                        Fan3Data[Fan3AvePnt++] = 0;
                    }

                    if (Fan3AveCnt < AVERAGE_NUM)
                    {
                        Fan3AveCnt++;
                    }

                    int wk = 0;
                    for (int i = 0; i < Fan3AveCnt; i++)
                    {
                        wk = wk + Fan3Data[i];
                    }

                    if (0 < Fan3AveCnt)
                    {
                        NowFan3 = wk / Fan3AveCnt;
                        SetSensor("Fan3Speed", NowFan3.ToString());
                        Sensor.CallSensorCallback("Fan3Speed");
                    }
                }

                // Get LCD Temperature 
                if (AVERAGE_NUM <= LcdTempAvePnt)
                {
                    LcdTempAvePnt = 0;
                }
                data = GetSensor("LcdTemperatureTZT9_14");
                if (!string.IsNullOrEmpty(data))
                {
                    // Nullチェックとfloat変換の成否判定とDepth記録
                    float tmpTempVal;
                    // Parsing uses the current culture, while the result is written back with the
                    // en-US culture.
                    if (float.TryParse(data, out tmpTempVal))
                    {
                        LcdTemp[LcdTempAvePnt++] = tmpTempVal;
                    }
                    else
                    {
                        LcdTemp[LcdTempAvePnt++] = 0;
                    }

                    if (LcdTempAveCnt < AVERAGE_NUM)
                    {
                        LcdTempAveCnt++;
                    }

                    float wk = 0;
                    for (int i = 0; i < LcdTempAveCnt; i++)
                    {
                        wk = wk + LcdTemp[i];
                    }

                    if (0 < LcdTempAveCnt)
                    {
                        NowLcdTemp = wk / LcdTempAveCnt;
                        SetSensor("LcdTemperature", Convert.ToString(NowLcdTemp, Culture));
                        Sensor.CallSensorCallback("LcdTemperature");
                    }
                }

                // Get CPU Temperature 
                data = GetSensor("CpuTemperatureTZT9_14");
                if (!string.IsNullOrEmpty(data))
                {
                    // Nullチェックとfloat変換の成否判定
                    float tmpTempVal;
                    if (float.TryParse(data, out tmpTempVal))
                    {
                        SetSensor("CpuTemperature", Convert.ToString(tmpTempVal, Culture));
                        Sensor.CallSensorCallback("CpuTemperature");
                    }
                }

                // Get System Temperature
                if (AVERAGE_NUM <= SysTempAvePnt)
                {
                    SysTempAvePnt = 0;
                }
                data = GetSensor("InsideCaseTemperatureTZT9_14");
                if (!string.IsNullOrEmpty(data))
                {
                    // Nullチェックとfloat変換の成否判定とDepth記録
                    float tmpTempVal;
                    if (float.TryParse(data, out tmpTempVal))
                    {
                        SysTemp[SysTempAvePnt++] = tmpTempVal;
                    }
                    else
                    {
                        SysTemp[SysTempAvePnt++] = 0;
                    }

                    if (SysTempAveCnt < AVERAGE_NUM)
                    {
                        SysTempAveCnt++;
                    }

                    float wk = 0;
                    for (int i = 0; i < SysTempAveCnt; i++)
                    {
                        wk = wk + SysTemp[i];
                    }

                    if (0 < SysTempAveCnt)
                    {
                        NowSysTemp = wk / SysTempAveCnt;
                        // Unlike the other temperatures this value is formatted with the current
                        // culture.
                        SetSensor("InsideCaseTemperature", NowSysTemp.ToString());
                        Sensor.CallSensorCallback("InsideCaseTemperature");
                    }
                }

                // Get Battery Level 
                if (AVERAGE_NUM <= BatteryAvePnt)
                {
                    BatteryAvePnt = 0;
                }
                data = GetSensor("BatteryLevelTZT9_14");
                if (!string.IsNullOrEmpty(data))
                {
                    // Nullチェックとfloat変換の成否判定とDepth記録

                    float tmpBatteryVal;
                    if (float.TryParse(data, out tmpBatteryVal))
                    {
                        BatteryLvl[BatteryAvePnt++] = tmpBatteryVal;
                    }
                    else
                    {
                        BatteryLvl[BatteryAvePnt++] = 0;
                    }

                    if (BatteryAveCnt < AVERAGE_NUM)
                    {
                        BatteryAveCnt++;
                    }

                    float wk = 0;
                    for (int i = 0; i < BatteryAveCnt; i++)
                    {
                        wk = wk + BatteryLvl[i];
                    }

                    if (0 < BatteryAveCnt)
                    {
                        NowBattery = wk / BatteryAveCnt;
                    }

                    // The battery level is written and announced whenever a reading is present,
                    // even if it could not be parsed.
                    SetSensor("BatteryLevel", Convert.ToString(NowBattery, Culture));
                    Sensor.CallSensorCallback("BatteryLevel");
                }

                // LCD温度最大輝度調整処理 ( 5 [s] 周期 )
                if (lcdTempChkCnt >= TEMP_CHK_INTERVAL)
                {
                    lcdTempChkCnt = 0;

                    if (lcdTempMode == TempMode.MODE_LOW_TEMP)
                    {
                        // For example an average of 72 lowers the cap to "48" and enters HIGH, 65
                        // leaves the state unchanged, and 58 later restores "50" and enters LOW.
                        if (NowLcdTemp >= LCD_LOW_TO_HIGH_THRSH)
                        {
                            // The current brightness is read before the cap changes and written
                            // back after it, so it is applied again under the new maximum.
                            string nowBrill = GetSensor(LCD_BRILL);
                            SetSensor(LCD_MAX_BRILL, DOWNED_MAX_BRILL_IN_50STEP);
                            SetSensor(LCD_BRILL, nowBrill);
                            Wrapper.TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Data, ValtevikDllAccess.DataLogFuncType.Alarm, 1, "LCD max brill adjust: " + DOWNED_MAX_BRILL_IN_50STEP);

                            lcdTempMode = TempMode.MODE_HIGH_TEMP;
                        }
                    }
                    else if (lcdTempMode == TempMode.MODE_HIGH_TEMP)
                    {
                        if (NowLcdTemp < LCD_HIGH_TO_LOW_THRSH)
                        {
                            string nowBrill = GetSensor(LCD_BRILL);
                            SetSensor(LCD_MAX_BRILL, MAX_BRILL_IN_50STEP);
                            SetSensor(LCD_BRILL, nowBrill);
                            Wrapper.TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Data, ValtevikDllAccess.DataLogFuncType.Alarm, 1, "LCD max brill adjust: " + MAX_BRILL_IN_50STEP);

                            lcdTempMode = TempMode.MODE_LOW_TEMP;
                        }
                    }
                    else
                    {
                        if (NowLcdTemp >= LCD_LOW_TO_HIGH_THRSH)
                        {
                            string nowBrill = GetSensor(LCD_BRILL);
                            SetSensor(LCD_MAX_BRILL, DOWNED_MAX_BRILL_IN_50STEP);
                            SetSensor(LCD_BRILL, nowBrill);
                            Wrapper.TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Data, ValtevikDllAccess.DataLogFuncType.Alarm, 1, "LCD max brill adjust: " + DOWNED_MAX_BRILL_IN_50STEP);

                            lcdTempMode = TempMode.MODE_HIGH_TEMP;
                        }
                        else
                        {
                            string nowBrill = GetSensor(LCD_BRILL);
                            SetSensor(LCD_MAX_BRILL, MAX_BRILL_IN_50STEP);
                            SetSensor(LCD_BRILL, nowBrill);

                            lcdTempMode = TempMode.MODE_LOW_TEMP;
                        }
                    }
                }

                // WiFiモジュールの電源制御周期処理 ( 5 [s] 周期 )
                if (wifiTempChkCnt >= TEMP_CHK_INTERVAL)
                {
                    wifiTempChkCnt = 0;

                    if ((wifiTempMode == TempMode.MODE_OTHER) && (NowSysTemp >= WIFI_LOW_TO_HIGH_THRSH))
                    {
                        data = GetSensor("WifiStatus");
                        if (data.CompareTo("ON") == 0)
                        {
                            // Powers USB port 2 before trying to enable the radio.
                            V850interface.V850interface.UsbPowerOnOff(2, 1);
                            uint rst = DllAccess.WiFiSettingDllAccess.SetRadioState(true);
                            // Retries while the result is nonzero, up to 100 times with 100 ms
                            // sleeps, so this can block the pass for about 10 s.
                            for (int cnt = 0; cnt < 100; cnt++)
                            {
                                if (rst == 0)
                                {
                                    break;
                                }
                                rst = DllAccess.WiFiSettingDllAccess.SetRadioState(true);
                                Thread.Sleep(100);
                            }
                            Sensor.CallSensorCallback("WifiStatus");
                            Wrapper.TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Comm, ValtevikDllAccess.CommLogFuncType.WiFiNormal, 1, "WiFi Module ON");
                            wifiTempMode = TempMode.MODE_HIGH_TEMP;
                        }
                    }
                }

                // 外部ファンの温度監視コントロール周期
                if (extfanTempChkCnt >= TEMP_CHK_INTERVAL)
                {
                    extfanTempChkCnt = 0;

                    if (extfanTempMode == TempMode.MODE_LOW_TEMP)
                    {
                        if (NowLcdTemp >= EXT_FAN_LOW_TO_HIGH_THRSH)
                        {
                            V850interface.V850interface.ExtFanOnOff(1);
                            extfanTempMode = TempMode.MODE_ALARM_ENABLE;
                            Wrapper.TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Data, ValtevikDllAccess.DataLogFuncType.Alarm, 1, "ExtFan ON");
                            // Starts the seconds count used below to move from ALARM_ENABLE to
                            // HIGH.
                            extfanAlarmCnt = 1;
                        }
                    }
                    else if (extfanTempMode == TempMode.MODE_HIGH_TEMP)
                    {
                        if (NowLcdTemp < EXT_FAN_HIGH_TO_LOW_THRSH)
                        {
                            // Fan3AlarmThreshold is set to "0" and announced before the fan is
                            // switched off.
                            SetSetting("Fan3AlarmThreshold", "0");
                            Settings.SetSettingCallback("Fan3AlarmThreshold");
                            V850interface.V850interface.ExtFanOnOff(0);
                            Wrapper.TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Data, ValtevikDllAccess.DataLogFuncType.Alarm, 1, "ExtFan OFF");

                            extfanTempMode = TempMode.MODE_LOW_TEMP;
                        }
                    }
                    else if (extfanTempMode == TempMode.MODE_ALARM_ENABLE)
                    {
                        // The counter is checked only on 5-second boundaries, so the move to HIGH
                        // happens 61–65 s after the fan starts. The threshold is cleared, read
                        // back and written again, then announced.
                        if (60 < extfanAlarmCnt) // 60sec後に高温アラーム設定へ移行する
                        {
                            extfanAlarmCnt = 0;
                            SetSetting("Fan3AlarmThreshold", "");

                            string strAlarmThreshold = GetSetting("Fan3AlarmThreshold");
                            SetSetting("Fan3AlarmThreshold", strAlarmThreshold);
                            Settings.SetSettingCallback("Fan3AlarmThreshold");
                            extfanTempMode = TempMode.MODE_HIGH_TEMP;
                        }
                    }
                    else if (ApiMode == RalsabexApiMode.NAVnet4SelfTest)
                    {
                        extfanTempMode = TempMode.MODE_LOW_TEMP;
                    }
                    else
                    {
                        if (NowLcdTemp >= EXT_FAN_LOW_TO_HIGH_THRSH)
                        {
                            V850interface.V850interface.ExtFanOnOff(1);
                            extfanTempMode = TempMode.MODE_ALARM_ENABLE;
                            Wrapper.TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Data, ValtevikDllAccess.DataLogFuncType.Alarm, 1, "ExtFan ON");
                            extfanAlarmCnt = 1;
                        }
                        else
                        {
                            SetSetting("Fan3AlarmThreshold", "0");
                            Settings.SetSettingCallback("Fan3AlarmThreshold");
                            V850interface.V850interface.ExtFanOnOff(0);

                            extfanTempMode = TempMode.MODE_LOW_TEMP;
                        }
                    }
                }

                // 指定単位系の深度範囲をNAVnetライブラリに設定する
                short unit;
                short echosize;

                // Passes the first echo sounder's depth unit to both depth-range outputs on every
                // pass where the unit query returns 0.
                if (EtrDllAccess.EscGetDepthUnit((int)EtrDllAccess.EtrNumber.Etr0, out unit, out echosize) == 0)
                {
                    ValtevikDllAccess.NcCommonSpTxDepthRange((byte)unit);
                    ValtevikDllAccess.NcCommonSpWifiTxDepthRange((byte)unit);
                }

                //---------------------------------------------------------
                byte[] ip = { 192, 168, 11, 100 };
                byte[] ipTmp = { 192, 168, 11, 100 };
                byte[] snm = { 255, 255, 255, 0 };
                byte[] snmTmp = { 255, 255, 255, 0 };
                string ipStr = "";
                string snmStr = "";

                ValtevikDllAccess.NcGetNetworkIpAddressWiredClassC(out ip[0], out ip[1], out ip[2], out ip[3]);

                ValtevikDllAccess.NcGetNetworkSubnetMaskWiredClassC(out snm[0], out snm[1], out snm[2], out snm[3]);

                // The wired class-C address of the adapter whose description lacks "Wireless" is
                // compared byte by byte with the library's stored address and mask. The first
                // mismatch pushes both values, reconnects the outputs and ends the loop.
                if (GetNetAdapterIP_NonWMI("Wireless", false, true, out ipStr, out snmStr) == true)
                {
                    IPAddress ip2 = IPAddress.Parse(ipStr);
                    IPAddress snm2 = IPAddress.Parse(snmStr);

                    //IPAddress の内容を配列化
                    ipTmp = ip2.GetAddressBytes();
                    snmTmp = snm2.GetAddressBytes();

                    for (int i = 0; i < ip.Length; i++)
                    {

                        if ((ip[i] != ipTmp[i]) ||
                            (snm[i] != snmTmp[i]))
                        {
                            ValtevikDllAccess.NcSetNetworkIpAddressWiredClassC(ipTmp[0], ipTmp[1], ipTmp[2], ipTmp[3]);
                            ValtevikDllAccess.NcSetNetworkSubnetMaskWiredClassC(snmTmp[0], snmTmp[1], snmTmp[2], snmTmp[3]);
                            ValtevikDllAccess.NcNmea0183SPTryConnect();
                            ValtevikDllAccess.NcCommonSPTryConnect();
                            ValtevikDllAccess.NcSetThroughEtrEchoWiredClassC(1);
                            break;
                        }
                    }
                }

                //---------------------------------------------------------
                byte[] ipWlan = { 192, 168, 123, 100 };
                byte[] ipWlanTmp = { 192, 168, 123, 100 };
                byte[] snmWlan = { 255, 255, 255, 0 };
                byte[] snmWlanTmp = { 255, 255, 255, 0 };
                string ipWlanStr = "";
                string snmWlanStr = "";

                ValtevikDllAccess.NcGetNetworkIpAddressWifi(out ipWlan[0], out ipWlan[1], out ipWlan[2], out ipWlan[3]);

                ValtevikDllAccess.NcGetNetworkSubnetMaskWifi(out snmWlan[0], out snmWlan[1], out snmWlan[2], out snmWlan[3]);

                // Same check for the wireless adapter, with no class-C restriction.
                if (GetNetAdapterIP_NonWMI("Wireless", true, false, out ipWlanStr, out snmWlanStr) == true)
                {
                    IPAddress ipWlan2 = IPAddress.Parse(ipWlanStr);
                    IPAddress snmWlan2 = IPAddress.Parse(snmWlanStr);

                    //IPAddress の内容を配列化
                    ipWlanTmp = ipWlan2.GetAddressBytes();
                    snmWlanTmp = snmWlan2.GetAddressBytes();

                    for (int i = 0; i < ipWlan.Length; i++)
                    {
                        if ((ipWlan[i] != ipWlanTmp[i]) ||
                            (snmWlan[i] != snmWlanTmp[i]))
                        {
                            ValtevikDllAccess.NcSetNetworkIpAddressWifi(ipWlanTmp[0], ipWlanTmp[1], ipWlanTmp[2], ipWlanTmp[3]);
                            ValtevikDllAccess.NcSetNetworkSubnetMaskWifi(snmWlanTmp[0], snmWlanTmp[1], snmWlanTmp[2], snmWlanTmp[3]);
                            ValtevikDllAccess.NcNmea0183SPWIFITryConnect();
                            ValtevikDllAccess.NcCommonSPWIFITryConnect();
                            ValtevikDllAccess.NcSetThroughEtrEchoWifi(1);
                            break;
                        }
                    }
                }

                // Restart CaptureServer
                if (SensorProperty.BlnCaptureServerSetting == true)
                {
                    RestartCaptureServer(SensorProperty.CaptureServerSetting);
                }

                short radarConnect = 0;
                // Import Radar Setting
                if (string.IsNullOrEmpty(importFolderPathRadar) == false)
                {
                    if (DllAccess.RadarDllAccess.RmGetConnection(out radarConnect) == 0)
                    {
                        if (radarConnect == 1)
                        {
                            try
                            {
                                // Copies the "-1" backup files over the underscore files; copy
                                // errors are ignored and the import still runs.
                                File.Copy(importFolderPathRadar + "bk_Sensor-1.txt", importFolderPathRadar + "_Sensor.txt", true);
                                File.Copy(importFolderPathRadar + "bk_Settings-1.txt", importFolderPathRadar + "_Settings.txt", true);
                            }
                            catch
                            {
                            }

                            // The parameter is the import folder and the backup folder plus "bk",
                            // joined by ';'.
                            ExecuteAction("ImportSettingRadar", importFolderPathRadar + ";" + backupFolderPath + "bk");

                            // Clearing the path after the action makes the import run only once.
                            importFolderPathRadar = null;
                        }
                    }
                }

                int etrConnect = 0;
                // Import Echo Sounder Setting
                if (string.IsNullOrEmpty(importFolderPathEtr) == false)
                {
                    if (DllAccess.EtrDllAccess.EsGetConnection(out etrConnect) == 0)
                    {
                        if (etrConnect == 1)
                        {
                            try
                            {
                                File.Copy(importFolderPathEtr + "bk_Sensor-1.txt", importFolderPathEtr + "_Sensor.txt", true);
                                File.Copy(importFolderPathEtr + "bk_Settings-1.txt", importFolderPathEtr + "_Settings.txt", true);
                            }
                            catch
                            {
                            }

                            ExecuteAction("ImportSettingEtr", importFolderPathEtr + ";" + backupFolderPath + "bk");

                            importFolderPathEtr = null;
                        }
                    }
                }
            }
        }
        #endregion

        #region [ Setting Function  ]

        /// <summary>
        /// バックアップファイル格納パスを設定する
        /// </summary>
        public static void SetBackupFolderPath(string path)
        {
            // Initialize sets this from the restored backup folder; the cycle thread uses it to
            // build the import action parameters.
            backupFolderPath = path;
        }

        public static void SetImportFolderPathCommon(string path)
        {
            importFolderPathCommon = path;
        }

        public static void SetImportFolderPathRadar(string path)
        {
            // A non-null path makes the cycle thread import radar settings once the radar is
            // connected.
            importFolderPathRadar = path;
        }

        public static void SetImportFolderPathEtr(string path)
        {
            // A non-null path makes the cycle thread import echo-sounder settings once the echo
            // sounder is connected.
            importFolderPathEtr = path;
        }

        private static Thread cycleThread = null;
        private static string backupFolderPath = null;
        private static string importFolderPathCommon = null;
        private static string importFolderPathRadar = null;
        private static string importFolderPathEtr = null;

        /// <summary>
        /// 周期処理スレッド初期化
        /// </summary>
        private static void InitialCycleProcessing()
        {
            // Started only in the two NAVnet4 modes; the flag is set before Start so the first
            // loop check sees true.
            cycleThread = new Thread(new ThreadStart(CycleProcessingThread));
            _cycleProcessingThreadStatus = true;
            cycleThread.IsBackground = true;//バックグラウンド
            cycleThread.Start();
        }
        /// <summary>
        /// 周期処理スレッド解放
        /// </summary>
        private static void ExitCycleProcessing()
        {
            // Clears the flag, waits up to 2 s and aborts the thread if it has not finished;
            // exceptions are swallowed.
            _cycleProcessingThreadStatus = false;
            try
            {
                // スレッドの終了待ちを2秒間する。
                if (!cycleThread.Join(2000))
                {
                    cycleThread.Abort();
                }
            }
            catch
            {
            }
        }
        #endregion

        #region [ Callback Interface ]
        /// <summary>
        /// Managed targets called by the native callback trampolines below; each trampoline checks
        /// for null, so a null delegate silently stops forwarding.
        /// </summary>
        private static SettingCallback _SettingCallback = null;
        private static SensorCallback _SensorCallback = null;
        private static RadarEchoCallback _RadarEchoCallback = null;
        private static EtrEchoCallback _EtrEchoCallback = null;
        private static EtrFishCallback _EtrFishCallback = null;
        private static EtrBottomInfoCallback _EtrBottomInfoCallback = null;
        /// <summary>
        /// Starting at -1 means the first echo never counts as a wrap, and _oldTick = -1 marks that
        /// no wrap time has been recorded yet.
        /// </summary>
        private static short _oldAngle = -1;
        private static long _oldTick = -1;
        /// <summary>
        /// The last valid heading, reused for echoes that arrive without a heading.
        /// </summary>
        private static short _oldHeading = 0;
        public delegate void SettingCallback(string id);
        public delegate void SensorCallback(string id);
        public delegate void RadarEchoCallback(short radarNo, short status, byte[] echo, short sweep_len, short scale, short range, short angle, short heading, short hdg_flg);
        public delegate void EtrEchoCallback(int etrNo, short status, byte[] echo, short kind, int offset, int size, int range, int shift, int autoRange, short version);
        public delegate void EtrFishCallback(int etrNo, short status, short kind, int num, double[] depth, double[] size);
        public delegate void EtrBottomInfoCallback(int etrNo, short status, short bottom, short accuracy, short mud, short sand, short stone, short rock);

        /// <summary>
        /// Setting情報変更コールバック
        /// </summary>
        private static void SettingCallbackFunc(string id)
        {
            try
            {
                // The Settings module's own handling always runs before the registered delegate.
                Settings.SettingCallbackFunc(id);
                if (_SettingCallback != null)
                {
                    _SettingCallback(id);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only traced and never propagate back into the native caller.
                Trace.TraceError("SettingCallbackFunc\r\n" + ex.StackTrace);

            }
        }
        /// <summary>
        /// Sensor情報コールバック
        /// </summary>
        private static void SensorCommandCallbackFunc(string id)
        {
            try
            {
                if (_SensorCallback != null)
                {
                    _SensorCallback(id);
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError("SensorCommandCallbackFunc\r\n" + ex.StackTrace);

            }
        }
        /// <summary>
        /// Radar Echoコールバック
        /// </summary>
        private static void RadarEchoCallbackFunc(
            short radarNo,
            short status,
            ref RadarDllAccess.S_UDPBUF echo,
            short sweep_len,
            short scale,
            short range,
            short angle,
            short heading,
            short h_flg)
        {
            try
            {
                if (_RadarEchoCallback != null)
                {
                    // With the heading flag clear, HeadingStatus becomes "FALSE" and the last good
                    // heading is sent instead.
                    if (h_flg == 0)
                    {
                        NavDataProperty.HeadingStatus = "FALSE";
                        heading = _oldHeading;
                    }
                    else
                    {
                        // For example a heading count of 4096 becomes 180.0 degrees, stored as
                        // text in NavDataProperty.
                        double degree = (heading * angleToDegree);
                        NavDataProperty.HeadingStatus = "TRUE";
                        NavDataProperty.HeadingDataDegree = degree.ToString();
                        _oldHeading = heading;
                    }

                    // A drop in angle, for example from 4090 to 3, marks the start of a new
                    // revolution.
                    if (angle < _oldAngle)
                    {
                        long curTick = DateTime.Now.Ticks;

                        if (_oldTick != -1)
                        {
                            // DateTime ticks are 100 ns, so dividing by 10000 gives milliseconds;
                            // for example 25,000,000 ticks gives 2500. Periods of 5000 ms or more
                            // are not stored.
                            long deltaTick = ( curTick - _oldTick ) / 10000;
                            if (deltaTick < 5000)
                            {
                                SetSensor("AntennaRotationPeriod", deltaTick.ToString());
                            }
                        }
                        _oldTick = curTick;
                    }
                    _oldAngle = angle;

                    // The raw range index is translated through SensorProperty._rangeGetTbl before
                    // the echo is passed on.
                    _RadarEchoCallback(radarNo, status, echo.pBuffer, sweep_len, scale, SensorProperty._rangeGetTbl[range], angle, heading, h_flg);
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError("RadarEchoCallbackFunc\r\n" + ex.StackTrace);
            }
        }
        public static void ChangeEchoCallback(RadarEchoCallback echoCallback)
        {
            // The managed target is replaced first; the native registration below is then redone.
            _RadarEchoCallback = echoCallback;

            // The previous handle is freed so the old trampoline delegate can be collected, and a
            // new one is allocated on each call.
            if (_RadarEchoCallbackHandle.IsAllocated)
            {
                _RadarEchoCallbackHandle.Free();
            }

            if (_RadarEchoCallback != null)
            {
                RadarDllAccess.CallbackFunc func = new RadarDllAccess.CallbackFunc(RadarEchoCallbackFunc);
                _RadarEchoCallbackHandle = GCHandle.Alloc(func);

                RadarDllAccess.RmSetEchoCallbackFunc(func);
            }
            else
            {
                // A null callback removes the native registration completely.
                RadarDllAccess.RmSetEchoCallbackFunc(null);
            }
        }

        private static bool ChangeMeterToCurrentDepthUnit(EtrDllAccess.EtrNumber etrNo, double meter, out double changedValue)
        {
            bool ret = true;
            changedValue = 0;
            short unit, echosize;

            // If the unit cannot be read the value is treated as meters. An unknown unit code
            // returns false with a value of 0.
            if (EtrDllAccess.EscGetDepthUnit((int)etrNo, out unit, out echosize ) != 0)
            {
                unit = (short)DepthUnit.Meter;
            }

            switch (unit)
            {
                case (short)DepthUnit.Meter:
                    changedValue = meter;
                    break;
                case (short)DepthUnit.Feet:
                    changedValue = ChangeUnit.changeMeterToFeet(meter);
                    break;
                case (short)DepthUnit.Fathom:
                    changedValue = ChangeUnit.changeMeterToFathom(meter);
                    break;
                case (short)DepthUnit.Hiro:
                    changedValue = ChangeUnit.changeMeterToHiro(meter);
                    break;
                case (short)DepthUnit.PB:
                    changedValue = ChangeUnit.changeMeterToPB(meter);
                    break;
                default:
                    ret = false;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// The inverse of the method above, with the same fallback to meters and the same false
        /// result for an unknown unit.
        /// </summary>
        private static bool ChangeCurrentDepthUnitToMeter(EtrDllAccess.EtrNumber etrNo, double currentUnitValue, out double meter)
        {
            bool ret = true;
            meter = 0;
            short unit, echosize;

            if (EtrDllAccess.EscGetDepthUnit((int)etrNo, out unit, out echosize ) != 0)
            {
                unit = (short)DepthUnit.Meter;
            }

            switch (unit)
            {
                case (short)DepthUnit.Meter:
                    meter = currentUnitValue;
                    break;
                case (short)DepthUnit.Feet:
                    meter = ChangeUnit.changeFeetToMeter(currentUnitValue);
                    break;
                case (short)DepthUnit.Fathom:
                    meter = ChangeUnit.changeFathomToMeter(currentUnitValue);
                    break;
                case (short)DepthUnit.Hiro:
                    meter = ChangeUnit.changeHiroToMeter(currentUnitValue);
                    break;
                case (short)DepthUnit.PB:
                    meter = ChangeUnit.changePBToMeter(currentUnitValue);
                    break;
                default:
                    ret = false;
                    break;
            }

            return ret;
        }

        private static void EtrEchoCallbackFunc(
            int etrNo,
            short status,
            ref EtrDllAccess.S_UDPBUF echo,
            short kind,
            int offset,
            int size,
            int range,
            int shift,
            int autoRange,
            short version
            )
        {
            try
            {
                bool dispSucceed = false;
                bool dispSucceed2 = false;

                if (_EtrEchoCallback != null)
                {
                    double changedValue;
                    // The first echo sounder's unit is used whatever etrNo is.
                    if (ChangeCurrentDepthUnitToMeter(EtrDllAccess.EtrNumber.Etr0, range, out changedValue))
                    {
                        // Rounds to one decimal and then truncates; for example a range of 100 in
                        // feet becomes 30.48, then 30.5, then 30.
                        changedValue = Math.Round(changedValue, 1, MidpointRounding.AwayFromZero);
                        range = (int)changedValue;
                        dispSucceed = true;
                    }

                    if (ChangeCurrentDepthUnitToMeter(EtrDllAccess.EtrNumber.Etr0, shift, out changedValue))
                    {
                        changedValue = Math.Round(changedValue, 1, MidpointRounding.AwayFromZero);
                        shift = (int)changedValue;
                        dispSucceed2 = true;
                    }

                    // An echo is forwarded only when both range and shift converted, so an unknown
                    // unit drops every echo.
                    if (dispSucceed)
                    {
                        if (dispSucceed2)
                        {
                            _EtrEchoCallback(etrNo, status, echo.pBuffer, kind, offset, size, range, shift, autoRange, version);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError("EtrEchoCallbackFunc\r\n" + ex.StackTrace);
            }
        }
        private static void EtrFishCallbackFunc(
            int etrNo,
            short status,
            ref EtrDllAccess.S_UDPFBUF fish,
            short kind,
            short num)
        {
            try
            {
                if (_EtrFishCallback != null)
                {
                    byte[] buffer = new byte[80];
                    fish.fBuffer.CopyTo(buffer, 0);
                    double[] depth = new double[20];
                    double[] size = new double[20];
                    // Each target uses four bytes: depth and size as big-endian 16-bit tenths. The
                    // arrays hold 20 entries, which bounds num.
                    for (int i = 0; i < num; i++)
                    {
                        // For example bytes 0x01, 0x2C give (1 << 8) + 44 = 300, so a depth of
                        // 30.0.
                        depth[i] = ((fish.fBuffer[i * 4] << 8) + fish.fBuffer[i * 4 + 1]) / 10.0;
                        size[i] = ((fish.fBuffer[i * 4 + 2] << 8) + fish.fBuffer[i * 4 + 3]) / 10.0;
                    }

                    _EtrFishCallback(etrNo, status, kind, num, depth, size);
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError("EtrFishCallbackFunc\r\n" + ex.StackTrace);
            }
        }
        private static void EtrBottomInfoCallbackFunc(
            int etrNo,
            EtrDllAccess.ESBOTTOM_ECHO_FORMAT bottom)
        {
            try
            {
                if (_EtrBottomInfoCallback != null)
                {
                    // The bottom record's fields are passed on unchanged.
                    _EtrBottomInfoCallback(etrNo,
                        bottom.status,
                        bottom.bottom,
                        bottom.accuracy,
                        bottom.mud,
                        bottom.sand,
                        bottom.stone,
                        bottom.rock);
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError("EtrBottomInfoCallbackFunc\r\n" + ex.StackTrace);
            }
        }
        #endregion

        #region [ Remote Control Interface ]
        //--- コールバック関数定義 ---
        private static void RemoteControlCallbackFunc(Int32 mode)
        {
        }

        private static void InitialRemoteControl(string PartnerRadarHostName)
        {
            // The control callback delegate is kept reachable through its handle before it goes to
            // native code.
            RemoteControlDllaccess.Callback func = new RemoteControlDllaccess.Callback(RemoteControlCallbackFunc);
            _RemoteControlCallbackHandle = GCHandle.Alloc(func);
            RemoteControlDllaccess.RcInitialize(func);

            // Role, client and priority settings for the connection; every receive-callback flag
            // is 0.
            byte[] rsbs = { ((byte)RemoteSettingInfo.Role.ROLE_PRIMARY_CLIENT), // Role
				            0x00,                                               // ClientID
				            (byte)RemoteSettingInfo.Priority.NORMAL,            // Priority
				            0x00,                                               // RxCallbackHardKey
				            0x00,                                               // RxCallbackDeviceKey
				            0x00,                                               // RxCallbackDeviceKeyOnOff
				            0x00,                                               // RxCallbackCourseCalculate
				            0x00                                                // RxCallbackCourseCalculateOnOff
            };
            RemoteControlDllaccess.RcStartConnection(PartnerRadarHostName, rsbs);

            // The receive callback is registered after the connection starts; End unregisters it
            // by passing null.
            RemoteControlDllaccess.CallbackRxData rxCallbackDataFunc = new RemoteControlDllaccess.CallbackRxData(SensorProperty.RxCallbackFunc);
            _RxCallbackHandle = GCHandle.Alloc(rxCallbackDataFunc);
            RemoteControlDllaccess.RcSetRxCallBackData(rxCallbackDataFunc);
        }

        private static string SelectPartnerRadarHost()
        {
            string id = "PartnerRadarHostName";
            string data;
            int Major = 1;
            int Minor = 0;
            // The setting id and its 12 KB on-request backup object are registered before the
            // read; the value returned can be empty.
            SettingsDllAccess.StInitializeSettingID(id);
            BackupDllAccess.BkRegisterObject("ConfigRadar", id, (int)SaveFileInfo.BkSize.KBytes_12, (int)SaveFileInfo.SaveSpan.FILE_NOTICE_SAVE_TIMING_ON_REQUEST, ref Major, ref Minor);
            SettingsDllAccess.StGetSetting(id, out data);
            return data;
        }
        #endregion

        #region [ WatchDog Interface ]

        private static int _MaxTask = 10;
        /// <summary>
        /// Both the first check and each later round wait this long (10 s).
        /// </summary>
        private static int _WatchTimerMsec = 10 * 1000;
        private static bool _watchDogThreadStatus = false;
        /// <summary>
        /// Alive counters from the previous round, one slot per task and up to _MaxTask slots, one
        /// array per module.
        /// </summary>
        private static uint[] _valtevikAliveFlag = new uint[_MaxTask];
        private static uint[] _radarAliveFlag = new uint[_MaxTask];
        private static uint[] _etrAliveFlag = new uint[_MaxTask];
        private static uint[] _settingAliveFlag = new uint[_MaxTask];
        /// <summary>
        /// Task names used only for log text; an index beyond a list's length is compared but not
        /// logged.
        /// </summary>
        private static string[] ValtevikTask = new string[]
        {
            "CommonUdp"
        };
        private static string[] RadarTask = new string[]
        {
            "Command",
            "Core"
        };
        private static string[] EtrTask = new string[]
        {
            "Command",
            "Core"
        };
        private static string[] SettingsTask = new string[]
        {
            "Core",
            "Command"
        };

        private static void WatchDogThread()
        {
            int num;
            uint[] aliveFlag = new uint[_MaxTask];
            bool failure = true;

            // The snapshot arrays start at zero, so the first comparison is made against zeros.
            Thread.Sleep(_WatchTimerMsec);
            while (_watchDogThreadStatus)
            {
                // A fresh array for each module keeps values from the previous module out of this
                // comparison.
                aliveFlag = new uint[_MaxTask];
                ValtevikDllAccess.NcGetAliveFlag(out num, aliveFlag);
                for (int i = 0; i < num; i++)
                {
                    // An unchanged counter since the last round is logged as a stopped task.
                    if (aliveFlag[i] == _valtevikAliveFlag[i])
                    {
                        failure = false;
                        if (i < ValtevikTask.Length)
                        {
                            Wrapper.TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.WatchDog, 1, "WatchDogThread(): Stopped the valtevik." + ValtevikTask[i]);
                        }
                    }
                    else
                    {
                        failure = true;
                    }
                    // The snapshot always takes the new value, so every round compares with the
                    // round just before it.
                    _valtevikAliveFlag[i] = aliveFlag[i];
                }

                aliveFlag = new uint[_MaxTask];
                RadarDllAccess.RmGetAliveFlag(out num, aliveFlag);
                for (int i = 0; i < num; i++)
                {
                    if (aliveFlag[i] == _radarAliveFlag[i])
                    {
                        failure = false;
                        if (i < RadarTask.Length)
                        {
                            Wrapper.TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.WatchDog, 1, "WatchDogThread(): Stopped the radar module" + RadarTask[i]);
                        }
                    }
                    else
                    {
                        failure = true;
                    }
                    _radarAliveFlag[i] = aliveFlag[i];
                }

                aliveFlag = new uint[_MaxTask];
                EtrDllAccess.EsGetAliveFlag(out num, aliveFlag);
                for (int i = 0; i < num; i++)
                {
                    if (aliveFlag[i] == _etrAliveFlag[i])
                    {
                        failure = false;
                        if (i < EtrTask.Length)
                        {
                            Wrapper.TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.WatchDog, 1, "WatchDogThread(): Stopped the etr module" + EtrTask[i]);
                        }
                    }
                    else
                    {
                        failure = true;
                    }
                    _etrAliveFlag[i] = aliveFlag[i];
                }

                aliveFlag = new uint[_MaxTask];
                SettingsDllAccess.StGetAliveFlag(out num, aliveFlag);
                for (int i = 0; i < num; i++)
                {
                    if (aliveFlag[i] == _settingAliveFlag[i])
                    {
                        failure = false;
                        if (i < SettingsTask.Length)
                        {
                            Wrapper.TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.WatchDog, 1, "WatchDogThread(): Stopped the settings module:" + SettingsTask[i]);
                        }
                    }
                    else
                    {
                        failure = true;
                    }
                    _settingAliveFlag[i] = aliveFlag[i];
                }

                // failure holds whatever the last comparison across all four modules set.
                if (failure == true)
                {
                    if (_apiMode == RalsabexApiMode.NAVnet4SelfTest)
                    {
                        // In self-test mode both actions run without checking WatchDogStatus.
                        ExecuteAction("WatchDog", "");
                        ExecuteAction("WatchDogRALSABEX", "");
                    }
                    else
                    {
                        string status;
                        Sensor.GetSensor("WatchDogStatus", out status);
                        // Outside self-test, "WatchDog" runs only when WatchDogStatus reads
                        // "FALSE". "WatchDogRALSABEX" runs in every case.
                        if (status == "FALSE")
                        {
                            ExecuteAction("WatchDog", "");
                        }
                        ExecuteAction("WatchDogRALSABEX", "");
                    }
                }
                Thread.Sleep(_WatchTimerMsec);
            }
        }
        /// <summary>
        /// Set by the first shutdown notice; SleepFunc never clears it.
        /// </summary>
        private static bool sleepStatus = false;

        private static int RestartFunc(int status)
        {
            // Asks for an application reboot through the action table and reports 0 to the native
            // caller.
            ExecuteAction("RebootApplication", "");
            return 0;
        }

        /// <summary>
        /// ネットワークシャットダウン通知
        /// </summary>
        private static int SleepFunc(int status)
        {
            // Only the first notice is forwarded, as "NetworkShutDown" to the sensor callback;
            // every later call returns -1.
            if (sleepStatus == false)
            {
                sleepStatus = true;
                if (_SensorCallback != null)
                {
                    _SensorCallback("NetworkShutDown");
                }
                return 0;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// NNACK受信コールバック
        /// </summary>
        private static void NNackCallback(IntPtr modelName, short id, IntPtr targetName)
        {
            // The callback's arguments are ignored: any acknowledgement sets AckStatus to "ALL"
            // and announces it.
            SetSetting("AckStatus", "ALL");
            Settings.SetSettingCallback("AckStatus");
        }

        private static Thread watchDogThread = null;
        private static void InitializeWatchDog()
        {
            // Started only when the WatchDog function flag is set; End stops it first during
            // shutdown.
            watchDogThread = new Thread(new ThreadStart(WatchDogThread));
            _watchDogThreadStatus = true;
            watchDogThread.IsBackground = true;//バックグラウンド
            watchDogThread.Start();
        }

        /// <summary>
        /// WatchDogスレッド解放
        /// </summary>
        private static void ExitWatchDog()
        {
            // Clears the flag, waits up to 2 s and aborts the thread if it has not finished;
            // exceptions are swallowed.
            _watchDogThreadStatus = false;

            try
            {
                // スレッドの終了待ちを2秒間する。
                if (!watchDogThread.Join(2000))
                {
                    watchDogThread.Abort();
                }
            }
            catch
            {
            }
        }
        #endregion

        #region [ Member functions ]

        /// <summary>
        /// One entry per API mode; Initialize takes the first entry matching the mode as the
        /// function-flag set that gates every optional module.
        /// </summary>
        private static RalsabexFunctionTable[] projectInfo = new RalsabexFunctionTable[]
        {
            new RalsabexFunctionTable(RalsabexApiMode.Far1407, (RalsabexFunction)3005),
            new RalsabexFunctionTable(RalsabexApiMode.TimeZeroNavnet3, (RalsabexFunction)2119),
            new RalsabexFunctionTable(RalsabexApiMode.GD700, (RalsabexFunction)3005),
            new RalsabexFunctionTable(RalsabexApiMode.NavnetLibrary, (RalsabexFunction)2623),
            new RalsabexFunctionTable(RalsabexApiMode.NAVnet4TZT, (RalsabexFunction)7895),
            new RalsabexFunctionTable(RalsabexApiMode.NAVnet4SelfTest, (RalsabexFunction)6803),
        };

        /// <summary>
        /// Stays None until Initialize matches a mode; End reads these flags to decide which
        /// modules to close.
        /// </summary>
        private static RalsabexFunction useFunction = RalsabexFunction.None;

        /// <summary>
        /// APIモード
        /// </summary>
        public static RalsabexApiMode ApiMode
        {
            // Returns the mode stored by Initialize; before that it is the enum's default value.
            get { return _apiMode; }
        }

        /// <summary>
        /// Setting情報が変更された時のコールバックの登録を行う
        /// </summary>
        public static void RegisterSettingCallback(SettingCallback settingCallback)
        {
            // Replaces the delegate the settings trampoline forwards to; null stops forwarding.
            _SettingCallback = settingCallback;
        }
        /// <summary>
        /// Sensor情報が取得できた時のコールバックの登録を行う
        /// </summary>
        public static void RegisterSensorCallback(SensorCallback sensorCallback)
        {
            // Also set by Initialize and called by SleepFunc for the shutdown notice.
            _SensorCallback = sensorCallback;
        }
        /// <summary>
        /// Radar Echo情報が取得できた時のコールバックの登録を行う
        /// </summary>
        public static void RegisterRadarEchoCallback(RadarEchoCallback radarEchoCallback)
        {
            // Changes only the managed target; unlike ChangeEchoCallback it does not touch the
            // native registration.
            _RadarEchoCallback = radarEchoCallback;
        }
        /// <summary>
        /// Etr Echo情報が取得できた時のコールバックの登録を行う
        /// </summary>
        public static void RegisterEtrEchoCallback(EtrEchoCallback etrEchoCallback)
        {
            _EtrEchoCallback = etrEchoCallback;
        }
        /// <summary>
        /// Fish情報が取得できた時のコールバックの登録を行う
        /// </summary>
        public static void RegisterEtrFishCallback(EtrFishCallback etrFishCallback)
        {
            _EtrFishCallback = etrFishCallback;
        }
        /// <summary>
        /// Bottom情報が取得できた時のコールバックの登録を行う
        /// </summary>
        public static void RegisterEtrBottomInfoCallback(EtrBottomInfoCallback etrBottomInfoCallback)
        {
            _EtrBottomInfoCallback = etrBottomInfoCallback;
        }

        /// <summary>
        /// API初期化処理
        /// </summary>
        /// <param name="backupFolder">Bkファイル格納先</param>
        /// <param name="settingCallback">Setting情報が変更された時のコールバック</param>
        /// <param name="sensorCallback">Sensor情報が取得できた時のコールバック</param>
        /// <param name="radarEchoCallback">RadarEcho情報が取得できた時のコールバック</param>
        /// <param name="apiMode">NAVnet上で動作するソフト種別</param>
        /// <param name="asyncInvoker">アラームキャンセル処理を行うの為に必要</param>
        /// <returns>ライセンス初期化失敗： RalsabexError.LicenseError</returns>
        public static RalsabexError Initialize(string backupFolder,
                                           SettingCallback settingCallback,
                                           SensorCallback sensorCallback,
                                           RadarEchoCallback radarEchoCallback,
                                            RalsabexApiMode apiMode,
                                            AsyncInvoker asyncInvoker)
        {
            string canId = null;
            RalsabexError error = RalsabexError.None;
            // task holds the native task list; unused slots stay 0. sensorType holds at most five
            // entries: Plotter plus one per enabled flag.
            int taskNum = 0;
            byte[] ip = new byte[4];
            int[] task = new int[18];
            byte[] device = new byte[9];
            string hostname = System.Net.Dns.GetHostName();
            string targetDevice;
            Sensor.RadarType radarDeviceType;
            Sensor.SensorType[] sensorType = new Sensor.SensorType[7];
            int count = 0;
            string[] deviceIpArray;
            string partnerHostName = "";

            _apiMode = apiMode;

            // TZTの時はCaptureServerをKillする。
            if ((_apiMode == RalsabexApiMode.NAVnet4TZT) || (_apiMode == RalsabexApiMode.NAVnet4SelfTest))
            {
                // In the NAVnet4 modes the helper processes are killed before anything else is
                // initialized.
                ExecuteActionProperty.KillProcessesByName("CaptureServer");
                ExecuteActionProperty.KillProcessesByName("ImportExport");

                SetErrorMode(ErrorModes.SEM_FAILCRITICALERRORS);

                WinSettingDllAccess.WSPET_API_Init();
            }

            try
            {
                // A failure to create the folder is swallowed; later backup calls then work on a
                // missing folder.
                if (Directory.Exists(backupFolder) == false)
                {
                    Directory.CreateDirectory(backupFolder);
                }
            }
            catch (Exception)
            {
            }
            //----------------------------------------------------------------

            // プロダクトで機能制限をかける
            for (int i = 0; i < projectInfo.Length; i++)
            {
                if (apiMode == projectInfo[i].apiMode)
                {
                    useFunction = projectInfo[i].ralsabexFunction;
                    // Plotter always comes first; for example a flag set with Radar and Etr gives
                    // [Plotter, Radar, Etr].
                    sensorType[count++] = Sensor.SensorType.Plotter;
                    if ((useFunction & RalsabexFunction.Radar) != 0)
                    {
                        sensorType[count++] = Sensor.SensorType.Radar;
                    }
                    if ((useFunction & RalsabexFunction.Etr) != 0)
                    {
                        sensorType[count++] = Sensor.SensorType.Etr;
                    }
                    if ((useFunction & RalsabexFunction.ControlHead) != 0)
                    {
                        sensorType[count++] = Sensor.SensorType.ControlHead;
                    }
                    if ((useFunction & RalsabexFunction.MonitorUnit) != 0)
                    {
                        sensorType[count++] = Sensor.SensorType.Monitor;
                    }
                    break;
                }
            }

            _SettingCallback = settingCallback;
            _SensorCallback = sensorCallback;
            _RadarEchoCallback = radarEchoCallback;
            //
            // コールバック関数登録
            //
            SettingsDllAccess.SettingCallback func1 = null;
            RadarDllAccess.CallbackFunc func2 = null;
            EtrDllAccess.CallbackFunc func3 = null;
            EtrDllAccess.FishCallbackFunc func4 = null;
            EtrDllAccess.BottomCallbackFunc func5 = null;
            // Native callback delegates are created only for enabled functions; the others stay
            // null and are never registered.
            if ((useFunction & RalsabexFunction.Settings) != 0)
            {
                func1 = new SettingsDllAccess.SettingCallback(SettingCallbackFunc);
            }
            Sensor.SensorCallback func6 = new Sensor.SensorCallback(SensorCommandCallbackFunc);
            if ((useFunction & RalsabexFunction.Radar) != 0)
            {
                func2 = new RadarDllAccess.CallbackFunc(RadarEchoCallbackFunc);
            }
            if ((useFunction & RalsabexFunction.Etr) != 0)
            {
                func3 = new EtrDllAccess.CallbackFunc(EtrEchoCallbackFunc);
                func4 = new EtrDllAccess.FishCallbackFunc(EtrFishCallbackFunc);
                func5 = new EtrDllAccess.BottomCallbackFunc(EtrBottomInfoCallbackFunc);
            }

            // Any nonzero license result makes Initialize return LicenseError at the end, but
            // initialization still continues.
            FlmDllAccess.FLM_ERR retVal = InitialFlm();
            if (retVal != 0)
            {
                error = RalsabexError.LicenseError;
            }

            DllAccess.DllAccess.InitialITRON();
            bool restoreStatus = false;

            // NAVnet4では初めにTempフォルダをチェック
            // TZTでの初起動時など、アップデート予約が入っていたときのみ使用
            if (_apiMode == RalsabexApiMode.NAVnet4TZT)
            {
                try
                {
                    // backupFolder must end with a separator because "TEMP" is appended directly.
                    string tempFolderPath = backupFolder + "TEMP";
                    string bkFolderPath = backupFolder;

                    if (Directory.Exists(tempFolderPath) == true)
                    {
                        // TEMP is copied back over the backup folder and deleted. If TEMP does not
                        // exist, CopyDirectory copies nothing, since the backup folder already
                        // exists.
                        restoreStatus = true;
                    }

                    // バックアップファイルを戻す処理
                    CopyDirectory(tempFolderPath, bkFolderPath);
                    if (Directory.Exists(tempFolderPath) == true)
                    {
                        Directory.Delete(tempFolderPath, true);
                    }
                }
                catch
                {
                }
            }

            // 初期化コマンドを送る前にリストアファイルを作成しておく(書き込み結果監視のため)
            byte[] uniqueIdListFullPath = System.Text.Encoding.ASCII.GetBytes(backupFolder);
            // The backup module is initialized before any BkRegisterObject call later in this
            // method.
            BackupDllAccess.BkInitialModule(uniqueIdListFullPath, 2);
            //-----------------------------------------------

            // NAVnet4では一時ファイルから戻す処理を行う
            if (_apiMode == RalsabexApiMode.NAVnet4TZT)
            {
                // Any IMPORT folder left from an earlier run is deleted first.
                string importFolder = backupFolder + "IMPORT";

                try
                {
                    if (Directory.Exists(importFolder))
                    {
                        Directory.Delete(importFolder, true);
                    }
                }
                catch
                {
                }

                // "TEMP"の直下の再起動必須のファイルを取り出してIMPORTフォルダに保存する
                if (restoreStatus == true)
                {
                    try
                    {
                        // Drops the trailing separator and copies the whole backup folder into
                        // IMPORT; CopyDirectory skips the IMPORT folder itself so it does not copy
                        // into itself.
                        string path = backupFolder.Substring(0, backupFolder.Length - 1);
                        CopyDirectory(path, importFolder);

                        // Setting these paths is what makes the cycle thread import radar and
                        // echo-sounder settings once those devices connect.
                        SetBackupFolderPath(backupFolder);
                        SetImportFolderPathCommon(importFolder + Path.DirectorySeparatorChar);
                        SetImportFolderPathRadar(importFolder + Path.DirectorySeparatorChar);
                        SetImportFolderPathEtr(importFolder + Path.DirectorySeparatorChar);
                    }
                    catch
                    {
                    }
                }
            }

            //-----------------------------------------------
            // 機器設定 & 機器選定
            //-----------------------------------------------
            string targetNickName = SensorProperty.GetIPAddress;
            deviceIpArray = targetNickName.Split('.');
            for (int i = 0; i < ip.Length; i++)
            {
                // Each part of SensorProperty's address text becomes one byte; a part that cannot
                // be parsed leaves 0.
                byte.TryParse(deviceIpArray[i], out ip[i]);
            }

            if ((_apiMode == RalsabexApiMode.NAVnet4TZT) || (_apiMode == RalsabexApiMode.NAVnet4SelfTest))
            {
                // C class
                byte[] ipTmp = { 192, 168, 11, 100 };
                byte[] snmTmp = { 255, 255, 255, 0 };
                string ipStr = "";
                string snmStr = "";

                // The wired class-C adapter's address, when found, replaces the defaults given to
                // the library.
                if (GetNetAdapterIP_NonWMI("Wireless", false, true, out ipStr, out snmStr) == true)
                {
                    IPAddress ip2 = IPAddress.Parse(ipStr);
                    IPAddress snm2 = IPAddress.Parse(snmStr);

                    //IPAddress の内容を配列化
                    ipTmp = ip2.GetAddressBytes();
                    snmTmp = snm2.GetAddressBytes();
                }

                ValtevikDllAccess.NcSetNetworkIpAddressWiredClassC(ipTmp[0], ipTmp[1], ipTmp[2], ipTmp[3]);
                ValtevikDllAccess.NcSetNetworkSubnetMaskWiredClassC(snmTmp[0], snmTmp[1], snmTmp[2], snmTmp[3]);
            }

            // Built from the last two address bytes, three digits each; for example bytes 5 and 42
            // give "MF005042".
            targetDevice = "MF" + ip[2].ToString("d03") + ip[3].ToString("d03");

            ValtevikDllAccess.NcSetIpAddress(ip[0], ip[1], ip[2], ip[3]);
            // A /24 mask is set only when the first two bytes are 192 and 168.
            if ((ip[0] == 192) && (ip[1] == 168))
            {
                //192.168.xxx.xxx なら255.255.255.0とする
                ValtevikDllAccess.NcSetNetworkSubnetMask(255, 255, 255, 0);
            }

            if ((useFunction & RalsabexFunction.Wifi) != 0)
            {
                byte[] ipWlanTmp = { 192, 168, 123, 100 };
                byte[] snmWlanTmp = { 255, 255, 255, 0 };
                string ipWlanStr = "";
                string snmWlanStr = "";

                if (GetNetAdapterIP_NonWMI("Wireless", true, false, out ipWlanStr, out snmWlanStr) == true)
                {
                    IPAddress ipWlan2 = IPAddress.Parse(ipWlanStr);
                    IPAddress snmWlan2 = IPAddress.Parse(snmWlanStr);

                    //IPAddress の内容を配列化
                    ipWlanTmp = ipWlan2.GetAddressBytes();
                    snmWlanTmp = snmWlan2.GetAddressBytes();
                }

                ValtevikDllAccess.NcSetNetworkIpAddressWifi(ipWlanTmp[0], ipWlanTmp[1], ipWlanTmp[2], ipWlanTmp[3]);
                ValtevikDllAccess.NcSetNetworkSubnetMaskWifi(snmWlanTmp[0], snmWlanTmp[1], snmWlanTmp[2], snmWlanTmp[3]);
            }

            // The product name of the mode's table entry with spaces turned into underscores names
            // the log; for example "A B" becomes "A_B".
            string logFileName = _productInfo[(int)_apiMode].productName.Replace(' ', '_');
            ValtevikDllAccess.NcInitialLogOutput(0, logFileName);

            //restart callback from apl_common( in FAR2107 ), atoland.cp (in TZ3)
            ValtevikDllAccess.RestartCallbackFunc func7 = new ValtevikDllAccess.RestartCallbackFunc(RestartFunc);
            // The handle is not stored; Alloc alone keeps the delegate reachable for the life of
            // the process.
            GCHandle.Alloc(func7);
            ValtevikDllAccess.NcSetRestartCallbackFunc(func7);

            //sleep callback from apl_common( in FAR2107 ), atoland.cp (in TZ3)
            ValtevikDllAccess.SleepCallbackFunc func10 = new ValtevikDllAccess.SleepCallbackFunc(SleepFunc);
            GCHandle.Alloc(func10);
            ValtevikDllAccess.NcSetSleepCallbackFunc(func10);

            Wrapper.TransmitSentence.LogOutput(ValtevikDllAccess.LogType.System, ValtevikDllAccess.SystemLogFuncType.StartUp, 1, _productInfo[(int)_apiMode].productName + " is launched.");

            if (_apiMode == RalsabexApiMode.TimeZeroNavnet3)
            {
                ValtevikDllAccess.NcSetShareGroup(ValtevikDllAccess.ShareGroup.NAVnet3D);
            }
            else if (_apiMode == RalsabexApiMode.Far1407)
            {
                ValtevikDllAccess.NcSetShareGroup(ValtevikDllAccess.ShareGroup.FAR1407);
            }
            else if ((_apiMode == RalsabexApiMode.NAVnet4TZT) || (_apiMode == RalsabexApiMode.NAVnet4SelfTest))
            {
                ValtevikDllAccess.NcSetShareGroup(ValtevikDllAccess.ShareGroup.NAVnetTZT);
            }

            // Task order is fixed: the alarm task when allowed, Settings when enabled, and Network
            // always last.
            if (((useFunction & RalsabexFunction.Waypoint) != 0) &&
                (_apiMode != RalsabexApiMode.TimeZeroNavnet3) &&
                (_apiMode != RalsabexApiMode.NAVnet4TZT))
            {
                task[taskNum++] = (int)ValtevikDllAccess.SetNavnetTask.AlarmCommand;
            }

            if ((useFunction & RalsabexFunction.Settings) != 0)
            {
                task[taskNum++] = (int)ValtevikDllAccess.SetNavnetTask.Settings;
            }
            task[taskNum++] = (int)ValtevikDllAccess.SetNavnetTask.Network;
            device = System.Text.Encoding.ASCII.GetBytes(targetDevice);

            // Initializes the common network module with the device name and task list; the NMEA
            // servers below depend on it.
            ValtevikDllAccess.NcInitialNavnetCommon(device, task);

            if ((_apiMode == RalsabexApiMode.NAVnet4TZT) || (_apiMode == RalsabexApiMode.NAVnet4SelfTest))
            {
                V850interface.V850interface.InitializeV850interface();
            }

            //-----------------------------------------------
            // 機器初期化
            //
            // Data outputする共通機器を初期化するとデータが流れない。
            // また、自己位置依存のプロトを流す処理はここで行う必要がない。
            // CANHostNameを取得したい場合は、ネットワークデーモン初期化の後に行う。
            //-----------------------------------------------
            if ((useFunction & RalsabexFunction.Navigation) != 0)
            {
                // Nmea0183 serial port
                ValtevikDllAccess.NcInitialNmea0183PortStatus(1);
                ValtevikDllAccess.NcInitialNmea183Server();
                ValtevikDllAccess.NcInitialNmea183FHeadingServer();
                ValtevikDllAccess.NcInitialNmea183FHeaveServer();
                ValtevikDllAccess.NcInitialNmea183FRollPitchServer();
                ValtevikDllAccess.NcInitialNmea183FWindServer();

                // Nmea2000 can port
                ValtevikDllAccess.NcInitialNmea2000FEngineServer();
                uint canHostName = 0;
                if ((_apiMode == RalsabexApiMode.NAVnet4TZT) || (_apiMode == RalsabexApiMode.NAVnet4SelfTest))
                {
                    // The CAN id is read from the device, with one retry after 500 ms; if both
                    // reads fail or the text does not parse, it is 0.
                    if (V850interface.V850interface.GetCANID(out canId) == 0)
                    {
                        uint.TryParse(canId, out canHostName);
                    }
                    else
                    {
                        Thread.Sleep(500);
                        if (V850interface.V850interface.GetCANID(out canId) == 0)
                        {
                            uint.TryParse(canId, out canHostName);
                        }
                        else
                        {
                            canHostName = 0;
                        }
                    }
                }

                NavControllerDllAccess.NnackCb func11 = new NavControllerDllAccess.NnackCb(NNackCallback);
                _NavControllerNNAckCallbackHandle = GCHandle.Alloc(func11);
                NavControllerDllAccess.NvSetNnackCallback(func11);
                {
                    string strAppVer = GetOwnSoftVer();
                    if (string.IsNullOrEmpty(strAppVer))
                    {
                        strAppVer = _productInfo[5].softwareVersion;   // Initialアプリケーションバージョン
                    }
                    byte[] BaseSoftVersion = System.Text.Encoding.ASCII.GetBytes(strAppVer);

                    string strModelVer = GetOwnModelVer();
                    if (string.IsNullOrEmpty(strModelVer))
                    {
                        strModelVer = _productInfo[(int)_apiMode].modelVersion;
                    }
                    // Two hex digits make one byte; the 64-character model string gives 32 bytes
                    // plus a NUL, so 33 bytes.
                    int InfBufLength = strModelVer.Length / 2;      // 文字列(16図表記なので2文字が1byteになる)
                    byte[] InfData = new byte[InfBufLength + 1];    // NULL込みなので1足す(1byte)
                    int u_nLoop = 0;                                // 制御Val
                    for (int readCnt = 0; readCnt < InfBufLength; readCnt++)
                    {
                        InfData[readCnt] = System.Convert.ToByte(strModelVer.Substring(u_nLoop, 2), 16);
                        u_nLoop += 2;
                    }
                    InfData[InfBufLength] = 0x00;   // NULL終端

                    string strSerialNo = GetOwnSerialNo();
                    if (string.IsNullOrEmpty(strSerialNo))
                    {
                        strSerialNo = _productInfo[(int)_apiMode].serialNumber;
                    }
                    byte[] ProductSerialNum = System.Text.Encoding.ASCII.GetBytes(strSerialNo);

                    byte navigationHWType = 0x00;
                    // The target type chooses the navigation hardware code; any other type keeps
                    // 0.
                    switch (SensorProperty.NN4TargetType)
                    {
                        case "TZT9":
                            navigationHWType = 0x01;
                            break;
                        case "TZT14":
                            navigationHWType = 0x02;
                            break;
                        default:
                            break;
                    }
                    NavControllerDllAccess.InitNavCon(navigationHWType, false, canHostName, BaseSoftVersion, InfData, ProductSerialNum);
                }
            }
            //-----------------------------------------------
            // プロダクト初期化処理 
            //-----------------------------------------------
            if ((useFunction & RalsabexFunction.ProductInfo) != 0)
            {
                // Product-info initialization needs the address bytes and device name computed
                // above.
                InitialProductInformation(ip, _apiMode, targetDevice);
            }

            //
            // 初期コールバック関数登録
            //
            if (_apiMode == RalsabexApiMode.TimeZeroNavnet3)
            {
                RadarDllAccess.RmSetCommandSetting((int)RadarDllAccess.SensorId.EchoHeading, RadarDllAccess.CommandSetting.NotUsed);
                radarDeviceType = Sensor.RadarType.FAR21X7;
            }
            else if (_apiMode == RalsabexApiMode.GD700)
            {
                radarDeviceType = Sensor.RadarType.GD700;
            }
            else if ((_apiMode == RalsabexApiMode.NAVnet4TZT) ||
                     (_apiMode == RalsabexApiMode.NAVnet4SelfTest))
            {
                RadarDllAccess.RmSetCommandSetting((int)RadarDllAccess.SensorId.EchoHeading, RadarDllAccess.CommandSetting.NotUsed);
                radarDeviceType = Sensor.RadarType.DRS;
            }
            else
            {
                radarDeviceType = Sensor.RadarType.FAR14X7;
            }

            if ((useFunction & RalsabexFunction.ControlHead) != 0)
            {
                Wrapper.ControlHead.Init();
            }
            if ((useFunction & RalsabexFunction.MonitorUnit) != 0)
            {
                Wrapper.MonitorUnit.Init();
                Wrapper.MonitorUnit.Start();
            }
            if ((useFunction & RalsabexFunction.Radar) != 0)
            {
                // Command, cycle and free-command callbacks go to the radar module before it is
                // initialized below.
                RadarDllAccess.CommandCallbackFunc func8 = new RadarDllAccess.CommandCallbackFunc(Wrapper.Sensor.RadarCommand);
                _RadarCommandCallbackHandle = GCHandle.Alloc(func8);
                RadarDllAccess.RmSetCommandCallbackFunc(func8);

                RadarDllAccess.CycleCallbackFunc func12 = new RadarDllAccess.CycleCallbackFunc(Wrapper.Sensor.RadarCycleFunc);
                _RadarCommandCallbackHandle = GCHandle.Alloc(func12);
                RadarDllAccess.RmSetCycleCallbackFunc(func12);

                RadarDllAccess.FreeCallbackFunc func13 = new RadarDllAccess.FreeCallbackFunc(Wrapper.Sensor.FreeCommandCallback);
                _RadarFreeCommandCallbackHandle = GCHandle.Alloc(func13);
                RadarDllAccess.RmSetFreeCommandCallbackFunc(func13);

                RadarDllAccess.FreeDataCallbackFunc func14 = new RadarDllAccess.FreeDataCallbackFunc(Wrapper.Sensor.FreeCommandDataCallback);
                _RadarFreeCommandDataCallbackHandle = GCHandle.Alloc(func14);
                RadarDllAccess.RmSetFreeCommandDataCallbackFunc(func14);
            }
            if ((useFunction & RalsabexFunction.Etr) != 0)
            {
                EtrDllAccess.CommandCallbackFunc func9 = new EtrDllAccess.CommandCallbackFunc(Wrapper.Sensor.EtrCommand);
                _EtrCommandCallbackHandle = GCHandle.Alloc(func9);
                EtrDllAccess.EsSetCommandCallbackFunc(func9);

                EtrDllAccess.CycleCallbackFunc func15 = new EtrDllAccess.CycleCallbackFunc(Wrapper.Sensor.EtrCycleFunc);
                _EtrCommandCallbackHandle = GCHandle.Alloc(func15);
                EtrDllAccess.EsSetCycleCallbackFunc(func15);
            }

            if (((useFunction & RalsabexFunction.Radar) != 0) ||
                ((useFunction & RalsabexFunction.Etr) != 0))
            {
                // The sensor callback is registered a second time here, only for modes with radar
                // or echo sounder.
                RegisterSensorCallback(sensorCallback);
            }

            if ((_apiMode == RalsabexApiMode.NAVnet4TZT) || (_apiMode == RalsabexApiMode.NAVnet4SelfTest))
            {
                // The sensor table chosen depends on the mode: the NN4 table, the FAR table, or
                // the full table for every other mode.
                Sensor.SensorInitialization(func6, sensorType, radarDeviceType, Sensor.NN4SensorTable);
            }
            else if (_apiMode == RalsabexApiMode.Far1407)
            {
                Sensor.SensorInitialization(func6, sensorType, radarDeviceType, Sensor.FARSensorTable);
            }
            else
            {
                Sensor.SensorInitialization(func6, sensorType, radarDeviceType, Sensor.FullSensorTable);
            }
            Wrapper.Action.ActionInitialization();
            Wrapper.SensorData.SensorDataInitialization();

            #region [ Setting Materials Restoration ]
            if ((useFunction & RalsabexFunction.Settings) != 0)
            {
                // SettingsReady(true) must come before BackupOwnProductInfo, or BackupProductInfo
                // would return without saving.
                Settings.SettingInitialization(func1);
                SettingsReady(true);
                BackupOwnProductInfo();
            }
            try
            {
                // A failure while loading the "Settings" id is logged, and initialization carries
                // on.
                InitializeSettingId("Settings", false);
            }
            catch (Exception ex)
            {
                Wrapper.TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.BackupError, 1, "InitializeSettingId(): " + ex.Message);
            }

            #endregion

            #region [ Echo Sounder Restoration ] 
            if ((useFunction & RalsabexFunction.Radar) != 0)
            {
                // レーダーAPI呼び出し前にコールバックを登録する(1GHzのIPアドレスの切り替え時に落ちる不具合の対応のため)
                if (_RadarEchoCallback != null)
                {
                    _RadarEchoCallbackHandle = GCHandle.Alloc(func2);
                    RadarDllAccess.RmSetEchoCallbackFunc(func2);
                }

                string radarSource;
                string radarSourceList;

                // Source values are "device;n"; the part before the first ';' names the device
                // passed to the module.
                radarSource = GetSensor("RadarSourceA");
                radarSourceList = GetSensor("RadarSourceB");

                string[] array = radarSource.Split(';');
                string sourceDevice = array[0];
                byte[] readDevice = System.Text.Encoding.ASCII.GetBytes(sourceDevice);

                RadarDllAccess.RmInitialModule(readDevice, null);
                RadarDllAccess.RmaInitialArpaModule();

                if ((_apiMode == RalsabexApiMode.Far1407) || (_apiMode == RalsabexApiMode.GD700))
                {
                    partnerHostName = SelectPartnerRadarHost();
                }

                // An empty source is replaced by a default: the partner host with ";0" for A and
                // ";1" for B.
                if (radarSource != "")
                {
                    SetSensor("RadarSourceA", radarSource);
                }
                else
                {
                    SetSensor("RadarSourceA", partnerHostName + ";0");
                }

                if (radarSourceList != "")
                {
                    SetSensor("RadarSourceB", radarSourceList);
                }
                else
                {
                    SetSensor("RadarSourceB", ";1");
                }

                RadarDllAccess.RmSetEchoInterpolationFunc(1);

                RadarDllAccess.RmSetEchoSweepTotal(0);
            }
            #endregion
            #region [ Sonde Restoration ] 
            if ((useFunction & RalsabexFunction.Etr) != 0)
            {
                // The echo, fish and bottom callbacks are registered before the echo-sounder
                // module is initialized.
                _EtrEchoCallbackHandle = GCHandle.Alloc(func3);
                EtrDllAccess.EsSetEchoCallbackFunc(func3);

                _EtrFishCallbackHandle = GCHandle.Alloc(func4);
                EtrDllAccess.EsSetFishCallbackFunc(func4);

                _EtrBottomInfoCallbackHandle = GCHandle.Alloc(func5);
                EtrDllAccess.EsSetBottomCallbackFunc(func5);

                string etrSource;
                string etrSourceList;

                etrSource = GetSensor("EtrSourceA");
                etrSourceList = GetSensor("EtrSourceB");

                string[] array = etrSource.Split(';');
                string sourceDevice = array[0];
                byte[] readDevice = System.Text.Encoding.ASCII.GetBytes(sourceDevice);
                EtrDllAccess.EsInitialClientInfo(800);

                EtrDllAccess.EsInitialModule(readDevice, null);
                // Same defaults as for radar, but with an empty device name for source A.
                if (etrSource != "")
                {
                    SetSensor("EtrSourceA", etrSource);
                }
                else
                {
                    SetSensor("EtrSourceA", ";0");
                }

                if (etrSourceList != "")
                {
                    SetSensor("EtrSourceB", etrSourceList);
                }
                else
                {
                    SetSensor("EtrSourceB", ";1");
                }
            }
            #endregion
            #region [ Remote Control Restoration ] 
            if ((useFunction & RalsabexFunction.RemoteControl) != 0)
            {
                // The partner host name is empty unless the mode is Far1407 or GD700 and the radar
                // block above read it.
                InitialRemoteControl(partnerHostName);
                ValtevikDllAccess.NcNmea0183InitializeUnicast();
            }
            #endregion
            #region [ GMM Restoration ] 
            if ((useFunction & RalsabexFunction.GMM) != 0)
            {
                InitialGMM(partnerHostName, targetDevice, 0);
            }
            #endregion
            #region [ Waypoint Restoration ] 
            if ((useFunction & RalsabexFunction.Waypoint) != 0)
            {
                InitializeWptDatabase(asyncInvoker);
            }
            #endregion

            //-------- Watch Timer --------//
            if ((useFunction & RalsabexFunction.WatchDog) != 0)
            {
                // Started only when the WatchDog flag is set; End stops it before anything else.
                InitializeWatchDog();
            }

            if ((_apiMode == RalsabexApiMode.NAVnet4TZT) || (_apiMode == RalsabexApiMode.NAVnet4SelfTest))
            {
                // NMEA0183
                ValtevikDllAccess.NcInitialNmea0183SPPortStatus(1);
                ValtevikDllAccess.NcInitialNmea183SPServer();
                if ((useFunction & RalsabexFunction.Wifi) != 0)
                {
                    ValtevikDllAccess.NcInitialNmea0183SPWIFIPortStatus(1);
                    ValtevikDllAccess.NcInitialNmea183SPWIFIServer();
                }

                ValtevikDllAccess.NcInitialCommonSPPortStatus(1);
                ValtevikDllAccess.NcInitialCommonSPServer();
                if ((useFunction & RalsabexFunction.Wifi) != 0)
                {
                    ValtevikDllAccess.NcInitialCommonSPWIFIPortStatus(1);
                    ValtevikDllAccess.NcInitialCommonSPWIFIServer();
                }
            }

            if ((_apiMode == RalsabexApiMode.NAVnet4TZT) || (_apiMode == RalsabexApiMode.NAVnet4SelfTest))
            {
                //-------- Cycle Processing --------//
                InitialCycleProcessing();

                string pgNoNonJap = "";
                // The import/export tool and the DHCP server are launched only when the OS program
                // number can be read.
                if (WinSettingDllAccess.WSGetOSPGNumberEx(out pgNoNonJap) == 0)
                {
                    ExecuteAction("LaunchImportExport", "");
                    //アプリケーション起動時に、DHCPサーバを起動させる為に、DHCP起動コマンドを送る
                    ExecuteAction("LaunchDHCPServer", "");
                }

                // PGN 125280の設定ファイルを初期化する
                InitializeSettingId("OutputPgnConf", true);
            }

            //Bk起動時間を決めるため、常に作成する
            string restoreFilePath = backupFolder + "bkinit.txt";
            if (System.IO.File.Exists(restoreFilePath) == false)
            {
                FileStream fs = System.IO.File.Open(restoreFilePath, FileMode.Create);

                fs.Close();
            }

            if ((_apiMode == RalsabexApiMode.NAVnet4TZT) || (_apiMode == RalsabexApiMode.NAVnet4SelfTest))
            {
                // Stays -1 if the switch read returns nothing.
                int dipCounter = -1;

                //TYPE9,TYPE14表示解像度で判定
                Rectangle sizeInfo = Screen.PrimaryScreen.Bounds;

                // The switch status is requested, then read back after 300 ms.
                V850interface.V850interface.ReqDipSWStatus();

                Thread.Sleep(300);
                V850interface.V850interface.GetDipSWStatus(ref dipCounter);
                // A value of 4 in the low three switch bits takes priority; otherwise the primary
                // screen size picks the type, and any other size gives "UNKNOWN".
                if ((dipCounter & 0x07) == 4)
                {
                    // TZTインチ指定
                    SetSensor("NN4TargetType", "TZTBB");
                }
                else if ((sizeInfo.Width == 1280) && (sizeInfo.Height == 800))
                {
                    // TZT14
                    SetSensor("NN4TargetType", "TZT14");
                }
                else if ((sizeInfo.Width == 800) && (sizeInfo.Height == 480))
                {
                    // TZT9
                    SetSensor("NN4TargetType", "TZT9");
                }
                else
                {
                    // 未設定
                    SetSensor("NN4TargetType", "UNKNOWN");
                }
            }

            // Through for Etr echo on NMEA0183 output port
			if( (_apiMode != RalsabexApiMode.NAVnet4TZT) && (_apiMode != RalsabexApiMode.NAVnet4SelfTest) )
			{
				// Outside the NAVnet4 modes, echo-sounder echo pass-through is turned off on both
				// outputs.
				ValtevikDllAccess.NcSetThroughEtrEchoWiredClassC( (int)ValtevikDllAccess.ThroughEchoSetting.NON_THROUGH );
				ValtevikDllAccess.NcSetThroughEtrEchoWifi( (int)ValtevikDllAccess.ThroughEchoSetting.NON_THROUGH );
			}

            // None unless the license step failed; failures in other steps are swallowed or
            // logged, not returned.
            return error;
        }

        /// <summary>
        /// NMEA0183 ポート1 読み込みコールバック
        /// </summary>
        public static int NMEA0183_ReadPort1Cbk(ref Nmea0183DllAccess.S_BUF buf, int size)
        {
            // Reads up to size bytes from network NMEA 0183 port 0 into the buffer and returns the
            // library's result unchanged.
            int rs = ValtevikDllAccess.NcNetworkReadNMEA0183(0, buf.pBuffer, size);

            return rs;
        }

        /// <summary>
        /// NMEA0183 ポート1 書き込みコールバック
        /// </summary>
        private static int NMEA0183_WritePort1Cbk(string buf, int size)
        {
            int rs;
            // The string is ASCII-encoded, and size bytes of it go to network port 0.
            byte[] txData = System.Text.Encoding.ASCII.GetBytes(buf);

            rs = ValtevikDllAccess.NcNetworkWriteNMEA0183(0, txData, size);

            return rs;
        }
        /// <summary>
        /// 受信コールバック登録
        /// </summary>
        public static void EntryRxCkb()
        {

        }
        /// <summary>
        /// アップデータ
        /// nmea0183モジュール、キーRx用モジュール、キーTx用モジュール配置
        /// NMEA0183種類キー用Rx、Tx初期化
        /// </summary>
        public static void InitialNMEA0183RxModule()
        {
            Nmea0183DllAccess.RX_INIT rx_init = new Nmea0183DllAccess.RX_INIT();

            // Pass-through is enabled for PORT_10021 before the receive module is initialized.
            Nmea0183DllAccess.InitRxDataThrough((int)Nmea0183DllAccess.PORT_NO.PORT_10021);

            rx_init.tsk_lvl = 3;

            Nmea0183DllAccess.InitRxModule(ref rx_init);

            // The start flag is raised only after the receive module is initialized.
            Nmea0183DllAccess.RxNmea183SetStartOkFlag(1);

            EntryRxCkb();
        }
        /// <summary>
        /// エコー・シンダー受信用モジュール、webTop受信用モジュール配置
        /// </summary>
        public static void InitialNMEA0183TxModule()
        {
            Nmea0183DllAccess.TX_INIT tx_init = new Nmea0183DllAccess.TX_INIT();

            // The transmit task uses a system event number taken at this point.
            tx_init.evt_no = (short)Nmea0183DllAccess.vos_SysGetEventNo();
            tx_init.tsk_lvl = 4;

            Nmea0183DllAccess.InitTxModule(ref tx_init);

            Nmea0183DllAccess.InitialTxData();
            Nmea0183DllAccess.SetTxStartOkFlag(1);
            Nmea0183DllAccess.SetTxDataInitial();
        }
        /// <summary>
        /// 全ポート、全センテンスのトーカーチェックをONにする
        /// </summary>
        public static void initRxTalkerCheckOnOff()
        {
            // Turns on talker checks for every port and sentence pair.
            for (int i = 0; i < (int)Nmea0183DllAccess.PORT_NO.MAX; i++)
            {
                for (int j = 0; j < (int)Nmea0183DllAccess.RX_SNTNC_MAX.SNTNC_MAX; j++)
                {
                    Nmea0183DllAccess.RxSetTalkerCheckOnOff(i, j, (int)Nmea0183DllAccess.SNTNC_ON_OFF.ON);
                }
            }
        }
        /// <summary>
        /// NMEA0183受信初期設定
        /// </summary>
        public static void initializeNMEA0183Rx()
        {
            initRxTalkerCheckOnOff();
            // Every receive parameter prefers PORT_10021.
            for (int i = 0; i < (int)Nmea0183DllAccess.RX_SNTNC_PRM.PRM_MAX; i++)
            {
                Nmea0183DllAccess.RxSetSelPortPrio(i, (int)Nmea0183DllAccess.PORT_NO.PORT_10021);
            }
        }
        /// <summary>
        /// NMEA0183送信初期設定
        /// </summary>
        private static void initializeNMEA0183Tx()
        {
            // Setting for Nmea0183 Tx
            for (int i = 0; i < (int)Nmea0183DllAccess.PORT_NO.MAX; i++)
            {
                // Each port gets the same output version, position format and waypoint id format.
                Nmea0183DllAccess.TxSetNmea0183OutPutNmea183Ver(i, (int)Nmea0183DllAccess.OUTPUT_183VER_TYPE.VER_183_15_EN);
                Nmea0183DllAccess.TxSetNmea0183LLFormat(i, (int)Nmea0183DllAccess.LL_FORMAT.LL_FORMAT_NNNN_XN_NNNN_XE__MINUTE);
                Nmea0183DllAccess.SetTxWptIdFmt((short)i, (int)Nmea0183DllAccess.WPT_ID_FORMAT.WPT_ID_FORMAT_02);
            }

            // All sentences start off; only the depth time sentence on PORT_10021 is then turned
            // on.
            for (int i = 0; (i < (int)Nmea0183DllAccess.SNTNC_OUTPUT.SNTNC_MAX); i++)
            {
                Nmea0183DllAccess.SetTxNmea0183DatabaseOnOff(i, (int)Nmea0183DllAccess.SNTNC_ON_OFF.OFF);
            }
            Nmea0183DllAccess.SetTxTime(Nmea0183DllAccess.TX_Stnce_Num.TIME_TX_DPT, Nmea0183DllAccess.PORT_NO.PORT_10021, (int)Nmea0183DllAccess.SNTNC_ON_OFF.ON);
        }

        /// <summary>
        /// NMEA0183モジュール初期化
        /// </summary>
        public static void InitializeNmea0183Module()
        {
            // The control block is reset first, then port callbacks are set, then the receive and
            // transmit modules start and are configured, in that order.
            Nmea0183DllAccess.vos_init_rcb();

            // prepare callback function for each port
            Nmea0183DllAccess.ReadCbk func1 = new Nmea0183DllAccess.ReadCbk(NMEA0183_ReadPort1Cbk);
            Nmea0183DllAccess.WriteCbk func2 = new Nmea0183DllAccess.WriteCbk(NMEA0183_WritePort1Cbk);
            // Handles are not stored; Alloc keeps both delegates reachable for the life of the
            // process.
            GCHandle.Alloc(func1);
            GCHandle.Alloc(func2);

            // set data and callback to rx port control block
            Nmea0183DllAccess.N1_IO_CALLBACK[] n1_io_cbk = new Nmea0183DllAccess.N1_IO_CALLBACK[(int)Nmea0183DllAccess.PORT_MAX.MAX];

            // Only slot 0 is filled: a serial-type entry that uses the read and write callbacks
            // above.
            n1_io_cbk[0] = new Nmea0183DllAccess.N1_IO_CALLBACK((int)Nmea0183DllAccess.PORT_TYPE.SERIAL, 0, null, null,
                        func1,
                        func2,
                        null, null, null);

            Nmea0183DllAccess.N1_SetFunc((int)Nmea0183DllAccess.PORT_NO.PORT_10021, ref n1_io_cbk[0]);

            InitialNMEA0183RxModule();
            InitialNMEA0183TxModule();
            initializeNMEA0183Rx();
            initializeNMEA0183Tx();
        }

        /// <summary>
        /// True until the first End call; later calls do nothing.
        /// </summary>
        static bool _ApiEndFlag = true;

        /// <summary>
        /// API終了処理
        /// </summary>
        public static void End()
        {
            //
            // API終了
            //
            try
            {
                // The flag is cleared at once so a second End does nothing.
                if (_ApiEndFlag == true)
                {
                    _ApiEndFlag = false;
                    Wrapper.TransmitSentence.LogOutput(ValtevikDllAccess.LogType.System, ValtevikDllAccess.SystemLogFuncType.StartUp, 1, _productInfo[(int)_apiMode].productName + " is closed.");

                    // Worker threads stop before the common network module ends, so none of them
                    // calls into a closed module.
                    if ((useFunction & RalsabexFunction.WatchDog) != 0)
                    {
                        ExitWatchDog();
                    }

                    if ((_apiMode == RalsabexApiMode.NAVnet4TZT) || (_apiMode == RalsabexApiMode.NAVnet4SelfTest))
                    {
                        ExitCycleProcessing();
                    }

                    if ((useFunction & RalsabexFunction.ProductInfo) != 0)
                    {
                        ExitProductInformation();
                    }

                    // TZTの時はCaptureServerをKillしてからネットワークを終了にする。（タスク片付けされなくなると困る。）
                    if ((_apiMode == RalsabexApiMode.NAVnet4TZT) || (_apiMode == RalsabexApiMode.NAVnet4SelfTest))
                    {
                        // In the NAVnet4 modes the helper processes are killed before the network
                        // module ends.
                        ExecuteActionProperty.KillProcessesByName("CaptureServer");
                        ExecuteActionProperty.KillProcessesByName("ImportExport");
                    }

                    ValtevikDllAccess.NcEndNavnetCommon(0);

                    if ((useFunction & RalsabexFunction.MonitorUnit) != 0)
                    {
                        Wrapper.MonitorUnit.End();
                    }

                    if ((useFunction & RalsabexFunction.RemoteControl) != 0)
                    {
                        // Unregisters the remote-control receive callback.
                        RemoteControlDllaccess.RcSetRxCallBackData(null);
                    }

                    if ((useFunction & RalsabexFunction.Radar) != 0)
                    {
                        RadarDllAccess.RmEndModule(0);
                    }

                    if ((useFunction & RalsabexFunction.Etr) != 0)
                    {
                        EtrDllAccess.EsEndModule(0);
                    }

                    if ((useFunction & RalsabexFunction.Waypoint) != 0)
                    {
                        DatabaseDllAccess.DbEndModule();
                    }

                    if ((useFunction & RalsabexFunction.Simulation) != 0)
                    {
                        SimulationDllAccess.SiEndSimulationModule();
                    }

                    if ((useFunction & RalsabexFunction.Settings) != 0)
                    {
                        // Passing null clears the three Settings callbacks.
                        SettingsDllAccess.StRegisterSharedSettingCallback(null);
                        SettingsDllAccess.StRegisterSetSettingCallback(null);
                        SettingsDllAccess.StRegisterGetSettingCallback(null);
                    }

                    if ((useFunction & RalsabexFunction.Navigation) != 0)
                    {
                        NavControllerDllAccess.NvEndModule(0);

                        // TZT3 PGN59904のリクエスト対応
                        Nmea2kDllAccess.RalsabexN2kEndModule(0);

                    }

                    //全タスク解放前にストップを発行するのに変更する
                    BackupDllAccess.BkStopAllObject();

                    // After all backup objects are stopped, a 1 s pause comes before the device
                    // and OS-setting interfaces are torn down.
                    System.Threading.Thread.Sleep(1000);

                    if ((_apiMode == RalsabexApiMode.NAVnet4TZT) || (_apiMode == RalsabexApiMode.NAVnet4SelfTest))
                    {
                        V850interface.V850interface.DestroyV850interface();
                        WinSettingDllAccess.WSPET_API_Uninit();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during shutdown is logged and not rethrown.
                Wrapper.TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.IllegalError, 1, "End(): " + ex.Message);
            }
        }

        /// <summary>
        /// Waypointの初期化を行う
        /// </summary>
        private static void InitializeWptDatabase(AsyncInvoker asyncInvoker)
        {
            // The asyncInvoker argument is not used; this only initializes the database module.
            DatabaseDllAccess.DbInitialModule();
        }

        /// <summary>
        /// セッティング情報更新
        /// </summary>
        public static void InitializeSettingId(string id, bool network)
        {
            // Loads the setting id through Settings; network is passed unchanged.
            Settings.InitializeSettingId(id, network);
        }

        /// <summary>
        /// セッティング情報設定
        /// </summary>
        public static void SetSetting(string id, string paramaters)
        {
            // All setting writes in this class go through this wrapper.
            Settings.SetSetting(id, paramaters);
        }
        /// <summary>
        /// セッティング情報取得
        /// </summary>
        public static string GetSetting(string id)
        {
            string deviation;
            // Returns whatever Settings gives back; no error is checked.
            Settings.GetSetting(id, out deviation);
            return deviation;
        }
        /// <summary>
        /// センサー情報設定
        /// </summary>
        public static void SetSensor(string id, string paramaters)
        {
            // A nonzero result is only logged; callers get no failure.
            if (Sensor.SetSensor(id, paramaters) != 0)
            {
                Wrapper.TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.ParameterError, 1, "SetSensor(): ID Error - " + id);
            }
        }
        /// <summary>
        /// センサー情報取得
        /// </summary>
        public static string GetSensor(string id)
        {
            string ret;
            // A nonzero result is logged and then thrown as RalsabexException, so callers in
            // background threads must expect it.
            if (Sensor.GetSensor(id, out ret) != 0)
            {
                Wrapper.TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.ParameterError, 1, "GetSensor(): ID Error - " + id);
                throw new RalsabexException("Error: GetSensor");
            }
            return ret;
        }
        /// <summary>
        /// センサーデータ取得
        /// </summary>
        public static string GetSensorData(string id)
        {
            string ret;
            // Same log-and-throw rule as GetSensor.
            if (SensorData.GetSensorData(id, out ret) != 0)
            {
                Wrapper.TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.ParameterError, 1, "GetSensorData(): ID Error - " + id);
                throw new RalsabexException("Error: GetSensorData");
            }
            return ret;
        }
        /// <summary>
        /// アクション実行
        /// </summary>
        public static void ExecuteAction(string id, string parameters)
        {
            // A nonzero result is logged and thrown; the watchdog and the cycle thread call this
            // without a catch.
            if (Wrapper.Action.ExecuteAction(id, parameters) != 0)
            {
                Wrapper.TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.ParameterError, 1, "ExecuteAction(): ID Error - " + id);
                throw new RalsabexException("Error: ExecuteAction");
            }
        }

        /// <summary>
        /// センテンス送信
        /// </summary>
        /// <param name="sentence">送信センテンス</param>
        /// <param name="type">送信タイプ</param>
        public static void TransmitSentence(string sentence, TransmitCastType type)
        {
            // The cast type is passed on as its integer value.
            Wrapper.TransmitSentence.OutputSentence(sentence, (int)type);
        }
        /// <summary>
        /// cmsServerと接続する為に以下設定を行う
        /// cf_set_flag( CF_SET_WHITCH_ONOFF, CF_SET_CHANGE_ON ) ;
        /// InitFrp( ) ;
        /// ClientConnectServer( sv_name_buf, cl_name_buf, 0 ) ;
        /// </summary>
        public static void InitialGMM(string ServerName, string ClientName, int index)
        {
            // Initializes, connects the named client to the server at the given index, then turns
            // external alarm ports 4 to 1 off.
            GmmFRP.Initialize(ServerName);
            GmmFRP.ClientConnectServer(ServerName, ClientName, index);
            GmmFRP.SetExternalAlarm(GmmFRP.E_FRP_GMM_ID_TABLE_ALARM.PORT4, "OFF", 0);
            GmmFRP.SetExternalAlarm(GmmFRP.E_FRP_GMM_ID_TABLE_ALARM.PORT3, "OFF", 0);
            GmmFRP.SetExternalAlarm(GmmFRP.E_FRP_GMM_ID_TABLE_ALARM.PORT2, "OFF", 0);
            GmmFRP.SetExternalAlarm(GmmFRP.E_FRP_GMM_ID_TABLE_ALARM.PORT1, "OFF", 0);
        }

        /// <summary>
        /// FMLに検索させるモードをセットする。
        /// </summary>
        public static void SetPermissionType(FlmDllAccess.FLM_TYPE type)
        {
            // Affects only NavnetLibrary mode, and only when called before Initialize; every other
            // mode sets _flmType itself.
            _flmType = type;
        }

        private static FlmDllAccess.FLM_TYPE _flmType = FlmDllAccess.FLM_TYPE.FLM_TYPE_DEVICE_1;

        /// <summary>
        /// FML初期化
        /// 起動するための条件ファイルがなければエラー
        /// </summary>
        public static FlmDllAccess.FLM_ERR InitialFlm()
        {
            // Stays FAILURE, which makes Initialize report LicenseError, unless a license file is
            // found or the TimeZeroNavnet3 call returns success.
            FlmDllAccess.FLM_ERR retVal = FlmDllAccess.FLM_ERR.FLM_ERR_FAILURE;
            int status = 1;
            string path = "";
            switch (_apiMode)
            {
                // SDKのみのモード
                case RalsabexApiMode.NavnetLibrary:
                    {
                        // For NavnetLibrary the type chosen beforehand decides which single file
                        // is checked; if that file is missing, path stays empty.
                        if (_flmType == FlmDllAccess.FLM_TYPE.FLM_TYPE_DEVICE_1)
                        {
                            if (System.IO.File.Exists(@"C:\RALSABEX\farauth.dat"))
                            {
                                _flmType = FlmDllAccess.FLM_TYPE.FLM_TYPE_DEVICE_1;
                                path = @"C:\RALSABEX\farauth.dat";
                            }
                        }
                        else if (_flmType == FlmDllAccess.FLM_TYPE.FLM_TYPE_SOFTWARE_CODE)
                        {
                            if (System.IO.File.Exists(@"C:\RALSABEX\authvendor.dat"))
                            {
                                _flmType = FlmDllAccess.FLM_TYPE.FLM_TYPE_SOFTWARE_CODE;
                                path = @"C:\RALSABEX\authvendor.dat";
                            }
                        }
                        else if (_flmType == FlmDllAccess.FLM_TYPE.FLM_TYPE_TIME_1)
                        {
                            if (System.IO.File.Exists(@"C:\RALSABEX\farauth2.dat"))
                            {
                                _flmType = FlmDllAccess.FLM_TYPE.FLM_TYPE_TIME_1;
                                path = @"C:\RALSABEX\farauth2.dat";
                            }
                        }
                    }
                    break;
                // FAR-1407のみで使用の場合
                case RalsabexApiMode.Far1407:
                    {
                        // Mode-specific files are tried in order: the device-type file first, then
                        // the time-type file.
                        if (System.IO.File.Exists(@"C:\RALSABEX\farauth.dat"))
                        {
                            _flmType = FlmDllAccess.FLM_TYPE.FLM_TYPE_DEVICE_1;
                            path = @"C:\RALSABEX\farauth.dat";
                        }
                        else if (System.IO.File.Exists(@"C:\RALSABEX\farauth2.dat"))
                        {
                            _flmType = FlmDllAccess.FLM_TYPE.FLM_TYPE_TIME_1;
                            path = @"C:\RALSABEX\farauth2.dat";
                        }
                    }
                    break;
                // GD-700のみで使用の場合
                case RalsabexApiMode.GD700:
                    {
                        if (System.IO.File.Exists(@"C:\RALSABEX\farauth.dat"))
                        {
                            _flmType = FlmDllAccess.FLM_TYPE.FLM_TYPE_DEVICE_1;
                            path = @"C:\RALSABEX\farauth.dat";
                        }
                        else if (System.IO.File.Exists(@"C:\RALSABEX\farauth2.dat"))
                        {
                            _flmType = FlmDllAccess.FLM_TYPE.FLM_TYPE_TIME_1;
                            path = @"C:\RALSABEX\farauth2.dat";
                        }
                    }
                    break;
                // NAVnet4TZTの場合
                case RalsabexApiMode.NAVnet4TZT:
                    {
                        if (System.IO.File.Exists(@"C:\RALSABEX\NN4auth.dat"))
                        {
                            _flmType = FlmDllAccess.FLM_TYPE.FLM_TYPE_DEVICE_1;
                            path = @"C:\RALSABEX\NN4auth.dat";
                        }
                        else if (System.IO.File.Exists(@"C:\RALSABEX\farauth2.dat"))
                        {
                            _flmType = FlmDllAccess.FLM_TYPE.FLM_TYPE_TIME_1;
                            path = @"C:\RALSABEX\farauth2.dat";
                        }
                    }
                    break;
                // NAVnet4セルフテストの場合
                case RalsabexApiMode.NAVnet4SelfTest:
                    {
                        if (System.IO.File.Exists(@"C:\RALSABEX\farauth.dat"))
                        {
                            _flmType = FlmDllAccess.FLM_TYPE.FLM_TYPE_DEVICE_1;
                            path = @"C:\RALSABEX\farauth.dat";
                        }
                        else if (System.IO.File.Exists(@"C:\RALSABEX\farauth2.dat"))
                        {
                            _flmType = FlmDllAccess.FLM_TYPE.FLM_TYPE_TIME_1;
                            path = @"C:\RALSABEX\farauth2.dat";
                        }
                    }
                    break;
                // TimeZeroの場合
                case RalsabexApiMode.TimeZeroNavnet3:
                    {
                        // FLM初期化
                        int infoSize = 0;

                        // TimeZeroNavnet3 calls FlmInitial here with the static 40-byte code and
                        // mode 3. Because path stays empty, the second switch keeps this result.
                        byte[] protectPData = new byte[Marshal.SizeOf(flm_device_ide_info)];

                        flm_time_info.time_code = UnprotectionCodeForBradeZo;
                        flm_time_info.time_code_size = 40;
                        flm_pData = Marshal.AllocHGlobal(Marshal.SizeOf(flm_time_info));
                        infoSize = Marshal.SizeOf(flm_time_info);
                        Marshal.StructureToPtr(flm_time_info, flm_pData, false);
                        Marshal.Copy(flm_pData, protectPData, 0, Marshal.SizeOf(flm_time_info));
                        retVal = FlmDllAccess.FlmInitial(ref status, flm_pData, infoSize, 3);
                    }
                    break;
            }


            // Calls the loader for the chosen type only when a file path was found; the OFFSET and
            // LICENSE types do nothing.
            switch (_flmType)
            {
                case FlmDllAccess.FLM_TYPE.FLM_TYPE_DEVICE_1:
                    if (!string.IsNullOrEmpty(path))
                    {
                        retVal = InitialFlmDevice_1(ref status, path);
                    }
                    break;
                case FlmDllAccess.FLM_TYPE.FLM_TYPE_TIME_1:
                    if (!string.IsNullOrEmpty(path))
                    {
                        retVal = InitialFlmTime_1(ref status, path);
                    }
                    break;
                case FlmDllAccess.FLM_TYPE.FLM_TYPE_SOFTWARE_CODE:
                    if (!string.IsNullOrEmpty(path))
                    {
                        retVal = InitialFlmSoftwareCode_1(ref status, path);
                    }
                    break;
                case FlmDllAccess.FLM_TYPE.FLM_TYPE_OFFSET:
                    break;
                case FlmDllAccess.FLM_TYPE.FLM_TYPE_LICENSE:
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Sent as the time code in TimeZeroNavnet3 mode; nothing in this class writes to it.
        /// </summary>
        private static byte[] UnprotectionCodeForBradeZo = new byte[40];

        /// <summary>
        /// FML初期化 デバイス情報種別
        /// </summary>
        /// <param name="status"></param>
        /// <param name="authpath"></param>
        public static FlmDllAccess.FLM_ERR InitialFlmDevice_1(ref int status, string authpath)
        {
            byte[] protectPData = new byte[Marshal.SizeOf(flm_device_ide_info)];
            int infoSize = 0;
            FlmDllAccess.FLM_ERR retVal = FlmDllAccess.FLM_ERR.FLM_ERR_FAILURE;

            // Fresh 256- and 128-byte arrays are assigned before the struct is marshalled.
            flm_device_ide_info.encrypted_code = new byte[256];
            flm_device_ide_info.key_code = new byte[128];

            try
            {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(authpath))
                {
                    // The code size is the number of bytes actually read, at most 256.
                    flm_device_ide_info.encrypted_code_size = fs.Read(flm_device_ide_info.encrypted_code, 0, 256);
                    flm_device_ide_info.device_number = 0;
                    flm_device_ide_info.key_code_size = 0;
                }

                flm_pData = Marshal.AllocHGlobal(Marshal.SizeOf(flm_device_ide_info));
                infoSize = Marshal.SizeOf(flm_device_ide_info);
                Marshal.StructureToPtr(flm_device_ide_info, flm_pData, false);
                Marshal.Copy(flm_pData, protectPData, 0, Marshal.SizeOf(flm_device_ide_info));
                // Passes the struct by ref with mode 1; the unmanaged buffer is freed afterwards.
                retVal = FlmDllAccess.FlmInitial(ref status, ref flm_device_ide_info, infoSize, 1);

                Marshal.FreeHGlobal(flm_pData);
            }
            catch (Exception e)
            {
                // A read or init exception is printed, and FAILURE is returned.
                Console.WriteLine(e.ToString());
            }

            return retVal;
        }

        static IntPtr flm_pData;
        static FlmDllAccess.FLM_DEVICE_IDE_INFO flm_device_ide_info = new FlmDllAccess.FLM_DEVICE_IDE_INFO();

        /// <summary>
        /// FML初期化 時間情報種別
        /// </summary>
        /// <param name="status"></param>
        /// <param name="authpath"></param>
        public static FlmDllAccess.FLM_ERR InitialFlmTime_1(ref int status, string authpath)
        {
            byte[] protectPData = new byte[256];
            FlmDllAccess.FLM_ERR retVal = FlmDllAccess.FLM_ERR.FLM_ERR_FAILURE;
            int infoSize = 0;

            flm_time_info.time_code = new byte[40];
            try
            {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(authpath))
                {
                    // The code size is the number of bytes read, at most 40.
                    flm_time_info.time_code_size = fs.Read(flm_time_info.time_code, 0, 40);
                }

                // Marshal.StructureToPtr関数の第一引数への設定の仕方が変わるため、修正
                flm_pData = Marshal.AllocHGlobal(Marshal.SizeOf(flm_time_info));
                infoSize = Marshal.SizeOf(flm_time_info);
                Marshal.StructureToPtr(flm_time_info, flm_pData, false);
                Marshal.Copy(flm_pData, protectPData, 0, Marshal.SizeOf(flm_time_info));
                // Passes the unmanaged copy with mode 3; the status value decides the console
                // message.
                retVal = FlmDllAccess.FlmInitial(ref status, flm_pData, infoSize, 3);

                if (status != (int)FlmDllAccess.FLM_ERR.FLM_ERR_SUCCESS)
                {
                    Console.WriteLine("flm.dll initialization failure.");
                }
                else
                {
                    Console.WriteLine("flm.dll initialization success.");
                }

                Marshal.FreeHGlobal(flm_pData);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }

            return retVal;
        }

        static FlmDllAccess.FLM_TIME_INFO flm_time_info = new FlmDllAccess.FLM_TIME_INFO();

        /// <summary>
        /// HEXをNumに変換する
        /// </summary>
        /// <param name="hex"></param>
        static byte HexToNum(byte hex)
        {
            // ASCII '0'–'9' give 0–9 and 'A'–'F' or 'a'–'f' give 10–15; any other byte is returned
            // unchanged.
            byte ret = hex;
            if ((0x30 <= hex) && (hex <= 0x39))
            {
                ret -= (byte)0x30;
            }
            else if ((0x41 <= hex) && (hex <= 0x46))
            {
                ret -= (byte)0x37;
            }
            else if ((0x61 <= hex) && (hex <= 0x66))
            {
                ret -= (byte)0x57;
            }
            return ret;
        }

        /// <summary>
        /// FML初期化 ソフトウェアコード種別
        /// </summary>
        /// <param name="status"></param>
        /// <param name="authpath"></param>
        public static FlmDllAccess.FLM_ERR InitialFlmSoftwareCode_1(ref int status, string authpath)
        {
            byte[] protectPData = new byte[256];
            FlmDllAccess.FLM_ERR retVal = FlmDllAccess.FLM_ERR.FLM_ERR_FAILURE;
            int infoSize = 0;
            // At most the first 192 bytes of the file are used.
            int len = 192;
            byte[] arySw = new byte[len];

            flm_software_code_info.vendor_code = new byte[64];
            flm_software_code_info.vendor_password = new byte[64];

            try
            {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(authpath))
                {
                    fs.Read(arySw, 0, len);
                    string strSw = System.Text.Encoding.ASCII.GetString(arySw);
                    // Splitting on both '\r' and '\n' turns a CRLF line break into an empty entry;
                    // for example "a\r\nb" gives ["a", "", "b"], so index 2 is the second text
                    // line.
                    string[] arrSw = strSw.Split(new char[] { '\r', '\n' });

                    // バンダーコード取得
                    if (!string.IsNullOrEmpty(arrSw[0]))
                    {
                        string[] venderSw = arrSw[0].Split(':');

                        // The text after the first ':' on line one becomes the vendor code, byte
                        // for byte.
                        if (!string.IsNullOrEmpty(venderSw[1]))
                        {
                            byte[] venderArySw = new byte[64];

                            flm_software_code_info.vendor_code_size = venderSw[1].Length;
                            venderArySw = System.Text.Encoding.ASCII.GetBytes(venderSw[1]);
                            for (int i = 0; i < flm_software_code_info.vendor_code_size; i++)
                            {
                                flm_software_code_info.vendor_code[i] = venderArySw[i];
                            }
                        }

                        if (!string.IsNullOrEmpty(arrSw[2]))
                        {
                            string[] passSw = arrSw[2].Split(':');

                            if (!string.IsNullOrEmpty(passSw[1]))
                            {
                                // Hex pairs become bytes; for example "3Fa0" gives two bytes,
                                // 3*16+15 = 63 and 10*16+0 = 160.
                                flm_software_code_info.password_size = passSw[1].Length / 2;
                                byte[] passArySw = System.Text.Encoding.ASCII.GetBytes(passSw[1]);
                                for (int i = 0; i < flm_software_code_info.password_size; i++)
                                {
                                    flm_software_code_info.vendor_password[i] = (byte)((HexToNum(passArySw[i * 2]) * 16));
                                    flm_software_code_info.vendor_password[i] += HexToNum(passArySw[(i * 2) + 1]);
                                }
                            }
                        }
                    }
                }

                // Marshal.StructureToPtr関数の第一引数への設定の仕方が変わるため、修正
                flm_pData = Marshal.AllocHGlobal(Marshal.SizeOf(flm_software_code_info));
                infoSize = Marshal.SizeOf(flm_software_code_info);
                Marshal.StructureToPtr(flm_software_code_info, flm_pData, false);
                Marshal.Copy(flm_pData, protectPData, 0, Marshal.SizeOf(flm_software_code_info));
                // Passes the unmanaged copy with mode 2.
                retVal = FlmDllAccess.FlmInitial(ref status, flm_pData, infoSize, 2);

                if (status != (int)FlmDllAccess.FLM_ERR.FLM_ERR_SUCCESS)
                {
                    Console.WriteLine("flm.dll initialization failure.");
                }
                else
                {
                    Console.WriteLine("flm.dll initialization success.");
                }

                Marshal.FreeHGlobal(flm_pData);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }

            return retVal;
        }
        static FlmDllAccess.FLM_SOFTWARE_CODE_INFO flm_software_code_info = new FlmDllAccess.FLM_SOFTWARE_CODE_INFO();

        //=============================================================================
        //
        public static bool GetNetAdapterIP_NonWMI(String strName, bool isInclude, bool isClassC, out String outStrIp, out String outStrSubnet)
        {
            Boolean ret;
            string strIP = "";
            string strSubnet = "";

            //---------------------------------------
            //
            NetworkInterface[] devices = NetworkInterface.GetAllNetworkInterfaces();

            foreach (NetworkInterface device in devices)
            {
                // An adapter matches when its description is empty, contains strName with
                // isInclude true, or lacks strName with isInclude false.
                if ((device.Description == "") ||
                    ((device.Description.IndexOf(strName) != -1) && (isInclude == true)) ||
                    ((device.Description.IndexOf(strName) == -1) && (isInclude == false)))
                {
                    IPInterfaceProperties ipProperty = device.GetIPProperties();

                    foreach (var ipAddress in ipProperty.UnicastAddresses)
                    {
                        string strIPAddress = ipAddress.Address.ToString();

                        // With isClassC true only the class-C prefix is accepted. With it false
                        // the class-C prefix or the second prefix is accepted, and other addresses
                        // are always skipped.
                        if ((isClassC == false) || (strIPAddress.StartsWith("192.168.") == true))
                        {
                            if (strIPAddress.StartsWith("192.168.") == true)
                            {
                                // The first matching address of each adapter is kept with a fixed
                                // mask, but the adapter loop goes on, so a later matching adapter
                                // overwrites an earlier one.
                                strIP = strIPAddress;
                                strSubnet = "255.255.255.0";
                                break;
                            }
                            else if (strIPAddress.StartsWith("172.31.") == true)
                            {
                                strIP = strIPAddress;
                                strSubnet = "255.255.0.0";
                                break;
                            }
                        }
                    }
                }
            }

            // An empty result sets both outputs to "" and returns false.
            if (strIP != "")
            {
                outStrIp = strIP;
                outStrSubnet = strSubnet;
                ret = true;
            }
            else
            {
                outStrIp = "";
                outStrSubnet = "";
                ret = false;
            }

            return ret;
        }

        //=============================================================================
        public static bool GetNetAdapterIP_WMI(String strName, bool isInclude, bool isClassC, out String outStrIp, out String outStrSubnet)
        {
            Boolean ret;
            string strIP = "";
            string strSubnet = "";

            //---------------------------------------
            // Get Connected Net Device Information
            ManagementObjectCollection adapters = GetNetAdapters_WMI();

            foreach (ManagementObject adapterInfo in adapters)
            {
                // Same name filter as the method above, but an empty strName matches every
                // adapter.
                string deviceName = (string)adapterInfo["NAME"];
                if ((strName == "") ||
                    ((deviceName.IndexOf(strName) != -1) && (isInclude == true)) ||
                    ((deviceName.IndexOf(strName) == -1) && (isInclude == false)))
                {
                    //---------------------------------------
                    // Get IP Address & Subnet Mask
                    ManagementObjectCollection adaptersConfig = GetNetAdaptersConfig_WMI((string)adapterInfo["MACAddress"]);

                    foreach (ManagementObject adapterConfig in adaptersConfig)
                    {
                        //IPEnabled プロパティがtrueならIPアドレスがある
                        if ((bool)adapterConfig["IPEnabled"])
                        {
                            //IPAddressプロパティにIPアドレスが入っている（複数個ある場合がある）
                            int addressIndex = 0;
                            // Addresses and subnets are parallel arrays. addressIndex counts skipped
                            // addresses so the subnet at the same index is chosen.
                            foreach (string s in (string[])adapterConfig["IPAddress"])
                            {
                                // Skipped addresses still advance addressIndex so the matching
                                // subnet entry is chosen.
                                if ((isClassC == true) && (s.StartsWith("192.168.") == false))
                                {
                                    addressIndex++;
                                    continue;
                                }

                                strIP = s;

                                int subnetIndex = 0;
                                foreach (string v in (string[])adapterConfig["IPSubnet"])
                                {
                                    if (subnetIndex == addressIndex)
                                    {
                                        strSubnet = v;
                                        break;
                                    }
                                    subnetIndex++;
                                }
                                break;
                            }
                        }
                        // Stops at the first configuration and adapter that produced an address.
                        if (strIP != "") break;
                    }
                    if (strIP != "") break;
                }
            }

            if (strIP != "")
            {
                outStrIp = strIP;
                outStrSubnet = strSubnet;
                ret = true;
            }
            else
            {
                outStrIp = "";
                outStrSubnet = "";
                ret = false;
            }

            return ret;
        }

        //=============================================================================
        public static ManagementObjectCollection GetNetAdapters_WMI()
        {
            // Win32_NetworkAdapter class : https://msdn.microsoft.com/en-us/library/aa394216(VS.85).aspx
            string wmiClass = "Select * From Win32_NetworkAdapter Where NetConnectionID IS NOT NULL AND NetConnectionStatus = 2";

            //---------------------------------------
            // Get Connected Net Device Information
            ManagementObjectCollection moc = null;
            // The searcher is disposed, but the returned collection is not; callers own it.
            using (ManagementObjectSearcher mos = new ManagementObjectSearcher(wmiClass))
            {
                moc = mos.Get();
            }

            return moc;
        }

        //=============================================================================
        public static ManagementObjectCollection GetNetAdaptersConfig_WMI(string strMacAddr)
        {
            // Win32_NetworkAdapterConfiguration class : https://msdn.microsoft.com/en-us/library/aa394217(VS.85).aspx
            string escapedMacAddr = (strMacAddr ?? "").Replace("\\", "\\\\").Replace("'", "\\'");
            // Backslashes and single quotes are escaped first, and null becomes "", so the MAC
            // address cannot break the quoted value in the query.
            string wmiClass = "Select * From Win32_NetworkAdapterConfiguration Where MACAddress = '" + escapedMacAddr + "'";

            ManagementObjectCollection moc = null;
            using (ManagementObjectSearcher mos = new ManagementObjectSearcher(wmiClass))
            {
                moc = mos.Get();
            }

            return moc;
        }

        /// <summary>
        /// コピーしたいディレクトリ配下に存在する新しいフォルダをコピー先のディレクトリにコピーする(コピー先のディレクトリに存在しないフォルダのみ対象)
        /// </summary>
        /// <param name="sourceDirName">コピーしたいディレクトリ</param>
        /// <param name="destDirName">コピー先のディレクトリ</param>
        public static void CopyDirectory(string sourceDirName, string destDirName)
        {
            try
            {
                //コピー先のディレクトリがなければ作成する
                if (Directory.Exists(destDirName) == false)
                {
                    Directory.CreateDirectory(destDirName);
                    // A new destination folder takes the source folder's attributes. If the source
                    // is missing here, that call throws and the whole copy is abandoned silently.
                    File.SetAttributes(destDirName, File.GetAttributes(sourceDirName));
                }

                //コピー先のディレクトリ名の末尾に"\"を付加する
                if (destDirName[destDirName.Length - 1] != Path.DirectorySeparatorChar)
                {
                    // A trailing separator is added so the file and folder names below can be
                    // appended directly.
                    destDirName = destDirName + Path.DirectorySeparatorChar;
                }

                //コピー元のディレクトリにあるファイルをコピー先のディレクトリにコピーする
                if (Directory.Exists(sourceDirName))
                {
                    string[] files = Directory.GetFiles(sourceDirName);
                    foreach (string file in files)
                    {
                        // Existing files at the destination are overwritten.
                        File.Copy(file, destDirName + Path.GetFileName(file), true);
                    }

                    //コピー元のディレクトリにあるサブディレクトリのある場合、再帰を行う
                    string[] dirs = Directory.GetDirectories(sourceDirName);
                    foreach (string dir in dirs)
                    {
                        // A subfolder equal to the destination is skipped, so copying a folder
                        // into its own child does not recurse into that child.
                        if ((dir + Path.DirectorySeparatorChar) != destDirName)
                        {
                            CopyDirectory(dir, destDirName + Path.GetFileName(dir));
                        }

                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// CaptureServerを再起動。
        /// 引数指定による管理者権限設定付き
        /// </summary>
        /// <param name="mode">再起動モード
        ///                     0:標準
        ///                     1:コマンドプロンプト起動
        ///                     2:管理者権限設定O 動作確認用
        /// </param>
        public static void RestartCaptureServer(int mode)
        {
            string pgNoNonJap = "";
            // Nothing happens unless the OS program number can be read.
            if (WinSettingDllAccess.WSGetOSPGNumberEx(out pgNoNonJap) == 0)
            {
                String strFilePath = @"D:\Preferences\PreferencesLorsatro\nickname.txt";
                // The nickname file written by EditNickname is passed to the capture server with
                // /I /F.
                String strArgs = "/I /F \"" + strFilePath + "\"";

                // ModeがAdmin → 変更
                int Res_V850 = 0;
                V850interface.V850interface.GetJapaneseSpec(out Res_V850);
                if (Res_V850 == 1)
                {
                    // On a Japanese-spec unit mode 2 is treated as mode 1.
                    mode = ((mode == 2) ? 1 : mode);
                }

                // Mode 0 adds " /Q 0", mode 2 adds " /C", and mode 1 or any other value adds
                // nothing.
                switch (mode)
                {
                    case 0:
                        {
                            strArgs += " /Q 0";
                            break;
                        }
                    case 2:
                        {
                            strArgs += " /C";
                            break;
                        }
                }
                ExecuteAction("LaunchCaptureServer", strArgs);
            }
        }
        #endregion

        #region [ Types ]
        /// <summary>
        /// One fallback entry of _productInfo: product name, software version, model version and
        /// serial number as text.
        /// </summary>
        public struct ProductInfo
        {
            public string productName;
            public string softwareVersion;
            public string modelVersion;
            public string serialNumber;

            public ProductInfo(string productName, string softwareVersion, string modelVersion, string serialNumber)
            {
                this.productName = productName;
                this.softwareVersion = softwareVersion;
                this.modelVersion = modelVersion;
                this.serialNumber = serialNumber;
            }
        }

        /// <summary>
        /// Pairs an API mode with the function flags Initialize applies for it.
        /// </summary>
        private struct RalsabexFunctionTable
        {
            public RalsabexApiMode apiMode;
            public RalsabexFunction ralsabexFunction;

            public RalsabexFunctionTable(RalsabexApiMode apiMode, RalsabexFunction ralsabexFunction)
            {
                this.apiMode = apiMode;
                this.ralsabexFunction = ralsabexFunction;
            }
        }

        /// <summary>
        /// Codes compared with the depth unit reported by the echo-sounder module in the two
        /// conversion methods.
        /// </summary>
        private enum DepthUnit
        {
            Meter = 0,
            Feet = 1,
            Fathom = 2,
            Hiro = 3,
            PB = 4,
        }

        /// <summary>
        /// Mode values passed to SetErrorMode; Initialize uses only SEM_FAILCRITICALERRORS.
        /// </summary>
        private enum ErrorModes : uint
        {
            SYSTEM_DEFAULT = 0,
            SEM_FAILCRITICALERRORS = 1,
            SEM_NOALIGNMENTFAULTEXCEPT = 2,
            SEM_NOGPFAULTERRORBOX = 3,
            SEM_NOOPENFILEERRORBOX = 4,
        }

        /// <summary>
        /// Result of Initialize; only None and LicenseError are returned by the code here.
        /// </summary>
        public enum RalsabexError
        {
            None = 0,
            LicenseError = 1,
            InitError = 2,
        }
        #endregion
    }


}
