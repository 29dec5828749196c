/*
 * Links a serial-attached panel controller to the desktop. Commands go out as
 * carriage-return-terminated text lines, and a background reader thread parses the replies into
 * static fields and turns button reports into synthesized Windows keyboard and mouse input.
 * InitializeV850interface opens the port, queues startup memory reads and starts the reader;
 * DestroyV850interface stops the reader before closing the port. The Get methods only return
 * fields the reader or a Set method has filled, giving -1 until then. Errors are passed to an
 * external native log function instead of being thrown.
 */
using System;

using System.Runtime.InteropServices;

using System.IO.Ports;

using System.Threading;


namespace V850interface
{
public static class V850interface
    {
        /// <summary>
        /// Shared by every command method and by the reader thread; null until
        /// InitializeV850interface runs, and left non-null but closed if opening fails.
        /// </summary>
        private static SerialPort port = null;
        /// <summary>
        /// Runs RxCommandAndProc as a background thread, so it does not keep the process alive;
        /// DestroyV850interface waits for it to finish.
        /// </summary>
        private static Thread worker = null;
        // 5keyに関する変数
        private const Int32 INPUT_MOUSE = 0;
        /// <summary>
        /// Together with INPUT_MOUSE (0), these are the Win32 INPUT type codes; since 0 is also a
        /// fresh INPUT's default type, an entry whose type is never set goes out as mouse input, as
        /// in SendRotRevKeyCode.
        /// </summary>
        private const Int32 INPUT_KEYBOARD = 1;
        private const Int32 KEYEVENTF_EXTENDEDKEY = 0x0001;
        /// <summary>
        /// Marks a key entry as a release; entries with dwFlags 0 are presses.
        /// </summary>
        private const Int32 KEYEVENTF_KEYUP = 0x0002;
        private const Int32 KEYEVENTF_UNICODE = 0x0004;
        private const Int32 MOUSEEVENTF_MIDDLEDOWN = 0x0020;
        private const Int32 MOUSEEVENTF_MIDDLEUP = 0x0040;
        /// <summary>
        /// With MOUSEEVENTF_WHEEL, mouseData is a signed wheel amount, WHEEL_DELTA per notch.
        /// </summary>
        private const Int32 MOUSEEVENTF_WHEEL = 0x0800;
        private const Int32 WHEEL_DELTA = 120;
        /// <summary>
        /// Virtual-key codes for Ctrl and Alt (Win32 calls 18 VK_MENU); every hotkey sent here is
        /// Ctrl+Alt plus one letter.
        /// </summary>
        private const Int32 VK_CTRL = 17;
        private const Int32 VK_MENU = 18;
        // CAN ID・製造番号に関する変数
        private static String _CanID = String.Empty;
        /// <summary>
        /// _SerialNo is set only once all three part fields below hold decoded text; each part
        /// comes from one startup read.
        /// </summary>
        private static String _SerialNo = String.Empty;
        private static String _SerialNo1 = String.Empty;
        private static String _SerialNo2 = String.Empty;
        private static String _SerialNo3 = String.Empty;
        /// <summary>
        /// -1 means no spec byte has been decoded yet; the reader sets 0 or 1, and the getters
        /// reject anything outside 0..1.
        /// </summary>
        private static Int32 _JapaneseSpec = -1;
        private static Int32 _ChineseSpec = -1;
        // イベントSWに関する変数
        private static Int32 _EventSwitch = -1;
        // 自己診断に関する変数
        private static Int32 _RamResult = -1;
        /// <summary>
        /// Both results stay -1 until a $NST line arrives, and the getters treat any negative value
        /// as not yet received.
        /// </summary>
        private static Int32 _RomResult = -1;
        // ディップスイッチに関する変数
        private static Int32 _SwStatus = -1;
        // パネル照度に関する変数
        private static Int32 panelBrilliance = -1;
        // LCD照度に関する変数
        private static Int32 lcdBrilliance = -1;
        // プログラム番号に関する変数
        private static String _programNo = String.Empty;
        /// <summary>
        /// _programNo and _buildTime are filled from the same $NPN reply.
        /// </summary>
        private static String _buildTime = String.Empty;
        /// <summary>
        /// Decided from bit 7 (0x80) of the byte returned by the startup read; false until that
        /// reply is decoded.
        /// </summary>
        static private bool _isTZT9 = false;
        // KEYコードSW送信可否
        private static bool _isAllowedEvSwEmitting = true;
        // 状態変化検出用の変数
        private static Int32 prevRotPush = 0;
        /// <summary>
        /// Last reported state of each button, so key events fire only on changes between
        /// consecutive $NKO reports.
        /// </summary>
        private static Int32 prevPowerPush = 0;
        private static Int32 prevHomePush = 0;
        // 長押し検出用の変数
        private static Int32 homePushWaitCycle1st = 0;
        private static Int32 homePushWaitCycleLongPush = 0;
        /// <summary>
        /// With SendHomeKeyCode these give the first repeat 66 held reports after the press, then
        /// one repeat every 4 reports.
        /// </summary>
        private const Int32 defaultWaitCycle1st = 65;
        private const Int32 defaultWaitCycleLongPush = 3;

        /// <summary>
        /// Set by DestroyV850interface to end the reader loop; cleared again by
        /// InitializeV850interface before a new reader starts.
        /// </summary>
        static bool _shouldStop = false;

        /// <summary>
        /// Native library that exports NcOutputLogData, the only error sink used in this class.
        /// </summary>
        private const String DllName = "valtevik.dll";
        /// <summary>
        /// A beep interval array may hold 0 through 6 entries inclusive.
        /// </summary>
        private const Int32 minInterval = 0;
        private const Int32 maxInterval = 6;
        /// <summary>
        /// Allowed soundType values, 0 through 3 inclusive.
        /// </summary>
        private const Int32 minSoundType = 0;
        private const Int32 maxSoundType = 3;

        /// <summary>
        /// Returns the number of events inserted, which every caller here ignores; cbSize must be
        /// the size of one INPUT, passed as Marshal.SizeOf(typeof(INPUT)).
        /// </summary>
        [DllImport("user32.dll")]
        private static extern Int32 SendInput(Int32 nInputs, INPUT[] pInputs, Int32 cbSize);

        [DllImport("user32.dll")]
        private static extern IntPtr GetMessageExtraInfo();

        /// <summary>
        /// Called with map type 0, which converts a virtual-key code into the scan code put in
        /// wScan.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern Int32 MapVirtualKey(UInt32 uCode, UInt32 uMapType);

        /// <summary>
        /// The two overloads differ only in the enum type of funcType; both marshal it as a 32-bit
        /// integer, so its numeric value is what the native side receives.
        /// </summary>
        [DllImport(DllName)]
        public static extern ReturnValue NcOutputLogData(LogType logType, ExceptionLogFuncType funcType, Int32 level, string data);

        [DllImport(DllName)]
        public static extern ReturnValue NcOutputLogData(LogType logType, CommLogFuncType funcType, Int32 level, string data);

        // 定義された数値はfnet.h内のType of CMU/MPU log
        // log type
        public enum LogType
        {
            /// <summary>
            /// Values run 1 through 5 in declaration order, so Comm is 5.
            /// </summary>
            Exception = 1,
            System,
            Data,
            Debug,
            Comm
        };


        // enum of Comm log type
        public enum CommLogFuncType
        {
            /// <summary>
            /// CanErr (3) is logged when the panel sends a $NBO line.
            /// </summary>
            WiFiNormal = 1,
            WiFiErr,
            CanErr
        };

        // enum of Exception log type
        public enum ExceptionLogFuncType
        {
            /// <summary>
            /// Values run 1 through 6; IllegalError (6) is used for every exception this class
            /// catches.
            /// </summary>
            WatchDog = 1,
            ParameterError,
            BackupError,
            TaskIdError,
            CepIdError,
            IllegalError
        };

        // 定義された数値はfnet.h内のReturn Value
        // 戻り値
        public enum ReturnValue
        {
            /// <summary>
            /// Counts up from -6, so Normal is 0 and Abnormal is -1; the calls in this class ignore
            /// the result.
            /// </summary>
            HostNameError = -6,
            SendError,
            ParamError,
            InitialError,
            NoData,
            Abnormal,
            Normal
        };

        /// <summary>
        /// Field order and widths follow the Win32 KEYBDINPUT so SendInput reads them at the right
        /// offsets; the struct uses the default sequential layout.
        /// </summary>
        private struct KEYBDINPUT
        {
            public UInt16 wVk;
            public UInt16 wScan;
            public UInt32 dwFlags;
            public UInt32 time;
            public IntPtr dwExtraInfo;
        }


        /// <summary>
        /// The largest of the three variants, so it sets the size of INPUTUNION and therefore the
        /// INPUT size passed as cbSize.
        /// </summary>
        private struct MOUSEINPUT
        {
            public Int32 dx;
            public Int32 dy;
            public UInt32 mouseData;
            public UInt32 dwFlags;
            public UInt32 time;
            public IntPtr dwExtraInfo;
        }

        private struct HARDWAREINPUT
        {
            public UInt32 uMsg;
            public UInt16 wParamL;
            public UInt16 wParamH;
        }

        /// <summary>
        /// Mirrors the Win32 INPUT. The type sits at offset 0 and the union of the three variants
        /// follows at the pointer alignment (offset 4 in a 32-bit process, 8 in a 64-bit one), so
        /// only the variant matching type is meaningful.
        /// </summary>
        private struct INPUT
        {
            public UInt32 type;
            public INPUTUNION u;
        }

        /// <summary>
        /// All three variants start at offset 0, so writing one overlays the others, as in the
        /// Win32 union.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        private struct INPUTUNION
        {
            [FieldOffset(0)]
            public MOUSEINPUT mi;
            [FieldOffset(0)]
            public KEYBDINPUT ki;
            [FieldOffset(0)]
            public HARDWAREINPUT hi;
        }



/// <summary>
/// Opens the panel port (COM2 unless the V850_PORT environment setting names another) at 115200
/// baud, queues the identity reads and starts the reader thread. Call this before any other command.
/// </summary>
public static Int32 InitializeV850interface()
        {
            try
            {
                port = new SerialPort(Environment.GetEnvironmentVariable("V850_PORT") ?? "COM2", 115200);
                // Every command and reply line ends with a carriage return, and the reader's
                // ReadLine splits on it as well.
                port.NewLine = "\r";
                port.Open();
                // ReadTimeout bounds how long the reader blocks, so it can notice _shouldStop
                // roughly every half second even when no lines arrive.
                port.ReadTimeout = 500;
                port.WriteLine("$RPN,0,,");

                // The reader matches the replies to these reads by their "READ: 0x..." address
                // prefix; the serial number is assembled only when the 0007E008 reply is decoded
                // after the 0007E000 and 0007E004 ones.
                port.WriteLine("#read,b,fffff413");
                port.WriteLine("#read,l,0007F000");
                port.WriteLine("#read,l,0007E000");
                port.WriteLine("#read,l,0007E004");
                port.WriteLine("#read,l,0007E008");
                // Cleared before the thread starts, so a reader started after an earlier
                // DestroyV850interface does not exit at once.
                _shouldStop = false;
                worker = new Thread(new ThreadStart(RxCommandAndProc));
                worker.IsBackground = true;
                worker.Start();
            }
            catch (Exception e)
            {
                // Any failure, such as a port that cannot be opened, is only logged; if Open
                // throws, no reader thread is started.
                NcOutputLogData
                (
                    LogType.Exception
                    , ExceptionLogFuncType.IllegalError
                    , 1
                    , "InitializeV850interface(): " + e.Message
                );
            }
            // The return is 0 on every path, so a caller cannot tell a failed open from it.
            return 0;
        }

        public static Int32 DestroyV850interface()
        {
            // Does nothing if the port was never opened or is already closed.
            if (port != null && port.IsOpen)
            {
                // Join can wait about one ReadTimeout plus the 5 ms loop sleep, since the reader
                // checks the flag only between lines; the port is closed only after the reader has
                // exited.
                _shouldStop = true;

                worker.Join();
                port.Close();
            }

            return 0;
        }

        public static Int32 ReqV850Reset()
        {
            if (port.IsOpen)
            {
                port.WriteLine("$PFEC,cprst,0*46");
            }
            return 0;
        }

        /// <summary>
        /// Like the other Set and Req methods, returns -1 only for a bad argument; 0 does not mean
        /// the line was sent, because a closed port drops it without notice.
        /// </summary>
        public static Int32 ExtFanOnOff(Int32 onoff)
        {
            if ((onoff != 0) && (onoff != 1))
            {
                return -1;   // param error
            }
            if (port.IsOpen)
            {
                // onoff is appended as a decimal digit, so 1 writes "$SEF,1".
                port.WriteLine("$SEF," + onoff);
            }

            return 0;
        }

        /// <summary>
        /// Succeeds only after the reader has decoded a CAN ID within 0..0x1FFFFF; the id is
        /// returned as decimal text.
        /// </summary>
        public static Int32 GetCANID(out String id)
        {
            if (_CanID == String.Empty)
            {
                id = String.Empty;
                return -1; // -1:失敗
            }
            id = _CanID;
            return 0;
        }

        // 製造番号取得
        public static Int32 GetSerialNo(out String no)
        {
            // Stays empty until all three serial replies have decoded to text with no '?' in it.
            if (_SerialNo == String.Empty)
            {
                no = String.Empty;
                return -1; // -1:失敗
            }
            no = _SerialNo;
            return 0;
        }

        // JapaneseSpec Flag
        public static Int32 GetJapaneseSpec(out Int32 spec)
        {
            if (_JapaneseSpec < 0 || 1 < _JapaneseSpec)
            {
                spec = -1;
                return -1; // -1:失敗
            }
            spec = _JapaneseSpec;
            return 0;
        }

        // ChineseSpec Flag
        public static Int32 GetChineseSpec(out Int32 spec)
        {
            if (_ChineseSpec < 0 || 1 < _ChineseSpec)
            {
                spec = -1;
                return -1; // -1:失敗
            }
            spec = _ChineseSpec;
            return 0;
        }

        // EventSWのコントロールキーフラグ取得
        public static Int32 GetEventSwitch(out Int32 sw)
        {
            // Returns the last $NES value, which the reader stores whether or not key emission is
            // enabled.
            if (_EventSwitch < 0)
            {
                sw = -1; // -1:未取得
                return -1;
            }
            sw = _EventSwitch;

            return 0;
        }

        // RAM/ROM自己診断要求通知
        public static Int32 ReqSelfTest(int ram, int rom)
        {
            // RAM(0:nomal, 1:切替)
            if (ram < 0 || 1 < ram)
            {
                return -1; // param error
            }
            // ROM(0:nomal, 1:切替)
            if (rom < 0 || 1 < rom)
            {
                return -1;   // param error
            }
            if (port.IsOpen)
            {
                // ram and rom fill the third and fourth fields, so (1, 0) writes "$RST,0,1,0,,,".
                port.WriteLine("$RST,0," + ram + "," + rom + ",,,");
            }

            return 0;
        }

        // RAM自己診断結果取得
        public static Int32 GetRamSelfTest(out Int32 ram)
        {
            // ram receives the raw field from the $NST reply; the return code only says whether a
            // reply has arrived.
            if (_RamResult < 0)
            {
                ram = -1; // -1:未取得
                return -1;
            }
            ram = _RamResult;
            return 0;  // 0:正常
        }

        // ROM自己診断結果取得
        public static Int32 GetRomSelfTest(out Int32 rom)
        {
            if (_RomResult < 0)
            {
                rom = -1; // -1:未取得
                return -1;
            }
            rom = _RomResult;
            return 0;  // 0:正常
        }

        // ディップスイッチステータス読み出し要求
        public static Int32 ReqDipSWStatus()
        {
            if (port.IsOpen)
            {
                // The answer comes back later as a $NDS line, and GetDipSWStatus sees it only
                // after the reader parses it.
                port.WriteLine("$RDS");
            }
            return 0;
        }

        // ディップスイッチステータス読み出し結果取得
        public static Int32 GetDipSWStatus(ref Int32 sw)
        {
            // sw is a mask built by the reader, with the four $NDS fields in bits 3 down to 0; -1
            // before any reply.
            if (_SwStatus < 0)
            {
                sw = -1;
                return -1;
            }
            sw = _SwStatus;
            return 0;
        }

        // USB電源ON/OFF指示
        public static Int32 UsbPowerOnOff(Int32 portNo, Int32 onoff)
        {
            // Port numbers 0 through 4 are accepted; (2, 1) writes "$SUP,2,1".
            if (portNo < 0 || 4 < portNo)
            {
                return -1; // param error
            }
            if (onoff != 0 && onoff != 1)
            {
                return -1; // param error
            }
            if (port.IsOpen)
            {
                port.WriteLine("$SUP," + portNo + "," + onoff);
            }
            return 0;
        }

        // 電源OFF指示
        public static Int32 PowerOff()
        {
            if (port.IsOpen)
            {
                port.WriteLine("$SPO");
            }
            return 0;
        }

        // パネル照度設定通知
        public static Int32 SetPanelBrilliance(Int32 brill)
        {
            // Accepts 1 through 50; the cached value for GetPanelBrilliance is updated only when
            // the port is open, so it tracks the last value written to the port.
            if (brill < 1 || 50 < brill)
            {
                return -1;//パラメータエラー
            }
            if (port.IsOpen)
            {
                String cmd = "$SLD,0,1,0," + brill;
                port.WriteLine(cmd);
                panelBrilliance = brill;
            }
            return 0;
        }

        // パネル照度取得（同期）
        public static Int32 GetPanelBrilliance(out Int32 brill)
        {
            // Returns the cached setting, not a value read back from the panel; -1 until
            // SetPanelBrilliance has written with the port open.
            if (panelBrilliance < 0)
            {
                brill = -1;  // -1:初期設定未完
                return -1;
            }
            brill = panelBrilliance;
            return 0;
        }

        // LCD照度設定通知
        public static Int32 SetLcdBrilliance(Int32 brill)
        {
            if (brill < 1 || 50 < brill)
            {
                return -1;    // param error   
            }
            if (port.IsOpen)
            {
                String cmd = "$SBL," + brill;
                port.WriteLine(cmd);
                lcdBrilliance = brill;
            }
            return 0;
        }

        // LCD照度取得（同期）
        public static Int32 GetLcdBrilliance(out Int32 brill)
        {
            // Same caching rule as GetPanelBrilliance, fed by SetLcdBrilliance.
            if (lcdBrilliance < 0)
            {
                brill = -1;  // -1:初期設定未完
                return -1;
            }
            brill = lcdBrilliance;
            return 0;  // 成功
        }

        // プログラム番号取得（同期）
        public static Int32 GetProgramNumber(out String programNo, out String buildTime)
        {
            // Fails only when both fields are empty, so a reply with one empty field is still
            // returned as success.
            if (_programNo == String.Empty && _buildTime == String.Empty)
            {
                programNo = String.Empty;
                buildTime = String.Empty;
                return -1;  // -1:初期設定未完
            }
            programNo = _programNo;
            buildTime = _buildTime;
            return 0;  // 成功
        }

        // ブザー通知（キー押下時ブザー）
        public static Int32 SetKeyBeep(Int32 soundType, Int32[] interval)
        {

            // soundType must be 0..3 and interval may hold 0 to 6 entries, each appended as a
            // comma-separated decimal; soundType 1 with {100, 50} writes "$SBZ,0,0,1,0,100,50".
            if (soundType < minSoundType || maxSoundType < soundType)
            {
                return -1; // param error
            }
            if (interval.Length < minInterval || maxInterval < interval.Length)
            {
                return -1; // param error
            }
            // In both $SBZ and $SEB commands the third field selects key beep (0), key error beep
            // (1) or alarm (2).
            String cmd = "$SBZ,0,0," + soundType + ",0";
            foreach (Int32 i in interval)
            {
                cmd = cmd + "," + i;
            }
            if (port.IsOpen)
            {
                port.WriteLine(cmd);
            }
            return 0;
        }

        // ブザー通知（キーエラー時ブザー）
        public static Int32 SetKeyErrorBeep(Int32 soundType, Int32[] interval)
        {
            if (soundType < minSoundType || maxSoundType < soundType)
            {
                return -1; // param error
            }
            if (interval.Length < minInterval || maxInterval < interval.Length)
            {
                return -1; // param error
            }
            // Same layout as SetKeyBeep except that the third field is 1.
            String cmd = "$SBZ,0,1," + soundType + ",0";
            foreach (Int32 i in interval)
            {
                cmd = cmd + "," + i;
            }
            if (port.IsOpen)
            {
                port.WriteLine(cmd);
            }
            return 0;
        }

        // ブザー通知（アラーム時ブザー）
        public static Int32 SetAlarmBeep(Int32 milliseconds)
        {
            if (milliseconds < 0)
            {
                return -1; // param error
            }
            // The sound type is fixed at 2 and the duration is the only variable; the trailing
            // commas leave the remaining fields empty, so 300 writes "$SBZ,0,2,2,0,300,,,,,".
            String cmd = "$SBZ,0,2,2,0," + milliseconds + ",,,,,";
            if (port.IsOpen)
            {
                port.WriteLine(cmd);
            }
            return 0;
        }

        // ブザー通知（ExtKeyキー押下時ブザー）
        public static Int32 SetExtBuzzerKeyBeep(Int32 soundType, Int32[] interval)
        {
            if (soundType < minSoundType || maxSoundType < soundType)
            {
                return -1; // param error
            }
            if (interval.Length < minInterval || maxInterval < interval.Length)
            {
                return -1; // param error
            }
            // Same layout as SetKeyBeep with the $SEB prefix in place of $SBZ.
            String cmd = "$SEB,0,0," + soundType + ",0";
            foreach (Int32 i in interval)
            {
                cmd = cmd + "," + i;
            }
            if (port.IsOpen)
            {
                port.WriteLine(cmd);
            }

            return 0;
        }

        // ブザー通知（ExtKeyキーエラー時ブザー）
        public static Int32 SetExtBuzzerKeyErrorBeep(Int32 soundType, Int32[] interval)
        {
            if (soundType < minSoundType || maxSoundType < soundType)
            {
                return -1; // param error
            }
            if (interval.Length < minInterval || maxInterval < interval.Length)
            {
                return -1; // param error
            }
            // Same as SetKeyErrorBeep with the $SEB prefix.
            String cmd = "$SEB,0,1," + soundType + ",0";
            foreach (Int32 i in interval)
            {
                cmd = cmd + "," + i;
            }
            if (port.IsOpen)
            {
                port.WriteLine(cmd);
            }
            return 0;
        }

        // ブザー通知（ExtKeyアラーム時ブザー）
        public static Int32 SetExtBuzzerAlarmBeep(Int32 milliseconds)
        {
            if (milliseconds < 0)
            {
                return -1; // param error
            }
            // Same as SetAlarmBeep with the $SEB prefix.
            String cmd = "$SEB,0,2,2,0," + milliseconds + ",,,,,";
            if (port.IsOpen)
            {
                port.WriteLine(cmd);
            }
            return 0;
        }

        // HDDスピード超過警告
        public static Int32 SetSpeedAlarm(bool on)
        {
            String cmd;
            if (on == true)
            {
                cmd = "$SSA,1";
            }
            else
            {
                cmd = "$SSA,0";
            }
            if (port.IsOpen)
            {
                port.WriteLine(cmd);
            }
            return 0;
        }

        // TZT9なら"true"を返す

        /*********************************************************************/
        ///<summary>TZT9であるについて調査する</summary>
        /// <returns>TZT9ならtrue</returns>
        public static bool IsTZT9()
        {
            // False until the reader has decoded the reply to the startup read of fffff413.
            return _isTZT9;
        }





        /// <summary>
        /// Only toggles whether SendEvSwKeyCode emits Ctrl+Alt+R; $NES values are still stored for
        /// GetEventSwitch either way.
        /// </summary>
        public static Int32 EmittingEventSwOnOff(Int32 onoff)
        {
            if (onoff != 0 && onoff != 1)
            {
                return -1;  // not permit
            }
            if (onoff == 1)   // on
            {
                _isAllowedEvSwEmitting = true;
            }
            else if (onoff == 0)  // off
            {
                _isAllowedEvSwEmitting = false;
            }
            return 0;
        }


        // 以降追加

        private static void RxCommandAndProc()
        {
            // Each pass reads one line, dispatches it by prefix and sleeps 5 ms; the stop flag is
            // checked only between passes.
            while (!_shouldStop)
            {
                try
                {
                    // Blocks until a carriage return arrives or ReadTimeout expires; a timeout
                    // falls into the empty catch and the loop simply goes round again.
                    String receivedLine = port.ReadLine();

                    // Fields 1 to 4 fill RotRev, RotPush, HomePush and PowerPush; all four are
                    // parsed before any input is sent, so a short or malformed line sends nothing
                    // and is only logged.
                    if (receivedLine.StartsWith("$NKO"))
                    {
                        // $NKO(キー押下通知)

                        String[] wd = receivedLine.Split(',');

                        Int32 RotRev = Int32.Parse(wd[1]);
                        Int32 RotPush = Int32.Parse(wd[2]);
                        Int32 HomePush = Int32.Parse(wd[3]);
                        Int32 PowerPush = Int32.Parse(wd[4]);


                        // Events go out in this order: the RotRev wheel scroll, RotPush,
                        // PowerPush, then HomePush, which differs from the field order.
                        SendRotRevKeyCode(RotRev);
                        SendRotKeyCode(RotPush);
                        SendPowerKeyCode(PowerPush);
                        SendHomeKeyCode(HomePush);
                    }
                    else if (receivedLine.StartsWith("$NPN"))
                    {
                        // $NPN(プログラム番号設定指示)

                        String[] wd = receivedLine.Split(',');
                        // Field 1 is skipped; fields 2 and 3 hold the program number and build
                        // time as text.
                        _programNo = wd[2];
                        _buildTime = wd[3];
                    }
                    else if (receivedLine.StartsWith("$NST"))
                    {
                        // $NST(自己診断結果設定指示)

                        String[] wd = receivedLine.Split(',');

                        // Field 1 is skipped; fields 2 and 3 are the RAM and ROM results.
                        _RamResult = Int32.Parse(wd[2]);

                        _RomResult = Int32.Parse(wd[3]);
                    }
                    else if (receivedLine.StartsWith("$NDS"))
                    {
                        // $NDS(ディップスイッチステータス応答)

                        _SwStatus = 0; // 初期化

                        // Any non-zero field sets its bit, so "$NDS,1,0,0,1" gives 0x08 | 0x01 =
                        // 9; because the mask is reset first, a field that fails to parse leaves
                        // only the bits set before it.
                        String[] wd = receivedLine.Split(',');

                        if (Int32.Parse(wd[1]) != 0)
                        {
                            _SwStatus |= 0x08;   // [bit3]JTAGログポートSW
                        }
                        if (Int32.Parse(wd[2]) != 0)
                        {
                            _SwStatus |= 0x04;   // [bit2]Debug.mode Flash.programSW
                        }
                        if (Int32.Parse(wd[3]) != 0)
                        {
                            _SwStatus |= 0x02;   // [bit1]External backup SW
                        }
                        if (Int32.Parse(wd[4]) != 0)
                        {
                            _SwStatus |= 0x01;   // [bit0]Program updating SW
                        }
                    }
                    else if (receivedLine.StartsWith("$NES"))
                    {
                        // $NES(EventSWステータス読み出し結果)

                        String[] wd = receivedLine.Split(',');

                        // The value is stored before emitting, so GetEventSwitch sees it even when
                        // emission is off or the value is not 1.
                        _EventSwitch = Int32.Parse(wd[1]);

                        SendEvSwKeyCode(_EventSwitch);
                    }
                    else if (receivedLine.StartsWith("$NBO"))
                    {
                        // $NBO(CANbusステータス)

                        NcOutputLogData
                        (
                            LogType.Comm
                            , CommLogFuncType.CanErr
                            , 1
                            , "CANbus OFF"
                        );
                    }
                    // BOOT Cモード応答対応
                    else if (receivedLine.StartsWith("READ: 0xFFFFF413"))
                    {
                        // Split on spaces, field 3 is the value read; its first two characters are
                        // skipped, the rest is parsed as hex, and bit 7 decides _isTZT9.
                        String[] wd = receivedLine.Split(' ');
                        Int32 code = Convert.ToInt32(wd[3].Substring(2), 16);
                        if ((code & 0x80) != 0)
                        {
                            _isTZT9 = true;
                        }
                        else
                        {
                            _isTZT9 = false;
                        }
                    }
                    else if (receivedLine.StartsWith("READ: 0x0007F000"))
                    {
                        // CAN ID0
                        String[] wd = receivedLine.Split(' ');
                        // The four hex byte pairs after the first two characters are taken in
                        // reverse order; "0x34120000" becomes "00001234", id 4660, stored as the
                        // text "4660".
                        String CanId = wd[3].Substring(8, 2) + wd[3].Substring(6, 2) + wd[3].Substring(4, 2) + wd[3].Substring(2, 2);
                        Int32 id = Convert.ToInt32(CanId, 16);
                        // Values above 0x1FFFFF, and the negative results of words with the top
                        // bit set, leave _CanID unchanged.
                        if (0 <= id && id <= 0x1FFFFF)
                        {
                            _CanID = id.ToString();
                        }
                    }
                    else if (receivedLine.StartsWith("READ: 0x0007E000"))
                    {
                        // 製造番号 0

                        _SerialNo1 = String.Empty;
                        // The same byte reversal as the CAN ID, but each byte becomes one ASCII
                        // character; "0x44434241" yields "ABCD".
                        String[] wd = receivedLine.Split(' ');
                        Byte[] asciiBytes = new Byte[4];
                        String strHex;
                        strHex = wd[3].Substring(8, 2);
                        asciiBytes[0] = Convert.ToByte(strHex, 16);
                        strHex = wd[3].Substring(6, 2);
                        asciiBytes[1] = Convert.ToByte(strHex, 16);
                        strHex = wd[3].Substring(4, 2);
                        asciiBytes[2] = Convert.ToByte(strHex, 16);
                        strHex = wd[3].Substring(2, 2);
                        asciiBytes[3] = Convert.ToByte(strHex, 16);
                        // Encoding.ASCII turns any byte above 0x7F into '?', which the assembly
                        // step treats as invalid.
                        _SerialNo1 = System.Text.Encoding.ASCII.GetString(asciiBytes);
                    }
                    else if (receivedLine.StartsWith("READ: 0x0007E004"))
                    {
                        // 製造番号 1

                        _SerialNo2 = String.Empty;
                        // Second four characters of the serial number, decoded exactly like the
                        // first part.
                        String[] wd = receivedLine.Split(' ');
                        Byte[] asciiBytes = new Byte[4];
                        String strHex;
                        strHex = wd[3].Substring(8, 2);
                        asciiBytes[0] = Convert.ToByte(strHex, 16);
                        strHex = wd[3].Substring(6, 2);
                        asciiBytes[1] = Convert.ToByte(strHex, 16);
                        strHex = wd[3].Substring(4, 2);
                        asciiBytes[2] = Convert.ToByte(strHex, 16);
                        strHex = wd[3].Substring(2, 2);
                        asciiBytes[3] = Convert.ToByte(strHex, 16);
                        _SerialNo2 = System.Text.Encoding.ASCII.GetString(asciiBytes);
                    }
                    else if (receivedLine.StartsWith("READ: 0x0007E008"))
                    {
                        // 製造番号 2

                        _SerialNo3 = String.Empty;
                        String[] wd = receivedLine.Split(' ');
                        // Only the lowest byte of this word is a serial character; the byte above
                        // it is the spec code handled further down.
                        Byte[] asciiBytes = new Byte[1];
                        String strHex;
                        strHex = wd[3].Substring(8, 2);
                        asciiBytes[0] = Convert.ToByte(strHex, 16);
                        _SerialNo3 = System.Text.Encoding.ASCII.GetString(asciiBytes);
                        // Each part holds text once it has been decoded, and parts from earlier
                        // replies stay in place, so this runs only after the other two reads have
                        // been decoded at least once.
                        if (_SerialNo1 != String.Empty && _SerialNo2 != String.Empty && _SerialNo3 != String.Empty)
                        {
                            String wkSerialNo;
                            wkSerialNo = _SerialNo1 + _SerialNo2 + _SerialNo3;
                            // A '?' anywhere clears the serial instead of keeping a partly valid
                            // value; parts "ABCD", "EFGH" and "J" give the nine-character
                            // "ABCDEFGHJ".
                            if (0 <= wkSerialNo.IndexOf("?"))
                            {
                                _SerialNo = String.Empty;
                            }
                            else
                            {
                                _SerialNo = wkSerialNo;
                            }
                        }
                        // Spec code: 0 or 1 sets _JapaneseSpec to that value with _ChineseSpec 0,
                        // 2 sets _ChineseSpec 1 with _JapaneseSpec 0, and any other value leaves
                        // both as they were; this runs even when the serial was not assembled.
                        strHex = wd[3].Substring(6, 2);
                        Int32 cn = Convert.ToInt32(strHex, 16);
                        if (0 <= cn && cn <= 1)
                        {
                            _JapaneseSpec = cn;
                            _ChineseSpec = 0;
                        }
                        else if (cn == 2)
                        {
                            _JapaneseSpec = 0;
                            _ChineseSpec = 1;
                        }
                    }
                }
                catch (TimeoutException)
                {
                }
                catch (Exception e)
                {
                    // Any other exception, including parse errors and lines with too few fields,
                    // is logged, and the loop then goes on to the next line.
                    NcOutputLogData
                    (
                        LogType.Exception
                        , ExceptionLogFuncType.IllegalError
                        , 1
                        , "V850RxCommandAndProc(): " + e.Message
                    );
                }
                finally
                {
                    // Runs after every pass, timeouts included, so the loop pauses briefly between
                    // reads.
                    Thread.Sleep(5);
                }
            }
        }

        /// <summary>
        /// Sends one wheel event of rotRev notches, with the type left at its default INPUT_MOUSE;
        /// a negative count survives the unchecked cast as two's complement, so -1 reaches Windows
        /// as -120 and scrolls the other way.
        /// </summary>
        private static void SendRotRevKeyCode(Int32 rotRev)
        {
            if (rotRev != 0)
            {
                INPUT[] inputs = new INPUT[1];

                inputs[0].u.mi.dwFlags = MOUSEEVENTF_WHEEL;
                inputs[0].u.mi.mouseData = (UInt32)(rotRev * WHEEL_DELTA);
                SendInput(1, inputs, Marshal.SizeOf(typeof(INPUT)));
            }
        }

        /// <summary>
        /// A change from 0 to non-zero sends the press set, a change from non-zero to 0 sends the
        /// release set, and a repeated value sends nothing.
        /// </summary>
        private static void SendRotKeyCode(Int32 rotPush)
        {
            if (prevRotPush == 0 && rotPush != 0)
            {
                SendRotPushKeyCode();
            }
            else if (prevRotPush != 0 && rotPush == 0)
            {
                SendRotReleaseKeyCode();
            }
            prevRotPush = rotPush;
        }

        /// <summary>
        /// Presses Ctrl, Alt and N and the middle mouse button in one call; SendRotReleaseKeyCode
        /// undoes them. Here wScan gets the virtual-key code itself rather than a MapVirtualKey
        /// result.
        /// </summary>
        private static void SendRotPushKeyCode()
        {
            INPUT[] inputs = new INPUT[4];

            inputs[0].type = INPUT_KEYBOARD;
            inputs[0].u.ki.wVk = VK_CTRL;
            inputs[0].u.ki.wScan = VK_CTRL;
            inputs[0].u.ki.dwFlags = 0;

            inputs[1].type = INPUT_KEYBOARD;
            inputs[1].u.ki.wVk = VK_MENU;
            inputs[1].u.ki.wScan = VK_MENU;
            inputs[1].u.ki.dwFlags = 0;

            inputs[2].type = INPUT_KEYBOARD;
            inputs[2].u.ki.wVk = (UInt16)78;    // key:'N'
            inputs[2].u.ki.wScan = (UInt16)78;  // key:'N'
            inputs[2].u.ki.dwFlags = 0;

            // Only dwFlags is set, so dx, dy and mouseData stay 0.
            inputs[3].type = INPUT_MOUSE;
            inputs[3].u.mi.dwFlags = MOUSEEVENTF_MIDDLEDOWN;

            // Passing all four entries in one call inserts them with no other input between them.
            SendInput(4, inputs, Marshal.SizeOf(typeof(INPUT)));
        }

        /// <summary>
        /// Mirror of SendRotPushKeyCode with every entry marked as a release.
        /// </summary>
        private static void SendRotReleaseKeyCode()
        {
            INPUT[] inputs = new INPUT[4];

            inputs[0].type = INPUT_KEYBOARD;
            inputs[0].u.ki.wVk = VK_CTRL;
            inputs[0].u.ki.wScan = VK_CTRL;
            inputs[0].u.ki.dwFlags = KEYEVENTF_KEYUP;

            inputs[1].type = INPUT_KEYBOARD;
            inputs[1].u.ki.wVk = VK_MENU;
            inputs[1].u.ki.wScan = VK_MENU;
            inputs[1].u.ki.dwFlags = KEYEVENTF_KEYUP;

            inputs[2].type = INPUT_KEYBOARD;
            inputs[2].u.ki.wVk = (UInt16)78;    // key:'N'
            inputs[2].u.ki.wScan = (UInt16)78;  // key:'N'
            inputs[2].u.ki.dwFlags = KEYEVENTF_KEYUP;

            inputs[3].type = INPUT_MOUSE;
            inputs[3].u.mi.dwFlags = MOUSEEVENTF_MIDDLEUP;

            SendInput(4, inputs, Marshal.SizeOf(typeof(INPUT)));
        }

        /// <summary>
        /// Only a change from 0 to non-zero triggers, and the press and release go out back to
        /// back, so holding the button gives a single Ctrl+Alt+Y tap and letting go sends nothing.
        /// </summary>
        private static void SendPowerKeyCode(Int32 powerPush)
        {
            if (powerPush != 0 && prevPowerPush == 0)
            {
                SendPowerPushKeyCode();
                SendPowerReleaseKeyCode();
            }
            prevPowerPush = powerPush;
        }

        // $NKOパワーキー押下、硬タッチキー通知用追加
        private static void SendPowerPushKeyCode()
        {
            INPUT[] inputs = new INPUT[3];

            inputs[0].type = INPUT_KEYBOARD;
            inputs[0].u.ki.wVk = VK_CTRL;
            // Unlike the rotary handlers, wScan here is the scan code that MapVirtualKey derives
            // from the virtual-key code.
            inputs[0].u.ki.wScan = (UInt16)MapVirtualKey(17, 0x00); //VK_CONTROL Ctrl L
            inputs[0].u.ki.dwFlags = 0;

            inputs[1].type = INPUT_KEYBOARD;
            inputs[1].u.ki.wVk = VK_MENU;
            inputs[1].u.ki.wScan = (UInt16)MapVirtualKey(18, 0x00); //VK_MENU Alt L
            inputs[1].u.ki.dwFlags = 0;

            inputs[2].type = INPUT_KEYBOARD;
            inputs[2].u.ki.wVk = (UInt16)89;    // key:'Y'
            inputs[2].u.ki.wScan = (UInt16)MapVirtualKey(89, 0x00);    //89 key:'Y'
            inputs[2].u.ki.dwFlags = 0;

            SendInput(3, inputs, Marshal.SizeOf(typeof(INPUT)));
        }

        private static void SendPowerReleaseKeyCode()
        {
            INPUT[] inputs = new INPUT[3];

            inputs[0].type = INPUT_KEYBOARD;
            inputs[0].u.ki.wVk = VK_CTRL;
            inputs[0].u.ki.wScan = (UInt16)MapVirtualKey(17, 0x00); //VK_CONTROL Ctrl L
            inputs[0].u.ki.dwFlags = KEYEVENTF_KEYUP;

            inputs[1].type = INPUT_KEYBOARD;
            inputs[1].u.ki.wVk = VK_MENU;
            inputs[1].u.ki.wScan = (UInt16)MapVirtualKey(18, 0x00); //VK_MENU Alt L
            inputs[1].u.ki.dwFlags = KEYEVENTF_KEYUP;

            inputs[2].type = INPUT_KEYBOARD;
            inputs[2].u.ki.wVk = (UInt16)89;    // key:'Y'
            inputs[2].u.ki.wScan = (UInt16)MapVirtualKey(89, 0x00);    //89 key:'Y'
            inputs[2].u.ki.dwFlags = KEYEVENTF_KEYUP;

            SendInput(3, inputs, Marshal.SizeOf(typeof(INPUT)));
        }

        /// <summary>
        /// Worked through: the first non-zero report sends a press, sets homePushWaitCycle1st to 65
        /// and homePushWaitCycleLongPush to 0. Each later held report lowers the first counter; on
        /// the 66th it drops below 0, the second goes from 0 to -1, is reset to 3 and a press is
        /// sent. Later held reports take it to 2, 1, 0, then -1, so a press repeats on every fourth
        /// held report.
        /// </summary>
        private static void SendHomeKeyCode(Int32 homePush)
        {
            if (homePush != 0)
            {
                if (prevHomePush == 0)
                {
                    homePushWaitCycle1st = defaultWaitCycle1st;
                    homePushWaitCycleLongPush = 0;
                    SendHomePushKeyCode();
                }
                else
                {
                    if (--homePushWaitCycle1st < 0)
                    {
                        if (--homePushWaitCycleLongPush < 0)
                        {
                            homePushWaitCycleLongPush = defaultWaitCycleLongPush;
                            SendHomePushKeyCode();
                        }
                    }
                }
            }
            else
            {
                if (prevHomePush != 0 && homePush == 0)
                {
                    // However many repeated presses were sent, one set of releases goes out when
                    // the button is let go.
                    SendHomeReleaseKeyCode();
                }
            }
            prevHomePush = homePush;
        }

        /// <summary>
        /// Sends Ctrl, Alt and H down without releasing them, so the keys stay down until
        /// SendHomeReleaseKeyCode runs.
        /// </summary>
        private static void SendHomePushKeyCode()
        {
            INPUT[] inputs = new INPUT[3];

            inputs[0].type = INPUT_KEYBOARD;
            inputs[0].u.ki.wVk = VK_CTRL;
            inputs[0].u.ki.wScan = (UInt16)MapVirtualKey(17, 0x00); //VK_CONTROL Ctrl L
            inputs[0].u.ki.dwFlags = 0;

            inputs[1].type = INPUT_KEYBOARD;
            inputs[1].u.ki.wVk = VK_MENU;
            inputs[1].u.ki.wScan = (UInt16)MapVirtualKey(18, 0x00); //VK_MENU Alt L
            inputs[1].u.ki.dwFlags = 0;

            inputs[2].type = INPUT_KEYBOARD;
            inputs[2].u.ki.wVk = (UInt16)72;    // key:'H'
            inputs[2].u.ki.wScan = (UInt16)MapVirtualKey(72, 0x00);    //72 key:'H'
            inputs[2].u.ki.dwFlags = 0;

            SendInput(3, inputs, Marshal.SizeOf(typeof(INPUT)));
        }

        private static void SendHomeReleaseKeyCode()
        {
            INPUT[] inputs = new INPUT[3];

            inputs[0].type = INPUT_KEYBOARD;
            inputs[0].u.ki.wVk = VK_CTRL;
            inputs[0].u.ki.wScan = (UInt16)MapVirtualKey(17, 0x00); //VK_CONTROL Ctrl L
            inputs[0].u.ki.dwFlags = KEYEVENTF_KEYUP;

            inputs[1].type = INPUT_KEYBOARD;
            inputs[1].u.ki.wVk = VK_MENU;
            inputs[1].u.ki.wScan = (UInt16)MapVirtualKey(18, 0x00); //VK_MENU Alt L
            inputs[1].u.ki.dwFlags = KEYEVENTF_KEYUP;

            inputs[2].type = INPUT_KEYBOARD;
            inputs[2].u.ki.wVk = (UInt16)72;    // key:'H'
            inputs[2].u.ki.wScan = (UInt16)MapVirtualKey(72, 0x00);    //72 key:'H'
            inputs[2].u.ki.dwFlags = KEYEVENTF_KEYUP;

            SendInput(3, inputs, Marshal.SizeOf(typeof(INPUT)));
        }

        // $NESコントロールキースイッチ押下、硬タッチキー通知用追加
        private static void SendEvSwKeyCode(Int32 pushed)
        {
            // Only the value 1 triggers, and only while EmittingEventSwOnOff allows it; there is
            // no previous-state check, so every $NES reply of 1 sends a full tap.
            if (pushed != 1 || !_isAllowedEvSwEmitting)
            {
                return;
            }
            INPUT[] inputs = new INPUT[3];

            inputs[0].type = INPUT_KEYBOARD;
            inputs[0].u.ki.wVk = VK_CTRL;
            inputs[0].u.ki.wScan = (UInt16)MapVirtualKey(17, 0x00); //VK_CONTROL Ctrl L
            inputs[0].u.ki.dwFlags = 0;

            inputs[1].type = INPUT_KEYBOARD;
            inputs[1].u.ki.wVk = VK_MENU;
            inputs[1].u.ki.wScan = (UInt16)MapVirtualKey(18, 0x00); //VK_MENU Alt L
            inputs[1].u.ki.dwFlags = 0;

            inputs[2].type = INPUT_KEYBOARD;
            inputs[2].u.ki.wVk = (UInt16)82;    // key:'R'
            inputs[2].u.ki.wScan = (UInt16)MapVirtualKey(82, 0x00);    //82 key:'R'
            inputs[2].u.ki.dwFlags = 0;

            SendInput(3, inputs, Marshal.SizeOf(typeof(INPUT)));

            // The same array is reused for the releases: dwFlags becomes KEYEVENTF_KEYUP, and the
            // other fields are rewritten with the same values.
            inputs[0].type = INPUT_KEYBOARD;
            inputs[0].u.ki.wVk = VK_CTRL;
            inputs[0].u.ki.wScan = (UInt16)MapVirtualKey(17, 0x00); //VK_CONTROL Ctrl L
            inputs[0].u.ki.dwFlags = KEYEVENTF_KEYUP;

            inputs[1].type = INPUT_KEYBOARD;
            inputs[1].u.ki.wVk = VK_MENU;
            inputs[1].u.ki.wScan = (UInt16)MapVirtualKey(18, 0x00); //VK_MENU Alt L
            inputs[1].u.ki.dwFlags = KEYEVENTF_KEYUP;

            inputs[2].type = INPUT_KEYBOARD;
            inputs[2].u.ki.wVk = (UInt16)82;    // key:'R'
            inputs[2].u.ki.wScan = (UInt16)MapVirtualKey(82, 0x00);    //82 key:'R'
            inputs[2].u.ki.dwFlags = KEYEVENTF_KEYUP;

            SendInput(3, inputs, Marshal.SizeOf(typeof(INPUT)));
        }
    }
}
