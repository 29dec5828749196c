/*
 * Runs the hardware checks behind the self-test form's device tabs and draws a radar echo preview.
 * The network test runs a script with argument 1, polls the wireless address, runs the script
 * again with 0, then pings the wired ports, writing OK or NG into each result box. The USB and
 * beep buttons use their own back colour as an on/off state and send power or alarm commands.
 * Radar echo callbacks paint into the shared pixel array ImageBuf using a quarter-circle offset
 * table, and a timer copies that array into the bitmap shown in the heading-adjust picture box.
 * Raw input messages are read to record a touch device value, and the SD button runs a format
 * batch file whose end is handled by an exit event.
 */
namespace NN4SelfTest {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.Net.NetworkInformation;
    using System.Threading;  // to call Sleep() function
    using System.Diagnostics;
    using System.Reflection;
    using System.IO;
    using System.Drawing.Imaging;
    using System.Security.Permissions;
    using System.Security.Principal;
    using Ralsabex.FarApi;
    using Microsoft.Win32;

    public partial class SelfTest : System.Windows.Forms.Form {

        /// <summary>
        /// Runs the Wi-Fi check first, then LAN1, then LAN2 and LAN3 only for some models. Each
        /// check disables its label and IP box while it runs and writes OK in black or NG in red.
        /// All work is done in sequence on the calling thread, with Application.DoEvents between
        /// steps so the greyed-out controls repaint while pings block.
        /// </summary>
        private void LanTestStart() {
            bool IsWifiAPmode = false;

            // All five result boxes start at "--" so a stale OK or NG from an earlier run is never
            // left beside a port that is tested again.
            textBox_WiFi_Ret.ForeColor = Color.Black;
            textBox_WiFi_Ret.Text = "--";
            textBox_LAN1_Ret.ForeColor = Color.Black;
            textBox_LAN1_Ret.Text = "--";
            textBox_LAN2_Ret.ForeColor = Color.Black;
            textBox_LAN2_Ret.Text = "--";
            textBox_LAN3_Ret.ForeColor = Color.Black;
            textBox_LAN3_Ret.Text = "--";
            textBox_LAN4_Ret.ForeColor = Color.Black;
            textBox_LAN4_Ret.Text = "--";

            try {
                IsWifiAPmode = false;
                // Greying out the Wi-Fi label and IP box marks the port under test; DoEvents lets
                // that repaint before the script and the slow ping loop take over.
                label_WiFi.Enabled = false;
                textBox_WiFi_IP.Enabled = false;
                Application.DoEvents();

                // First attempt resolves the script from the current directory.
                // SynchronizingObject ties process events to this form's UI thread.
                Process process_Wifi1 = new Process();
                process_Wifi1.StartInfo.FileName = "RunWifiTestSetting.vbs";
                process_Wifi1.StartInfo.Arguments = "1";
                process_Wifi1.StartInfo.WorkingDirectory = System.IO.Directory.GetCurrentDirectory();
                process_Wifi1.SynchronizingObject = this;
                process_Wifi1.Start();
                process_Wifi1.WaitForInputIdle();
                // Set only once the script has started and WaitForInputIdle has returned, so the
                // catch below can tell a launch failure (flag still false) from a failure after
                // the ping began (flag true).
                IsWifiAPmode = true;
                if (PingCheckWlan(textBox_WiFi_IP.Text) == false) {
                    textBox_WiFi_Ret.ForeColor = Color.Red;
                    textBox_WiFi_Ret.Text = "NG";
                } else {
                    textBox_WiFi_Ret.ForeColor = Color.Black;
                    textBox_WiFi_Ret.Text = "OK";
                }
            } catch (Exception ex1) {
                // A launch failure is retried once with _FECDLLPATH as the working directory. Any
                // exception on that retry, or any failure after the first launch succeeded,
                // records NG with no further attempt.
                if (IsWifiAPmode == false) { // Try with fecdll path
                    try {
                        Process process_Wifi1 = new Process();
                        process_Wifi1.StartInfo.FileName = "RunWifiTestSetting.vbs";
                        process_Wifi1.StartInfo.Arguments = "1";
                        process_Wifi1.StartInfo.WorkingDirectory = _FECDLLPATH;
                        process_Wifi1.SynchronizingObject = this;
                        process_Wifi1.Start();
                        process_Wifi1.WaitForInputIdle();
                        if (PingCheckWlan(textBox_WiFi_IP.Text) == false) {
                            textBox_WiFi_Ret.ForeColor = Color.Red;
                            textBox_WiFi_Ret.Text = "NG";
                        } else {
                            textBox_WiFi_Ret.ForeColor = Color.Black;
                            textBox_WiFi_Ret.Text = "OK";
                        }
                    } catch (Exception ex2) {
                        textBox_WiFi_Ret.ForeColor = Color.Red;
                        textBox_WiFi_Ret.Text = "NG";
                    }
                } else {
                    textBox_WiFi_Ret.ForeColor = Color.Red;
                    textBox_WiFi_Ret.Text = "NG";
                }
            }
            // The script is run again with argument "0" whatever the Wi-Fi result was, trying the
            // current directory first and _FECDLLPATH second. Errors on the second try are
            // swallowed, so a failed restore leaves no trace on screen.
            try {
                Process process_Wifi0 = new Process();
                process_Wifi0.StartInfo.FileName = "RunWifiTestSetting.vbs";
                process_Wifi0.StartInfo.Arguments = "0";
                process_Wifi0.StartInfo.WorkingDirectory = System.IO.Directory.GetCurrentDirectory();
                process_Wifi0.Start();
                process_Wifi0.WaitForInputIdle();

            } catch (Exception ex3) {
                try {
                    Process process_Wifi0 = new Process();
                    process_Wifi0.StartInfo.FileName = "RunWifiTestSetting.vbs";
                    process_Wifi0.StartInfo.Arguments = "0";
                    process_Wifi0.StartInfo.WorkingDirectory = _FECDLLPATH;
                    process_Wifi0.Start();
                    process_Wifi0.WaitForInputIdle();
                } catch (Exception ex4) {}
            }
            // Wi-Fi controls come back before LAN1's go grey, so only one port at a time appears
            // under test.
            label_WiFi.Enabled = true;
            textBox_WiFi_IP.Enabled = true;
            label_LAN1.Enabled = false;
            textBox_LAN1_IP.Enabled = false;
            Application.DoEvents();

            try {
                // PingCheck already turns its own exceptions into false, so this catch only sees
                // errors from the result box updates; either way LAN1 ends as NG.
                if (PingCheck(textBox_LAN1_IP.Text) == false) {
                    textBox_LAN1_Ret.ForeColor = Color.Red;
                    textBox_LAN1_Ret.Text = "NG";
                } else {
                    textBox_LAN1_Ret.ForeColor = Color.Black;
                    textBox_LAN1_Ret.Text = "OK";
                }
            } catch (Exception ex) {
                textBox_LAN1_Ret.ForeColor = Color.Red;
                textBox_LAN1_Ret.Text = "NG";
            }
            label_LAN1.Enabled = true;
            textBox_LAN1_IP.Enabled = true;
            Application.DoEvents();

            // LAN2 and LAN3 are pinged only when IsTztBB is true or IsTzt9 is false; otherwise
            // their results stay "--". LAN4's box is reset above but no ping is sent for it in
            // this method.
            if ((IsTztBB == true) || (IsTzt9 == false)) {
                label_LAN2.Enabled = false;
                textBox_LAN2_IP.Enabled = false;
                Application.DoEvents();
                try {
                    if (PingCheck(textBox_LAN2_IP.Text) == false) {
                        textBox_LAN2_Ret.ForeColor = Color.Red;
                        textBox_LAN2_Ret.Text = "NG";
                    } else {
                        textBox_LAN2_Ret.ForeColor = Color.Black;
                        textBox_LAN2_Ret.Text = "OK";
                    }
                } catch (Exception ex) {
                    textBox_LAN2_Ret.ForeColor = Color.Red;
                    textBox_LAN2_Ret.Text = "NG";
                }
                label_LAN2.Enabled = true;
                textBox_LAN2_IP.Enabled = true;
                label_LAN3.Enabled = false;
                textBox_LAN3_IP.Enabled = false;
                Application.DoEvents();
                try {
                    if (PingCheck(textBox_LAN3_IP.Text) == false) {
                        textBox_LAN3_Ret.ForeColor = Color.Red;
                        textBox_LAN3_Ret.Text = "NG";
                    } else {
                        textBox_LAN3_Ret.ForeColor = Color.Black;
                        textBox_LAN3_Ret.Text = "OK";
                    }
                    label_LAN3.Enabled = true;
                    textBox_LAN3_IP.Enabled = true;
                    Application.DoEvents();
                } catch (Exception ex) {
                    textBox_LAN3_Ret.ForeColor = Color.Red;
                    textBox_LAN3_Ret.Text = "NG";
                }
                label_LAN3.Enabled = true;
                textBox_LAN3_IP.Enabled = true;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Sends one ICMP echo and returns true only on IPStatus.Success. Every other status, and
        /// any exception such as one caused by an empty or malformed address string, gives false.
        /// </summary>
        private bool PingCheck(string ip) {
            bool ret = false;
            try {
                Ping ping = new Ping();
                PingReply reply = ping.Send(ip);

                if (reply.Status == IPStatus.Success) {
                    ret = true;
                }
            } catch (Exception ex) {}
            return ret;
        }

        /// <summary>
        /// Polls the address up to 15 times, sleeping one second before each ping, so a reachable
        /// host returns after about one second at best and an unreachable one costs about 15
        /// seconds plus each ping's own timeout. Exceptions from a single ping are ignored and the
        /// next attempt proceeds.
        /// </summary>
        private bool PingCheckWlan(string ip) {
            bool ret = false;
            for(int loop = 15; loop >0; loop--) {
                Thread.Sleep(1000);
                try {
                    Ping ping = new Ping();
                    PingReply reply = ping.Send(ip);

                    if (reply.Status == IPStatus.Success) {
                        ret = true;
                        // Setting the counter to 1 lets the loop's decrement take it to 0, which
                        // ends the loop right after the first successful reply.
                        loop = 1;
                    }
                } catch (Exception ex) {}
            }
            return ret;
        }

        /// <summary>
        /// Restores all five result boxes to black "--", the same state LanTestStart sets before it
        /// begins.
        /// </summary>
        private void LanTestEnd() {
            textBox_WiFi_Ret.ForeColor = Color.Black;
            textBox_LAN1_Ret.ForeColor = Color.Black;
            textBox_LAN2_Ret.ForeColor = Color.Black;
            textBox_LAN3_Ret.ForeColor = Color.Black;
            textBox_LAN4_Ret.ForeColor = Color.Black;
            textBox_WiFi_Ret.Text = "--";
            textBox_LAN1_Ret.Text = "--";
            textBox_LAN2_Ret.Text = "--";
            textBox_LAN3_Ret.Text = "--";
            textBox_LAN4_Ret.Text = "--";
        }

        /// <summary>
        /// Stops the running test, then shows the Class C address entry form and hides this one. A
        /// new entry form is built only when none exists or the old one was disposed; if a live one
        /// already exists, this form is just made visible again. If building or showing it throws,
        /// this form is shown and redrawn instead.
        /// </summary>
        private void button_ClassC_Entry_Click(object sender, System.EventArgs e) {
            TestStopProcess();
            if ((ClassCIpEntryForm == null) || (ClassCIpEntryForm.IsDisposed)) {
                try {
                    ClassCIpEntryForm = new ClassCAddrForm();
                    ClassCIpEntryForm.FormClosed += new FormClosedEventHandler(ClassCAddrForm_Closed);
                    ClassCIpEntryForm.KeyPreview = true;
                    ClassCIpEntryForm.StartPosition = FormStartPosition.Manual;
                    // Centres the entry form in the primary screen's working area; for a working
                    // area 1080 high and a form 400 high, Top = (1080 - 400) / 2 = 340.
                    ClassCIpEntryForm.Top = (Screen.PrimaryScreen.WorkingArea.Height - ClassCIpEntryForm.Height) / 2;
                    ClassCIpEntryForm.Left = (Screen.PrimaryScreen.WorkingArea.Width - ClassCIpEntryForm.Width) / 2;
                    ClassCIpEntryForm.Show();
                    this.Visible = false;
                } catch (Exception ex) {
                    this.Visible = true;                    
                    DrawNN4SelfTestForm();
                }
            } else {
                this.Visible = true;
            }
        }

        /// <summary>
        /// Opens the NMEA 2000 port monitor and hides this form, wiring the monitor's key, key-up
        /// and mouse-wheel events to this form's own handlers so the same input routing keeps
        /// working while the monitor has focus. InitialNavController is called before any new
        /// monitor is created.
        /// </summary>
        private void Nmea2kMonitorStart() {
            if ((Nmea2kForm == null) || (Nmea2kForm.IsDisposed)) {
                InitialNavController();
                try {
                    Nmea2kForm = new Nmea2kPortMonitor.Nmea2kPortMonitorForm();
                    Nmea2kForm.FormClosed += new FormClosedEventHandler(Nmea2kPoerMonitor_Closed);
                    Nmea2kForm.KeyDown += new KeyEventHandler(KeyDownEvent);
                    Nmea2kForm.KeyUp += new KeyEventHandler(KeyUpEvent);
                    Nmea2kForm.MouseWheel += new MouseEventHandler(this.SelfTest_MouseWheel);
                    Nmea2kForm.KeyPreview = true;
                    Nmea2kForm.StartPosition = FormStartPosition.Manual;
                    // Placement uses this form's height and width, not the monitor's, so the
                    // monitor's top-left corner lands where this form's would when centred.
                    Nmea2kForm.Top = (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2;
                    Nmea2kForm.Left = (Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2;
                    Nmea2kForm.Show();
                    this.Visible = false;
                } catch (Exception ex) {
                    this.Visible = true;
                    // Nmea2kMoniCall is cleared on failure and when a live monitor already exists,
                    // so the caller does not treat the monitor as newly opened.
                    Nmea2kMoniCall = false;
                    DrawNN4SelfTestForm();
                }
            } else {
                this.Visible = true;
                Nmea2kMoniCall = false;
            }
        }

        /// <summary>
        /// Both forwarding methods use Nmea2kForm without a null check, so they need
        /// Nmea2kMonitorStart to have created the monitor first; with Nmea2kForm null the call
        /// throws NullReferenceException.
        /// </summary>
        private void Nmea2kMonitorAction() {
            Nmea2kForm.Nmea2kButtonAction();
        }
        private void Nmea2kMonitorPageChange(int sign) {
            Nmea2kForm.Nmea2kTabActive(sign);
        }

        /// <summary>
        /// Closes the monitor only if it exists and is not disposed; any error during Close is
        /// swallowed, and this form is made visible in every case.
        /// </summary>
        private void Nmea2kMonitorEnd() {
            try {
                if((Nmea2kForm != null) && (!(Nmea2kForm.IsDisposed))) {
                    Nmea2kForm.Close();
                }
            } catch (Exception ex) {}
            this.Visible = true;
        }

        /// <summary>
        /// Acts as a press of the USB3 button, so it toggles port 3 through button_USB3_Click, then
        /// returns focus to the tab control.
        /// </summary>
        private void UsbTestPortAction() {
            button_USB3.PerformClick();
            tabControl_SelfTest.Select();
            Application.DoEvents();
        }

        /// <summary>
        /// Each USB button's back colour is its on/off state: ButtonFace means off, so a press
        /// turns port 0 on and shades the button, and a press while shaded turns it off and
        /// restores ButtonFace. UsbTestCall is set on every press. The four handlers below do the
        /// same for ports 1 to 4.
        /// </summary>
        private void button_USB0_Click(object sender, System.EventArgs e) {
            UsbTestCall = true;
            if (button_USB0.BackColor == System.Drawing.SystemColors.ButtonFace) {
                button_USB0.BackColor = System.Drawing.SystemColors.ButtonShadow;
                V850interface.V850interface.UsbPowerOnOff(0,(int)UsbPowerControlMode.On);
            } else {
                button_USB0.BackColor = System.Drawing.SystemColors.ButtonFace;
                V850interface.V850interface.UsbPowerOnOff(0,(int)UsbPowerControlMode.Off);
            }
            tabControl_SelfTest.Select();
            Application.DoEvents();
        }
        private void button_USB1_Click(object sender, System.EventArgs e) {
            UsbTestCall = true;
            if (button_USB1.BackColor == System.Drawing.SystemColors.ButtonFace) {
                button_USB1.BackColor = System.Drawing.SystemColors.ButtonShadow;
                V850interface.V850interface.UsbPowerOnOff(1,(int)UsbPowerControlMode.On);
            } else {
                button_USB1.BackColor = System.Drawing.SystemColors.ButtonFace;
                V850interface.V850interface.UsbPowerOnOff(1,(int)UsbPowerControlMode.Off);
            }
            tabControl_SelfTest.Select();
            Application.DoEvents();
        }
        private void button_USB2_Click(object sender, System.EventArgs e) {
            UsbTestCall = true;
            if (button_USB2.BackColor == System.Drawing.SystemColors.ButtonFace) {
                button_USB2.BackColor = System.Drawing.SystemColors.ButtonShadow;
                V850interface.V850interface.UsbPowerOnOff(2,(int)UsbPowerControlMode.On);
            } else {
                button_USB2.BackColor = System.Drawing.SystemColors.ButtonFace;
                V850interface.V850interface.UsbPowerOnOff(2,(int)UsbPowerControlMode.Off);
            }
            tabControl_SelfTest.Select();
            Application.DoEvents();
        }
        private void button_USB3_Click(object sender, System.EventArgs e) {
            UsbTestCall = true;
            if (button_USB3.BackColor == System.Drawing.SystemColors.ButtonFace) {
                button_USB3.BackColor = System.Drawing.SystemColors.ButtonShadow;
                V850interface.V850interface.UsbPowerOnOff(3,(int)UsbPowerControlMode.On);
            } else {
                button_USB3.BackColor = System.Drawing.SystemColors.ButtonFace;
                V850interface.V850interface.UsbPowerOnOff(3,(int)UsbPowerControlMode.Off);
            }
            tabControl_SelfTest.Select();
            Application.DoEvents();
        }
        private void button_USB4_Click(object sender, System.EventArgs e) {
            UsbTestCall = true;
            if (button_USB4.BackColor == System.Drawing.SystemColors.ButtonFace) {
                button_USB4.BackColor = System.Drawing.SystemColors.ButtonShadow;
                V850interface.V850interface.UsbPowerOnOff(4,(int)UsbPowerControlMode.On);
            } else {
                button_USB4.BackColor = System.Drawing.SystemColors.ButtonFace;
                V850interface.V850interface.UsbPowerOnOff(4,(int)UsbPowerControlMode.Off);
            }
            tabControl_SelfTest.Select();
            Application.DoEvents();
        }

        /// <summary>
        /// Same colour-as-state toggle as the USB buttons: turning on sends the AlarmBeep action
        /// with "60000", turning off sends it with "0". BeepTestCall is set on every press.
        /// </summary>
        private void button_IntBeep_Click(object sender, System.EventArgs e) {
            BeepTestCall = true;
            if (button_IntBeep.BackColor == System.Drawing.SystemColors.ButtonFace) {
                button_IntBeep.BackColor = System.Drawing.SystemColors.ButtonShadow;
                Ralsabex.FarApi.Api.ExecuteAction("AlarmBeep", "60000");
            } else {
                button_IntBeep.BackColor = System.Drawing.SystemColors.ButtonFace;
                Ralsabex.FarApi.Api.ExecuteAction("AlarmBeep", "0");
            }
            tabControl_SelfTest.Select();
            Application.DoEvents();
        }

		/// <summary>
		/// Timer handler that moves the echo pixels from ImageBuf into the shared bitmap. Pixels
		/// are copied with raw pointers, which is why the method is unsafe and demands full trust.
		/// </summary>
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
        public unsafe void RdrSetHdgAdjtimer_Tick(Object sender, EventArgs e) {

            // ビットマップ情報ロック
            Rectangle MRECT = new System.Drawing.Rectangle(0, 0, Define.DISP_SIZE_X, Define.DISP_SIZE_Y);

            // The lock rectangle is DISP_SIZE_X by DISP_SIZE_Y, so bitmap must be at least that
            // size or LockBits throws. At 32 bits per pixel each row is exactly DISP_SIZE_X ints,
            // so the copy can run straight through memory with no stride padding.
            BitmapData bmpData = bitmap.LockBits(MRECT, ImageLockMode.ReadWrite, PixelFormat.Format32bppRgb);

            IntPtr ptr = bmpData.Scan0;
            int* rgbValues = (int*)ptr.ToPointer();

            // fixed pins ImageBuf so the garbage collector cannot move it mid-copy. The outer loop
            // runs from 1, so DISP_SIZE_Y - 1 rows of DISP_SIZE_X ints are copied from the start
            // of ImageBuf to the start of the bitmap.
            fixed (int* p = ImageBuf) {
                int* pp = p;
                for (int j = 1; j < Define.DISP_SIZE_Y; j++) {
                    for (int i = 0; i < Define.DISP_SIZE_X; i++) {
                        *rgbValues = *pp;
                        rgbValues++;
                        pp++;
                    }
                }
            }
            // ビットマップ情報アンロック
            bitmap.UnlockBits(bmpData);
            // The picture box is pointed at the bitmap only while one of the two echo draw modes
            // is on, so with both off it keeps the blank image set by RaderSendingStart.
            if ((RcvEchoDraw == 1) || (IntpEchoDraw == 1)) {
                pictureBox_Rdr_HDGAdjust.Image = bitmap;
            }
        }

        /// <summary>
        /// セットされたデータから画面表示に必要な座標を記載したテーブルを作成する
        /// </summary>
        private static void MakeDotTable() {
            // Fills one quadrant only: for each angle step i below LINE90DEG and each radius j
            // below ECHO_RADIUS, it stores the x offset j·sin and y offset j·cos of angle ANGLE·i,
            // converted from degrees to radians with PAI / 180. EchoDraw reuses this quadrant for
            // the other three by swapping and negating the offsets.
            short DotX;
            short DotY;

            for (int i = 0; i < Define.LINE90DEG; i++) {
                double ANGLE_NOW = Define.ANGLE * i;
                for (int j = 0; j < Define.ECHO_RADIUS; j = j + 1) {
                    // Adding 0.5 before the cast rounds these non-negative values to the nearest
                    // pixel. At 30 degrees and j = 10: sin gives 5.0 + 0.5 = 5.5, cast to 5; cos
                    // gives 8.66 + 0.5 = 9.16, cast to 9.
                    DotX = (short)(((j) * Math.Sin((Define.PAI * ANGLE_NOW) / 180)) + 0.5);
                    DotX_Table[i, j] = DotX;

                    DotY = (short)(((j) * Math.Cos((Define.PAI * ANGLE_NOW) / 180)) + 0.5);
                    DotY_Table[i, j] = DotY;
                }
            }
        }

        // Callback Function
        /// <summary>レーダから送出されるエコーデータを受信し、エコーを描画する</summary>
        /// <param name="radarNo">レーダ番号［0=1番レーダ／1=2番レーダ］</param>
        /// <param name="status">エコー受信状態[1=通常受信／4=補間送信]</param>
        /// <param name="echo">エコーデータ</param>
        /// <param name="sweep_len">エコーデータ保持数</param>
        /// <param name="scale">エコーデータの実距離(m)／エコーデータ保持数</param>
        /// <param name="range">指示レンジ[nm]</param>
        /// <param name="angle">受信方位[1=0.09度]</param>
        /// <param name="heading">船首方位[1=0.09度]</param>
        /// <param name="h_flg">船首方位取込不可=0／取込可=1</param>
        private void RadarEchoDraw(short radarNo, short status, ref DllAccess.RadarDllAccess.S_UDPBUF echo, short sweep_len, short scale, short range, short angle, short heading, short h_flg) {

            // Called from native code for each received sweep line. It updates per-revolution
            // counters, clears the image when the range changes, and paints the line only if its
            // status matches a draw mode that is turned on.
            bool DrawOk = false;

            // ----- 描画タイミングか？ -----
            if (angle < oldAngle) {
                // An angle lower than the previous one means the sweep passed north, so the line
                // counts of the finished revolution are kept in ReceiveDraw and InterpolationDraw
                // and the running counts restart at zero.
                ReceiveDraw = ReceiveCount;
                InterpolationDraw = InterpolationCount;
                ReceiveCount = 0;
                InterpolationCount = 0;
            }

            // Status 1 lines are drawn only when RcvEchoDraw is 1, and status 4 lines only when
            // IntpEchoDraw is 1. Any other status is neither counted nor drawn, but it still
            // updates oldAngle.
            if ((status == 1) && (RcvEchoDraw == 1)) {
                DrawOk = true;
                ReceiveCount++;
            } else if((status == 4) && (IntpEchoDraw == 1)) {
                DrawOk = true;
                InterpolationCount++;
            }
            oldAngle = angle;
            
            // A range change clears every pixel, so echoes drawn at the old scale never mix with
            // the new ones; the first callback after start also clears if oldRange differs from
            // the incoming range.
            if (oldRange != range) {
                for (int a = 0; a < Define.DISP_SIZE_X * Define.DISP_SIZE_Y; a = a + 1) {
                    ImageBuf[a] = 0;
                }
                oldRange = range;
            }

            if (DrawOk) {
                // Data echo draw
                EchoDraw(radarNo, echo, angle, sweep_len);
            }
        }

        /// <summary>
        /// エコー描画処理
        /// </summary>
        private static bool EchoDraw(short radarNo, DllAccess.RadarDllAccess.S_UDPBUF echo, short ang, short radius) {
            // Paints one sweep line from the image centre outward and returns true for any angle
            // inside 0 to LINE360DEG, or false otherwise. The sweep_len value arrives as radius
            // but the loops run to CircleRadius. Only entries below ECHO_RADIUS are filled by
            // MakeDotTable, so CircleRadius must not exceed it.
            short DotX, DotY;
            int SETX, SETY;

            int j;
            //Ｙ軸線表示用処理
            for (int i = 0; i < Define.DISP_SIZE_Y / 2; i = i + 1) {
                // Redraws a white vertical line in column DISP_SIZE_X / 2 across the top half of
                // the buffer rows on every call, so echo pixels painted over it are replaced each
                // time.
                ImageBuf[i * Define.DISP_SIZE_X + Define.DISP_SIZE_X / 2] = 0xFFFFFF;
            }
            // Angles count clockwise from straight up. The first quadrant uses the table as is: x
            // grows with sin and y grows with cos, and y is measured upward from CenterPosY. Each
            // loop stops at the first point that leaves the image, since every later point on the
            // same line lies further out.
            if ((0 <= ang) && (ang < Define.LINE90DEG)) {
								int i = ang;
                for (j = 0; j < CircleRadius; j++) {
                    DotX = DotX_Table[i, j];
                    DotY = DotY_Table[i, j];
                    SETX = CenterPosX + DotX;
                    SETY = CenterPosY + DotY;
                    if ((SETX < Define.DISP_SIZE_X) && (SETY < Define.DISP_SIZE_Y)) {
                        // Buffer rows run top-down while SETY runs upward, so the row is
                        // (DISP_SIZE_Y - 1) - SETY; in a 480-row image SETY 0 lands on row 479,
                        // the bottom row.
                        ImageBuf[((Define.DISP_SIZE_Y - 1) - SETY) * Define.DISP_SIZE_X + SETX] = ChangeColor(echo.pBuffer[j]);
                    } else {
                        return true;
                    }
                }
                return true;

            } else if ((Define.LINE90DEG <= ang) && (ang < (Define.LINE180DEG))) {
                 // Second quadrant, right and downward: the sin and cos tables swap roles, so the
                 // line starts pointing right at LINE90DEG and turns toward straight down as the
                 // angle grows.
                 int i = ang - Define.LINE90DEG;
                 for (j = 0; j < CircleRadius; j++) {
                     DotX = DotY_Table[i, j];
                     DotY = DotX_Table[i, j];
                     SETX = CenterPosX + DotX;
                     SETY = CenterPosY - DotY;
                     if ((SETX < Define.DISP_SIZE_X) && (SETY > 0)) {
                         ImageBuf[((Define.DISP_SIZE_Y - 1) - SETY) * Define.DISP_SIZE_X + SETX] = ChangeColor(echo.pBuffer[j]);
                     } else {
                         return true;
                     }
                  }
                  return true;
                } else if ((Define.LINE180DEG <= ang) && (ang < Define.LINE270DEG)) {
                    // Third quadrant, down and left: both offsets are negated, mirroring the first
                    // quadrant through the centre.
                    int i = ang - Define.LINE180DEG;
                    for (j = 0; j < CircleRadius; j++) {
                        DotX = DotX_Table[i, j];
                        DotY = DotY_Table[i, j];
                        SETX = CenterPosX - DotX;
                        SETY = CenterPosY - DotY;
                        if ((SETX > 0) && (SETY > 0)) {
                            ImageBuf[((Define.DISP_SIZE_Y - 1) - SETY) * Define.DISP_SIZE_X + SETX] = ChangeColor(echo.pBuffer[j]);
                        } else {
                            return true;
                        }
                    }
                    return true;
                } else if ((Define.LINE270DEG <= ang) && (ang < Define.LINE360DEG)) {
                    // Fourth quadrant, left and upward: tables swapped as in the second quadrant
                    // and x negated, so the line goes from pointing left back toward straight up.
                    int i = ang - Define.LINE270DEG;
                    for (j = 0; j < CircleRadius; j++) {
                        DotX = DotY_Table[i, j];
                        DotY = DotX_Table[i, j];
                        SETX = CenterPosX - DotX;
                        SETY = CenterPosY + DotY;
                        if ((SETX > 0) && (SETY < Define.DISP_SIZE_Y)) {
                            ImageBuf[((Define.DISP_SIZE_Y - 1) - SETY) * Define.DISP_SIZE_X + SETX] = ChangeColor(echo.pBuffer[j]);
                        } else {
                            return true;
                        }
                    }
                    return true;
                }
            return false;
        }

        /// <summary>輝度色を変更する</summary>
        private static int ChangeColor(byte color) {
            // Puts the echo level in the green byte of a 32-bit RGB pixel when EchoColor is 0;
            // level 200 gives 200 × 256 = 0x00C800, pure green at 200. Any other EchoColor gives
            // 0, which is black.
            int col = 0;

            if (EchoColor == 0) {
                col = 256 * color;
            }
            return col;
        }

        /// <summary>
        /// Starts the radar preview once, guarded by RaderSending: sets a blank bitmap sized to the
        /// picture box, registers RadarEchoDraw as the native echo callback, enables the copy
        /// timer, rebuilds the offset table and sets TransmitStatusA to TX.
        /// </summary>
        private void RaderSendingStart() {
            if (RaderSending == false) {
                Bitmap bitmap1 = new Bitmap(pictureBox_Rdr_HDGAdjust.Width, pictureBox_Rdr_HDGAdjust.Height);
                pictureBox_Rdr_HDGAdjust.Image = bitmap1;

                DllAccess.RadarDllAccess.CallbackFunc callback = new DllAccess.RadarDllAccess.CallbackFunc(RadarEchoDraw);
                // The GCHandle keeps the callback delegate alive while native code holds a pointer
                // to it; without it the delegate could be collected and the next callback would
                // jump to freed memory.
                _EchoCallbackHandle = GCHandle.Alloc(callback);
                DllAccess.RadarDllAccess.RmSetEchoCallbackFunc(callback);

                RdrSetHdgAdjtimer.Enabled = true;
                MakeDotTable();
                Ralsabex.FarApi.Api.SetSensor("TransmitStatusA", "TX");
                RaderSending = true;
            }
        }

        /// <summary>
        /// Undoes RaderSendingStart, but only if sending was started. The native callback is
        /// cleared before the handle is freed, so native code is never left calling a delegate that
        /// may already have been collected.
        /// </summary>
        private void RaderSendingStop() {
            if (RaderSending == true) {
                DllAccess.RadarDllAccess.RmSetEchoCallbackFunc(null);

                if (_EchoCallbackHandle.IsAllocated) {
                    _EchoCallbackHandle.Free();
                }

                RdrSetHdgAdjtimer.Enabled = false;
                Ralsabex.FarApi.Api.SetSensor("TransmitStatusA", "STDBY");
                RaderSending = false;
            }
        }

		/// <summary>
		/// The two message codes listed are passed to ProcessInputKey to read raw input. Every
		/// message, those two included, still goes on to base.WndProc afterwards.
		/// </summary>
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
        protected override void WndProc(ref Message m) {
            switch (m.Msg) {
                case 0x00FF:
                case 0x0001:
                    ProcessInputKey(ref m);
                    break;
            }
            base.WndProc(ref m);

        }

        private void ProcessInputKey(ref Message m) {
            // Reads the raw input header to find which device sent the message, gets that device's
            // path, and from its Enum registry key takes a part of its HardwareID into
            // TouchFarmVer. The header and struct sizes are computed once for the marshalled
            // calls.
            int dwSize = Marshal.SizeOf(typeof(RawInputHeader));
            int size = Marshal.SizeOf(typeof(RawInput));
            RawInput RawInputData;
            uint deviceNameSize = 0;
            GetRawInputData(m.LParam, 0x10000003/*RID_INPUT*/, out RawInputData, ref size, dwSize);
            // Called with a null buffer, this only reports the needed name length in
            // deviceNameSize; the buffer is allocated to that length and the name is fetched by
            // the second call.
            GetRawInputDeviceInfo(RawInputData.Header.Device, 0x20000007/* RIDI_DEVICENAME */, IntPtr.Zero, ref deviceNameSize);

            string devicename = string.Empty;
            if (deviceNameSize > 0) {
                IntPtr deviceName = Marshal.AllocHGlobal((int)deviceNameSize);
                GetRawInputDeviceInfo(RawInputData.Header.Device, 0x20000007/* RIDI_DEVICENAME */, deviceName, ref deviceNameSize);
                devicename = Marshal.PtrToStringAnsi(deviceName);
                Marshal.FreeHGlobal(deviceName);
                // The first four characters of the device path are a prefix and are cut off; the
                // remainder must hold at least three '#'-separated parts, which map to the Enum
                // key path under HKLM. A device without them, or without that key, is passed over.
                devicename = devicename.Substring(4);
                string[] pathParts = devicename.Split('#');
                if (pathParts.Length < 3)
                    return;
                string enumKeyPath = @"System\CurrentControlSet\Enum\" + pathParts[0] + @"\" + pathParts[1] + @"\" + pathParts[2];
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(enumKeyPath);
                if (rk == null)
                    return;
                // HardwareID is a multi-string value, read as a string array, and only its first
                // entry is examined.
                string[] id = (string[])rk.GetValue("HardwareID");
                // The value taken is the third '&'-separated part of the first HardwareID, after
                // its first four characters are dropped; an ID with fewer parts is passed over.
                id[0] = id[0].Substring(4);
                string[] idParts = id[0].Split('&');

                if (idParts.Length > 2)
                    TouchFarmVer = idParts[2];
            }
        }

        /// <summary>
        /// Formats the SD card by running SD.bat, found next to the entry assembly, after the user
        /// confirms twice. The batch file runs hidden, the progress bar shows a marquee meanwhile,
        /// and the outcome is reported by Process_Exited.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e) {
            string sSdBat = "SD.bat";
            string prBatFile;
            string prDir = String.Empty;
            Assembly myassembly = System.Reflection.Assembly.GetEntryAssembly();
            AssemblyName myAssemblyName = new AssemblyName();
            string sAppPath = myassembly.Location;
            string sAppName = myassembly.ManifestModule.Name;

            // Both paths come from replacing the module file name inside the assembly location:
            // for X:\dir\app.exe the batch path becomes X:\dir\SD.bat and the working directory
            // X:\dir\ with its trailing separator.
            sSdBat = sAppPath.Replace(sAppName, sSdBat);
            prBatFile = sSdBat;
            prDir = sAppPath.Replace(sAppName, "");

            DialogResult result = DialogResult.No;
            
            try {
                YNForm = new YesNoForm();
                YNForm.label_SD.Text = "Formatting will erase ALL data on SD[Right slot].\r\nTo format the SD, tap \"OK\".To quit, tap \"Cancel\".";
                result = YNForm.ShowDialog();
            } catch(Exception ex) {
                this.Visible = true;                    
                DrawNN4SelfTestForm();
            }
                
            // Formatting starts only if both dialogs return Yes. If the first dialog throws,
            // result stays No and nothing else happens.
            if(result == DialogResult.Yes) {
                try {
                    YNForm = new YesNoForm();
                    YNForm.label_SD.Text = "Are you sure?\r\n*Do not pull out SD until a format is over.";
                    Point pt = new Point(0, 0);
                    Cursor.Position = pt;
                    Thread.Sleep(150);
                    result = YNForm.ShowDialog();
                } catch(Exception ex) {}
                if(result == DialogResult.Yes) {
                    button1.Enabled = false;
                    try {
                        Process process1 = new Process();
                        process1.StartInfo.FileName = prBatFile;
                        process1.StartInfo.Arguments = "F";
                        process1.SynchronizingObject = this;
                        process1.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        process1.StartInfo.WorkingDirectory = prDir;

                        // EnableRaisingEvents is needed for Exited to fire at all, and with
                        // SynchronizingObject set the handler runs on this form's UI thread, where
                        // it may touch the controls.
                        process1.EnableRaisingEvents = true;
                        process1.Exited += new EventHandler(Process_Exited);

                        progressBarSD.Style = ProgressBarStyle.Marquee;
                        progressBarSD.BackColor = Color.Turquoise;
                        process1.Start();
                    } catch {
                        // If the batch file cannot be started, the bar returns to its normal look,
                        // the user is told to reinsert the card and the button is enabled again.
                        progressBarSD.Style = ProgressBarStyle.Blocks;
                        progressBarSD.BackColor = Control.DefaultBackColor;
                        try {
                            OkForm = new OKForm();
                            OkForm.label_SD.Text = "Format can't start!\r\nInsert SD card again, and try format once again.";
                            Point pt = new Point(0, 0);
                            Cursor.Position = pt;
                            result = OkForm.ShowDialog();
                        } catch(Exception ex) {}
                        button1.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread when the format batch ends. It steps the progress bar up to 2500
        /// one unit at a time, repainting after each step, then reports the outcome and resets the
        /// bar and button.
        /// </summary>
        private void Process_Exited(Object sender, System.EventArgs e) {
            progressBarSD.Style = ProgressBarStyle.Blocks;
            while(progressBarSD.Value < 2500) {
                progressBarSD.Increment(1);
                progressBarSD.Refresh();
            }
            // Success means D:\TEMP\result.tmp exists and D:\TEMP\SDFMT.bin does not. result.tmp
            // is deleted on success so the next format cannot pass on a leftover file; any other
            // combination is reported as failure.
            if((System.IO.File.Exists(@"D:\TEMP\result.tmp")) && (!System.IO.File.Exists(@"D:\TEMP\SDFMT.bin"))) {
                System.IO.File.Delete(@"D:\TEMP\result.tmp");
                try {
                    OkForm = new OKForm();
                    OkForm.label_SD.Text = "Format success.";
                    Point pt = new Point(0, 0);
                    Cursor.Position = pt;
                    OkForm.ShowDialog();
                } catch(Exception ex) {}
            } else {
                try {
                    OkForm = new OKForm();
                    OkForm.label_SD.Text = "Format failure!\r\nInsert SD card again, and try format once again.";
                    Point pt = new Point(0, 0);
                    Cursor.Position = pt;
                    OkForm.ShowDialog();
                } catch(Exception ex) {}
            }

            progressBarSD.BackColor = Control.DefaultBackColor;
            progressBarSD.Value = 0;
            button1.Enabled = true;
        }

        /// <summary>
        /// Disposes the designer component container only on an explicit dispose (disposing true),
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
