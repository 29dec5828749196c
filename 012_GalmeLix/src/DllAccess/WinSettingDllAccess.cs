using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;


namespace DllAccess
{
	/// <summary>
	/// P/Invoke wrapper for WinSetting.dll, which reads and sets EWF, HORM, display mode, locale
	/// and hardware data. Every call returns a WS_ERR where WS_NONE means success.
	/// </summary>
	class WinSettingDllAccess
    {
        #region WS wrapper Enums 
        /// <summary>
        /// WinSetting Error code
        /// </summary>
        public enum WS_ERR
        {
            /// <summary>
            /// seed: 0x00000000
            /// </summary>
            WS_NONE = 0x00000000, // none error
            /// <summary>
            /// seed: 0x00000001
            /// </summary>
            WS_TRUE = 0x00000001, // true(returns value)
            /// <summary>
            /// seed: 0x00000002
            /// </summary>
            WS_FALSE = 0x00000002, // false(returns value)
            /// <summary>
            /// seed: 0x00000003
            /// </summary>
            WS_ARGNULL = 0x00000003, // argument is NULL
            /// <summary>
            /// seed: 0x00000004
            /// </summary>
            WS_ARG_ILLEGAL = 0x00000004, // argument is illegal
            /// <summary>
            /// seed: 0x00000005
            /// </summary>
            WS_EWF_NOVOLUME = 0x00000005, // EWF volume not exist
            /// <summary>
            /// seed: 0x00000006
            /// </summary>
            WS_EWF_HANDLE = 0x00000006, // EWF cannot get disk-handle
            /// <summary>
            /// seed: 0x00000007
            /// </summary>
            WS_EWF_EFAILURE = 0x00000007, // EWF cannot enable function
            /// <summary>
            /// seed: 0x00000008
            /// </summary>
            WS_EWF_DFAILURE = 0x00000008, // EWF cannot disable function
            /// <summary>
            /// seed: 0x00000009
            /// </summary>
            WS_EWF_DEFAILURE = 0x00000009 // EWF cannot write EWF register
        }

        /// <summary>
        /// EWF mode
        /// </summary>
        public enum WS_EWF
        {
            /// <summary>
            /// seed: 0x00000000, Disable EWF
            /// </summary>
            EWF_DISABLE = 0,
            /// <summary>
            /// seed: 0x00000001, Enable EWF
            /// </summary>
            EWF_ENABLE = 1
        }

        /// <summary>
        /// HORM mode
        /// </summary>
        public enum WS_HORM
        {
            /// <summary>
            /// seed: 0x00000000
            /// </summary>
            HORM_DEACTIVATE = 0, // deactivate HORM
            /// <summary>
            /// seed: 0x00000001
            /// </summary>
            HORM_ACTIVATE = 1 // activate HORM
        }


        /// <summary>
        /// seed: 0x00000000
        /// </summary>
        public enum WS_MODE
        {
            /// <summary>
            /// initial mode
            /// </summary>
            MODE_NONE = -1,
            /// <summary>
            /// seed: 0x00000000
            /// </summary>
            MODE_XGA = 0,// XGA mode
            /// <summary>
            /// seed: 0x00000001
            /// </summary>
            MODE_SXGA = 1// SXGA mode
        }

        #endregion WS Enums

        #region DLL import
        /// <summary>
        /// All imports below load this DLL from the normal search path; a missing DLL fails only on
        /// the first call, not at class load.
        /// </summary>
        const string DllName = "WinSetting.dll";
        /// <summary>
        /// OS shut down
        /// </summary>
        /// <returns>true or fales </returns>
        [DllImport(DllName)]
        public static extern bool WSPowerOff();

        /// <summary>
        /// OS reboot
        /// </summary>
        /// <returns>true or fales </returns>
        [DllImport(DllName)]
        public static extern bool WSReboot();

        /// <summary>
        /// Set Windows Daylight
        /// </summary>
        /// <param name="daylight">Daylight rule[0 or 1]</param>
        /// <returns>return value [WS_NONE| WS_ARG_ILLEGAL| WS_FALSE]</returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSSetWinDaylightTime(UInt32 daylight);

        /// <summary>
        /// Get Windows Daylight
        /// </summary>
        /// <param name="daylight">Daylight rule[0 or 1]</param>
        /// <returns>return value [WS_NONE| WS_ARG_ILLEGAL| WS_FALSE]</returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSGetWinDaylightTime(out UInt32 daylight);

        /// <summary>
        /// Set Windows Locale ID (WS:TGUI customized function)
        /// </summary>
        /// <param name="Lcid">LCID： LCID (15]</param>
        /// <returns>return value [WS_NONE| WS_ARG_ILLEGAL| WS_FALSE]</returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSSetWinLocale(UInt32 lcid);

        /// <summary>
        /// Get Windows Locale ID (WS:TGUI customized function)
        /// </summary>
        /// <param name="lcid">os locale</param>
        /// <returns>return value [WS_NONE| WS_ARG_ILLEGAL| WS_FALSE]</returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSGetWinLocale(out UInt32 lcid);

        /// <summary>
        /// Set XGA or SXGA mode (WS:GRFな|u整×か使わないです)
        /// </summary>
        /// <param name="mode">resolution mode switch</param>
        /// <returns>return value [WS_NONE| WS_ARG_ILLEGAL| WS_FALSE]</returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSSetMode(WS_MODE mode);

        /// <summary>
        /// Set XGA or SXGA View
        /// </summary>
        /// <param name="mode">resolution mode switch</param>
        /// <returns>return value [WS_NONE| WS_ARG_ILLEGAL| WS_FALSE]</returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSSetView(WS_MODE mode);
        
        /// <summary>
        /// Enable or disable OS EWF settings
        /// </summary>
        /// <param name="enabled">0 or 1</param>
        /// <returns>return value [WS_NONE| WS_ARG_ILLEGAL| WS_FALSE| WS_EFAILURE| WS_DFAILURE]</returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSEnableEWF(Int32 enabled);

        /// <summary>
        /// Get the OS EWF settings status
        /// </summary>
        /// <param name="status">ターゲットボリューム指定用</param>
        /// <returns>if NONE 1: enable,0: disable</returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSGetStatusEWF(out Int16 status);
        /// <summary>
        /// Enable or disable OS HORM
        /// </summary>
        /// <param name="activated">0 or 1</param>
        /// <returns>return value [WS_NONE| WS_ARG_ILLEGAL| WS_FALSE| WS_EFAILURE| WS_DFAILURE]</returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSActivateHORM(Int32 activated);


        /// <summary>
        /// Get the OS HORM settings status
        /// </summary>
        /// <param name="status">ターゲットボリューム指定用</param>
        /// <returns>if NONE 1: enable,0: disable</returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSGetStatusHORM(out Int16 status);

        /// <summary>
        /// Get the OS P/G nubmer
        /// </summary>
        /// <param name="osnum">OS p/G number</param>
        /// <param name="size">OS p/G string size</param>
        /// <returns>if NONE fine work</returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSGetOSPGNumber([MarshalAs(UnmanagedType.LPArray, SizeConst = 14)]byte[] osnum, int size);

        #region Getting Hardware ATA Information

        /// <summary>
        /// ata transfer mode get
        /// </summary>
        /// <param name="mode">Ata transfer mode</param>
        /// <param name="devnum">ata device ID( base 0)</param>
        /// <returns>if NONE fine work</returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSGetAtaMode(out ushort mode, Int16 devnum);

        /// <summary>
        /// ata model get
        /// </summary>
        /// <param name="model">ata model name</param>
        /// <param name="devnum">ata device ID( base 0)</param>
        /// <returns>if NONE fine work</returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSGetAtaModel([MarshalAs(UnmanagedType.LPArray, SizeConst = 40)]  byte[] model, Int16 devnum);

        /// <summary>
        /// ata serial get
        /// </summary>
        /// <param name="serial">ata serial number</param>
        /// <param name="devnum">ata device ID( base 0)</param>
        /// <returns>if NONE fine work</returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSGetAtaSerial([MarshalAs(UnmanagedType.LPArray, SizeConst = 20)]  byte[] serial, Int16 devnum);

        /// <summary>
        /// ata firmware get
        /// </summary>
        /// <param name="firmware">ata firmware version</param>
        /// <param name="devnum">ata device ID( base 0)</param>
        /// <returns>if NONE fine work</returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSGetAtaFirmware([MarshalAs(UnmanagedType.LPArray, SizeConst = 8)]  byte[] firmware, Int16 devnum);

        /// <summary>
        /// ata transfer mode get
        /// </summary>
        /// <param name="transfer">transfer mode string</param>
        /// <param name="devnum">ata device ID( base 0)</param>
        /// <returns>if NONE fine work</returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSGetAtaTransferMode([MarshalAs(UnmanagedType.LPArray, SizeConst = 18)]   byte[] transfer, Int16 devnum);

        /// <summary>
        /// ata standard 
        /// </summary>
        /// <param name="standard">ata standard string</param>
        /// <param name="devnum">ata device ID( base 0)</param>
        /// <returns>if NONE fine work</returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSGetAtaStandard([MarshalAs(UnmanagedType.LPArray, SizeConst = 60)] byte[] standard, Int16 devnum);

        #endregion Code access ATA 

        #region Code access Disc

        /// <summary>
        /// set lock volume
        /// </summary>
        /// <param name="errcode">error code </param>
        /// <returns>if NONE fine work</returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSSetLockVolume(out uint errcode);

        /// <summary>
        /// set unlock volume
        /// </summary>
        /// <param name="errcode">error code </param>
        /// <returns>if NONE fine work</returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSSetUnLockVolume(out uint errcode);
        
        /// <summary>
        /// set dismount volume
        /// </summary>
        /// <param name="errcode">error code </param>
        /// <returns>if NONE fine work</returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSSetDismountVolume(out uint errcode);
#endregion Code access Disc

        // Hostname change on the fly
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SetComputerNameEx([In] COMPUTER_NAME_FORMAT NameType, [In][MarshalAs(UnmanagedType.LPTStr)] string lpBuffer);

        /// <summary>
        /// Values start at 0 in declaration order and are passed as is to SetComputerNameEx, so the
        /// order must not change.
        /// </summary>
        public enum COMPUTER_NAME_FORMAT
        {
            ComputerNameNetBIOS,
            ComputerNameDnsHostname,
            ComputerNameDnsDomain,
            ComputerNameDnsFullyQualified,
            ComputerNamePhysicalNetBIOS,
            ComputerNamePhysicalDnsHostname,
            ComputerNamePhysicalDnsDomain,
            ComputerNamePhysicalDnsFullyQualified
        }


        #region Basic API

        /// <summary>
        /// Obtain the temperatures from inside the CPU by using a temperature sensor
        /// </summary>
        /// <param name="temp">Temperature of CPU (°C)</param>
        /// <returns>return value</returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSGetCpuTemperature(out int temp);


        /// <summary>
        /// Obtain the DC remaining capacity of the built-in storage battery
        /// </summary>
        /// <param name="level">DC remaining capacity (mV)</param>
        /// <returns>return value</returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSGetBatteryLevel(out int level);

        /// <summary>
        /// Confirmation of the type of Lorsatro display main unit (GD-700 only)
        /// </summary>
        /// <param name="model">Display main unit display above 0 otherwise 0</param>
        /// <returns>return value</returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSGetUIPModelName(out short model);

        #endregion ///< Basic API

        #region TZT9.14

        /// <summary>
        /// WSPET_API initilization
        /// </summary>
        [DllImport(DllName)]
        public static extern void WSPET_API_Init();

        /// <summary>
        /// WSPET_API uninitilization
        /// </summary>
        [DllImport(DllName)]
        public static extern void WSPET_API_Uninit();

        /// <summary>
        /// Acquisition of internal temperature using the motherboard (ESB)
        /// </summary>
        /// <param name="systemp"> Temperature (°C)</param>
        /// <returns>return value [WS_NONE| WS_TSEPD_ERR_INVALID_ARGUMENT| WS_TSEPD_ERR_NOT_SUPPORT	WS_TSEPD_ERR_COMMUNICATE| ]</returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSGetSysTemperatureTZT9_14(out float systemp);

        /// <summary>
        /// Acquisition of internal temperature using the motherboard (auxiliary sensor)
        /// </summary>
        /// <param name="auxtemp">Temperature (°C)</param>
        /// <returns>return value [WS_NONE| WS_TSEPD_ERR_INVALID_ARGUMENT| WS_TSEPD_ERR_NOT_SUPPORT	WS_TSEPD_ERR_COMMUNICATE| ]</returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSGetAuxTemperatureTZT9_14(out float auxtemp);

        /// <summary>
        /// Acquisition of CPU core temperature
        /// </summary>
        /// <param name="auxtemp">Temperature (°C)</param>
        /// <returns>return value [WS_NONE| WS_TSEPD_ERR_INVALID_ARGUMENT| WS_TSEPD_ERR_NOT_SUPPORT| WS_TSEPD_ERR_COMMUNICATE| ]</returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSGetCpuTemperatureTZT9_14(out float cputemp);

        /// <summary>
        /// System Get fan speedt 
        /// </summary>
        /// <param name="fan_value">speed (rpm)</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSGetSysFanSpeedTZT9_14(out int fan_value);

        /// <summary>
        /// Auxiliary equipment Get fan speed
        /// </summary>
        /// <param name="fan_value">speed (rpm)</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSGetAuxFanSpeedTZT9_14(out int fan_value);
        /// <summary>
        /// CPU Get fan speed
        /// </summary>
        /// <param name="fan_value">speed (rpm)</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSGetCpuFanSpeedTZT9_14(out int fan_value);

        /// <summary>
        /// Model Get name
        /// </summary>
        /// <param name="model_name">model name</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSGetModelNameTZT9_14([MarshalAs(UnmanagedType.LPArray, SizeConst = 50)]  byte[] model_name);

        /// <summary>
        /// HW version Get Version
        /// </summary>
        /// <param name="hw_ver">HW version string</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSGetHwVersionTZT9_14([MarshalAs(UnmanagedType.LPArray, SizeConst = 50)]  byte[] hw_ver);
        
        /// <summary>
        /// Serial NO Serial number Get
        /// </summary>
        /// <param name="serial_no">serial number string</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSGetSerialNumTZT9_14([MarshalAs(UnmanagedType.LPArray, SizeConst = 50)]  byte[] serial_no);

        /// <summary>
        /// Get BIOS version
        /// </summary>
        /// <param name="bios_ver">BIOS version string</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSGetBiosVersionTZT9_14([MarshalAs(UnmanagedType.LPArray, SizeConst = 50)]  byte[] bios_ver);

        /// <summary>
        /// Get battery (on-board HW monitoring device level)
        /// </summary>
        /// <param name="level">Voltage (V)</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern WS_ERR WSGetBatteryLevelTZT9_14(out float bios_ver);


        #endregion

        #endregion DLL import

        #region GETter utility
        /// <summary>
        /// To get the OS P/G nubmer
        /// </summary>
        /// <param name="osnumber">OS p/G number</param>
        /// <returns>if NONE fine work</returns>
        public static WS_ERR WSGetOSPGNumberEx(out string osnumber)
        {
            // The buffer size must match the SizeConst of 14 in the import and the size argument.
            byte[] osnum = new byte[14];
            WS_ERR err = WSGetOSPGNumber(osnum, 14);
            // Unused trailing bytes are zeros; trimming them gives the plain string, for example
            // 14 bytes holding 10 characters become a 10-character string.
            string str = System.Text.Encoding.ASCII.GetString(osnum);
            // Converted even when the call fails, so on error the result is whatever the zeroed
            // buffer holds, normally an empty string.
            osnumber = str.TrimEnd(new char[] { '\0' });
            return err;
        }
        #endregion

        #region Getting Hardware ATA Information

        /// <summary>
        /// to get ata modelname 
        /// </summary>
        /// <param name="modelname">ata model name</param>
        /// <param name="devnum">ata device ID( base 0)</param>
        /// <returns>if NONE fine work</returns>
        public static WS_ERR WSGetAtaModelEx(out string modelname, Int16 devnum)
        {
            byte[] model = new byte[40];
            WS_ERR err = WSGetAtaModel(model, devnum);
            // The whole 40 bytes are decoded with no trimming, so trailing zero or space padding
            // remains in the string.
            modelname = System.Text.Encoding.ASCII.GetString(model, 0, 40);
            return err;
        }
        /// <summary>
        /// to get ata serial numger
        /// </summary>
        /// <param name="serialnumber">ata serial number</param>
        /// <param name="devnum">ata device ID( base 0)</param>
        /// <returns>if NONE fine work</returns>
        public static WS_ERR WSGetAtaSerialEx(out string serialnumber, Int16 devnum)
        {
            byte[] serial = new byte[20];
            WS_ERR err = WSGetAtaSerial(serial, devnum);
            // Untrimmed like the model name, so callers comparing serials must trim padding
            // themselves.
            serialnumber = System.Text.Encoding.ASCII.GetString(serial, 0, 20);


            return err;
        }
        /// <summary>
        /// to get ata frimware
        /// </summary>
        /// <param name="firmwarever">ata firmware version</param>
        /// <param name="devnum">ata device ID( base 0)</param>
        /// <returns>if NONE fine work</returns>
        public static WS_ERR WSGetAtaFirmwareEx(out string firmwarever, Int16 devnum)
        {
            byte[] firmware = new byte[8];
            WS_ERR err = WSGetAtaFirmware(firmware, devnum);
            // Padding within the 8 bytes is kept in the result.
            firmwarever = System.Text.Encoding.ASCII.GetString(firmware, 0, 8);

            return err;
        }
        /// <summary>
        /// to get ata transfermode
        /// </summary>
        /// <param name="transfermode">transfer mode string</param>
        /// <param name="devnum">ata device ID( base 0)</param>
        /// <returns>if NONE fine work</returns>
        public static WS_ERR WSGetAtaTransferModeEx(out string transfermode, Int16 devnum)
        {
            byte[] transfer = new byte[18];
            WS_ERR err = WSGetAtaTransferMode(transfer, devnum);
            // The full 18 bytes are returned, padding included.
            transfermode = System.Text.Encoding.ASCII.GetString(transfer, 0, 18);
            return err;
        }

        /// <summary>
        /// to get ata standard
        /// </summary>
        /// <param name="standards">ata standard string</param>
        /// <param name="devnum">ata device ID( base 0)</param>
        /// <returns>if NONE fine work</returns>
        public static WS_ERR WSGetAtaStandardEx(out string standards, Int16 devnum)
        {
            byte[] standard = new byte[60];
            WS_ERR err = WSGetAtaStandard(standard, devnum);
            // All 60 bytes are decoded; trailing zeros are not removed.
            standards = System.Text.Encoding.ASCII.GetString(standard, 0, 60);

            return err;
        }
        #endregion Code access ATA



        #region TZT9.14

        /// <summary>
        /// Act on behalf WSGetModelNameTZT9_14()
        /// </summary>
        /// <param name="modelname">model name</param>
        /// <returns></returns>
        public static WS_ERR WSGetModelNameExTZT9_14(out string modelname)
        {
            // Must match the SizeConst of 50 declared on the import; a smaller array would let the
            // DLL write past its end.
            byte[] model_name = new byte[50];
            WS_ERR err = WSGetModelNameTZT9_14(model_name);
            string str = System.Text.Encoding.ASCII.GetString(model_name);
            // Only trailing zeros are removed; zeros inside the string stay.
            modelname = str.TrimEnd(new char[]{'\0'});
            return err;
        }

        /// <summary>
        /// Act on behalf WSGetHwVersionTZT9_14()
        /// </summary>
        /// <param name="hwver">HW version string</param>
        /// <returns></returns>
        public static WS_ERR WSGetHwVersionExTZT9_14(out string hwver)
        {
            byte[] hw_ver = new byte[50];
            WS_ERR err = WSGetHwVersionTZT9_14(hw_ver);
            string str = System.Text.Encoding.ASCII.GetString(hw_ver);
            // Same trimming as the model name; on failure the string is usually empty.
            hwver = str.TrimEnd(new char[]{'\0'});

            return err;
        }

        /// <summary>
        /// Act on behalf WSGetSerialNumTZT9_14()
        /// </summary>
        /// <param name="serialno">serial number string</param>
        /// <returns></returns>
        public static WS_ERR WSGetSerialNumExTZT9_14(out string serialno)
        {
            byte[] serial_no = new byte[50];
            WS_ERR err = WSGetSerialNumTZT9_14(serial_no);
            string str = System.Text.Encoding.ASCII.GetString(serial_no);
            // Trailing zero bytes are stripped from the 50-byte buffer.
            serialno = str.TrimEnd(new char[]{'\0'});

            return err;
        }

        /// <summary>
        /// Act on behalf WSGetBiosVersionTZT9_14()
        /// </summary>
        /// <param name="biosver">BIOS version string</param>
        /// <returns></returns>
        public static WS_ERR WSGetBiosVersionExTZT9_14(out string biosver)
        {
            byte[] bios_ver = new byte[50];
            WS_ERR err = WSGetBiosVersionTZT9_14(bios_ver);
            string str = System.Text.Encoding.ASCII.GetString(bios_ver);
            // The result keeps any leading or inner padding, removing only trailing zeros.
            biosver = str.TrimEnd(new char[] { '\0' });

            return err;
        }
        #endregion TEZTURA 9.14SP2
    }
}
