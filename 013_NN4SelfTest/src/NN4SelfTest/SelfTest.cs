/*
 * Builds and runs the self-test form for the NAVnet4 unit, and sets up the native libraries it
 * talks to. The constructor creates the controls and calls InitialProcess, which initializes the
 * settings/sensor Api, registers for raw touch input and hooks the NMEA2000 CAN callback. It then
 * centers the form and adjusts the layout for the BB variant. It fills the TZT, radar and sounder
 * item labels from sensor strings of the form "field0;field1;field2". InitialNavController runs
 * once behind the NavInit flag: it gathers the CAN id, software and model versions, serial number
 * and a 172.31.x.x address, then hands them to InitialProductInformation. That method marshals a
 * PRODUCTINFO record to unmanaged memory, initializes the product-info library and, in TZT mode,
 * starts the ProductInfoThread polling loop, which shares static counters and flags with the rest
 * of the class.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.IO.Ports;
using Microsoft.Win32;
using DllAccess;
using Nmea2kPortMonitor;
using NN4SelfTest;

using BradeZo.Framework;
using Ralsabex.Wrapper;
using Ralsabex.FarApi;

namespace NN4SelfTest
{
    /// <summary>
    /// Summary description for SelfTest.
    /// </summary>
    public partial class SelfTest : System.Windows.Forms.Form
    {
        /// <summary>
        /// The order of steps matters. InitializeComponent must create the controls before the
        /// handlers are wired and before the name lookups below. InitialProcess must run
        /// Api.Initialize before any Api.GetSensor call in this constructor.
        /// </summary>
        public SelfTest()
        {
            InitializeComponent();
            InitializeComponentHandler();

            InitialProcess();

            StartPosition = FormStartPosition.Manual;
            // StartPosition is set to Manual first so these explicit coordinates are kept. They
            // center the form in the primary working area: for example, a working height of 768
            // and a form height of 600 give Top = 84.
            this.Top = (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2;
            this.Left = (Screen.PrimaryScreen.WorkingArea.Width- this.Width)/2;
 
            // TZT taisaku(MastSeaNN4 get modelname)
            if (TypeBB() == true)
            {
                // IsTztBB is set before the layout code and the label loop, because both of them
                // read it.
                IsTztBB = true;
            }
            else
            {
                IsTztBB = false;
            }

            // int.Parse throws if the sensor value is empty or not numeric, so the
            // NN4_TZTSelfTestCount key must hold a number.
            int cnt = int.Parse(Api.GetSensor("NN4_TZTSelfTestCount"));
            if (IsTztBB == true)
            {
                // For the BB variant, the TZT3 and TZT15 rows, the touch-version button and
                // USB1/3/4 are hidden. USB0 moves down 10 px and USB2 moves up 50 px to close the
                // gap.
                label_TZT3.Visible = false;
                label_TZT15.Visible = false;
                textBox_TZT3.Visible = false;
                textBox_TZT15.Visible = false;
                button_TouchVer.Visible = false;
                button_USB0.Top += 10;
                button_USB2.Top -= 50;
                button_USB1.Visible = false;
                button_USB3.Visible = false;
                button_USB4.Visible = false;
            }
            // On every variant, these rows are moved to fixed y positions (138, 158 and 188),
            // which override the designer layout.
            label_TZT23.Top = 138;
            textBox_TZT23.Top = 138;
            label_EventSw.Top = 158;
            textBox_EventSw.Top = 158;
            label_RunningTime.Top = 188;
            textBox_RunningTime.Top = 188;
            button_ExtFan.Top = 188;

            // Indexes at or above BBOnlyStartNo are never labelled, even when cnt is larger. For
            // example, cnt = 39 with BBOnlyStartNo = 30 labels only items 0–29.
            for (int i = 0; i < cnt; i++)
            {
              if (BBOnlyStartNo <= i)
               {  
                   break;
               }

                // Empty item strings are skipped. Any other string must split into at least three
                // ';' fields, because split[2] is read below.
                string info = Api.GetSensor("NN4_TZTSelfTestItem" + i.ToString());
                if (info != "")
                {
                    string[] split = info.Split(';');
                    string name = "label_TZT" + i.ToString();
                    // Find searches with searchAllChildren set to true, so labels nested inside
                    // tab pages are found. An index with no matching label is skipped without
                    // error.
                    Control[] cont = this.Controls.Find(name, true);
                    if (cont.Length > 0)
                    {
                        //背面BBだったら
                        if (IsTztBB  == true)
                        {
                            // On BB units, two item captions are swapped for their BB names before
                            // display. Any other caption is shown unchanged.
                            if (split[2] == "LCD Temperature")
                            {
                                split[2] = "AUX Temperature";
                            }
                            else if (split[2] == "ExtFan(FAN2) Speed")
                            {
                                split[2] = "ExtFan(FAN3) Speed";
                            }
                        }

                        // The caption is field 0 joined directly to field 2, with field 1 not
                        // used. For example, "A;x;Voltage" shows as "AVoltage".
                        cont[0].Text = split[0] + split[2];
                    }
                }
            }

            // Radar items go into label_Rdr{i} using the same split and caption rule.
            cnt = int.Parse(Api.GetSensor("NN4_RadarSelfTestCount"));
            for (int i = 0; i < cnt; i++)
            {
                string info = Api.GetSensor("NN4_RadarSelfTestItem" + i.ToString());
                if (info != "")
                {
                    string[] split = info.Split(';');
                    string name = "label_Rdr" + i.ToString();
                    Control[] cont = this.Controls.Find(name, true);
                    if (cont.Length > 0)
                    {
                        cont[0].Text = split[0] + split[2];
                    }
                }
            }

            // Sounder items are read from NN4_EtrSelfTestItem{i} and written into label_Etr{i} in
            // the same way.
            cnt = int.Parse(Api.GetSensor("NN4_RadarSelfTestCount"));
            for (int i = 0; i < cnt; i++)
            {
                string info = Api.GetSensor("NN4_EtrSelfTestItem" + i.ToString());
                if (info != "")
                {
                    string[] split = info.Split(';');
                    string name = "label_Etr" + i.ToString();
                    Control[] cont = this.Controls.Find(name, true);
                    if (cont.Length > 0)
                    {
                        cont[0].Text = split[0] + split[2];
                    }
                }
            }

            // The pointer is hidden and KeyPreview lets the form see keys before the focused
            // control does. Key events also arrive through the KeybordCapture static events, which
            // this form subscribes to.
            Cursor.Hide();
            KeyPreview = true;
            KeybordCapture.KeyDown += new EventHandler<KeybordCapture.KeybordCaptureEventArgs>(KeybordCapture_KeyDown);
            KeybordCapture.KeyUp += new EventHandler<KeybordCapture.KeybordCaptureEventArgs>(KeybordCapture_KeyUp);
        }

        /// <summary>
        /// Win32 IP helper call that resolves an IPv4 address to a hardware address. The IP is
        /// passed as a uint with the first octet in the low byte, and the MAC is written into
        /// pMacAddr.
        /// </summary>
        [DllImport("iphlpapi.dll", ExactSpelling = true)]
        internal static extern int SendARP(uint DestIP, uint SrcIP, byte[] pMacAddr, ref int PhyAddrLen);

        /// <summary>
        /// Registers the window for WM_INPUT raw-input messages. InitialProcess uses it to register
        /// the digitizer.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int RegisterRawInputDevices(RawInputDevice[] devices, int number, int size);

        /// <summary>
        /// Reads the RAWINPUT data behind a WM_INPUT handle; size is in/out and headerSize is the
        /// header struct size.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int GetRawInputData(IntPtr rawInput, int command, out RawInput data, ref int size, int headerSize);

        /// <summary>
        /// Queries raw-input device information such as the name or info block. The size is in/out,
        /// so a first call can learn the required buffer length.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        internal static extern uint GetRawInputDeviceInfo(IntPtr deviceHandle, uint command, IntPtr data, ref uint size);

        #region 定義

        /// <summary>
        /// File names of separate test executables, plus a full path to the main application and a
        /// DLL directory. The directory ends in a backslash so file names can be appended directly.
        /// </summary>
        internal const string _KEYTEST     = "Keytest_TZT.exe";
        internal const string _PINPTEST    = "PinPTest.exe";
        internal const string _AUDIOTEST   = "SoundTestNN4.exe";
        internal const string _BLACKBOX    = @"C:\Program Files\Lorsatro\NAVnet4\BradeZo.Navnet4.exe";
        internal const string _FECDLLPATH  = @"C:\Program Files\Lorsatro\NAVnet4\RalsabexDll\";

        // LAN (the unit's addresses; NN4SelfTest.exe.config can point them elsewhere)
        internal static readonly string WiFi_IP = Properties.Settings.Default.WiFi_IP;
        /// <summary>
        /// These are read once when the type initializes, so changing the settings takes effect
        /// only on restart.
        /// </summary>
        internal static readonly string LAN1_IP = Properties.Settings.Default.LAN1_IP;
        internal static readonly string LAN2_IP = Properties.Settings.Default.LAN2_IP;
        internal static readonly string LAN3_IP = Properties.Settings.Default.LAN3_IP;
        internal static readonly string LAN4_IP = Properties.Settings.Default.LAN4_IP;
 
        // LCD brightness
        private const int PNL_BRILL_DFT = 29;
        /// <summary>
        /// Panel brightness steps run from 1 to 50, with 29 as the default.
        /// </summary>
        private const int PNL_BRILL_MIN = 1;
        private const int PNL_BRILL_MAX = 50;
        // LCD brightness send value divide 2
        private const int LCD_BRILL_DFT = 29;
        private const int LCD_BRILL_MIN = 1;
        private const int LCD_BRILL_MAX = 50;
        /// <summary>
        /// Win32 virtual-key codes for left/right Ctrl and left/right Alt. WHEEL_DELTA is the
        /// 120-unit delta of one mouse-wheel notch.
        /// </summary>
        private const int VK_LCONTROL = 0xA2;
        private const int VK_RCONTROL = 0xA3;
        private const int VK_LMENU = 0xA4;
        private const int VK_RMENU = 0xA5;
        private const int WHEEL_DELTA = 120;


        /// <summary>
        /// Child dialogs opened from this form for NMEA2000 monitoring, serial entry, backup clear,
        /// Class C address entry and confirmations.
        /// </summary>
        private Nmea2kPortMonitorForm Nmea2kForm;
        private SerialNoForm SerialEntryForm;
        private BkupClearForm BackupClearForm;
        private ClassCAddrForm ClassCIpEntryForm;
        private YesNoForm YNForm;
        private OKForm OkForm;

        #endregion

        /// <summary>
        /// Handed to Api.Initialize in InitialProcess as the invoker the Api uses for asynchronous
        /// work.
        /// </summary>
        private AsyncInvoker AsyncInvoker { get; set; }
 
        private bool KeyEnable = true;
        /// <summary>
        /// Four host-name slots each for radar and sounder, all starting as empty strings.
        /// </summary>
        private string[] radhost = { "", "", "", "" };
        private string[] etrhost = { "", "", "", "" };

        private string SourceARange = "0";
        private string SourceBRange = "0";
        private string RadarHostName;
        private string EtrHostName;
        private bool RaderSending;
        /// <summary>
        /// These GCHandles keep callback delegates reachable while native libraries hold their
        /// function pointers. _Nmea2000CallbackHandle is allocated in InitialProcess.
        /// </summary>
        private GCHandle _EchoCallbackHandle;
        private GCHandle _SelfTestCallbackHandle;
        private GCHandle _RadarCallbackHandle;
        private GCHandle _FishFinderCallbackHandle;
        private GCHandle _Nmea2000CallbackHandle;
        private GCHandle _UsbNmeaTestCallbackHandle;
        private GCHandle _UsbNmeaPgNoCallbackHandle;
        /// <summary>
        /// Static state for the product-info setup: _handle holds callback GCHandles from
        /// InitialProductInformation, and thread holds the ProductInfoThread instance.
        /// </summary>
        private static GCHandle _handle;
        private static Thread thread;
        
        private static int state;

        private IContainer components;
        private Button TestStart;
        private Button TestStop;
        private Button BackupClear;
        private Button button_SerialNo;
        private Button TestEnd;
        private Button ShutDown;
        private Button HomeDisable;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer timer4;
        private System.Windows.Forms.Timer RdrSetHdgAdjtimer;
        private PictureBox LcdBasePictureBox;
        private PictureBox LcdCheckPictureBox;
        private PictureBox LcdBoxPictureBox;
        private Label label_LcdVal;
        private TabPage tabPage_USB;
        private Button button_USB0;
        private Button button_USB1;
        private Button button_USB2;
        private Button button_USB3;
        private Button button_USB4;
        private Label label_USB_Msg1;
        private Label label_USB_Msg2;
        private Label label_USB_Msg3;
        private TabPage tabPage_NMEA2KMoni;
        private Label label_NMEA2KMoni_Msg1;
        private Label label_NMEA2KMoni_Msg2;
        private TabPage tabPage_Sounder;
        /// <summary>
        /// The constructor finds the sounder captions by the name pattern label_Etr{i}, so renaming
        /// these controls breaks that lookup.
        /// </summary>
        private Label label_Etr0;
        private Label textBox_Etr0;
        private Label label_Etr1;
        private Label textBox_Etr1;
        private Label label_Etr2;
        private Label textBox_Etr2;
        private Label label_Etr3;
        private Label textBox_Etr3;
        private Label label_Etr4;
        private Label textBox_Etr4;
        private Label label_Etr5;
        private Label textBox_Etr5;
        private Label label_Etr6;
        private Label textBox_Etr6;
        private Label label_Etr7;
        private Label textBox_Etr7;
        private Label label_Etr8;
        private Label textBox_Etr8;
        private Label label_Etr9;
        private Label textBox_Etr9;
        private Label label_Etr10;
        private Label textBox_Etr10;
        private Label label_Etr11;
        private Label textBox_Etr11;
        private Label label_Etr12;
        private Label textBox_Etr12;
        private Label label_Etr13;
        private Label textBox_Etr13;
        private Label label_Etr14;
        private Label textBox_Etr14;
        private Label label_Etr15;
        private Label textBox_Etr15;
        private Label label_Etr16;
        private Label textBox_Etr16;
        private Label label_Etr17;
        private Label textBox_Etr17;
        private Label label_Etr18;
        private Label textBox_Etr18;
        private Label label_Etr19;
        private Label textBox_Etr19;
        private Label label_Etr_HostHF;
        private ComboBox comboBox_Etr_SetHostHF;
        private TabPage tabPage_Radar;
        /// <summary>
        /// Radar captions are found by the name pattern label_Rdr{i}, so these names must keep that
        /// form.
        /// </summary>
        private Label label_Rdr0;
        private Label textBox_Rdr0;
        private Label label_Rdr1;
        private Label textBox_Rdr1;
        private Label label_Rdr2;
        private Label textBox_Rdr2;
        private Label label_Rdr3;
        private Label textBox_Rdr3;
        private Label label_Rdr4;
        private Label textBox_Rdr4;
        private Label label_Rdr5;
        private Label textBox_Rdr5;
        private Label label_Rdr6;
        private Label textBox_Rdr6;
        private Label label_Rdr7;
        private Label textBox_Rdr7;
        private Label label_Rdr8;
        private Label textBox_Rdr8;
        private Label label_Rdr9;
        private Label textBox_Rdr9;
        private Label label_Rdr10;
        private Label textBox_Rdr10;
        private Label label_Rdr11;
        private Label textBox_Rdr11;
        private Label label_Rdr12;
        private Label textBox_Rdr12;
        private Label label_Rdr13;
        private Label textBox_Rdr13;
        private Label label_Rdr_Host;
        private ComboBox comboBox_Rdr_SetHost;
        private PictureBox pictureBox_Rdr_HDGAdjust;
        private Label label_Rdr_Gain;
        private Label label_Rdr_SetGain;
        private TrackBar trackBar_Rdr_SetGain;
        private Label label_Rdr_Sea;
        private Label label_Rdr_SetSea;
        private TrackBar trackBar_Rdr_SetSea;
        private Label label_Rdr_Rain;
        private Label label_Rdr_SetRain;
        private TrackBar trackBar_Rdr_SetRain;
        private Label label_Rdr_Range;
        private ComboBox comboBox_Rdr_SetRange;
        private TabPage tabPage_WiFi;
        private Label label_WiFi;
        private Label textBox_WiFi_Ret;
        private TextBox textBox_WiFi_IP;
        private Label label_LAN1;
        private Label textBox_LAN1_Ret;
        private TextBox textBox_LAN1_IP;
        private Label label_LAN2;
        private Label textBox_LAN2_Ret;
        private TextBox textBox_LAN2_IP;
        private Label label_LAN3;
        private Label textBox_LAN3_Ret;
        private TextBox textBox_LAN3_IP;
        private Label label_LAN4;
        private Label textBox_LAN4_Ret;
        private TextBox textBox_LAN4_IP;
        private Label label_IP;
        private Label label_Result;
        private Label label_LAN_Msg1;
        private Label label_LAN_Msg2;
        private TabPage tabPage_LCD;
        private Label label_LCD_Msg1;
        private Label label_LCD_Msg2;
        private TabPage tabPage_Audio;
        private Label label_Audio_Msg1;
        private Label label_Audio_Msg2;
        private TabPage tabPage_PinP;
        private Label label_PinP_Msg1;
        private Label label_PinP_Msg2;
        private TabPage tabPage_Beep;
        private Button button_IntBeep;
        private Label label_Beep_Msg1;
        private Label label_Beep_Msg2;
        private TabPage tabPage_Key;
        private Label label_KEY_Msg1;
        private Label label_KEY_Msg2;
        private TabPage tabPage_TZT;
        /// <summary>
        /// TZT captions are found by the name pattern label_TZT{i}. textBox_TZT28 is a TextBox,
        /// while the other textBox_TZT fields are Labels.
        /// </summary>
        private Label label_TZT0;
        private Label textBox_TZT0;
        private Label label_TZT1;
        private Label textBox_TZT1;
        private Label label_TZT2;
        private Label textBox_TZT2;
        private Label label_TZT3;
        private Label textBox_TZT3;
        private Label label_TZT4;
        private Label textBox_TZT4;
        private Label label_TZT5;
        private Label textBox_TZT5;
        private Label label_TZT6;
        private Label textBox_TZT6;
        private Label label_TZT7;
        private Label textBox_TZT7;
        private Label label_TZT8;
        private Label textBox_TZT8;
        private Label label_TZT9;
        private Label textBox_TZT9;
        private Label label_TZT10;
        private Label textBox_TZT10;
        private Label label_TZT11;
        private Label textBox_TZT11;
        private Label label_TZT12;
        private Label textBox_TZT12;
        private Label label_TZT13;
        private Label textBox_TZT13;
        private Label label_TZT14;
        private Label textBox_TZT14;
        private Label label_TZT15;
        private Label textBox_TZT15;
        private Label label_TZT16;
        private Label textBox_TZT16;
        private Label label_TZT17;
        private Label textBox_TZT17;
        private Label label_TZT18;
        private Label textBox_TZT18;
        private Label label_TZT19;
        private Label textBox_TZT19;
        private Label label_TZT20;
        private Label textBox_TZT20;
        private Label label_TZT21;
        private Label textBox_TZT21;
        private Label label_TZT22;
        private Label textBox_TZT22;
        private Label label_TZT23;
        private Label textBox_TZT23;
        private Label label_TZT24;
        private Label textBox_TZT24;
        private Label label_TZT25;
        private Label textBox_TZT25;
        private Label label_TZT26;
        private Label textBox_TZT26;
        private Label label_TZT27;
        private Label textBox_TZT27;
        private Label label_TZT28;
        private TextBox textBox_TZT28;
        private Label label_TZT29;
        private Label textBox_TZT29;
        private Label label_TZT30;
        private Label textBox_TZT30;
        private Label label_TZT31;
        private Label textBox_TZT31;
        private Label label_TZT32;
        private Label textBox_TZT32;
        private Label label_TZT33;
        private Label textBox_TZT33;
        private Label label_TZT34;
        private Label textBox_TZT34;
        private Label label_TZT35;
        private Label textBox_TZT35;
        private Label label_TZT36;
        private Label textBox_TZT36;
        private Label label_TZT37;
        private Label textBox_TZT37;
        private Label label_TZT38;
        private Label textBox_TZT38;
        private Label label_EventSw;
        private Label textBox_EventSw;
        private Label label_RunningTime;
        private Label textBox_RunningTime;
        private Label Cycle;
        private Button button_TouchVer;
        private TabControl tabControl_SelfTest;
        private Button button_ExtFan;
        private Label label_Etr_HostLF;
        private ComboBox comboBox_Etr_SetHostLF;
        private Button button_ClassC_Entry;
        private GroupBox BoxWLAN;
        private Label labelWlanNicIp;
        private Process process1;
        private Button button1;
        private GroupBox groupBoxSD;
        private ProgressBar progressBarSD;
        private TrackBar trackBar1;

        /*************************************************************************************/
        /* 画面起動処理                                                                      */
        /*************************************************************************************/
        public static void SettingCallback(string id)
        {
            // Passed to Api.Initialize as the setting callback. For each id it reads the setting
            // through SettingsDllAccess.StGetSetting.
            string value;
            SettingsDllAccess.StGetSetting(id, out value);
        }

        /// <summary>
        /// Passed to Api.Initialize as the sensor callback. Its body is empty, so sensor
        /// notifications have no effect here.
        /// </summary>
        private static void SensorCommandCallback(string id)
        {
        }

        private static Process PinPProcess;
        private static Process AudioProcess;

        /// <summary>
        /// WSPET_API_Init runs before the model-name query that depends on it. Api.Initialize then
        /// reads preferences from the D: directory in NAVnet4SelfTest mode.
        /// </summary>
        private void InitialProcess()
        {
            WinSettingDllAccess.WSPET_API_Init();
            string modelname;
            WinSettingDllAccess.WSGetModelNameExTZT9_14(out modelname);
            Api.Initialize(@"D:\Preferences\PreferencesLorsatro\", new Api.SettingCallback(SettingCallback), new Api.SensorCallback(SensorCommandCallback), null, RalsabexApiMode.NAVnet4SelfTest, this.AsyncInvoker);

            // The array has two entries, but only 1 is passed as the count, so only dev[0] is
            // registered. HID usage page 0x0D, usage 0x04 is a digitizer touch screen. Reading
            // this.Handle forces the window handle to be created.
            int size = Marshal.SizeOf(typeof(RawInputDevice));
            RawInputDevice[] dev = new RawInputDevice[2];
            dev[0].UsagePage = 0x0d;
            dev[0].Usage = 0x04;
            dev[0].Target = this.Handle;
            dev[0].Flags = 0x100; //0x100:RIDEV_INPUTSINK
            RegisterRawInputDevices(dev, 1, size);

            // for NMEA2000 Monitor
            RalsabexN2KDllAccess.Nmea2000CanConfigurationCallback cb2 = new RalsabexN2KDllAccess.Nmea2000CanConfigurationCallback(Nmea2kCallback);
            // Without this GCHandle, the GC could collect the delegate while native code still
            // calls it.
            _Nmea2000CallbackHandle = GCHandle.Alloc(cb2);
            RalsabexN2KDllAccess.SetCanConfigurationCallback(cb2);
 

            // for LAN 疎通確認
            LanTestInit();
        }

        /// <summary>
        /// arp  -a
        /// </summary>
        static byte[] GetMacAddress(uint ipAddr)
        {
            // The MAC buffer and length both start at 6 bytes, and the buffer is returned as
            // SendARP filled it.
            byte[] MacAddr = new byte[6];
            int Length = 6;
            SendARP(ipAddr, 0, MacAddr, ref Length);
            return MacAddr;
        }

        /// <summary>
        /// Passed to PI_Initialize as cbProductInfo.
        /// </summary>
        static void ProductInfoCallbackFunc()
        { //update接受から更新通知が来る。
        }

        static void SourceSelectCallbackFunc(ProductInfoDllaccess.DIVISION division, IntPtr uniqueID)
        {// Source選択通知（自動や手動での更新時に通知される。）
        }

        private static void OutputSourceSelectionInfo(bool startAuto)
        {
            // Calls SourceSelection once for each entry of KindOfSource, passing the same
            // startAuto flag to each.
            for (int kindIndex = 0; kindIndex < KindOfSource.Length; kindIndex++)
            {
                SourceSelection(KindOfSource[kindIndex], startAuto);
            }
        }

        private static void ProductInfoThread()
        {
            string hostNameBoot;
            string hostNameMaster;
            bool startAuto = false;

            // The loop runs while _productInfoThreadStatus stays true and sleeps 5 s at the top of
            // each pass. Clearing the flag ends the loop after the current sleep and pass.
            while (_productInfoThreadStatus == true)
            {
                System.Threading.Thread.Sleep(5000);
                if (_initProductInfo == false)
                {
                    _initProductInfo = true;
                }

                ///////////////////////////////////////////////////////////
                //  Source Selection開始通知
                if (_startTimer60Sec >= 1)
                {
                    startAuto = true;
                }
                else
                {
                    _startTimer60Sec++;
                }
                ////////////////////////////////////////////////////

                ValtevikDllAccess.NcGetHostName(out hostNameBoot);
                // Only the unit whose own host name equals the reported master acts as
                // source-selection server and transmits the selection and all product info. Other
                // units drop the server role on every pass.
                ValtevikDllAccess.NcGetMaster(out hostNameMaster);
                if (hostNameBoot == hostNameMaster)
                {
                    ProductInfoDllaccess.PI_SetSrcSelectServer(true);
                    OutputSourceSelectionInfo(startAuto);

                    ProductInfoDllaccess.PI_TxSrcSelection();
                    ProductInfoDllaccess.PI_TxAllProductInfo();
                }
                else
                {
                    ProductInfoDllaccess.PI_SetSrcSelectServer(false);
                }

                // After a reset, the counter is incremented to 1, so a request goes out every 4
                // passes, which is 20 s at 5 s per pass. If the counter starts at 0, the first
                // request goes out on the fifth pass.
                if (_timerCount20Sec >= 4)
                {
                    ProductInfoDllaccess.PI_TxReqProductInfo();
                    _timerCount20Sec = 0;
                }
                _timerCount20Sec++;

            }
        }

        static private void InitialNavController()
        {
            // The NavInit flag makes this run once; later calls return without doing anything.
            if (NavInit == false)
            {
                NavInit = true;

                string tmp;
                uint id;

                // A return of 0 means the CAN id was read. On failure it retries once after 500
                // ms, then falls back to id 0. uint.Parse throws if the returned text is not
                // numeric.
                if (V850interface.V850interface.GetCANID(out tmp) == 0)
                {
                    id = uint.Parse(tmp);
                }
                else
                {
                    Thread.Sleep(500); //0.5秒

                    if (V850interface.V850interface.GetCANID(out tmp) == 0)
                    {
                        id = uint.Parse(tmp);
                    }
                    else
                    {
                        id = 0;
                    }
                }
                string temp_softVer = GetOwnSoftVer();
                // An empty software version falls back to the _productInfo entry for
                // NAVnet4SelfTest. The model version and serial number below use the same
                // fallback.
                if (string.IsNullOrEmpty(temp_softVer)) temp_softVer = _productInfo[(int)RalsabexApiMode.NAVnet4SelfTest].softwareVersion;
                byte[] softVer = System.Text.Encoding.ASCII.GetBytes(temp_softVer);

                string temp_modelVer = GetOwnModelVer();
                if (string.IsNullOrEmpty(temp_modelVer)) temp_modelVer = _productInfo[(int)RalsabexApiMode.NAVnet4SelfTest].modelVersion;
                // The model version is a hex string with two characters per byte, plus a trailing
                // 0x00. For example, "0A1F" gives {0x0A, 0x1F, 0x00}. An odd last character is
                // dropped, so "0A1" gives {0x0A, 0x00}.
                int numByte = temp_modelVer.Length / 2;
                byte[] modelVer = new byte[numByte + 1];
                int j = 0;
                for (int i = 0; i < numByte; i++)
                {
                    modelVer[i] = Convert.ToByte(temp_modelVer.Substring(j, 2), 16);
                    j += 2;
                }
                modelVer[numByte] = 0x00;

                string temp_serialNo = GetOwnSerialNo();
                if (string.IsNullOrEmpty(temp_serialNo)) temp_serialNo = _productInfo[(int)RalsabexApiMode.NAVnet4SelfTest].serialNumber;
                byte[] serialNo = System.Text.Encoding.ASCII.GetBytes(temp_serialNo);

                // TZT9 maps to 1 and TZT14 maps to 2; any other target type string leaves 0.
                byte type = 0;
                switch (Api.GetSensor("NN4TargetType"))
                {
                    case "TZT9":
                        type = 1;
                        break;
                    case "TZT14":
                        type = 2;
                        break;
                }
                NavControllerDllAccess.InitNavCon(type, true, id, softVer, modelVer, serialNo);

                // IP取得
                byte[] ip = new byte[4];
                // IPアドレスを取得
                string strHostName = Dns.GetHostName(); // 自身のホスト名を取得
                // The loop stops at the first 172.31.x.x address. If none matches, it ends holding
                // the last address in the list. With an empty list, ip stays four zero bytes and
                // ipAdr is 0.0.0.0.
                IPHostEntry ipEntry = Dns.GetHostEntry(strHostName); // ホスト名からIPアドレス情報を取得
                string[] aliases = ipEntry.Aliases;
                IPAddress ipAdr = new IPAddress(0);
                for (int i = 0; i < ipEntry.AddressList.Length; i++)
                {
                    ipAdr = ipEntry.AddressList[i]; // IPアドレス
                    ip = ipAdr.GetAddressBytes();
                    if (ip[0] == 172 && ip[1] == 31)
                    {
                        break;
                    }
                }
                string hostName = "MF" + ip[2].ToString("d03") + ip[3].ToString("d03");

                InitialProductInformation(ipAdr, RalsabexApiMode.NAVnet4SelfTest, hostName);
            }
        }

        /// <param name="ipAddr">Ipaddress</param>
        /// <param name="apiMode">一致したら正常動作</param>
        /// <param name="host">host</param>
        private static void InitialProductInformation(IPAddress ipAddr, RalsabexApiMode apiMode, string host)
        {
            // Builds the single PRODUCTINFO record that is passed to PI_Initialize. The array
            // fields are sized here, so they have the lengths the native struct expects.
            ProductInfoDllaccess.PRODUCTINFO info;
            //with 1つ分のItem
            info = new ProductInfoDllaccess.PRODUCTINFO();
            info.uniqueID = new byte[8];
            info.division = new byte[16];
            info.browser = new byte[2];
            byte[] macaddr = new byte[6];
            byte[] ip = ipAddr.GetAddressBytes();
            bool isUplookingStb = false;
            uint u_ip = (uint)(ip[3] << 24) + (uint)(ip[2] << 16) + (uint)(ip[1] << 8) + (uint)(ip[0]);

            // uniqueID is two zero bytes followed by the 6-byte MAC that ARP returns for this
            // unit's own IP.
            info.uniqueID[0] = 0;
            info.uniqueID[1] = 0;
            macaddr = GetMacAddress(u_ip);
            for (int i = 0; i < 6; i++)
            {
                info.uniqueID[2 + i] = macaddr[i];
            }
            // The enum value is used directly as an index into _productInfo, so the table order
            // must follow RalsabexApiMode.
            int indexForenum = (int)apiMode;
            info.name = _productInfo[indexForenum].productName;

            // Each of the software version, model version and serial number prefers the unit's own
            // value and falls back to the _productInfo table when that value is empty.
            string temp_softVer = GetOwnSoftVer();
            if (string.IsNullOrEmpty(temp_softVer))
            {
                info.softVer = _productInfo[indexForenum].softwareVersion;
            }
            else
            {
                info.softVer = temp_softVer;
            }

            string temp_modelVer = GetOwnModelVer();
            if (string.IsNullOrEmpty(temp_modelVer))
            {
                info.modelVer = _productInfo[indexForenum].modelVersion;
            }
            else
            {
                info.modelVer = temp_modelVer;

            }
            string temp_serialVer = GetOwnSerialNo();
            if (string.IsNullOrEmpty(temp_serialVer))
            {
                info.serialNo = _productInfo[indexForenum].serialNumber;
            }
            else
            {
                info.serialNo = temp_serialVer;

            }

            //このプロダクトの Source Selection Division
            info.division[0] = 0x08;
            info.division[1] = 0x04;
            info.division[2] = 0x00;
            info.division[3] = 0x08;
            info.division[4] = 0x08;
            info.division[5] = 0x00;
            info.division[6] = 0x00;
            // Bytes 8–15 of the 16-byte division array stay zero from allocation.
            info.division[7] = 0x00;

            // This test reads the name from the _productInfo table and must run before the next
            // line replaces info.name. It registers three TZT product names with PI_SetIgnoreN2K.
            if (info.name.Equals("NavNet4 TZT"))
            {
                ProductInfoDllaccess.PI_SetIgnoreN2K(0, System.Text.Encoding.ASCII.GetBytes("NAVnet4 TZTBB"));
                ProductInfoDllaccess.PI_SetIgnoreN2K(0, System.Text.Encoding.ASCII.GetBytes("NAVnet4 TZT9"));
                ProductInfoDllaccess.PI_SetIgnoreN2K(0, System.Text.Encoding.ASCII.GetBytes("NAVnet4 TZT14"));
            }
           
            // The name that is actually sent is the NN4TargetType sensor value, not the table
            // name.
            info.name = Api.GetSensor("NN4TargetType");
            // The block is sized to the marshalled struct and filled with fDeleteOld set to false,
            // because the memory is fresh. Only its pointer reaches the native side, through
            // param.data.
            IntPtr tmp = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(System.Runtime.InteropServices.Marshal.SizeOf(info));
            System.Runtime.InteropServices.Marshal.StructureToPtr(info, tmp, false);


            ProductInfoDllaccess.CB_NOTE_PRODUCT_INFO cbp = new ProductInfoDllaccess.CB_NOTE_PRODUCT_INFO(ProductInfoCallbackFunc);
            ProductInfoDllaccess.CB_NOTE_SRC_SELECT cbs = new ProductInfoDllaccess.CB_NOTE_SRC_SELECT(SourceSelectCallbackFunc);
            // GCHandle.Alloc keeps each callback delegate reachable after this method returns,
            // while native code holds its function pointer.
            _handle = GCHandle.Alloc(cbp);
            _handle = GCHandle.Alloc(cbs);
            ProductInfoDllaccess.PI_INIT_PARAM param;
            param = new ProductInfoDllaccess.PI_INIT_PARAM();
            param.ipAddr = u_ip;
            // num = 1 matches the single record that param.data points to.
            param.num = 1;
            param.data = tmp;
            param.cbProductInfo = cbp;
            param.cbSrcSelect = cbs;
            // In TZT mode the polling thread is started as a background thread, so it does not
            // keep the process alive. The status flag is set before Start so the loop condition
            // holds on its first check.
            if (apiMode == RalsabexApiMode.NAVnet4TZT)
            {
                isUplookingStb = false;
                thread = new Thread(new ThreadStart(ProductInfoThread));
                _productInfoThreadStatus = true;
                thread.IsBackground = true;
                thread.Start();
            }
            // isUplookingStb is false on both paths when PI_Initialize receives the parameters by
            // reference.
            ProductInfoDllaccess.PI_Initialize(ref param,isUplookingStb);
        }
    }
}
