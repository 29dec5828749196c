/*
 * Holds the form's shared setup for a self-test tool: one method attaches every button, combo box,
 * track bar, tab, key, mouse and timer event to its handler, and the rest declares the constants,
 * enums, structs and static state the other handlers read and write. The raw input structs mirror
 * native Windows layouts, so their field order and offsets must match the platform exactly. All
 * state here is static, so it is shared by every instance of the form and survives closing and
 * reopening it. The radar section sets up a pixel buffer and two coordinate tables sized from
 * Define's constants.
 */
using System;
using System.Net.Sockets;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Management;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using V850interface;

namespace NN4SelfTest
{
	public partial class SelfTest : System.Windows.Forms.Form
	{
        #region InitializeComponentHandler
        /// <summary>
        /// Attaches each event to its handler with +=, so it must run only once per form instance;
        /// a second call would subscribe every handler again and each click, tick or key event
        /// would then run its handler twice. Mouse-down on the form, the three picture boxes and
        /// the message labels all goes to the same SelfTest_MouseDown, so that handler has to tell
        /// them apart through its sender argument when it needs to.
        /// </summary>
        void InitializeComponentHandler()
        {
            // Buttons
            this.TestStart.Click += new System.EventHandler(this.TestStart_Click);
			this.TestStop.Click += new System.EventHandler(this.TestStop_Click);
			this.TestEnd.Click += new System.EventHandler(this.TestEnd_Click);
			this.ShutDown.Click += new System.EventHandler(this.ShutDown_Click);
			this.BackupClear.Click += new System.EventHandler(this.BackupClear_Click);
			this.HomeDisable.Click += new System.EventHandler(this.HomeDisable_Click);
            this.button_SerialNo.Click += new System.EventHandler(this.button_SerialNo_Click);
            this.button_TouchVer.Click += new System.EventHandler(this.button_TouchVer_Click);
            this.button_USB0.Click += new System.EventHandler(this.button_USB0_Click);
            this.button_USB1.Click += new System.EventHandler(this.button_USB1_Click);
            this.button_USB2.Click += new System.EventHandler(this.button_USB2_Click);
            this.button_USB3.Click += new System.EventHandler(this.button_USB3_Click);
            this.button_USB4.Click += new System.EventHandler(this.button_USB4_Click);
            this.button_IntBeep.Click += new System.EventHandler(this.button_IntBeep_Click);

            // Form Control
            this.comboBox_Etr_SetHostHF.SelectedIndexChanged += new System.EventHandler(this.comboBox_Etr_SetHostHF_SelectedIndexChanged);
            this.comboBox_Etr_SetHostLF.SelectedIndexChanged += new System.EventHandler(this.comboBox_Etr_SetHostLF_SelectedIndexChanged);
            this.comboBox_Rdr_SetRange.SelectedIndexChanged += new System.EventHandler(this.comboBox_Rdr_SetRange_SelectedIndexChanged);
            this.trackBar_Rdr_SetRain.ValueChanged += new System.EventHandler(this.trackBar_Rdr_SetRain_ValueChanged);
            this.trackBar_Rdr_SetSea.ValueChanged += new System.EventHandler(this.trackBar_Rdr_SetSea_ValueChanged);
            this.trackBar_Rdr_SetGain.ValueChanged += new System.EventHandler(this.trackBar_Rdr_SetGain_ValueChanged);
            this.comboBox_Rdr_SetHost.SelectedIndexChanged += new System.EventHandler(this.comboBox_Rdr_SetHost_SelectedIndexChanged);

            // Tab Control
            this.tabControl_SelfTest.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelfTest_SelectedIndexChanged);

            // Forms
            this.Closing += new System.ComponentModel.CancelEventHandler(this.SelfTest_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownEvent);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.KeyUpEvent);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SelfTest_MouseMove);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.SelfTest_MouseWheel);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SelfTest_MouseDown);

            // Pictures
            this.LcdBasePictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SelfTest_MouseDown);
            this.LcdBoxPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SelfTest_MouseDown);
            this.LcdCheckPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SelfTest_MouseDown);
            this.label_KEY_Msg1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SelfTest_MouseDown);
            this.label_KEY_Msg2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SelfTest_MouseDown);
            this.label_PinP_Msg1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SelfTest_MouseDown);
            this.label_PinP_Msg2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SelfTest_MouseDown);
            this.label_Audio_Msg1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SelfTest_MouseDown);
            this.label_Audio_Msg2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SelfTest_MouseDown);
            this.label_LCD_Msg1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SelfTest_MouseDown);
            this.label_LCD_Msg2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SelfTest_MouseDown);
            this.label_NMEA2KMoni_Msg1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SelfTest_MouseDown);
            this.label_NMEA2KMoni_Msg2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SelfTest_MouseDown);

            // Time Control
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
			this.RdrSetHdgAdjtimer.Tick += new System.EventHandler(this.RdrSetHdgAdjtimer_Tick);
        }
        #endregion

        #region Constant
        /// <summary>
        /// Equals the number of entries in KindOfSource, which is 24.
        /// </summary>
        static int BBOnlyStartNo = 24;
        static bool IsTztBB = false;
        #endregion

        #region Struct
        /// <summary>
        /// Values run 0, 1, 2, so SourceInfoFieldMax is 3, the count of fields before it, and can
        /// size an array indexed by the others.
        /// </summary>
        private enum SourceInfoField
        {
            NameField = 0,
            UniqueIdField,
            Location,
            SourceInfoFieldMax
        };
        #endregion

        #region NN4SelfTest
        static int NN4SelfTestCycle = 0;
        #endregion

        #region NavnetInit
        static bool NavInit = false;
        #endregion

        #region WiFiInit
        static int WiFiInit = 0;
        #endregion

        #region MFDBB
        static string[] KindOfSource = new string[] {
            "Position",
            "MagneticVariation",
            "SpeedCourseOverGround",
            "XYSpeedOverGround",
            "Heading",
            "SpeedThroughWater",
            "XYSpeedThroughWater",
            "Drift",
            "Current",
            "DateTime",
            "Depth",
            "Attitude",
            "Rudder",
            "SeaSurfaceTemperature",
            "AtmosphericPressure",
            "AirTemperature",
            "Ais",
            "OwnAis",
            "TureWindAngleAndSpeed",
            "TrueWindDirection",
            "ApparentWind",
            "VelocityMadeGood",
            "FuelRate",
            "FuelLevel"
        };
        #endregion

        #region RadarTabDevice
        /// <summary>
        /// Values follow declaration order from 0 to 8, so inserting or moving a member renumbers
        /// every member after it.
        /// </summary>
        private enum TABNumber
        {
            TZT = 0,
            Key,
            Beep,
            PinP,
            Audio,
            LCD,
            Wifi,
            NMEA2K,
            USB
        };
        #endregion

        #region Define
        public struct ProductInfo
        {
            public string productName;			///< Product Name
            public string softwareVersion;		///< Software Version
            public string modelVersion;			///< Model Version
            public string serialNumber;			///< SerialNumber

            /// <summary>
            /// Copies the four strings as given; null is stored as null and not replaced with a
            /// default.
            /// </summary>
            public ProductInfo(string productName, string softwareVersion, string modelVersion, string serialNumber)
            {
                this.productName = productName;
                this.softwareVersion = softwareVersion;
                this.modelVersion = modelVersion;
                this.serialNumber = serialNumber;
            }
        }

        /// <summary>
        /// CENTER_X and CENTER_Y are derived once from the display size when the class is first
        /// used: 300 / 2 gives 150. Changing DISP_SIZE_X at runtime would not move the centre.
        /// </summary>
        private class Define
        {
            public static int DISP_SIZE_X = 300;
            public static int DISP_SIZE_Y = 300;
            public static int CENTER_X = (DISP_SIZE_X / 2);
            public static int CENTER_Y = (DISP_SIZE_Y / 2);
            public static int ECHO_RADIUS = 1024;
            /// <summary>
            /// One full turn is split into 8192 steps, and the 270, 180 and 90 degree marks are
            /// 3/4, 1/2 and 1/4 of it: 6144, 4096 and 2048.
            /// </summary>
            public static short LINE360DEG = 8192;
            public static short LINE270DEG = 6144;
            public static short LINE180DEG = 4096;
            public static short LINE90DEG = 2048;
            /// <summary>
            /// Degrees per angular step, 360 / 8192 = 0.0439453125; for example step 2048 times
            /// this gives 90 degrees.
            /// </summary>
            public static double ANGLE = 0.0439453125;
            public static double PAI = 3.1415926535;
        }
        #endregion

        #region NMEA2000Monitor
        /// <summary>
        /// Sequential layout in the same field order as the native raw input device registration
        /// record; the MarshalAs attributes fix UsagePage and Usage at two bytes and Flags at four.
        /// </summary>
        private struct RawInputDevice
        {
            [MarshalAs(UnmanagedType.U2)]
            public ushort UsagePage;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Usage;
            [MarshalAs(UnmanagedType.U4)]
            public int Flags;
            internal IntPtr Target;
        }
        #endregion

        #region NMEA2000Monitor

        #region RAWInput Structures

        /// <summary>
        /// Explicit layout puts Mouse, keyboard and hid over the same bytes starting at offset 16,
        /// so only the view that matches the header's Type holds meaningful data for a given
        /// packet.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        private struct RawInput
        {
            [FieldOffset(0)]
            public RawInputHeader Header;

            [FieldOffset(16)]
            public RawMouse Mouse;
            [FieldOffset(16)]
            public RawKeyboard keyboard;
            [FieldOffset(16)]
            public RawHid hid;
        }

        /// <summary>
        /// Offset 16 in RawInput assumes this header is 16 bytes, which holds when IntPtr is four
        /// bytes wide.
        /// </summary>
        private struct RawInputHeader
        {
            [MarshalAs(UnmanagedType.U4)] public int Type;
            [MarshalAs(UnmanagedType.U4)] public int Size;
            internal IntPtr Device;
            [MarshalAs(UnmanagedType.U4)] public int wParam;
        }

        private struct RawHid
        {
            [MarshalAs(UnmanagedType.U4)] public uint dwSizeHid;
            [MarshalAs(UnmanagedType.U4)] public uint dwCount;
            /// <summary>
            /// As a ulong this field holds only the first eight bytes of report data after the two
            /// counts.
            /// </summary>
            [MarshalAs(UnmanagedType.U8)] public ulong RawData;
        }

        private struct RawKeyboard
        {
            [MarshalAs(UnmanagedType.U2)] public ushort MakeCode;
            [MarshalAs(UnmanagedType.U2)] public ushort Flags;
            [MarshalAs(UnmanagedType.U2)] public ushort Reserved;
            [MarshalAs(UnmanagedType.U2)] public ushort VKey;
            [MarshalAs(UnmanagedType.U4)] public uint Message;
            [MarshalAs(UnmanagedType.U4)] public uint ExtraInformation;
        }

        /// <summary>
        /// Explicit offsets leave bytes 2 and 3 unused, so ButtonFlags starts at 4 and ButtonData
        /// at 6; moving any offset would read the wrong bytes of the packet.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        private struct RawMouse
        {
            [FieldOffset(0)]
            [MarshalAs(UnmanagedType.U2)]
            public short Flags; // 2 bytes

            // Mouse Button data (2 bytes)
            [FieldOffset(4)]
            [MarshalAs(UnmanagedType.U2)]
            public short ButtonFlags; // 2 bytes
            /// <summary>
            /// ButtonData follows ButtonFlags at offset 6 and holds the wheel delta or button data
            /// for the packet.
            /// </summary>
            [FieldOffset(6)]
            public short ButtonData;

            [FieldOffset(8)]
            [MarshalAs(UnmanagedType.U4)]
            public int RawButtons; // 4 bytes
            /// <summary>
            /// LastX and LastY are read as signed ints, so movement in either direction can be
            /// represented.
            /// </summary>
            [FieldOffset(12)]
            public int LastX; // 4 bytes
            [FieldOffset(16)]
            public int LastY; // 4 bytes
            [FieldOffset(20)]
            [MarshalAs(UnmanagedType.U4)]
            public int Extra; // 4 bytes
        }

        #endregion
        #endregion

        #region local variable
        // for All common check
        static bool _productInfoThreadStatus = false;

        /// <summary>
        /// Starts at 4 rather than 0, so any counting that uses it does not begin from zero.
        /// </summary>
        static int _timerCount20Sec = 4;
        static int _startTimer60Sec = 0;

        static bool _initProductInfo = false;

        /// <summary>
        /// Six default entries, each with serial number "Unknown"; the last two carry identical
        /// values.
        /// </summary>
        static SelfTest.ProductInfo[] _productInfo = new SelfTest.ProductInfo[]{
            new SelfTest.ProductInfo("FAR-14x7 UIP UNIT", "01.01", "000", "Unknown"),
            new SelfTest.ProductInfo("NavNet3D MFDBB", "20090602-01.01", "000", "Unknown"),
            new SelfTest.ProductInfo("GD700", "201011XX-01.01", "000", "Unknown"),
            new SelfTest.ProductInfo("NavNet Library", "20101102-01.01", "000", "Unknown"),
            new SelfTest.ProductInfo("NavNet4 TZT", "20110805-01.01", "000000", "Unknown"),
            new SelfTest.ProductInfo("NavNet4 TZT", "20110805-01.01", "000000", "Unknown")
        };

        /// <summary>
        /// pnlBrill and org_pnlBrill start at the same default, so until one of them changes,
        /// comparing the two finds no difference.
        /// </summary>
        static int pnlBrill = PNL_BRILL_DFT;
        static int org_pnlBrill = PNL_BRILL_DFT;
        static int lcdBrill = LCD_BRILL_DFT;

        /// <summary>
        /// One flag per test area; each is static, so its value carries over between instances of
        /// the form.
        /// </summary>
        static bool SelfTestCall = false;
        static bool PortOnOff = false;

        static bool RadarTestCall = false;

        static bool EtrTestCall = false;

        static bool PinPTestCall = false;

        static bool AudioTestCall = false;

        static bool LcdTestCall = false;
        static int LcdTestCnt = 0;

        static bool Nmea2kMoniCall = false;

        static bool UsbTestCall = false;

        static bool BeepTestCall = false;

        static bool LanTestCall = false;

        // Touch
        static string TouchFarmVer = string.Empty;

        // Ext Fan
        static int ExtFanSta = 0;

        // Key Test
        static int preVKCode = -1;

        // TZT9
        static bool IsTzt9 = false;
        #endregion

        #region radar debug variable

        // image buffer
        static Bitmap bitmap = new Bitmap(Define.DISP_SIZE_X, Define.DISP_SIZE_Y, PixelFormat.Format32bppRgb);
        /// <summary>
        /// One int per pixel of the 300 by 300 bitmap, 90000 entries, matching its 32 bits per
        /// pixel.
        /// </summary>
        static int[] ImageBuf = new int[Define.DISP_SIZE_X * Define.DISP_SIZE_Y];

        // echo redraw flag(1=on, 0=off)
        static int IntpEchoDraw = 1;
        static int RcvEchoDraw = 1;

        // table
        static short[, ] DotX_Table = new short[Define.LINE90DEG, Define.ECHO_RADIUS];
        /// <summary>
        /// Each table has 2048 rows, one per step of a quarter turn, by 1024 columns, one per echo
        /// radius, so 2,097,152 shorts each; a full circle has to be reached through the
        /// quarter-turn rows.
        /// </summary>
        static short[, ] DotY_Table = new short[Define.LINE90DEG, Define.ECHO_RADIUS];

        /// <summary>
        /// -1 lies outside any nonnegative range or angle value, so it can never equal a real
        /// previous value.
        /// </summary>
        static int oldRange = -1;
        static int oldAngle = -1;

        static int ReceiveCount = 0;
        static int InterpolationCount = 0;
        static int ReceiveDraw = 0;
        static int InterpolationDraw = 0;

        /// <summary>
        /// 1024 - 10 gives 1014, ten units inside the echo radius.
        /// </summary>
        static int CircleRadius = Define.ECHO_RADIUS - 10;
        static int CenterPosX = Define.CENTER_X;
        static int CenterPosY = Define.CENTER_Y;

        static int EchoColor = 0;

        #endregion
    }
}
