/*
 * Declares P/Invoke entry points into WinSetting.dll for power control, daylight saving, locale,
 * display mode, EWF and HORM state, ATA drive identity, and board sensors such as temperatures,
 * fan speeds and battery level, plus SetComputerNameEx from kernel32.dll. Most native calls report
 * their outcome as a WS_ERR value and hand data back through out parameters or byte buffers that
 * the caller allocates. The Ex helpers near the end allocate the buffer, call the matching raw
 * import, decode the bytes as ASCII into a string and pass the native WS_ERR through unchanged.
 * The nested enums supply the integer codes that cross the native boundary, so their numeric
 * values, not their names, are what the DLL sees. COMPUTER_NAME_FORMAT, for example, goes to
 * kernel32 as its ordinal 0 to 7.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace DllAccess
{
    #region WinSettingDLLアクセスクラス(非マネージDLLアクセス)
    /// <summary>
    /// WinSettingDLLアクセスクラス(非マネージDLLアクセス)
    /// </summary>
    public class WinSettingDllAccess
    {
        /// <summary>
        /// DLL名
        /// </summary>
        private const string DllName = "WinSetting.dll";

        #region WinSetting API 分割情報
        #region PowerOff関連
        /// <summary>
        /// System Power Off
        /// </summary>
        /// <returns>true:成功,fale:失敗</returns>
        [DllImport("WinSetting.dll")]
        public static extern bool WSPowerOff();
        #endregion
        #region Reboot関連
        /// <summary>
        /// System Reboot
        /// </summary>
        /// <returns>true:成功,fale:失敗</returns>
        [DllImport("WinSetting.dll")]
        public static extern bool WSReboot();
        #endregion

        #region 時刻設定/取得関数
        /// <summary>
        /// サマータイムの設定を行う
        /// </summary>
        /// <param name="daylight">有効/無効[1:有効][0:無効]</param>
        /// <returns>実行結果</returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSSetWinDaylightTime(uint daylight);

        /// <summary>
        /// サマータイムの設定情報を取得する
        /// </summary>
        /// <param name="daylight">有効/無効[1:有効][0:無効]</param>
        /// <returns>実行結果</returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSGetWinDaylightTime(out uint daylight);
        #endregion

        #region ロケール設定/取得関数
        /// <summary>
        /// ロケールの設定を行う
        /// </summary>
        /// <param name="lcid">日本[1033][1041]</param>
        /// <returns>実行結果</returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSSetWinLocale(uint lcid);

        /// <summary>
        /// ロケールの設定情報を取得する
        /// </summary>
        /// <param name="lcid">日本[1033][1041]</param>
        /// <returns>実行結果</returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSGetWinLocale(out uint lcid);
        #endregion

        #region 画面設定関数
        #region XGA/SXGAモード設定関数
        /// <summary>
        /// XGA/SXGAモードの設定を行う(※bootselで設定されているモードへ設定が行われる)
        /// </summary>
        /// <param name="mode">[0:XGA]、[1:SXGA]</param>
        /// <returns>実行結果</returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSSetMode(WS_MODE mode);
        #endregion 
        #region XGA/SXGAモード設定関数
        /// <summary>
        /// XGA/SXGAモードの設定を行う(変更が即時反映される)
        /// </summary>
        /// <param name="mode">[0:XGA]、[1:SXGA]</param>
        /// <returns>実行結果</returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSSetView(WS_MODE mode);
        #endregion
        #endregion

        #region EWF設定関数
        #region EWF設定
        /// <summary>
        /// EWF状態を設定する
        /// </summary>
        /// <param name="enabled">[0:Disable. 1:Enable.]</param>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSEnableEWF(int enabled);
        /// <summary>
        /// Second import of the same native WSEnableEWF entry point. WS_EWF_CMD has an int
        /// underlying type with DISABLE = 0 and ENABLE = 1, so passing WS_EWF_CMD.ENABLE sends the
        /// same 32-bit value as passing 1 to the int overload above.
        /// </summary>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSEnableEWF(WS_EWF_CMD enabled);
        #endregion

        #region EWF取得
        /// <summary>
        /// EWF状態を取得する
        /// </summary>
        /// <returns>実行結果</returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSGetStatusEWF(out short status);
        #endregion
        #endregion

        #region HORM設定
        /// <summary>
        ///  HORM状態を設定する
        /// </summary>
        /// <param name="activated">[0:Deactivate. 1:Activate.]</param>
        /// <returns>実行結果</returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSActivateHORM(int activated);
        #endregion

        #region HORM取得
        /// <summary>
        /// HORM状態を取得する
        /// </summary>
        /// <returns>実行結果</returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSGetStatusHORM(out short status);
        #endregion

        #region OSPG番号
        /// <summary>
        /// UIP-WR,SRPシリアル番号を得る関数
        /// </summary>
        /// <param name="osnum">シリアル番号格納バッファ(14バイト)</param>
        /// <param name="size">シリアル番号格納バッファサイズ(14バイト)</param>
        /// <returns>実行結果</returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSGetOSPGNumber(Byte[] osnum, int size);
        #endregion

        #region HDD情報
        #region HDD IDE/SATA情報
        #region HDD IDE/SATAモード情報
        /// <summary>
        /// ATAモード情報を得る関数　※SSD個体不可
        /// </summary>
        /// <param name="mode">ATAモード格納バッファ(2バイト)</param>
        /// <param name="devnum">デバイス番号(1～2)</param>
        /// <returns>実行結果</returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSGetAtaMode(out ushort mode, short devnum);
        #endregion
        #region HDD IDE/SATAモデル名
        /// <summary>
        /// ATAモデル名を得る関数
        /// </summary>
        /// <param name="model">モデル名格納バッファ(40バイト)</param>
        /// <param name="devnum">デバイス番号(1～2)</param>
        /// <returns>実行結果</returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSGetAtaModel(Byte[] model ,short devnum);
        #endregion
        #region HDD IDE/SATAシリアル
        /// <summary>
        /// ATAシリアルを得る関数
        /// </summary>
        /// <param name="serial">ATAシリアル格納バッファ(20バイト)</param>
        /// <param name="devnum">デバイス番号(1～2)</param>
        /// <returns>実行結果</returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSGetAtaSerial(Byte[] serial, short devnum);
        #endregion
        #region HDD IDE/SATAファームウェア
        /// <summary>
        /// ATAファームウェアを得る関数
        /// </summary>
        /// <param name="firmware">ATAファームウェア格納バッファ(8バイト)</param>
        /// <param name="devnum">デバイス番号(1～2)</param>
        /// <returns>実行結果</returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSGetAtaFirmware(Byte[] firmware, short devnum);
        #endregion
        #region HDD IDE/SATA転送モード
        /// <summary>
        /// ATA転送モード情報を得る関数
        /// </summary>
        /// <param name="transfer">ATA転送モード格納バッファ(18バイト)</param>
        /// <param name="devnum">デバイス番号(1～2)</param>
        /// <returns>実行結果</returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSGetAtaTransferMode(Byte[] transfer, short devnum);
        #endregion
        #region HDD IDE/SATA規格
        /// <summary>
        /// ATA規格情報を得る関数　※SSD個体不可
        /// </summary>
        /// <param name="standard">ATA規格格納バッファ(60バイト)</param>
        /// <param name="devnum">デバイス番号(1～2)</param>
        /// <returns>実行結果</returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSGetAtaStandard(Byte[] standard, short devnum);
        #endregion
        #endregion
        #endregion

        #endregion

        #region EWF API 分割情報
        #region EWF Lock設定
        /// <summary>
        /// EWFボリュームをロック
        /// </summary>
        /// <param name="errcode"></param>
        /// <returns></returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSSetLockVolume(out uint errcode);
        #endregion
        #region EWF UnLock設定
        /// <summary>
        /// EWFボリュームをロック解除
        /// </summary>
        /// <param name="errcode"></param>
        /// <returns></returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSSetUnLockVolume(out uint errcode);
        #endregion
        #region EWF Dismount
        /// <summary>
        /// EWFボリュームをディスマウント
        /// </summary>
        /// <param name="errcode">ディスマウント実行時のエラーコード取得用（WEWF用）</param>
        /// <returns></returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSSetDismountVolume(out uint errcode);
        #endregion
        #endregion

        #region kernel32 分割情報
        #region コンピュータ名設定
        /// <summary>
        /// コンピュータ名設定
        /// </summary>
        /// <param name="NameType">コンピュータ名フォーマット</param>
        /// <param name="lpBuffer">設定するコンピュータ名</param>
        /// <returns>実行結果</returns>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern bool SetComputerNameEx(COMPUTER_NAME_FORMAT NameType, String lpBuffer);
        #endregion
        #endregion

        #region TZT7_10/TZx8 API分割情報
        /// <summary>
        /// Cpu温度取得関数
        /// </summary>
        /// <param name="temp">主部の値</param>
        /// <returns>実行結果</returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSGetCpuTemperature(out int temp);
        #endregion

        #region TZT9_14+alpha情報
        #region バッテリー使用可能率(充電率)取得関数
        /// <summary>
        /// バッテリー使用可能率(充電率)取得関数
        /// </summary>
        /// <param name="level">主部の値</param>
        /// <returns>実行結果</returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSGetBatteryLevel(out int level);
        #endregion

        #region バッテリ取り付け状態取得関数
        /// <summary>
        /// バッテリ取り付け状態(本体取り付け(1)、別売りバッテリ取付(2))取得関数
        /// </summary>
        /// <param name="model">主部の値</param>
        /// <returns>実行結果</returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSGetUIPModelName(out short model);
        #endregion

        #region PET初期化関数
        /// <summary>
        /// PET初期化
        /// </summary>
        [DllImport("WinSetting.dll")]
        public static extern void WSPET_API_Init();
        #endregion
        #region PET解放関数
        /// <summary>
        /// PET解放
        /// </summary>
        [DllImport("WinSetting.dll")]
        public static extern void WSPET_API_Uninit();
        #endregion

        #region システム温度計取得関数
        /// <summary>
        /// 温度センサ(PET)から、システム温度を取得
        /// </summary>
        /// <param name="systemp">主部の値</param>
        /// <returns>実行結果</returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSGetSysTemperatureTZT9_14(out float systemp);
        #endregion
        #region 補助温度計取得関数
        /// <summary>
        /// 温度センサ(PET)から、補助温度を取得
        /// </summary>
        /// <param name="auxtemp">主部の値</param>
        /// <returns>実行結果</returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSGetAuxTemperatureTZT9_14(out float auxtemp);
        #endregion
        #region CPU温度計取得関数
        /// <summary>
        /// CPU温度を取得TZT9 and TZT14 and TZT7L10 and TZT8-11 and TZT8-14
        /// </summary>
        /// <param name="cputemp">主部の値</param>
        /// <returns>実行結果</returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSGetCpuTemperatureTZT9_14(out float cputemp);
        #endregion
        #region システムファン計取得関数
        /// <summary>
        /// システムファンから、回転数を取得
        /// </summary>
        /// <param name="fan_value">主部の値</param>
        /// <returns>実行結果</returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSGetSysFanSpeedTZT9_14(out int fan_value);
        #endregion
        #region 補助ファン計取得関数
        /// <summary>
        /// 補助ファンから、回転数を取得
        /// </summary>
        /// <param name="fan_value">主部の値</param>
        /// <returns>実行結果</returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSGetAuxFanSpeedTZT9_14(out int fan_value);
        #endregion
        #region CPUファン計取得関数
        /// <summary>
        /// CPUファン回転数を取得TZT9 and TZT14 and TZT7L10
        /// </summary>
        /// <param name="fan_value">主部の値</param>
        /// <returns>実行結果</returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSGetCpuFanSpeedTZT9_14(out int fan_value);
        #endregion
        #region モデル名取得
        /// <summary>
        /// モデル名取得（BIOS情報から取得、TZT9_14TZT7/10限定）
        /// </summary>
        /// <param name="model_name">モデル名取得用バッファ</param>
        /// <returns></returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSGetModelNameTZT9_14(Byte[] model_name);
        #endregion
        #region HWバージョン取得
        /// <summary>
        /// HWバージョン取得（HWバージョン情報の確認、TZT9_14TZT7/10限定）
        /// </summary>
        /// <param name="hw_ver">HWバージョン取得用バッファ</param>
        /// <returns></returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSGetHwVersionTZT9_14(Byte[] hw_ver);
        #endregion
        #region シリアル番号
        /// <summary>
        /// シリアル番号取得（TZT9_14TZT7/10限定）
        /// </summary>
        /// <param name="serial_no">シリアル番号取得用バッファ</param>
        /// <returns></returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSGetSerialNumTZT9_14(Byte[] serial_no);
        #endregion
        #region BIOSバージョン
        /// <summary>
        /// BIOSバージョン取得（TZT9_14TZT7/10限定）
        /// </summary>
        /// <param name="bios_ver">BIOSバージョン取得用バッファ</param>
        /// <returns></returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSGetBiosVersionTZT9_14(Byte[] bios_ver);
        #endregion
        #region バッテリー残量%
        /// <summary>
        /// バッテリー残量%取得（TZT9_14TZT7/11/14/15限定）
        /// </summary>
        /// <param name="bios_ver">バッテリー残量取得用</param>
        /// <returns></returns>
        [DllImport("WinSetting.dll")]
        public static extern WS_ERR WSGetBatteryLevelTZT9_14(out float bios_ver);
        #endregion

        #endregion

        #region マーシャル関数
        #region WSGetOSPGNumberEx
        /// <summary>
        /// Reads the number into a 14-byte array and turns it into a string. The length given to
        /// the native call is a separate literal 14, so the array size and that argument must
        /// change together. The string is built whatever ret holds, so callers must check the
        /// returned WS_ERR before trusting osnumber.
        /// </summary>
        public static WS_ERR WSGetOSPGNumberEx(out string osnumber)
        {
            Byte[] cOsNumber = new Byte[14];
            WS_ERR ret;

            // The new array is zero-filled, so bytes the native side does not write read as NUL
            // and are removed by the trim below.
            ret = WSGetOSPGNumber(cOsNumber, 14);
            // Encoding.ASCII turns any byte above 0x7F into '?', so only 7-bit characters survive
            // the decode.
            osnumber = System.Text.Encoding.ASCII.GetString(cOsNumber);
            // Only trailing NULs are removed. For example, 10 ASCII characters followed by 4 zero
            // bytes come back as a 10-character string.
            osnumber = osnumber.TrimEnd(new Char[] { '\0' });
            return ret;
        }
        #endregion
        #region WSGetAtaModelEx
        /// <summary>
        /// Unlike WSGetOSPGNumberEx, the ATA helpers decode the whole fixed-size buffer and do not
        /// trim, so modelname is always exactly 40 characters and keeps any trailing NUL or padding
        /// the native side left. No buffer length is passed to WSGetAtaModel, so the 40 here is the
        /// only record of the size. devnum is forwarded without a range check.
        /// </summary>
        public static WS_ERR WSGetAtaModelEx(out string modelname, short devnum)
        {
            Byte[] model = new Byte[40];
            WS_ERR ret;

            ret = WSGetAtaModel(model, devnum);
            // GetString with an explicit offset and count reads all 40 bytes. A zero byte becomes
            // a '\0' character inside the string rather than ending it.
            modelname = System.Text.Encoding.ASCII.GetString(model, 0, 40);
            return ret;
        }
        #endregion
        #region WSGetAtaSerialEx
        /// <summary>
        /// Same pattern as WSGetAtaModelEx with a 20-byte buffer: serialnumber is always 20
        /// characters, untrimmed.
        /// </summary>
        public static WS_ERR WSGetAtaSerialEx(out string serialnumber, short devnum)
        {
            Byte[] serial = new Byte[20];
            WS_ERR ret;

            ret = WSGetAtaSerial(serial, devnum);
            serialnumber = System.Text.Encoding.ASCII.GetString(serial, 0, 20);
            return ret;
        }
        #endregion
        #region WSGetAtaFirmwareEx
        /// <summary>
        /// Same pattern with an 8-byte buffer: firmwarever is always 8 characters, untrimmed.
        /// </summary>
        public static WS_ERR WSGetAtaFirmwareEx(out string firmwarever, short devnum)
        {
            Byte[] firmware = new Byte[8];
            WS_ERR ret;

            ret = WSGetAtaFirmware(firmware, devnum);
            firmwarever = System.Text.Encoding.ASCII.GetString(firmware, 0, 8);
            return ret;
        }
        #endregion
        #region WSGetAtaTransferModeEx
        /// <summary>
        /// Same pattern with an 18-byte buffer: transfermode is always 18 characters, untrimmed.
        /// </summary>
        public static WS_ERR WSGetAtaTransferModeEx(out string transfermode, short devnum)
        {
            Byte[] transfer = new Byte[18];
            WS_ERR ret;

            ret = WSGetAtaTransferMode(transfer, devnum);
            transfermode = System.Text.Encoding.ASCII.GetString(transfer, 0, 18);
            return ret;
        }
        #endregion
        #region WSGetAtaStandardEx
        /// <summary>
        /// Same pattern with a 60-byte buffer: standards is always 60 characters, untrimmed.
        /// </summary>
        public static WS_ERR WSGetAtaStandardEx(out string standards, short devnum)
        {
            Byte[] standard = new Byte[60];
            WS_ERR ret;

            ret = WSGetAtaStandard(standard, devnum);
            standards = System.Text.Encoding.ASCII.GetString(standard, 0, 60);
            return ret;
        }
        #endregion
        #region WSGetModelNameExTZT9_14
        /// <summary>
        /// The TZT9_14 helpers each use a 50-byte buffer, pass no length to the native call, and
        /// trim trailing NULs like WSGetOSPGNumberEx. A 12-character model name followed by 38 zero
        /// bytes yields a 12-character string. Any other byte, including a space, stops the trim,
        /// so space padding is kept.
        /// </summary>
        public static WS_ERR WSGetModelNameExTZT9_14(out string modelname)
        {
            Byte[] model_name = new Byte[50];
            WS_ERR ret;

            ret = WSGetModelNameTZT9_14(model_name);
            modelname = System.Text.Encoding.ASCII.GetString(model_name); ;
            modelname = modelname.TrimEnd(new Char[] { '\0' });
            return ret;
        }
        #endregion
        #region WSGetHwVersionExTZT9_14
        /// <summary>
        /// Same 50-byte, NUL-trimmed pattern as WSGetModelNameExTZT9_14, for the hardware version
        /// text.
        /// </summary>
        public static WS_ERR WSGetHwVersionExTZT9_14(out string hwver)
        {
            Byte[] hw_ver =new Byte[50];
            WS_ERR ret;

            ret = WSGetHwVersionTZT9_14(hw_ver);
            hwver = System.Text.Encoding.ASCII.GetString(hw_ver); ;
            hwver = hwver.TrimEnd(new Char[] { '\0' });
            return ret;
        }
        #endregion
        #region WSGetSerialNumExTZT9_14
        /// <summary>
        /// Same 50-byte, NUL-trimmed pattern, for the serial number text.
        /// </summary>
        public static WS_ERR WSGetSerialNumExTZT9_14(out string serialno)
        {
            Byte[] serial_no = new Byte[50];
            WS_ERR ret;

            ret = WSGetSerialNumTZT9_14(serial_no);
            serialno = System.Text.Encoding.ASCII.GetString(serial_no); ;
            serialno = serialno.TrimEnd(new Char[] { '\0' });
            return ret;
        }
        #endregion
        #region WSGetBiosVersionExTZT9_14
        /// <summary>
        /// Same 50-byte, NUL-trimmed pattern, for the BIOS version text.
        /// </summary>
        public static WS_ERR WSGetBiosVersionExTZT9_14(out string biosver)
        {
            Byte[] bios_ver = new Byte[50];
            WS_ERR ret;

            ret = WSGetBiosVersionTZT9_14(bios_ver);
            biosver = System.Text.Encoding.ASCII.GetString(bios_ver); ;
            biosver = biosver.TrimEnd(new Char[] { '\0' });
            return ret;
        }
        #endregion


        #endregion

        #region 文字型の定義
        /// <summary>
	    /// コンピュータ名フォーマットを表します
	    /// </summary>
	    public enum COMPUTER_NAME_FORMAT
	    {
	        /// <summary>
	        /// NetBIOS で認識できるコンピュータ名。これは、オペレーティング システムによって作成されるコンピュータ名です。
	        /// </summary>
	        ComputerNameNetBIOS,
	        /// <summary>
	        /// DNS ホスト名。
	        /// </summary>
	        ComputerNameDnsHostname,
	        /// <summary>
	        /// DNS ドメイン名。
	        /// </summary>
	        ComputerNameDnsDomain,
	        /// <summary>
	        /// ホスト名とドメイン名を結合した完全修飾 DNS 名。
	        /// </summary>
	        ComputerNameDnsFullyQualified,
	        /// <summary>
	        /// NetBIOS で認識できる物理コンピュータ名。これは、マルチホーム コンピュータの場合は動的にコンピュータが実行する、有効なコンピュータ名です。
	        /// </summary>
	        ComputerNamePhysicalNetBIOS,
	        /// <summary>
	        /// DNS ホスト名を示す物理的な DNS ホスト名。物理名はマルチホーム コンピュータの場合、動的にコンピュータが実行するものであり、予備名の場合もあります。
	        /// </summary>
	        ComputerNamePhysicalDnsHostname,
	        /// <summary>
	        /// DNS ドメイン名を示す物理的な DNS ドメイン名。物理名はマルチホーム コンピュータの場合、動的にコンピュータが実行するものであり、予備名の場合もあります。
	        /// </summary>
	        ComputerNamePhysicalDnsDomain,
	        /// <summary>
	        /// 物理的な DNS 完全修飾名を示す、物理的な DNS 完全修飾名。完全修飾名とは、ホスト名とドメイン名を結合したするものであり、物理名はマルチホーム コンピュータの場合、動的にコンピュータが実行するものであり、予備名の場合もあります。
	        /// </summary>
	        ComputerNamePhysicalDnsFullyQualified
	    }
        #endregion

        #region WS_ERR定義
        /// <summary>
        /// エラー復帰値
        /// </summary>
        public enum WS_ERR
        {
            /// <summary>
            /// Values are positional from 0, so WS_NONE is 0 and each later member is one higher,
            /// as the trailing comments number them. Inserting a member would shift the meaning of
            /// every code the native side returns.
            /// </summary>
            WS_NONE,
            WS_TRUE,                    /* 1:True                 */
            WS_FALSE,                   /* 2:False                */
            WS_ARGNULL,                 /* 3:引数NULLエラー       */
            WS_ARG_ILLEGAL,             /* 4:引数不正エラー       */
            WS_EWF_NOVOLUME,            /* 5:EWFボリュームなし    */
            WS_EWF_HANDLE,              /* 6:EWFハンドル(ERROR)   */
            WS_EWF_EFAILURE,            /* 7:EWF設定(Enable)失敗  */
            WS_EWF_DFAILURE,            /* 8:EWF設定(Disable)失敗 */
            /// <summary>
            /// The DLL's return value is converted as a raw int. A code outside 0 to 9 still
            /// becomes a WS_ERR without error; it just matches no named member.
            /// </summary>
            WS_EWF_DEFAILURE,           /* 9:EWFステータス取得失敗*/
        } ;
        #endregion

        #region WS_MODE定義
        /// <summary>
        /// 解像度モード
        /// </summary>
        public enum WS_MODE
        {
            /// <summary>
            /// MODE_NONE (-1) lies outside the 0/1 range documented for WSSetMode and WSSetView.
            /// The explicit values are what cross the native boundary.
            /// </summary>
            MODE_NONE = -1,
            MODE_XGA = 0,
            MODE_SXGA = 1,
        } ;
        #endregion

        #region WS_EWF定義
        /// <summary>
        /// EWFステータス
        /// </summary>
        public enum WS_EWF
        {
            /// <summary>
            /// Uses the same 0/1 values as WS_EWF_CMD. WSGetStatusEWF reports its status as a
            /// short, which must be cast before comparing against these members.
            /// </summary>
            EWF_DISABLE = 0,
            EWF_ENABLE = 1,
        };
        #endregion

        #region WS_EWF_CMD定義
        /// <summary>
        /// EWF設定指示
        /// </summary>
        public enum WS_EWF_CMD
        {
            /// <summary>
            /// These values are passed to the WS_EWF_CMD overload of WSEnableEWF and must stay 0
            /// and 1 to match the int form.
            /// </summary>
            DISABLE = 0,
            ENABLE = 1,
        };
        #endregion

        #region WS_HORM定義
        /// <summary>
        /// HORMステータス
        /// </summary>
        public enum WS_HORM
        {
            /// <summary>
            /// Same 0/1 encoding as the int argument of WSActivateHORM. WSGetStatusHORM reports
            /// through a short, so comparing needs a cast.
            /// </summary>
            HORM_DEACTIVATE = 0,
            HORM_ACTIVATE = 1,
        };
        #endregion
    }
    #endregion
}
