/*
 * Keeps the display of a device in a fixed resolution and topology by watching for display-setting
 * changes and re-applying its own settings. At start Main reads the device type once from a DIP
 * switch into typeStr and applies settings for that type. It then subscribes to
 * SystemEvents.DisplaySettingsChanging and starts a looping thread. Each handled event
 * unsubscribes and re-applies the settings, and the loop re-subscribes about three seconds later.
 * timeCount and evntReg are shared between the event thread and the loop, and both touch them only
 * while holding the exObject lock.
 */
using System;
using System.Threading;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Timers;
using Microsoft.Win32;
using V850interface;
using System.Drawing;

namespace ResoChg
{
    class Program
    {
        /// <summary>
        /// Explicit layout of the Win32 DEVMODE structure with 32-character ANSI name fields, so
        /// each later field sits at its native byte offset. The printer fields at offsets 44 to 58
        /// overlap dmPosition, dmDisplayOrientation and dmDisplayFixedOutput, and dmDisplayFlags
        /// shares offset 116 with dmNup. Together these reproduce the native unions.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct DEVMODE
        {
            public const int CCHDEVICENAME = 32;
            public const int CCHFORMNAME = 32;
            [FieldOffset(0)]
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CCHDEVICENAME)]
            public string dmDeviceName;
            [FieldOffset(32)]
            public Int16 dmSpecVersion;
            [FieldOffset(34)]
            public Int16 dmDriverVersion;
            [FieldOffset(36)]
            public Int16 dmSize;
            [FieldOffset(38)]
            public Int16 dmDriverExtra;
            [FieldOffset(40)]
            public DM dmFields;
            [FieldOffset(44)]
            Int16 dmOrientation;
            [FieldOffset(46)]
            Int16 dmPaperSize;
            [FieldOffset(48)]
            Int16 dmPaperLength;
            [FieldOffset(50)]
            Int16 dmPaperWidth;
            [FieldOffset(52)]
            Int16 dmScale;
            [FieldOffset(54)]
            Int16 dmCopies;
            [FieldOffset(56)]
            Int16 dmDefaultSource;
            [FieldOffset(58)]
            Int16 dmPrintQuality;
            [FieldOffset(44)]
            public POINTL dmPosition;
            [FieldOffset(52)]
            public Int32 dmDisplayOrientation;
            [FieldOffset(56)]
            public Int32 dmDisplayFixedOutput;
            [FieldOffset(60)]
            public short dmColor;
            [FieldOffset(62)]
            public short dmDuplex;
            [FieldOffset(64)]
            public short dmYResolution;
            [FieldOffset(66)]
            public short dmTTOption;
            [FieldOffset(68)]
            public short dmCollate;
            [FieldOffset(72), MarshalAs(UnmanagedType.ByValTStr, SizeConst = CCHFORMNAME)]
            public string dmFormName;
            [FieldOffset(102)]
            public Int16 dmLogPixels;
            [FieldOffset(104)]
            public Int32 dmBitsPerPel;
            [FieldOffset(108)]
            public Int32 dmPelsWidth;
            [FieldOffset(112)]
            public Int32 dmPelsHeight;
            [FieldOffset(116)]
            public Int32 dmDisplayFlags;
            [FieldOffset(116)]
            public Int32 dmNup;
            [FieldOffset(120)]
            public Int32 dmDisplayFrequency;
        }
        /// <summary>
        /// Result codes of ChangeDisplaySettings. ChgDispMode casts them to int and compares them
        /// with DISP_CHANGE_SUCCESSFUL.
        /// </summary>
        public enum DISP_CHANGE : int
        {
            Successful = 0,
            Restart = 1,
            Failed = -1,
            BadMode = -2,
            NotUpdated = -3,
            BadFlags = -4,
            BadParam = -5,
            BadDualView = -6,
        }

        [Flags()]
        public enum DisplayDeviceStateFlags : int
        {
            /// <summary>The device is part of the desktop.</summary>
            AttachedToDesktop = 0x1,
            MultiDriver = 0x2,
            PrimaryDevice = 0x4,
            /// <summary>Represents a pseudo device used to mirror application drawing for remoting or other purposes.</summary>
            MirroringDriver = 0x8,
            /// <summary>The device is VGA compatible.</summary>
            VGACompatible = 0x16,
            /// <summary>The device is removable; it cannot be the primary display.</summary>
            Removable = 0x20,
            /// <summary>The device has more display modes than its output devices support.</summary>
            ModesPruned = 0x08000000,
            Remote = 0x04000000,
            Disconnect = 0x02000000,
        }
        const int DISP_CHANGE_SUCCESSFUL = 0;
        const int CDS_UPDATEREGISTRY = 0x00000001;
        const int CDS_TEST = 0x00000002;
        const int CDS_FULLSCREEN = 0x00000004;
        const int CDS_GLOBAL = 0x00000008;
        const int CDS_SET_PRIMARY = 0x00000010;
        const int CDS_VIDEOPARAMETERS = 0x00000020;
        const long CDS_RESET = 0x40000000;
        const long CDS_NORESET = 0x10000000;
        const int DMDO_STRETCH = 1;
        const int DMDO_CENTER = 0;
        /// <summary>
        /// Resolution classes recorded in applyReso by SetBbSettings. RES_INIT means no mode has
        /// been applied yet, and RES_UNKNOWN marks a failed change.
        /// </summary>
        const int RES_INIT = 0;
        const int RES_WXGA = 1;
        const int RES_FWXGA = 2;
        const int RES_SXGA = 4;
        const int RES_QVGA = 8;
        const int RES_UNKNOWN = 16;
        /// <summary>
        /// Ticks of roughly 10 ms counted by DispChg since the last reset. The event handler sets
        /// it back to 0.
        /// </summary>
        private static uint timeCount = 0;
        /// <summary>
        /// Lock shared by DispChg and the event handler. Neither reads or writes timeCount or
        /// evntReg without holding it.
        /// </summary>
        private static object exObject = new object();
        /// <summary>
        /// Set once by TztType to "TZTBB", "TZT9" or "TZT14". Every later branch on the device type
        /// compares against these exact strings.
        /// </summary>
        public static string typeStr;
        /// <summary>
        /// Resolution class last applied successfully. SetBbSettings compares it with the new class
        /// to decide whether to call RebootApp.
        /// </summary>
        private static int applyReso = 0;
        const uint CLONE = 0x00000002;
        const uint EXTERNAL = 0x00000008;
        /// <summary>
        /// True while the handler is subscribed to DisplaySettingsChanging. It stops a second
        /// subscription and makes any event that arrives after unsubscribing a no-op.
        /// </summary>
        private static bool evntReg = false; 
        /// <summary>
        /// Bits for DEVMODE.dmFields that mark which members are meant to be used. ChgDispMode sets
        /// or clears DisplayFixedOutput so the stretch request is sent or dropped.
        /// </summary>
        [Flags]
        public enum DM : int
        {
            Orientation = 0x1,
            PaperSize = 0x2,
            PaperLength = 0x4,
            PaperWidth = 0x8,
            Scale = 0x10,
            Position = 0x20,
            NUP = 0x40,
            DisplayOrientation = 0x80,
            Copies = 0x100,
            DefaultSource = 0x200,
            PrintQuality = 0x400,
            Color = 0x800,
            Duplex = 0x1000,
            YResolution = 0x2000,
            TTOption = 0x4000,
            Collate = 0x8000,
            FormName = 0x10000,
            LogPixels = 0x20000,
            BitsPerPixel = 0x40000,
            PelsWidth = 0x80000,
            PelsHeight = 0x100000,
            DisplayFlags = 0x200000,
            DisplayFrequency = 0x400000,
            ICMMethod = 0x800000,
            ICMIntent = 0x1000000,
            MediaType = 0x2000000,
            DitherType = 0x4000000,
            PanningWidth = 0x8000000,
            PanningHeight = 0x10000000,
            DisplayFixedOutput = 0x20000000
        }
        public struct POINTL
        {
            public int x;
            public int y;
        }
        [DllImport("user32.dll", ExactSpelling = false, CharSet = CharSet.Ansi)]
        public static extern int SystemParametersInfo(
            int uAction,
            int uParam,
            string lpvParam,
            int fuWinIni); 
        [DllImport("user32.dll")]
        public static extern bool EnumDisplaySettings(
               string deviceName, int modeNum, ref DEVMODE devMode);
        [DllImport("user32.dll")]
        public static extern DISP_CHANGE ChangeDisplaySettings(
                 ref DEVMODE devMode, int flags);
        [DllImport("user32.dll")]
        public static extern long SetDisplayConfig(
                     uint ArrayElements, ref DEVMODE devMode, uint InfoElements, ref DEVMODE devModee, uint flags);
        [System.Runtime.InteropServices.DllImport("GetPreffRatio.dll")]
        public static extern RATIO GetPrefferredRatio();
        /// <summary>
        /// Value returned by the native GetPrefferredRatio. Only Width divided by Height is used,
        /// and a Height of 0 makes SetBbSettings skip the mode change.
        /// </summary>
        public struct RATIO
        {
            public uint Width;
            public uint Height;
        }
        /// <summary>
        /// Detection must run first, because both setting methods and ChgDispMode branch on
        /// typeStr. Main then returns, but the thread started here is a foreground thread that
        /// loops forever, so it keeps the process alive.
        /// </summary>
        static void Main(string[] args)
        {
            TztType();
            HideCursor();
            if (typeStr == "TZTBB")
            { 
                SetBbSettings();
            }
            else
            {
                Set914Settings();
            }
            SystemEvents.DisplaySettingsChanging += new EventHandler(SystemEvents_DisplaySettingsChanging);
            evntReg = true;
            Thread thr = new Thread(DispChg);
            thr.Start();

        }

        /// <summary>
        /// Reads the DIP switches through V850interface, waiting 500 ms after init and 300 ms after
        /// the request before reading the status. The mask clears bit 3 before the comparison. For
        /// example, 0x0C becomes 0x04 and gives TZTBB, while 0x05 does not. If the read leaves
        /// iDioIn at -1, the masked value is -9, so the IsTZT9 check decides between TZT9 and
        /// TZT14.
        /// </summary>
        public static void TztType()
        {
            int iDioIn = -1;
            V850interface.V850interface.InitializeV850interface();
            Thread.Sleep(500);
            V850interface.V850interface.ReqDipSWStatus();
            Thread.Sleep(300);
            V850interface.V850interface.GetDipSWStatus(ref iDioIn);
            iDioIn &= unchecked((int)0xfffffff7);

            if (iDioIn == 0x04)
            {
                typeStr = "TZTBB";
            }
            else if (V850interface.V850interface.IsTZT9() == true)
            {
                typeStr = "TZT9";
            }
            else
            {
                typeStr = "TZT14";
            }

            V850interface.V850interface.DestroyV850interface();
        }
        

        /// <summary>
        /// Re-subscribes the handler once more than 300 ticks have passed since the counter was
        /// last reset. With 10 ms sleeps, that is at least about three seconds after the last
        /// handled event, so display changes caused by the handler's own settings are not handled
        /// again. The loop never ends.
        /// </summary>
        private static void DispChg()
        {

            uint loopFg = 1;
            while (loopFg == 1)
            {
                Thread.Sleep(10);

                bool _locked = false;
                try
                {
                    System.Threading.Monitor.Enter(exObject, ref _locked);
    
                    {
                        timeCount++;
                        if (timeCount > 300)
                        {
                            if (!evntReg)
                            {
                                evntReg = true;
                                SystemEvents.DisplaySettingsChanging += new EventHandler(SystemEvents_DisplaySettingsChanging);
                            }
                            timeCount = 0;
                        }
                    }
                }
                catch
                {
                }
                finally
                {
                    if (_locked)
                    {
                        System.Threading.Monitor.Exit(exObject);
                    }
                }
            }
        }


        /// <summary>
        /// Runs on the SystemEvents thread. The order matters: it resets the counter and
        /// unsubscribes before applying settings, so its own mode changes do not re-enter it. While
        /// it holds the lock, DispChg cannot count, and the three-second window starts once it
        /// returns. Removing a new delegate works because delegates compare equal by target and
        /// method.
        /// </summary>
        private static void SystemEvents_DisplaySettingsChanging(object sender, EventArgs e)
        {
            bool _locked = false;
            try
            {
                System.Threading.Monitor.Enter(exObject, ref _locked);

                if (evntReg)
                {
                    timeCount = 0;
                    SystemEvents.DisplaySettingsChanging -= new EventHandler(SystemEvents_DisplaySettingsChanging);
                    evntReg = false;

                    if (typeStr == "TZTBB")
                    {
                        SetBbSettings();
                    }
                    else
                    {
                        Set914Settings();
                    }
                }
            }
            catch
            {
            }
            finally
            {
                if (_locked)
                {
                    System.Threading.Monitor.Exit(exObject);
                }
            }
        }



        /// <summary>
        /// Switches to the external topology and returns without changes if DispSw gives a nonzero
        /// code. Otherwise it picks 1280 wide with a height chosen from the panel's preferred
        /// ratio. For example, 1920x1200 gives 1.6, so 1280x800 (WXGA). 1920x1080 gives about 1.78,
        /// so 1280x720. 1024x768 gives about 1.33, so 1280x960. 1280x1024 gives exactly 1.25, which
        /// fails the strict "&gt; 1.25" test and gets 1280x1024.
        /// </summary>
        private static void SetBbSettings()
        {
            bool lStsFrg = false;
            long lRet = 0;
            RATIO pRatio;
            double dRatio = 0;
            int lCheckReso = 0;

            DEVMODE dm = new DEVMODE();
            dm.dmSize = (Int16)Marshal.SizeOf(dm);

            lRet = DispSw(EXTERNAL);

            if (lRet == 0)
            {
                HideCursor();
                pRatio = GetPrefferredRatio();
                if (pRatio.Height != 0)
                {
                    dRatio = (double)pRatio.Width / (double)pRatio.Height;
                    if ((dRatio >= 1.5) && (dRatio <= 1.6))
                    {
                        // 16:10
                        lStsFrg = ChgDispMode(1280, 800, 32);
                        lCheckReso = RES_WXGA;
                    }
                    else if (dRatio > 1.6)
                    {
                        // 16:9
                        lStsFrg = ChgDispMode(1280, 720, 32);
                        lCheckReso = RES_FWXGA;
                    }
                    else if ((dRatio < 1.5) && (dRatio > 1.25))
                    {
                        // 4 : 3
                        lStsFrg = ChgDispMode(1280, 960, 32);
                        lCheckReso = RES_QVGA;
                    }
                    else
                    {
                        // 5 : 4
                        lStsFrg = ChgDispMode(1280, 1024, 32);
                        lCheckReso = RES_SXGA;
                    }

                    // The first success after start, when applyReso is RES_INIT, does not call
                    // RebootApp. A later success in a different class calls it. After a failure,
                    // applyReso becomes RES_UNKNOWN, so the next success in any class calls
                    // RebootApp again.
                    if (lStsFrg)
                    {
                        if ((applyReso != lCheckReso) && (applyReso != RES_INIT))
                        {
                            RebootApp();
                        }
                        applyReso = lCheckReso;
                    }
                    else
                    {
                        RebootApp();
                        applyReso = RES_UNKNOWN;
                    }

                    // After the short pause, the wallpaper is set again and the cursor is hidden
                    // once more, because both depend on the new desktop size.
                    Thread.Sleep(100);
                    Resize();
                    HideCursor();
                }
            }

        }


        /// <summary>
        /// Switches to the clone topology, then sets 800x480 for TZT9 or 1280x800 for TZT14. The
        /// result of ChgDispMode is ignored, and a type of TZTBB would set no mode here.
        /// </summary>
        private static void Set914Settings()
        {
            long lRet = 0;


            lRet = DispSw(CLONE);

            if (lRet == 0)
            {
                HideCursor();

                if (typeStr == "TZT9")
                {
                    ChgDispMode(800, 480, 32);
                }
                else if (typeStr == "TZT14")
                {
                    ChgDispMode(1280, 800, 32);
                }

                Thread.Sleep(100);
                HideCursor();
            }
        }


        /// <summary>
        /// Asks every process with the given name to close its main window. This only posts a close
        /// request, so each process may ignore it, and no process is started again here.
        /// </summary>
        private static void RebootApp()
        {
            Process[] pprocs = System.Diagnostics.Process.GetProcessesByName("BradeZo.Navnet4");
            foreach (Process proc in pprocs)
            {
                proc.CloseMainWindow();
            }
        }


        /// <summary>
        /// Setting the cursor far past the screen makes Windows clamp it to the bottom-right
        /// corner. It is called again after each mode change because the corner moves with the
        /// resolution.
        /// </summary>
        private static void HideCursor()
        {

            Point currentPosition = new System.Drawing.Point(int.MaxValue, int.MaxValue);

            System.Windows.Forms.Cursor.Position = currentPosition;
        }

        /// <summary>
        /// Passes zero path and mode elements with only topology flags, CLONE or EXTERNAL, combined
        /// with 0x80. The unchecked cast keeps the low 32 bits as a signed int, so callers get the
        /// native result code, where 0 means success.
        /// </summary>
        private static long DispSw(uint mode)
        {
            DEVMODE sdm = new DEVMODE();
            DEVMODE dd = new DEVMODE();

            long lRes = 0;

            sdm.dmSize = (Int16)Marshal.SizeOf(sdm);
            dd.dmSize = (Int16)Marshal.SizeOf(dd);
            lRes = unchecked((int)SetDisplayConfig(0, ref sdm, 0, ref dd, mode | 0x00000080));
            return lRes;
        }


        /// <summary>
        /// Sets the desktop wallpaper to a fixed image file. SPIF_UPDATEINIFILE saves it to the
        /// user profile, and SPIF_SENDCHANGE broadcasts the change to other windows.
        /// </summary>
        private static void Resize()
        {
            const int SPI_SETDESKWALLPAPER = 20;
            const int SPIF_UPDATEINIFILE = 0x01;
            const int SPIF_SENDCHANGE = 0x02;
            string lpvParam = "C:\\Windows\\Web\\Wallpaper\\NN4\\background1920x1200.jpg";
            SystemParametersInfo(SPI_SETDESKWALLPAPER,
                0, lpvParam, SPIF_UPDATEINIFILE | SPIF_SENDCHANGE);
        }


        /// <summary>
        /// The third argument is the colour depth in bits per pixel, compared with dmBitsPerPel.
        /// </summary>
        private static bool ChgDispMode(int dwWidth, int dwHeight, int dwBpp)
        {
            // Walks the modes of the default display device by index from 0 until
            // EnumDisplaySettings returns false, and acts only on the first mode matching width,
            // height and depth. It returns true only if a test of that mode passes and the mode is
            // then applied. With no match it returns false without changing anything.
            DEVMODE devMode = new DEVMODE();
            Int32 res = DISP_CHANGE_SUCCESSFUL;
            int i = 0;
            devMode.dmSize = (Int16)Marshal.SizeOf(devMode);
            while (EnumDisplaySettings(null, i, ref devMode))
            {
                if (devMode.dmPelsWidth == dwWidth
                    && devMode.dmPelsHeight == dwHeight
                    && devMode.dmBitsPerPel == dwBpp)
                {
                    // First asks for the mode stretched to the full output. If the driver rejects
                    // that in a test, the field flag is cleared so the second test checks the
                    // plain mode.
                    devMode.dmFields = devMode.dmFields | DM.DisplayFixedOutput;
                    devMode.dmDisplayFixedOutput = DMDO_STRETCH;

                    res = (int)ChangeDisplaySettings(ref devMode, CDS_TEST);
                    if (res != DISP_CHANGE_SUCCESSFUL)
                    {
                        devMode.dmFields = devMode.dmFields & ~DM.DisplayFixedOutput;
                    }
                    res = (int)ChangeDisplaySettings(ref devMode, CDS_TEST);
                 
                    // When even the plain mode fails the test, a fixed size for the device type is
                    // applied without testing, and the method still returns false. For TZTBB this
                    // is always 1280x720, whichever size was requested.
                    if (res != DISP_CHANGE_SUCCESSFUL)
                    {
                        if(typeStr == "TZTBB")
                        {
                            devMode.dmPelsWidth = 1280;
                            devMode.dmPelsHeight = 720;
                            devMode.dmBitsPerPel = 32;
                            ChangeDisplaySettings(ref devMode, CDS_FULLSCREEN);
                        }  
                        else if(typeStr == "TZT9")
                        {
                            devMode.dmPelsWidth = 800;
                            devMode.dmPelsHeight = 480;
                            devMode.dmBitsPerPel = 32;
                            ChangeDisplaySettings(ref devMode, CDS_FULLSCREEN);
                        }
                        else if (typeStr == "TZT14")
                        {
                            devMode.dmPelsWidth = 1280;
                            devMode.dmPelsHeight = 800;
                            devMode.dmBitsPerPel = 32;
                            ChangeDisplaySettings(ref devMode, CDS_FULLSCREEN);
                        }
                        
                        return false;
                    }

                    // CDS_FULLSCREEN applies the mode without writing it to the registry, so it
                    // lasts only until the next display change or restart. That temporary change
                    // is why the event handler has to re-apply it.
                    ChangeDisplaySettings(ref devMode, CDS_FULLSCREEN);


                    return true;
                }
                i++;
            }
            return false;
        }
    }
}
