/*
 * Drives the self-test window through its private handlers and designer fields, as its tabs and
 * buttons would, and checks what each test page then shows. The xUnit collection fixture builds
 * one SelfTest window in a fresh temporary working directory. xUnit creates a new SelfTestTests
 * instance for every test, and each instance takes that same window and redraws it before the test
 * runs. Start picks a tab and presses start, and Stop presses stop; each is followed by DoEvents
 * so queued window messages are handled before the asserts. Modal confirmations are answered by a
 * timer from AnswerDialogs, which records the last notice text in a static field.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NN4SelfTest;
using Xunit;

namespace NN4SelfTest.Tests
{
    // One SelfTest window for all tests, as the program opens it (the constructor initialises
    // Ralsabex in self-test mode), in a scratch working directory for the unit's D:\ paths.
    public sealed class SelfTestSession
    {
        /// <summary>
        /// Shared by every test in the collection, so a test sees whatever the earlier tests left
        /// on it, apart from the redraw done in the test constructor.
        /// </summary>
        public readonly SelfTest Form;
        public readonly string WorkDir;

        public SelfTestSession()
        {
            // The "N" format gives 32 hex digits without dashes, so each session gets a new folder
            // name and never reuses files from an earlier run.
            WorkDir = Path.Combine(Path.GetTempPath(), "nn4selftest_tests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(WorkDir);
            // Set before the SelfTest constructor runs, because that constructor starts Ralsabex,
            // and its relative paths resolve against this directory.
            Environment.CurrentDirectory = WorkDir;
            Form = new SelfTest();
            Form.Show();
            // Handles the messages queued by Show, so the window is created and laid out before
            // the first test touches its controls.
            Application.DoEvents();
        }
    }

    /// <summary>
    /// The fixture is created once for all classes marked [Collection("SelfTest")], and xUnit runs
    /// the tests of one collection one after another, never in parallel on the shared window.
    /// </summary>
    [CollectionDefinition("SelfTest")]
    public class SelfTestCollection : ICollectionFixture<SelfTestSession> { }

    [Collection("SelfTest")]
    public class SelfTestTests
    {
        private readonly SelfTest form;
        private readonly SelfTestSession session;

        public SelfTestTests(SelfTestSession session)
        {
            this.session = session;
            form = session.Form;
            // Each test begins on the shown window, as its user does.
            form.DrawNN4SelfTestForm();
            Application.DoEvents();
        }

        /// <summary>
        /// Static is included so that Call also reaches static methods when it is given a Type
        /// instead of an instance.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        private static object Call(object target, string name, params object[] args)
        {
            // A Type argument means a static call: the method is looked up on that type and
            // invoked with a null instance.
            Type t = target as Type ?? target.GetType();
            return t.GetMethod(name, Any).Invoke(target is Type ? null : target, args);
        }

        private static T Get<T>(object target, string name)
        {
            // Looks only at the runtime type's fields, which holds for the designer fields
            // declared on SelfTest itself.
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        private static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, Any).SetValue(target, value);
        }

        private void Start(int tab)
        {
            Get<TabControl>(form, "tabControl_SelfTest").SelectedIndex = tab;
            // Lets the tab change be handled before the start click, so the start runs the test of
            // the page just selected, for example the LAN test for tab 6.
            Application.DoEvents();
            // A null sender and EventArgs.Empty are passed, as for a plain button click.
            Call(form, "TestStart_Click", null, EventArgs.Empty);
            Application.DoEvents();
        }

        private void Stop()
        {
            Call(form, "TestStop_Click", null, EventArgs.Empty);
            Application.DoEvents();
        }

        // Answers the modal YesNoForm with the given button, and closes the message boxes that
        // follow, while the returned timer runs.
        private static string lastNotice;

        /// <summary>
        /// A WinForms timer ticks on the UI thread, and that includes the message loop of a modal
        /// dialog, so it can click buttons while the handler that opened the dialog is still
        /// blocked. Each tick handles at most one dialog and then returns, so a confirmation
        /// followed by a notice takes two ticks, 100 ms apart.
        /// </summary>
        private static Timer AnswerDialogs(bool yes)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    var yn = f as YesNoForm;
                    if (yn != null && yn.Visible)
                    {
                        (yes ? yn.button_Yes : yn.button_No).PerformClick();
                        return;
                    }
                    var ok = f as OKForm;
                    if (ok != null && ok.Visible)
                    {
                        // The text is saved before the click closes the notice, so the test can
                        // read it after the handler returns.
                        lastNotice = ok.label_SD.Text;
                        ok.button_OK.PerformClick();
                        return;
                    }
                    // Matched by type name, since the test code does not reference that form's
                    // type.
                    if (f.Visible && f.GetType().Name == "MessageBoxForm")
                    {
                        f.Close();
                        return;
                    }
                }
            };
            timer.Start();
            // The caller disposes the timer with using, which stops the ticks once the handler
            // under test has returned.
            return timer;
        }

        [Fact]
        public void TztTestCountsCyclesAndShowsNmea2000ResultFromCanConfig()
        {
            Start(0);
            // The start reads item 8 and asks for the CAN configuration; its answer sets NMEA2KTest.
            Assert.Equal("OK", Ralsabex.FarApi.Api.GetSensor("NMEA2KTest"));
            // The cycle count is written with eight digits; the start counts the first cycle, and
            // each tick adds one, so 00000001 becomes 00000002 below.
            Assert.Equal("00000001 cycle", Get<Label>(form, "Cycle").Text);
            Assert.True(Get<Timer>(form, "timer1").Enabled);
            // Without a front-panel answer the event switch shows "--".
            Assert.Equal("--", Get<Label>(form, "textBox_EventSw").Text);

            // The tick is called directly instead of waiting for the timer's interval, so the
            // second cycle comes at once.
            Call(form, "timer1_Tick", null, EventArgs.Empty);
            Assert.Equal("00000002 cycle", Get<Label>(form, "Cycle").Text);
            Assert.StartsWith("OK", Get<Label>(form, "textBox_TZT8").Text);
            Assert.Equal(Color.Black, Get<Label>(form, "textBox_TZT8").ForeColor);

            Stop();
            Assert.False(Get<Timer>(form, "timer1").Enabled);
        }

        [Fact]
        public void LanTestPingsTheAddressesShownAndMarksEachOkOrNg()
        {
            // The addresses are the editable boxes of the LAN page; here they point at this machine.
            Get<TextBox>(form, "textBox_WiFi_IP").Text = "127.0.0.1";
            // The boxes are filled before Start, because the start reads the addresses from them.
            Get<TextBox>(form, "textBox_LAN1_IP").Text = "127.0.0.1";
            Get<TextBox>(form, "textBox_LAN2_IP").Text = "127.0.0.1";
            Get<TextBox>(form, "textBox_LAN3_IP").Text = "127.0.0.1";
            Start(6);

            Assert.Equal("OK", Get<Label>(form, "textBox_LAN1_Ret").Text);
            Assert.Equal(Color.Black, Get<Label>(form, "textBox_LAN1_Ret").ForeColor);
            Assert.Equal("OK", Get<Label>(form, "textBox_LAN2_Ret").Text);
            Assert.Equal("OK", Get<Label>(form, "textBox_LAN3_Ret").Text);
            // The Wi-Fi access point script (RunWifiTestSetting.vbs) can't be started here: NG.
            Assert.Equal("NG", Get<Label>(form, "textBox_WiFi_Ret").Text);
            Assert.Equal(Color.Red, Get<Label>(form, "textBox_WiFi_Ret").ForeColor);

            Stop();
            // Stop puts every result label back to "--".
            Assert.Equal("--", Get<Label>(form, "textBox_LAN1_Ret").Text);
            Assert.Equal("--", Get<Label>(form, "textBox_LAN3_Ret").Text);
        }

        // Sends NMEA 2000 messages to the navcontroller stand-in's bus (plain log lines over UDP).
        private static void SendToBus(int port, params string[] lines)
        {
            // All lines go in one datagram, joined by "\n", and are encoded as ASCII.
            using (var udp = new System.Net.Sockets.UdpClient())
            {
                byte[] data = System.Text.Encoding.ASCII.GetBytes(string.Join("\n", lines));
                udp.Send(data, data.Length, "127.0.0.1", port);
            }
        }

        /// <summary>
        /// Checks the condition before each wait and pumps messages every 50 ms for up to 10 s. It
        /// returns without throwing on timeout, so the next Assert is what reports the failure.
        /// </summary>
        private static void PumpUntil(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        [Fact]
        public void Nmea2000MonitorShowsReceivedPgnsWithTheirFieldsAndClosesOnStop()
        {
            int port;
            // Binding port 0 on loopback lets the system pick a free port; the probe is closed
            // again so the monitor can bind that port.
            using (var probe = new System.Net.Sockets.UdpClient(new System.Net.IPEndPoint(System.Net.IPAddress.Loopback, 0)))
            {
                port = ((System.Net.IPEndPoint)probe.Client.LocalEndPoint).Port;
            }
            // Set before Start, so the port is already in place when the monitor is opened.
            Environment.SetEnvironmentVariable("NMEA2K_BUS_PORT", port.ToString());
            Start(7);
            var monitor = Get<Nmea2kPortMonitor.Nmea2kPortMonitorForm>(form, "Nmea2kForm");
            Assert.True(monitor.Visible);
            // The self-test window stays hidden while the monitor is shown.
            Assert.False(form.Visible);
            // The pages are named from the monitor's resources.
            var pages = Get<TabPage[]>(monitor, "Own2KTabPage");
            Assert.Equal("General", pages[0].Text);
            Assert.Equal("Receive PGN List", pages[2].Text);

            // The wheel turns to "Transmitted PGNs"; the Rotokey presses the monitor's button.
            for (int i = 0; i < 3; i++)
            {
                Call(form, "Nmea2kMonitorPageChange", 0);
            }
            Call(form, "Nmea2kMonitorAction");
            // A vessel heading of 3.1416 rad (decoded) and a battery status (no decoder: "Unknown").
            SendToBus(port, "0,2,127250,3,255,8,01,b8,7a,ff,7f,ff,7f,fc", "0,6,127508,3,255,8,00,e8,03,ff,ff,ff,ff,ff");
            ListView received = Get<ListView[]>(monitor, "Own2KListView")[2];
            PumpUntil(() => received.Items.Count == 2);
            Assert.Equal(2, received.Items.Count);
            // The arrival order of the two rows is not fixed, so each row is picked by the PGN in
            // its second column.
            ListViewItem heading = received.Items[0].SubItems[1].Text == "127250" ? received.Items[0] : received.Items[1];
            ListViewItem battery = received.Items[0] == heading ? received.Items[1] : received.Items[0];
            Assert.Equal("OWN_Vessel_Heading", heading.SubItems[2].Text);
            Assert.Equal("Battery_Status", battery.SubItems[2].Text);
            // Listed first, then greyed on the next refresh.
            PumpUntil(() => battery.ForeColor == Color.Gray);
            Assert.Equal(Color.Gray, battery.ForeColor);

            // The selected PGN's fields are written beside the list, each after its label.
            heading.Selected = true;
            TextBox detail = Get<TextBox[]>(monitor, "Own2KPortMonitextBox")[1];
            PumpUntil(() => detail.Text.Contains("Heading : "));
            Assert.Contains("PGN127250 [OWN_Vessel_Heading]", detail.Text);
            Assert.Contains("SID : 1\r\nHeading : 3.1416\r\nDeviation : 3.2767", detail.Text);
            Assert.Contains("Reference : 0\r\nReserved bits : 63", detail.Text);

            Stop();
            // Stop closes the monitor and brings the self-test window back.
            Assert.True(monitor.IsDisposed);
            Assert.True(form.Visible);
        }

        [Fact]
        public void UsbAndBeepButtonsToggleTheirState()
        {
            var usb3 = Get<Button>(form, "button_USB3");
            // Port 3 starts shown as powered (shaded); the USB page's start switches it.
            Color before = usb3.BackColor;
            Start(8);
            Assert.NotEqual(before, usb3.BackColor);
            // A click on port 3 switches it back, so the colour returns to the value read before
            // Start.
            Call(form, "button_USB3_Click", null, EventArgs.Empty);
            Assert.Equal(before, usb3.BackColor);
            Stop();

            Call(form, "button_IntBeep_Click", null, EventArgs.Empty);
            // The first click shades the beep button; the Stop that follows puts it back to the
            // normal face colour.
            Assert.Equal(SystemColors.ButtonShadow, Get<Button>(form, "button_IntBeep").BackColor);
            Stop();
            Assert.Equal(SystemColors.ButtonFace, Get<Button>(form, "button_IntBeep").BackColor);
        }

        [Fact]
        public void SdFormatThatCannotStartIsReportedInTheNotice()
        {
            // No SD.bat stands beside the program here, so after both confirmations the format
            // can't start, and the OK notice says so.
            lastNotice = null;
            // button1_Click blocks in its modal dialogs until the timer answers them; with Yes to
            // both confirmations the handler reaches the failing start, and its notice is
            // recorded.
            using (AnswerDialogs(true))
                Call(form, "button1_Click", null, EventArgs.Empty);
            Assert.StartsWith("Format can't start!", lastNotice);
            // The button is enabled again after the failed start.
            Assert.True(Get<Button>(form, "button1").Enabled);

            lastNotice = null;
            using (AnswerDialogs(false))
                Call(form, "button1_Click", null, EventArgs.Empty);
            // Answering No ends the handler before any notice, so lastNotice stays null.
            Assert.Null(lastNotice);
        }

        [Fact]
        public void LcdTestShowsThePatternsInTurnAndEndsOnStop()
        {
            Start(5);
            Assert.True(Get<PictureBox>(form, "LcdBoxPictureBox").Visible);
            Assert.NotNull(Get<PictureBox>(form, "LcdBoxPictureBox").Image);
            Assert.NotNull(Get<PictureBox>(form, "LcdCheckPictureBox").Image);
            // A second start on the same page moves on to the next pattern, so the counter reads
            // 1.
            Start(5);
            Assert.Equal(1, Get<int>(form, "LcdTestCnt"));
            Stop();
            Assert.False(Get<PictureBox>(form, "LcdBoxPictureBox").Visible);
        }

        [Fact]
        public void KeyCaptureStopsAnExternalTestOnCtrlAltH()
        {
            // PinPTestCall marks an external test as running, and KeyEnable lets the key handler
            // act on the keys it receives.
            Set(form, "PinPTestCall", true);
            Set(form, "KeyEnable", true);
            // Alt before Ctrl is no command.
            Call(form, "KeybordCapture_KeyDown", null, new KeybordCapture.KeybordCaptureEventArgs(0xA4));
            Call(form, "KeybordCapture_KeyDown", null, new KeybordCapture.KeybordCaptureEventArgs(72));
            Assert.True(Get<bool>(form, "PinPTestCall"));

            Call(form, "KeybordCapture_KeyDown", null, new KeybordCapture.KeybordCaptureEventArgs(0xA2));
            Call(form, "KeybordCapture_KeyDown", null, new KeybordCapture.KeybordCaptureEventArgs(0xA4));
            Call(form, "KeybordCapture_KeyDown", null, new KeybordCapture.KeybordCaptureEventArgs(72));
            Assert.False(Get<bool>(form, "PinPTestCall"));
            Assert.True(form.Visible);
            Call(form, "timer4_Tick", null, EventArgs.Empty);
        }

        [Fact]
        public void SerialNumberEntryClosesWithTheNumberAndShowsSelfTestAgain()
        {
            Call(form, "button_SerialNo_Click", null, EventArgs.Empty);
            var entry = Get<SerialNoForm>(form, "SerialEntryForm");
            Assert.True(entry.Visible);
            Assert.False(form.Visible);

            // The spaces around the number are trimmed away, as the SerialNo assert shows.
            entry.textBox_SerialNo.Text = " 4321-0001 ";
            entry.button_OK.PerformClick();
            Application.DoEvents();
            Assert.Equal("4321-0001", entry.SerialNo);
            Assert.Equal(DialogResult.OK, entry.DialogResult);
            Assert.True(form.Visible);
        }

        [Fact]
        public void BackupClearDeletesTheCheckedBackupFiles()
        {
            // Named as the unit's programs name them; Ralsabex wrote bkinit.txt when the session began.
            string prefs = @"D:\Preferences\PreferencesLorsatro\";
            Assert.True(File.Exists(prefs + "bkinit.txt"));
            File.WriteAllText(prefs + "bk_Setting1.txt", "x");
            File.WriteAllText(prefs + "bk_Sensor1.txt", "x");
            File.WriteAllText(prefs + "keep.txt", "x");

            Call(form, "BackupClear_Click", null, EventArgs.Empty);
            var clear = Get<BkupClearForm>(form, "BackupClearForm");
            Assert.False(form.Visible);
            var list = Get<CheckedListBox>(clear, "checkedListBox_BkClear");
            // Item 1 is left unchecked, so the sensor backups stay while the other checked kinds
            // are deleted.
            list.SetItemChecked(1, false); // Sensors stay
            Call(clear, "button_BkClear_Click", null, EventArgs.Empty);
            Application.DoEvents();

            Assert.False(File.Exists(prefs + "bkinit.txt"));
            Assert.False(File.Exists(prefs + "bk_Setting1.txt"));
            Assert.True(File.Exists(prefs + "bk_Sensor1.txt"));
            // A file that is not named as a backup is kept.
            Assert.True(File.Exists(prefs + "keep.txt"));
            Assert.True(clear.IsDisposed);
            Assert.True(form.Visible);
        }

        [Fact]
        public void ClassCAddressIsWrittenOnlyAfterYes()
        {
            string conf = @"D:\DATA\autoip_wired_C_addr.conf";
            // The file is deleted first, so its presence afterwards shows that the Yes path wrote
            // it.
            File.Delete(conf);
            var f = new ClassCAddrForm();
            f.Show();
            // Index 10 gives the third octet 10, as in the 192.168.10.x addresses asserted below.
            Get<ComboBox>(f, "comboBox_IP3").SelectedIndex = 10;

            using (AnswerDialogs(false))
                Call(f, "button_EntryClassCAddr_Click", null, EventArgs.Empty);
            Assert.False(File.Exists(conf));

            // Console.Out is saved because the form redirects it to write the file.
            TextWriter console = Console.Out;
            using (AnswerDialogs(true))
                Call(f, "button_EntryClassCAddr_Click", null, EventArgs.Empty);
            // The form writes the file through Console.SetOut; the test's console is put back.
            Console.SetOut(console);
            string text = File.ReadAllText(conf);
            Assert.Contains("S_IP_ADDR\t\t192.168.10.100", text);
            Assert.Contains("E_IP_ADDR\t\t192.168.10.254", text);
            Assert.Contains("GATEWAY\t\t192.168.10.1", text);
            // A written address also sets the reboot flag, and the form closes itself.
            Assert.True(ClassCAddrForm.GetRebootFlag());
            Assert.True(f.IsDisposed);
        }
    }
}
