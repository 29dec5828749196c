/*
 * Declares the P/Invoke surface of ProductInfo.dll. It covers a table of units identified by
 * unique IDs, the callback delegates the library invokes, the fixed field sizes and enums it
 * shares, and the sequential structs it fills through ref and out parameters. Unique IDs travel as
 * byte arrays, and product records come back in structs whose inline string and array fields are
 * sized by MarshalAs attributes. Two managed overloads, PI_GetNickName and PI_GetHostName, wrap
 * the raw buffer imports of the same name: each passes a SIZEOF_NAME buffer, decodes it as ASCII
 * and trims trailing NULs. The nickname overload also rewrites ';' to ':' and stores that result
 * back through PI_SetNickName.
 */
using System;
using System.Runtime.InteropServices;

namespace DllAccess
{
    public static class ProductInfoDllaccess
    {
        /// <summary>
        /// Every DllImport below resolves against this one file name, so the library must be
        /// loadable under exactly this name at run time.
        /// </summary>
        private const string DllName = "ProductInfo.dll";

        /// <summary>Return code of the unit's library calls (0 on success).</summary>
        public enum ERROR_CODE
        {
            RALSABEX_RETURN_SUCCEEDED = 0,
        }

        /// <summary>
        /// Instances of these delegates are handed to native registration calls and invoked later
        /// through function pointers. The caller must keep each instance referenced for as long as
        /// the library may call it, or the garbage collector can collect it. The IntPtr arguments
        /// are native pointers and have to be read with Marshal methods.
        /// </summary>
        public delegate void CB_NOTE_PRODUCT_INFO();
        public delegate void CB_NOTE_SRC_SELECT(DIVISION division, IntPtr uniqueID);
        public delegate void CB_NOTE_PRODUCT_INFO_UPDATE(IntPtr uniqueID);
        public delegate void CB_NOTE_PRODUCT_INFO_DELETE(IntPtr uniqueID);
        public delegate void CB_NOTE_EDIT_NICKNAME(IntPtr uniqueID, IntPtr nickname);
        public delegate void CB_NOTE_RX_NAVNET_COMMON(IntPtr data, int size);
        public delegate void CB_NOTE_N2K_MATRIX(byte index, IntPtr data);

        /// <summary>
        /// The string fields built from these sizes are declared one byte larger, so a 32-character
        /// value still fits with its terminating NUL (32 + 1 = 33 bytes).
        /// </summary>
        public const byte SIZEOF_UNIQUE_ID = 8;          // ユニークIDのサイズ
        public const byte PI_UNIQUE_ID_LEN = SIZEOF_UNIQUE_ID;
        public const byte SIZEOF_NAME = 32;              // 品名のサイズ
        public const byte SIZEOF_SOFT_VER = 32;          // S/Wバージョンのサイズ
        public const byte SIZEOF_MODEL_VER = 32;         // M/Nバージョンのサイズ
        public const byte SIZEOF_SERIAL_NO = 32;         // シリアルNoのサイズ
        public const byte SIZEOF_DIVISION = 16;          // データ種別のサイズ
        public const byte SIZEOF_BROWSER = 2;            // 表示対象機器対応のサイズ

        /// <summary>
        /// Each ID constant is 16 hexadecimal characters, two per byte of a SIZEOF_UNIQUE_ID (8)
        /// byte ID; the imports take unique IDs as byte arrays, not as these strings.
        /// </summary>
        public const string LanUniqueId = ( "ffffffffffffffff" );       // LANユニットのユニークIDの初期値
        public const string virtualUniqueId = ( "0000ffffffffffff" );   // 仮想ユニットのユニークIDの初期値
        public const string invalidUniqueId = ( "0000000000000000" );   // ユニークIDの不正値

        public const string LanName = "LAN";            // LANの品名

        /// <summary>
        /// The bool parameters and returns of these imports use the default marshaling as a 4-byte
        /// Win32 BOOL. The delegates inside PI_INIT_PARAM are passed as function pointers and fall
        /// under the same lifetime rule as the registration calls.
        /// </summary>
        [DllImport(DllName)]
        public static extern bool PI_Initialize(ref PI_INIT_PARAM param, bool server);
        [DllImport(DllName)]
        public static extern void PI_EntryCallBackEditProductInfo(CB_NOTE_PRODUCT_INFO callback);

        [DllImport(DllName)]
        public static extern void PI_EntryCallBackEditSrcSelection(CB_NOTE_SRC_SELECT callback);
        [DllImport(DllName)]
        public static extern void PI_EntryCallBackEditProductInfoUpdate(CB_NOTE_PRODUCT_INFO_UPDATE callback);
        [DllImport(DllName)]
        public static extern bool PI_ClearProductInfo();
        [DllImport(DllName)]
        public static extern bool PI_SetProductInfoForLAN(UInt32 ipAddr, ref PRODUCTINFO pi);
        /// <summary>
        /// The instance count comes back as a byte, so at most 255 instances per division can be
        /// reported; PI_GetProductInfo takes the instance as a byte in the same range.
        /// </summary>
        [DllImport(DllName)]
        public static extern byte PI_GetNumOfInstance(DIVISION division);
        [DllImport(DllName)]
        public static extern bool PI_GetProductInfo(DIVISION division, byte instance, ref PRODUCTINFO pi);
        /// <summary>
        /// A byte[] argument is pinned and passed as a bare pointer with no length. The native side
        /// relies on its size, which for unique IDs is SIZEOF_UNIQUE_ID bytes.
        /// </summary>
        [DllImport(DllName)]
        public static extern bool PI_GetProductInfoFromUniqueID(byte[] uniqueID, ref PRODUCTINFO pi);
        [DllImport(DllName)]
        public static extern bool PI_SetSrcSelection(DIVISION division, ref PRODUCTINFO pi);
        [DllImport(DllName)]
        public static extern bool PI_SetSrcSelectionNext(DIVISION division);
        [DllImport(DllName)]
        public static extern bool PI_GetSrcSelection(DIVISION division, ref PRODUCTINFO pi);
        [DllImport(DllName)]
        public static extern void PI_TxReqProductInfo();
        [DllImport(DllName)]
        public static extern void PI_TxReqSrcSelection();
        [DllImport(DllName)]
        public static extern void PI_TxSrcSelection();
        [DllImport(DllName)]
        public static extern void PI_TxSrcSelectionSafety();
        /// <summary>
        /// Both results are out parameters, so they are written by the native call and have no
        /// input value.
        /// </summary>
        [DllImport(DllName)]
        public static extern void PI_GetSrcSelectionForRxApp(DIVISION division, out RXCHOICE choice, out byte index);
        /// <summary>
        /// The string arguments of these imports are marshaled with the default ANSI conversion as
        /// NUL-terminated copies; the native side cannot change the managed string.
        /// </summary>
        [DllImport(DllName)]
        public static extern bool PI_SetNameForSIO(byte channel, string str);
        [DllImport(DllName)]
        public static extern bool PI_SetSoftVerForSIO(byte channel, string str);
        [DllImport(DllName)]
        public static extern bool PI_SetModelVerForSIO(byte channel, string str);
        [DllImport(DllName)]
        public static extern bool PI_SetSerialNoForSIO(byte channel, string str);
        [DllImport(DllName)]
        public static extern bool PI_SetUnitDivisionCodeForSIO(byte channel, byte[] data);
        [DllImport(DllName)]
        public static extern bool PI_SetBrowserControlForSIO(byte channel, byte[] str);
        [DllImport(DllName)]
        public static extern bool PI_GetIpAddress(byte[] uniqueID, out UInt32 ipAddr);
        /// <summary>
        /// The native call fills the caller's buffer in place without being told its length. The
        /// managed overload below always allocates SIZEOF_NAME bytes for it.
        /// </summary>
        [DllImport(DllName)]
        public static extern bool PI_GetNickName(byte[] uniqueID, byte[] nickname);
        [DllImport(DllName)]
        public static extern bool PI_SetNickName(byte[] uniqueID, string nickname);
        [DllImport(DllName)]
        public static extern bool PI_ClearNickName(byte[] uniqueID);
        [DllImport(DllName)]
        public static extern byte PI_GetNumOfLANInstance();
        [DllImport(DllName)]
        public static extern byte PI_GetNumOfCANInstance(byte[] uniqueID);
        [DllImport(DllName)]
        public static extern byte PI_GetNumOfSIOInstance(byte[] uniqueID);
        /// <summary>
        /// The per-transport counts (LAN, CAN, SIO) return byte values, and the matching
        /// PI_GetFullInfoFor... call takes an instance of the same byte type, together with the
        /// unit's unique ID for CAN and SIO.
        /// </summary>
        [DllImport(DllName)]
        public static extern bool PI_GetFullInfoForLANUnit(byte instance, ref PI_ALL_INFO info);
        [DllImport(DllName)]
        public static extern bool PI_GetFullInfoForCANUnit(byte[] uniqueID, byte instance, ref PI_ALL_INFO info);
        [DllImport(DllName)]
        public static extern bool PI_GetFullInfoForSIOUnit(byte[] uniqueID, byte instance, ref PI_ALL_INFO info);
        [DllImport(DllName)]
        public static extern bool PI_DeleteProductInfoFromUniqueID(byte[] uniqueID);
        [DllImport(DllName)]
        public static extern bool PI_DeleteProductInfoForSIO(byte channel);
        [DllImport(DllName)]
        public static extern bool PI_DeleteProductInfoForLAN(byte[] uniqueID);
        [DllImport(DllName)]
        public static extern bool PI_GetHostName(byte[] uniqueID, byte[] hostname);
        [DllImport(DllName)]
        public static extern bool PI_SetHostName(byte[] uniqueID, string hostname);
        [DllImport(DllName)]
        public static extern byte PI_Get2kIndex(byte dbIndex);
        [DllImport(DllName)]
        public static extern bool PI_GetMyProductInfo(ref PRODUCTINFO pi);
        [DllImport(DllName)]
        public static extern bool PI_Get2KProductInfo(byte[] uniqueID, byte index, ref N2K_ProductInfo info);


        [DllImport(DllName)]
        public static extern bool PI_IsDHCPServer(byte[] uniqueID);
        [DllImport(DllName)]
        public static extern bool PI_SetDHCPServer(byte[] uniqueID, bool isDHCPServer);
        [DllImport(DllName)]
        public static extern bool PI_GetDHCPServer(byte[] uniqueID);
        [DllImport(DllName)]
        public static extern bool PI_GetDHCPServerMAC(byte[] mac);

        [DllImport(DllName)]
        public static extern bool MakeLorsatroSystemDiagramSys(byte[] path);
        [DllImport(DllName)]
        public static extern bool CopyAllUpdateFiles(byte[] path);

        [DllImport(DllName)]
        public static extern void PI_TxN2KPgnListRequest();
        [DllImport(DllName)]
        public static extern void PI_SetSrcSelectServer(bool server);

        [DllImport(DllName)]
        public static extern bool PI_SetProductStateForLAN(byte[] mac, ref byte[] uniqueID, ref byte[] state);
        [DllImport(DllName)]
        public static extern bool PI_SetProductStateForCAN(ref NAME_FIELD name, ref byte[] uniqueID, ref byte[] state);
        [DllImport(DllName)]
        public static extern void PI_TxAllProductInfo();
        [DllImport(DllName)]
        public static extern bool PI_IsAvailableDivision(DIVISION division, byte[] state);
        [DllImport(DllName)]
        public static extern byte PI_GetNumOfInstanceByName(DIVISION division, byte[] name);
        [DllImport(DllName)]
        public static extern bool PI_SetIgnoreN2K(byte entry, byte[] name);
        [DllImport(DllName)]
        public static extern void PI_TxReqProductState();
        [DllImport(DllName)]
        public static extern void PI_EntryCallBackRxNavnetCommon(CB_NOTE_RX_NAVNET_COMMON callback);
        [DllImport(DllName)]
        public static extern bool PI_SetDeviceLostTime(UInt32 time);
        [DllImport(DllName)]
        public static extern UInt32 PI_GetDeviceLostTime();

        [DllImport(DllName)]
        public static extern void PI_TxReqProductInfoLite();
        /// <summary>
        /// Unlike most queries here, this one returns an int rather than a bool.
        /// </summary>
        [DllImport(DllName)]
        public static extern int PI_Get2kNameField(byte[] uniqueID, ref NAME_FIELD name);

        [DllImport(DllName)]
        public static extern bool PI_SetMyType(byte entry, byte[] name);
        [DllImport(DllName)]
        public static extern void PI_TxMyProductInfo();
        [DllImport(DllName)]
        public static extern bool PI_RestoreNmea2000Matrix(byte index, byte[] data);
        [DllImport(DllName)]
        public static extern void PI_EntryCallBackNmea2000Matrix(CB_NOTE_N2K_MATRIX callback);
        [DllImport(DllName)]
        public static extern void PI_EntryCallBackEditProductInfoDelete(CB_NOTE_PRODUCT_INFO_DELETE callback);
        [DllImport(DllName)]
        public static extern void PI_EntryCallBackEditNickname(CB_NOTE_EDIT_NICKNAME callback);
        [DllImport(DllName)]
        public static extern bool PI_IsMe(byte[] uniqueID);


        /// <summary>
        /// Overload distinguished by its out string; the call inside resolves to the byte[] import.
        /// Example: a native buffer holding "A;B" followed by NULs yields "A:B", and because a
        /// replacement happened, "A:B" is written back with PI_SetNickName. The next read therefore
        /// finds no ';' and skips the write-back. Bytes above 0x7F decode to '?' under ASCII.
        /// </summary>
        public static bool PI_GetNickName(byte[] uniqueID, out string nickname)
        {
            byte[] chNickname = new byte[SIZEOF_NAME];
            bool result;
            bool isConvert = false;

            // The buffer is decoded whether or not this call succeeds, and result reflects only
            // this read, not the later write-back.
            result = PI_GetNickName(uniqueID, chNickname);

            // ニックネーム中に";"が含まれていたら";"を":"に置換する。
            for (int i = 0; i < SIZEOF_NAME; i++)
            {
                if (chNickname[i] == (byte)';')
                {
                    chNickname[i] = (byte)':';
                    isConvert = true;
                }
            }

            string tmp = System.Text.Encoding.ASCII.GetString(chNickname);

            // byte配列を文字列に変換し末尾に含まれるヌル文字\0を削除して出力する
            nickname = tmp.TrimEnd('\0');


            if (isConvert)
            {
                // 置換した場合は置換後のニックネームを設定し直す。
                PI_SetNickName(uniqueID, nickname);
            }

            return result;
        }


        /// <summary>
        /// Same buffer handling as the nickname overload, without the ';' replacement or any
        /// write-back.
        /// </summary>
        public static bool PI_GetHostName(byte[] uniqueID, out string hostname)
        {
            byte[] chHostname = new byte[SIZEOF_NAME];
            bool result;

            result = PI_GetHostName(uniqueID, chHostname);

            string tmp = System.Text.Encoding.ASCII.GetString(chHostname);

            // byte配列を文字列に変換し末尾に含まれるヌル文字\0を削除して出力する
            hostname = tmp.TrimEnd('\0');

            return result;
        }


        /// <summary>
        /// Fields are marshaled inline in declaration order and must match the native struct
        /// exactly. With the default ANSI character set, each ByValTStr field takes SizeConst
        /// bytes: a longer string is cut to SizeConst - 1 characters plus a NUL. division and state
        /// share the SIZEOF_DIVISION length of 16 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct PRODUCTINFO
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = SIZEOF_UNIQUE_ID)]
            public byte[] uniqueID;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SIZEOF_NAME + 1)]
            public string name;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SIZEOF_SOFT_VER + 1)]
            public string softVer;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SIZEOF_MODEL_VER + 1)]
            public string modelVer;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SIZEOF_SERIAL_NO + 1)]
            public string serialNo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = SIZEOF_DIVISION)]
            public byte[] division;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = SIZEOF_BROWSER)]
            public byte[] browser;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = SIZEOF_DIVISION)]
            public byte[] state;
        }

        /// <summary>
        /// Values run consecutively from 0, matching the bracketed numbers in the member comments,
        /// so DIV_ALL is 50. The enum is marshaled as 2 bytes, and inserting a member would shift
        /// every later value seen by the library.
        /// </summary>
        public enum DIVISION : ushort
        {
            DIV_GPS = 0,
            DIV_HEADING_T,
            DIV_HEADING_M,
            DIV_MAG_VALIATION,
            DIV_COURSE_AND_SPEED_REF_G,
            DIV_SPEED_REF_W,
            DIV_DEPTH,
            DIV_WATER_TEMP,
            DIV_WIND_REF_TRUE,
            DIV_WIND_REF_APPARENT,
            DIV_TIME_AND_DATE,
            DIV_ROLL_PITCH,
            DIV_AIS_VDM,
            DIV_AIS_VDO,
            DIV_HEAVE,
            DIV_AIR_TEMP,           /* [15] / Air temperature */
            DIV_ATMOSPHERIC_PRESSURE, /* [16] / Atmospheric pressure */
            DIV_RELATIVE_HUMIDITY,    /* [17] / Relative humidity */
            DIV_RATE_OF_TURN,         /* [18] / Rate of turn */
            DIV_RUDDER,               /* [19] / Angle of Rudder */
            DIV_ENGINE_1,             /* [20] / Engine1  */
            DIV_ENGINE_2,             /* [21] / Engine2 */
            DIV_ENGINE_3,             /* [22] / Engine3 */
            DIV_DEW_POINT,            /* [23] / DewPoint */
            DIV_WIND_CHILL_TEMP,      /* [24] / Temperature Wind Chill  */
            DIV_RADAR,                /* [25] / RDi for Remote Control */
            DIV_FISH_FINDER,          /* [26] / FFi for Remote Control */
            DIV_PLOTTER,              /* [27] / GDi for Remote Control */
            DIV_FAX,                  /* [28] / Fi for Remote Control  */
            DIV_SIRIUS,               /* [29] / SiRi for Remote Control  */
            DIV_IP_CAMERA,            /* [30] / IP Camera for remote control  */
            DIV_ENGINE_4,             /* [31] / Engine4  */
            DIV_CURRENT,              /* [32] / Current  */
            DIV_PURSUIT_TARGET,       /* [33] /  Pursuit Target  */
            DIV_MAG_DEVIATION,        /* [34] /  Magnetic deviation input  */ 
            DIV_DESTINATION,          /* [35] / Destination  */
            DIV_ROUTE_WAYPOINT,       /* [36] / Route and Waypoint info */
            DIV_GPS_BUOY,             /* [37] / GPS Buoy */
            DIV_DRDM_27MHZ,           /* [38] / 27MHz DRDM */
            DIV_DRDM_40MHZ,           /* [39] / 40MHz DRDM */
            DIV_NULL_40,              /* [40] / Null */
            DIV_NAVTEX_INTERNATIONAL, /* [41] / Navtex(International) */
            DIV_NAVTEX_JAPANESE,      /* [42] / Navtex(Japanese) */
            DIV_DUAL_SPEED_REF_G,     /* [43] / Dual Course and Speed(Ground) */
            DIV_DUAL_SPEED_REF_W,     /* [44] / Dual Speed(Water) */
            DIV_NULL_45,              /* [45] / Null */
            DIV_NULL_46,              /* [46] / Null */
            DIV_MF_HF,                /* [47] / MF-HF */
            DIV_FISH_TRACK,           /* [48] / Fish Track Sim Data */
            DIV_NET_SONDE,            /* [49] / Net-sonde */
            DIV_ALL                   /* [50] / ﾗﾝﾌﾟ/ｺﾝｿｰﾙ用 */
        }

        /// <summary>
        /// Marshaled as one byte with values 0 through 4; PI_GetSrcSelectionForRxApp writes it as
        /// an out parameter.
        /// </summary>
        public enum RXCHOICE : byte
        {
            USE_LAN = 0,
            USE_NMEA0183,
            USE_NMEA2000,
            USE_OWN,
            USE_UNKNOWN,
        }

        /// <summary>
        /// Sequential layout puts the 4-byte and 2-byte integers first, then pads to pointer
        /// alignment before data and the two delegate fields, which are marshaled as function
        /// pointers.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct PI_INIT_PARAM
        {
            public UInt32 ipAddr;
            public UInt16 num;
            public IntPtr data;
            public CB_NOTE_PRODUCT_INFO cbProductInfo;
            public CB_NOTE_SRC_SELECT cbSrcSelect;
        }

        /// <summary>
        /// Layout is 4 + 2 + 8 single bytes = 14 bytes, padded to 16 for the 4-byte alignment of
        /// UniqueNumber; the field order must match the native struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct NAME_FIELD
        {
            public System.UInt32 UniqueNumber;
            public System.UInt16 ManufactureCode;
            public Byte DeviceInstanceLower;
            public Byte DeviceInstanceUpper;
            public Byte DeviceFunction;
            public Byte Reserved;
            public Byte DeviceClass;
            public Byte SystemInstance;
            public Byte IndustryGroup;
            public Byte ISOSelfConfigurable;
        }

        public delegate void GetMessage(int com, string buff, int length);

        /// <summary>
        /// The four model strings are inline 33-byte ANSI fields after the two ushort values; the
        /// byte fields follow them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct N2K_PI_DATA
        {
            public ushort nmea2000_database_version;
            public ushort nmea_manufacturers_product_code;

            [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string manufacturers_model_id;
            
            [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string manufacturers_software_version_code;
            
            [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string manufacturers_model_version;
            
            [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string manufacturers_model_serial_code;

            public byte nmea2000_certification_level;
            public byte load_equivalency;
        }
        /// <summary>
        /// NAME_FIELD and N2K_PI_DATA are embedded inline, not by pointer, so the native struct
        /// contains them directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct N2K_ProductInfo
        {
            public NAME_FIELD nf_sa;
            public byte addr;
            public uint valid;
            public N2K_PI_DATA data;
        }
        /// <summary>
        /// Embeds a full PRODUCTINFO inline, followed by 33-byte nickname and hostname fields, one
        /// byte more than the SIZEOF_NAME buffers used by the managed overloads.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct PI_ALL_INFO
        {
            public PRODUCTINFO data;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SIZEOF_NAME + 1)]
            public string nickname;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SIZEOF_NAME + 1)]
            public string hostname;
            public byte no;
        }
    }
}
