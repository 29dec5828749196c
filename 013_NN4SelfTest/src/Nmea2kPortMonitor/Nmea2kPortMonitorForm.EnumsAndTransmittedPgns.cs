/*
 * Keeps the decoded fields of received NMEA 2000 PGNs in a shared string table, _PgnList, and
 * shows them in the port monitor form. Each row is picked by a PgnID value. Column 0 holds the PGN
 * number as text, column 1 its name, column 2 the receive time, columns 3 up to IDX_UNIQUE_NUM the
 * labelled field texts, and IDX_UNIQUE_NUM the sender's unique number. The PGN callbacks write
 * rows, and CallBackPGNOther stamps rows for PGNs outside its skip list. On each timer tick
 * Port2KMonitortimer_Tick reads the table back into the list view and detail text box of the
 * selected tab.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.Data;
using System.Management;
using System.Linq;

namespace Nmea2kPortMonitor
{
    public partial class Nmea2kPortMonitorForm : Form
    {
		#region Own2K

        //=================================================
        //	構造体定義
        //=================================================
        public struct OWN183_SENTENCELIST
        {
            public string SentenceName;
            public double Cps15;
            public double Cps20;
            public double Cps30;
            public OWN183_SENTENCELIST(string name, double cps15, double cps20, double cps30)
            {
                this.SentenceName = name;
                this.Cps15 = cps15;
                this.Cps20 = cps20;
                this.Cps30 = cps30;
            }
        }
        //=================================================
        //	列挙体定義
        //=================================================
        private enum OWN2KTP
        {
            /// <summary>
            /// Values must follow the page order of Own2KTabControl, because the timer tick
            /// compares them directly with SelectedIndex.
            /// </summary>
            GENERAL = 0,
            TRANSMIT,
            RECEIVE,
            TRANSPGN
        };
        // 2K一般列挙
        private enum OWN2KLV
        {
            /// <summary>
            /// Indexes the Own2KListView array. TRANSPGN is 2 and picks the list of transmitted
            /// PGNs that DisplayPortMonitor2KTransmitPGNs fills and RemoveAllTransPGN clears.
            /// </summary>
            TRANSMIT = 0,
            RECEIVE,
            TRANSPGN
        };
        // ﾛｸﾞ表示ﾊﾟｯｹｰｼﾞ列挙
        private enum OWN2KCH
        {
            TRANSNAME = 0,
            TRANSTYPE,
            RECEIVENAME,
            RECEIVETYPE,
            TRANSPGNTIME,
            TRANSPGNNAME
	        ,TRANSPGNTYPE
        };

        private enum PgnID
        {
            /// <summary>
            /// Each value is a row index into _PgnList, and the values run from 0 to 126 with no
            /// gap. Inserting or reordering a member moves the row that every callback and the
            /// display code use for the later PGNs. For example, _130578 is 105 and _129029 is 35.
            /// </summary>
            _059392 = 0,
            _59904 = 1,
            _60160 = 2,
            _60416 = 3,
            _060928 = 4,
            _65240 = 5,
            _126208 = 6,
            _126464 = 7,
            _126992 = 8,
            _126996 = 9,
            _126998 = 10,
            _127237 = 11,
            _127245 = 12,
            _127250 = 13,
            _127251 = 14,
            _127257 = 15,
            _127258 = 16,
            _127488 = 17,
            _127489 = 18,
            _127493 = 19,
            _127496 = 20,
            _127497 = 21,
            _127498 = 22,
            _127501 = 23,
            _127502 = 24,
            _127505 = 25,
            _127508 = 26,
            _128259 = 27,
            _128267 = 28,
            _128275 = 29,
            _128520 = 30,
            _129025 = 31,
            _129026 = 32,
            _129027 = 33,
            _129028 = 34,
            _129029 = 35,
            _129033 = 36,
            _129038 = 37,
            _129039 = 38,
            _129040 = 39,
            _129041 = 40,
            _129044 = 41,
            _129045 = 42,
            _129283 = 43,
            _129284 = 44,
            _129285 = 45,
            _129291 = 46,
            _129301 = 47,
            _129302 = 48,
            _129538 = 49,
            _129539 = 50,
            _129540 = 51,
            _129541 = 52,
            _129542 = 53,
            _129545 = 54,
            _129546 = 55,
            _129547 = 56,
            _129549 = 57,
            _129550 = 58,
            _129551 = 59,
            _129556 = 60,
            _129792 = 61,
            _129793 = 62,
            _129794 = 63,
            _129795 = 64,
            _129796 = 65,
            _129797 = 66,
            _129798 = 67,
            _129799 = 68,
            _129800 = 69,
            _129801 = 70,
            _129802 = 71,
            _129803 = 72,
            _129804 = 73,
            _129805 = 74,
            _129808 = 75,
            _129809 = 76,
            _129810 = 77,
            _130052 = 78,
            _130053 = 79,
            _130054 = 80,
            _130064 = 81,
            _130065 = 82,
            _130066 = 83,
            _130067 = 84,
            _130068 = 85,
            _130069 = 86,
            _130070 = 87,
            _130071 = 88,
            _130072 = 89,
            _130073 = 90,
            _130074 = 91,
            _130306 = 92,
            _130310 = 93,
            _130311 = 94,
            _130312 = 95,
            _130313 = 96,
            _130314 = 97,
            _130320 = 98,
            _130321 = 99,
            _130322 = 100,
            _130323 = 101,
            _130324 = 102,
            _130576 = 103,
            _130577 = 104,
            _130578 = 105,
            _61184 = 106,
            _65280 = 107,
            _65281 = 108,
            _65283 = 109,
            _65284 = 110,
            _65285 = 111,
            _65286 = 112,
            _65287 = 113,
            _126720 = 114,
            _130816 = 115,
            _130817 = 116,
            _130818 = 117,
            _130819 = 118,
            _130820 = 119,
            _130821 = 120,
            _130822 = 121,
            _130823 = 122,
            _130826 = 123,
            _130827 = 124,
            _130828 = 125,
            _130880 = 126,
        }

        private enum OWN2KTB
        {
            /// <summary>
            /// Indexes the Own2KPortMonitextBox array. TRANSPGN is 1 and picks the detail box where
            /// the transmitted-PGN view prepends its text blocks.
            /// </summary>
            GENERAL = 0,
            TRANSPGN,
        }

        private enum PortType
        {
            PORT1 = 0,
            PORT2,
            PORT3,
            /// <summary>
            /// PORT_MAX equals 3, the count of the members before it.
            /// </summary>
            PORT_MAX
        };

        private enum BBDS1_POWERNUM
        {
            _600W_ = 0,
            _1KW_,
        }

        private enum CLB_183BAUDRATE
        {
            _4800_ = 0,
            _38400_,
        }

        private enum CLB_183FMTVER
        {
            V1_5 = 0,
            V2_0,
            V3_0,
        }

        private enum CLB_183LLFMT
        {
            MM_MM = 0,
            MM_MMM,
            MM_MMMM,
        }

        private enum CLB_183SENTENCE
        {
            AAM = 0,
            APB,
            BOD,
            BWC_R,
            DBT,
            DPT,
            GGA,
            GLL,
            GNS,
            GTD,
            HDG,
            HDT,
            MTW,
            MWV,
            RMA,
            RMB,
            RMC,
            ROT,
            VHW,
            VTG,
            WPL,
            XTE,
            ZDA,
            ZTG,
            att,
            TTM,
        }

        private enum CLB_2K
        {
            PGN126992 = 0,
            PGN127245,
            PGN127250,
            PGN127251,
            PGN127257,
            PGN127258,
            PGN128259,
            PGN128267,
            PGN128275,
            PGN129025,
            PGN129026,
            PGN129029,
            PGN129033,
            PGN129283,
            PGN129284,
            PGN130306,
            PGN130310,
            PGN130311,
        }

        private enum DATASOURCE_KIND
        {
            POS = 0,
            HDG,
            STW,
            DPT,
            TEMP,
            WIND,
            TIME,
            RNP,
            AIS,
        }

        private enum DFF1_MOSENSORNUM
        {
            SC_30 = 0,
            SC_50_110,
        }

        private enum DFF1_POWERNUM
        {
            _600W_ = 0,
            _1KW_,
        }

        private enum ENG_NUM
        {
            _0_ = 0,
            _1_,
            _2_,
            _3_,
        }

        private enum ENUM_ENADIS
        {
            DISABLE = 0,
            ENABLE,
        }

        private enum ENUM_FREQ
        {
            HIGH = 0,
            LOW,
        }

        private enum ENUM_OFFON
        {
            OFF = 0,
            ON,
        }

        private enum GPSPORT
        {
            NONE = 0,
            PORT1,
            PORT2,
            PORT3,
        }

        private enum MMGLBCAM_BRANCH
        {
            GLB_CAMERA_IP1 = 0,
            GLB_CAMERA_IP2,
            GLB_CAMERA_IP3,
            GLB_CAMERA_IP4,
        }

        private enum MMGPS_BRANCH
        {
            GPS_DMYSET_SRCSEL = 0,
            GPS_SET_POS_SM,
            GPS_SET_SOGCOG_SM,
            GPS_SET_DISSAT1,
            GPS_SET_DISSAT2,
            GPS_SET_DISSAT3,
            GPS_SET_LATINI_DEG,
            GPS_SET_LATINI_MIN1,
            GPS_SET_LATINI_MIN2,
            GPS_SET_LATINI_NS,
            GPS_SET_LONINI_DEG,
            GPS_SET_LONINI_MIN1,
            GPS_SET_LONINI_MIN2,
            GPS_SET_LONINI_EW,
            GPS_SET_ANTPOS_BOW,
            GPS_SET_ANTPOS_PORT,
            GPS_SET_ANTHGT,
            GPS_SET_FIXMODE,
            GPS_SET_WAASMODE,
            GPS_SET_WAASSEARCH,
            GPS_SET_WAASSEARCH_NUM,
            GPS_SET_ALARM,
        }

        private enum MMSND30N_BRANCH
        {
            SND_ETR30N_SRCSEL = 0,
            SND_ETR30N_TRANS_SETUP,
            SND_ETR30N_MODEL_HFREQ,
            SND_ETR30N_MODEL_LFREQ,
            SND_ETR30N_MANUAL_HFREQ,
            SND_ETR30N_MANUAL_LFREQ,
            SND_ETR30N_TRASPOS_BOW,
            SND_ETR30N_TRANSPOS_PORT,
            SND_ETR30N_SHARE_TRANS_SETUP,
            SND_ETR30N_SHARE_FREQUENCY,
        }

        private enum MMSND610N_BRANCH
        {
            SND_ETR610N_SRCSEL = 0,
            SND_ETR610N_TRASPOS_BOW,
            SND_ETR610N_TRANSPOS_PORT,
        }

        private enum MMSNDBBDS1_BRANCH
        {
            SND_BBDS1_SRCSEL = 0,
            SND_BBDS1_TRANS_SETUP,
            SND_BBDS1_MODELNUM,
            SND_BBDS1_MANUAL_HFREQ,
            SND_BBDS1_MANUAL_LFREQ,
            SND_BBDS1_MANUAL_POWER,
            SND_BBDS1_TDID_HFREQ,
            SND_BBDS1_TDID_LFREQ,
            SND_BBDS1_TRASPOS_SCBOW_H,
            SND_BBDS1_TRANSPOS_SCUP_H,
            SND_BBDS1_TRANSPOS_SCPORT_H,
            SND_BBDS1_TRASPOS_SCBOW_L,
            SND_BBDS1_TRANSPOS_SCUP_L,
            SND_BBDS1_TRANSPOS_SCPORT_L,
            SND_BBDS1_MOTION_SENSOR,
            SND_BBDS1_TRASPOS_BOW,
            SND_BBDS1_TRANSPOS_PORT,
            SND_BBDS1_SHARE_TRANS_SETUP,
            SND_BBDS1_SHARE_FREQUENCY,
            SND_BBDS1_SHARE_MOTION_SENSOR,
            SND_BBDS1_SHARE_SC,
        }

        private enum MMSNDDFF1_BRANCH
        {
            SND_DFF1_SRCSEL = 0,
            SND_DFF1_TRANS_SETUP,
            SND_DFF1_MODELNUM,
            SND_DFF1_MANUAL_HFREQ,
            SND_DFF1_MANUAL_LFREQ,
            SND_DFF1_MANUAL_POWER,
            SND_DFF1_TDID_HFREQ,
            SND_DFF1_TDID_LFREQ,
            SND_DFF1_TRASPOS_SCBOW_H,
            SND_DFF1_TRANSPOS_SCUP_H,
            SND_DFF1_TRANSPOS_SCPORT_H,
            SND_DFF1_TRASPOS_SCBOW_L,
            SND_DFF1_TRANSPOS_SCUP_L,
            SND_DFF1_TRANSPOS_SCPORT_L,
            SND_DFF1_MOTION_SENSOR,
            SND_DFF1_TRASPOS_BOW,
            SND_DFF1_TRANSPOS_PORT,
            SND_DFF1_SHARE_TRANS_SETUP,
            SND_DFF1_SHARE_FREQUENCY,
            SND_DFF1_SHARE_MOTION_SENSOR,
            SND_DFF1_SHARE_SC,
        }

        private enum MMSNDDFF3_BRANCH
        {
            SND_DFF3_SRCSEL = 0,
            SND_DFF3_TRANS_SETUP,
            SND_DFF3_MODELNUM_H,
            SND_DFF3_MODELNUM_L,
            SND_DFF3_MANUAL_FREQ_H,
            SND_DFF3_MANUAL_BWID_H,
            SND_DFF3_MANUAL_FREQ_L,
            SND_DFF3_MANUAL_BWID_L,
            SND_DFF3_TDID_FREQ_H,
            SND_DFF3_TDID_FREQ_L,
            SND_DFF3_TRASPOS_SCBOW_H,
            SND_DFF3_TRANSPOS_SCUP_H,
            SND_DFF3_TRANSPOS_SCPORT_H,
            SND_DFF3_TRASPOS_SCBOW_L,
            SND_DFF3_TRANSPOS_SCUP_L,
            SND_DFF3_TRANSPOS_SCPORT_L,
            SND_DFF3_MOTION_SENSOR,
            SND_DFF3_TRASPOS_BOW,
            SND_DFF3_TRANSPOS_PORT,
            SND_DFF3_TEMPPORT,
            SND_DFF3_SHARE_TRANS_SETUP,
            SND_DFF3_SHARE_FREQUENCY,
            SND_DFF3_SHARE_MOTION_SENSOR,
            SND_DFF3_SHARE_SC,
            SND_DFF3_SHARE_TEMP_PORT,
        }

        private enum MMSNDFCV1150_BRANCH
        {
            SND_FCV1150_SRCSEL = 0,
            SND_FCV1150_TRASPOS_BOW,
            SND_FCV1150_TRANSPOS_PORT,
        }

        private enum MMSNDRADAR_BRANCH
        {
            SND_RADAR_SRCSEL = 0,
            SND_RADAR_SETUP,
        }

        private enum PAGEBTN
        {
            PAGE1 = 0,
            PAGE2,
        }

        private enum PAST_NOWNUM
        {
            PAST = 0,
            NOW,
        }

        private enum PMONIBTN
        {
            MONIOR = 0,
            RETURN,
        }

        private enum PRESS_KPA
        {
            _200KPA_ = 0,
            _500KPA_,
            _1000KPA_,
        }

        private enum RADAR_AM
        {
            MANUAL = 0,
            AUTO,
        }

        private enum RADAR_KIND
        {
            RADAR0 = 0,
            RADAR1,
        }

        private enum RADAR_MODE
        {
            STBY = 0,
            TX,
            MINUS,
            PLUS,
            OPT,
        }

        private enum RES_UID_COMPERE
        {
            /// <summary>
            /// The explicit -1, 0 and 1 follow the sign convention of a three-way comparison
            /// result.
            /// </summary>
            LEFTISBIG = -1,
            EQUAL = 0,
            RIGHTISBIG = 1,
        }

        private enum REV_RPM
        {
            _3000RPM_ = 0,
            _4000RPM_,
            _5000RPM_,
        }

        private enum SELAUTOMANUAL
        {
            AUTO = 0,
            MANUAL,
            TD_ID,
        }

        private enum SELUNITNUM
        {
            FEET = 0,
            M,
        }

        private enum STEPARG
        {
            _1st_ = 0,
            _Any_,
            _NickShare_,
        }

        private enum VALID4SRCSEL
        {
            GPS = 0,
            DFF1,
            DFF3,
            ETR610N,
            ETR30N,
            FCV1150,
            BBDS1,
            RADAR,
        }

        /// <summary>
        /// Fills row 105 with the receive time, the sender's unique number and six speed fields.
        /// Each field text is the label from Pgn130578 followed by the raw value divided by 1000.
        /// </summary>
        private void CallBackPGN130578(byte channel, ref NMEA2KCommon.TYPE_PGN_130578 p_data, ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
        {
            int row = (int)PgnID._130578;
            // 10^3 is 1000, so a raw value of 1234 is shown as 1.234.
            double scale = Math.Pow(10d, 3d);

            // The display code compares this column with NowUniqueNumber[0] to keep only the
            // chosen device's rows, so the number is stored as plain decimal text for uint.Parse.
            _PgnList[row, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();
            _PgnList[row, 2] = GetRecivePGNsTime();
            // Concatenating a string with a double formats the number with the current culture, so
            // the decimal separator follows the machine's regional settings.
            _PgnList[row, 3] = Pgn130578[0] + (p_data.lg_spd_w_ref / scale);
            _PgnList[row, 4] = Pgn130578[1] + (p_data.tr_spd_w_ref / scale);
            _PgnList[row, 5] = Pgn130578[2] + (p_data.lg_spd_g_ref / scale);
            _PgnList[row, 6] = Pgn130578[3] + (p_data.tr_spd_g_ref / scale);
            _PgnList[row, 7] = Pgn130578[4] + (p_data.stern_spd_w_ref / scale);
            _PgnList[row, 8] = Pgn130578[5] + (p_data.stern_spd_g_ref / scale);
        }

        /// <summary>
        /// Fills the row for PGN 130828, putting each label from Pgn130828 before a header or body
        /// value in columns 3 to 14. Latitude and longitude are scaled down by 10^7 and utc by
        /// 10^4.
        /// </summary>
        private void CallBackPGN130828(byte channel, ref NMEA2KCommon.TYPE_PGN_130828 p_data, ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
        {
            int row = (int)PgnID._130828;

            _PgnList[row, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();
            _PgnList[row, 2] = GetRecivePGNsTime();
            _PgnList[row, 3] = Pgn130828[0] + p_data.header.manufacture_code;
            _PgnList[row, 4] = Pgn130828[1] + p_data.header.reserved_bits;
            _PgnList[row, 5] = Pgn130828[2] + p_data.header.industry_group;
            _PgnList[row, 6] = Pgn130828[3] + p_data.mark_total_number;
            _PgnList[row, 7] = Pgn130828[4] + p_data.mark_number;
            _PgnList[row, 8] = Pgn130828[5] + p_data.track_status;
            _PgnList[row, 9] = Pgn130828[6] + p_data.reserved_bits;
            // A raw latitude of 354123456 divided by 10^7 is shown as 35.4123456.
            _PgnList[row, 10] = Pgn130828[7] + (p_data.latitude / Math.Pow(10d, 7d));
            _PgnList[row, 11] = Pgn130828[8] + (p_data.longitude / Math.Pow(10d, 7d));
            _PgnList[row, 12] = Pgn130828[9] + (p_data.utc / Math.Pow(10d, 4d));
            _PgnList[row, 13] = Pgn130828[10] + p_data.reference_target;

            // The fixed byte buffer is decoded as ASCII, so any byte above 127 becomes '?'. The
            // trailing NUL padding is then trimmed, so a short name shows without filler
            // characters.
            string targetName = Encoding.ASCII.GetString(p_data.target_name.name);
            _PgnList[row, 14] = Pgn130828[11] + targetName.TrimEnd('\0');
        }

        /// <summary>
        /// Fills the row for PGN 126996 with the two numeric codes, the four manufacturer text
        /// fields and the certification and load values. It uses label prefixes from Pgn126996.
        /// </summary>
        private void CallBackPGN126996(byte channel, ref NMEA2KCommon.TYPE_PGN_126996 p_data, ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
        {
            int row = (int)PgnID._126996;

            _PgnList[row, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();
            _PgnList[row, 2] = GetRecivePGNsTime();
            _PgnList[row, 3] = Pgn126996[0] + p_data.nmea2000_database_version;
            _PgnList[row, 4] = Pgn126996[1] + p_data.nmea_manufacturers_product_code;

            string modelId = p_data.manufacturers_model_id;
            string softwareVersion = p_data.manufacturers_software_version_code;
            string modelVersion = p_data.manufacturers_model_version;
            string serialCode = p_data.manufacturers_model_serial_code;

            // Each text field is cut to the length that CheckCharLength gives for its characters.
            // Substring throws if that length is larger than the string, so the helper must return
            // at most the length passed to it.
            _PgnList[row, 5] = Pgn126996[2] + modelId.Substring(0, CheckCharLength(modelId.ToCharArray(), modelId.Length));
            _PgnList[row, 6] = Pgn126996[3] + softwareVersion.Substring(0, CheckCharLength(softwareVersion.ToCharArray(), softwareVersion.Length));
            _PgnList[row, 7] = Pgn126996[4] + modelVersion.Substring(0, CheckCharLength(modelVersion.ToCharArray(), modelVersion.Length));
            _PgnList[row, 8] = Pgn126996[5] + serialCode.Substring(0, CheckCharLength(serialCode.ToCharArray(), serialCode.Length));
            _PgnList[row, 9] = Pgn126996[6] + p_data.nmea2000_certification_level;
            _PgnList[row, 10] = Pgn126996[7] + p_data.load_equivalency;
        }

        /// <summary>
        /// Fills the row for PGN 130880 with header fields, the format code and four
        /// temperature-style values, each raw value multiplied by 0.01.
        /// </summary>
        private void CallBackPGN130880(byte channel, ref NMEA2KCommon.TYPE_PGN_135_130880 p_data, ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
        {
            int row = (int)PgnID._130880;

            _PgnList[row, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();
            _PgnList[row, 2] = GetRecivePGNsTime();
            _PgnList[row, 3] = Pgn130880[0] + p_data.header.manufacture_code;
            _PgnList[row, 4] = Pgn130880[1] + p_data.header.reserved_bits;
            _PgnList[row, 5] = Pgn130880[2] + p_data.header.industry_group;
            _PgnList[row, 6] = Pgn130880[3] + p_data.format_code;
            // The 0.01 factor turns a raw 2500 into 25.
            _PgnList[row, 7] = Pgn130880[4] + (p_data.wind_chill_temperature_apparent * 0.01);
            _PgnList[row, 8] = Pgn130880[5] + (p_data.wind_chill_temperature_true * 0.01);
            _PgnList[row, 9] = Pgn130880[6] + (p_data.heat_index * 0.01);
            _PgnList[row, 10] = Pgn130880[7] + (p_data.dew_point * 0.01);
        }

        /// <summary>
        /// Handles the notification for a PGN without a decoded body. PGNs listed in the switch
        /// leave the table unchanged here. For any other PGN, every row whose column 0 matches the
        /// PGN's decimal text is stamped with the sender, the time and "Unknown".
        /// </summary>
        private void CallBackPGNOther(byte channel, ref uint p_pgn, ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
        {
            switch (p_pgn)
            {
                case 59392:
                case 59904:
                case 60928:
                case 126992:
                case 126996:
                case 127237:
                case 127245:
                case 127250:
                case 127251:
                case 127257:
                case 127258:
                case 127488:
                case 127489:
                case 127505:
                case 128259:
                case 128267:
                case 129025:
                case 129026:
                case 129029:
                case 129033:
                case 129038:
                case 129039:
                case 129040:
                case 129041:
                case 129291:
                case 129538:
                case 129540:
                case 129793:
                case 129794:
                case 129798:
                case 129808:
                case 129809:
                case 129810:
                case 130306:
                case 130310:
                case 130311:
                case 130312:
                case 130313:
                case 130314:
                case 130577:
                case 130578:
                case 130828:
                    return;
            }

            // The loop does not stop at the first match, so any duplicate rows with the same PGN
            // text are all stamped. If no row matches, nothing happens.
            string pgnText = p_pgn.ToString();
            for (int row = 0; row < MAX_PGN; row++)
            {
                if (_PgnList[row, 0] == pgnText)
                {
                    _PgnList[row, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();
                    _PgnList[row, 2] = GetRecivePGNsTime();
                    // The "Unknown" marker in column 3 makes the transmitted-PGN view grey the
                    // item and skip its detail text.
                    _PgnList[row, 3] = "Unknown";
                }
            }
        }

        /// <summary>
        /// Formats the local clock as an eight-character HH:mm:ss string with zero padding, so
        /// 9:05:03 becomes "09:05:03". The detail view depends on this fixed width when it reads
        /// the time back with Substring(5, 8).
        /// </summary>
        private string GetRecivePGNsTime()
        {
            int hour = DateTime.Now.Hour;
            int minute = DateTime.Now.Minute;
            int second = DateTime.Now.Second;
            return string.Format("{0:00}:{1:00}:{2:00}", hour, minute, second);
        }

        /// <summary>
        /// Passes the given name field to NMEA2KPMSetNameField and then empties the transmitted-PGN
        /// list view. The clear runs only when the list has items.
        /// </summary>
        public void RemoveAllTransPGN(DllAccess.ProductInfoDllaccess.NAME_FIELD nm)
        {
            DllAccess.NavControllerDllAccess.NMEA2KPMSetNameField(ref nm);
            if (Own2KListView[(int)OWN2KLV.TRANSPGN].Items.Count != 0)
            {
                Own2KListView[(int)OWN2KLV.TRANSPGN].Items.Clear();
            }
        }

        /// <summary>
        /// Syncs the transmitted-PGN list view with _PgnList for the device in NowUniqueNumber[0].
        /// A known row gets its time column updated, and a new row gets an item added. For the
        /// selected item it prepends a text block with all fields whenever a newer reception has
        /// arrived.
        /// </summary>
        private void DisplayPortMonitor2KTransmitPGNs()
        {
            ListView pgnListView = Own2KListView[(int)OWN2KLV.TRANSPGN];
            TextBox detailTextBox = Own2KPortMonitextBox[(int)OWN2KTB.TRANSPGN];

            for (int row = 0; row < MAX_PGN; row++)
            {
                // A time of "0" or an empty sender column marks a row that has not been stamped by
                // a callback, so it is left out of the list.
                if (_PgnList[row, 2] == "0" || _PgnList[row, IDX_UNIQUE_NUM] == "")
                {
                    continue;
                }
                // Only rows sent by the device chosen in NowUniqueNumber[0] are shown. uint.Parse
                // throws if the column holds anything other than a decimal number.
                if (NowUniqueNumber[0] != uint.Parse(_PgnList[row, IDX_UNIQUE_NUM]))
                {
                    continue;
                }

                bool found = false;
                // Items are matched on the PGN text in sub-item 1, which follows the column order
                // time, PGN, name used when items are added below.
                for (int index = 0; index < pgnListView.Items.Count; index++)
                {
                    ListViewItem item = pgnListView.Items[index];
                    if (item.SubItems[1].Text != _PgnList[row, 0])
                    {
                        continue;
                    }

                    item.SubItems[0].Text = _PgnList[row, 2];
                    // An "Unknown" PGN only gets its time refreshed and is greyed, with no detail
                    // text built.
                    if (_PgnList[row, 3] == "Unknown")
                    {
                        item.ForeColor = Color.Gray;
                    }
                    else
                    {
                        StringBuilder detail = new StringBuilder();
                        // Only the selected item produces details; other matched items leave the
                        // detail builder empty.
                        if (item.Selected)
                        {
                            string shownTime = "00:00:00";
                            if (detailTextBox.Text != "")
                            {
                                // Each block starts with "Time " (five characters) followed by the
                                // eight-character time, and newer blocks are inserted at the top.
                                // The substring therefore reads the time of the newest block
                                // shown, so "Time 09:05:03\r\n..." gives "09:05:03". A non-empty
                                // text shorter than 13 characters would make Substring throw.
                                shownTime = detailTextBox.Text.Substring(5, 8);
                            }
                            // Details are written only when the row's time differs from the newest
                            // shown block. Repeated ticks for the same reception therefore add no
                            // duplicate blocks.
                            if (shownTime != _PgnList[row, 2])
                            {
                                detail.Append("Time " + _PgnList[row, 2] + "\r\n");
                                detail.Append("PGN" + _PgnList[row, 0] + " [" + _PgnList[row, 1] + "] \r\n");
                                // Columns 3 up to IDX_UNIQUE_NUM hold the field texts, and empty
                                // columns are skipped, so PGNs with fewer fields use the same
                                // loop.
                                for (int field = 3; field < IDX_UNIQUE_NUM; field++)
                                {
                                    if (_PgnList[row, field] != "")
                                    {
                                        detail.Append(_PgnList[row, field] + "\r\n");
                                    }
                                }

                                // These three PGNs carry repeated groups kept in separate arrays.
                                // For 129029 the bound is inclusive, so a Pgn129029_MaxCount of 2
                                // appends entries 0, 1 and 2, each with 3 lines.
                                if (row == (int)PgnID._129029)
                                {
                                    for (int count = 0; count <= Pgn129029_MaxCount; count++)
                                    {
                                        for (int field = 0; field < 3; field++)
                                        {
                                            detail.Append(_PgnLoopList129029[field, count] + "\r\n");
                                        }
                                    }
                                }
                                else if (row == (int)PgnID._129540)
                                {
                                    // Also inclusive: Pgn129540_MaxCount + 1 entries are appended,
                                    // each with 7 lines.
                                    for (int count = 0; count <= Pgn129540_MaxCount; count++)
                                    {
                                        for (int field = 0; field < 7; field++)
                                        {
                                            detail.Append(_PgnLoopList129540[field, count] + "\r\n");
                                        }
                                    }
                                }
                                else if (row == (int)PgnID._129808)
                                {
                                    // This bound is exclusive, so exactly Pgn129808_MaxCount
                                    // entries of 2 lines each are appended.
                                    for (int count = 0; count < Pgn129808_MaxCount; count++)
                                    {
                                        for (int field = 0; field < 2; field++)
                                        {
                                            detail.Append(_PgnLoopList129808[field, count] + "\r\n");
                                        }
                                    }
                                }
                                // The blank line separates this block from the older blocks below
                                // it.
                                detail.Append("\r\n");
                            }
                        }
                        // Inserting at index 0 keeps the newest block on top, which the time check
                        // above relies on. When no block was built, an empty string is inserted
                        // and the text stays the same.
                        detailTextBox.Text = detailTextBox.Text.Insert(0, detail.ToString());
                    }
                    found = true;
                    break;
                }

                // A row with no matching item becomes a new item with columns time, PGN and name.
                if (!found)
                {
                    string[] columns = new string[] { _PgnList[row, 2], _PgnList[row, 0], _PgnList[row, 1] };
                    pgnListView.Items.Add(new ListViewItem(columns));
                }
            }
        }

        /// <summary>
        /// Runs the slow refresh once every five ticks and the transmitted-PGN view on every tick.
        /// The slow refresh rebuilds the device list and either the general details or the transmit
        /// or receive PGN list, depending on the selected tab.
        /// </summary>
        private void Port2KMonitortimer_Tick(object sender, EventArgs e)
        {
            TimeCnt += Port2KMonitortimer.Interval;
            // TimeCnt grows by one interval per tick and resets at five intervals. With a 200 ms
            // interval, the slow refresh runs on the fifth tick, every 1000 ms.
            if (TimeCnt >= Port2KMonitortimer.Interval * 5)
            {
                TimeCnt = 0;
                PortMonitor2KDeviceList();
                if (Own2KTabControl.SelectedIndex == (int)OWN2KTP.GENERAL)
                {
                    DisplayPortMonitor2KDeviceDetails();
                }
                if (Own2KTabControl.SelectedIndex == (int)OWN2KTP.TRANSMIT)
                {
                    // Argument 0 asks for the transmit page and 1 for the receive page, matching
                    // the tab selected.
                    DisplayPortMonitor2KPGNList(0);
                }
                else if (Own2KTabControl.SelectedIndex == (int)OWN2KTP.RECEIVE)
                {
                    DisplayPortMonitor2KPGNList(1);
                }
            }
            // The transmitted-PGN view is refreshed on every tick, but only while its tab is shown
            // and TransmitPGNsOnOff is true.
            if (Own2KTabControl.SelectedIndex == (int)OWN2KTP.TRANSPGN && TransmitPGNsOnOff)
            {
                DisplayPortMonitor2KTransmitPGNs();
            }
        }

		#endregion
    }
}
