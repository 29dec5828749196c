using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RcuTestTool.Tests
{
    /// <summary>
    /// The key test form on a unit whose front panel is the board stand-in (on a socat
    /// pseudo-terminal pair, as V850_PORT): keys arrive as the form's key events.
    /// </summary>
    public class RcuTestToolTests
    {
        private static readonly string Bin = Path.GetDirectoryName(typeof(RcuTestToolTests).Assembly.Location);

        private sealed class Unit : IDisposable
        {
            private readonly string dir = Path.Combine(Path.GetTempPath(), "rcutest-" + Guid.NewGuid().ToString("N"));
            private readonly Process socat, board;
            public readonly List<string> BoardLines = new List<string>();
            public Form1 Form;

            public Unit(string dip)
            {
                Directory.CreateDirectory(dir);
                socat = Start("socat", "pty,raw,echo=0,link=" + dir + "/a pty,raw,echo=0,link=" + dir + "/b");
                for (int i = 0; i < 50 && !(File.Exists(dir + "/a") && File.Exists(dir + "/b")); i++) Thread.Sleep(100);
                board = Start("mono", Path.Combine(Bin, "FrontPanelBoard.exe") + " " + dir + "/b --dip " + dip);
                for (int i = 0; i < 50 && !BoardLines.Any(); i++) Thread.Sleep(100);
                Environment.SetEnvironmentVariable("V850_PORT", dir + "/a");
                Form = new Form1();
                Form.Show();
                Application.DoEvents();
            }

            private Process Start(string file, string args)
            {
                Process p = new Process { StartInfo = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true } };
                // The pseudo-terminal's modem lines (mono.env's LD_PRELOAD) are this process's matter only.
                p.StartInfo.EnvironmentVariables.Remove("LD_PRELOAD");
                p.OutputDataReceived += (s, e) => { if (e.Data != null) lock (BoardLines) BoardLines.Add(e.Data); };
                p.Start();
                p.BeginOutputReadLine();
                return p;
            }

            public bool BoardGot(string line)
            {
                for (int i = 0; i < 30; i++)
                {
                    lock (BoardLines) if (BoardLines.Contains("< " + line)) return true;
                    Thread.Sleep(100);
                }
                return false;
            }

            public void Dispose()
            {
                if (!Form.IsDisposed) Form.Close();
                foreach (Process p in new[] { board, socat })
                {
                    if (!p.HasExited) p.Kill();
                    p.WaitForExit(5000);
                }
                Directory.Delete(dir, true);
            }
        }

        private static T Field<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// One press and release of Ctrl+Alt+key, as the remote control unit sends its keys.
        /// </summary>
        private static void Press(Form1 form, Keys key)
        {
            MethodInfo down = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo up = typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance);
            down.Invoke(form, new object[] { new KeyEventArgs(key | Keys.Control | Keys.Alt) });
            up.Invoke(form, new object[] { new KeyEventArgs(key | Keys.Control | Keys.Alt) });
        }

        private static Color Toggled(Color c)
        {
            return c == Color.Red ? Color.Yellow : Color.Red;
        }

        [Fact]
        public void KeysToggleTheirPictureAndBeep()
        {
            using (Unit unit = new Unit("0000"))
            {
                Form1 form = unit.Form;
                Label pow = Field<Label>(form, "lb_POW");
                Assert.True(Field<PictureBox>(form, "pictureBox1").Visible);
                Assert.False(Field<Panel>(form, "panel1").Visible);

                Color before = pow.ForeColor;
                Press(form, Keys.Y);
                Assert.Equal(Toggled(before), pow.ForeColor);
                Assert.True(unit.BoardGot("$SBZ,0,0,2,0,50,0,0,0,0,0"));

                // N is no key of the picture and does not beep; without Ctrl+Alt nothing is a key.
                lock (unit.BoardLines) unit.BoardLines.Clear();
                Press(form, Keys.N);
                form.GetType().GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { new KeyEventArgs(Keys.Y) });
                Assert.Equal(Toggled(before), pow.ForeColor);
                Assert.False(unit.BoardGot("$SBZ,0,0,2,0,50,0,0,0,0,0"));
            }
        }

        [Fact]
        public void TwoHomePressesInARowEndTheTest()
        {
            using (Unit unit = new Unit("0000"))
            {
                Form1 form = unit.Form;
                Label home = Field<Label>(form, "lb_HOME");
                Press(form, Keys.N);
                Color before = home.ForeColor;
                Press(form, Keys.H);
                Assert.Equal(Toggled(before), home.ForeColor);
                Press(form, Keys.Y);
                Press(form, Keys.H);
                Assert.False(form.IsDisposed);
                Press(form, Keys.J);
                Application.DoEvents();
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void BlackBoxSwitchShowsTheTouchTestPanel()
        {
            using (Unit unit = new Unit("0100"))
            {
                Form1 form = unit.Form;
                Assert.True(Field<Panel>(form, "panel1").Visible);
                Assert.Equal(new Point(1144, 587), Field<Label>(form, "lb_POW").Location);
            }
        }

        [Fact]
        public void MissingTouchCalibrationIsReported()
        {
            using (Unit unit = new Unit("0000"))
            {
                string shown = null;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    NN4SelfTest.OKForm ok = Application.OpenForms.OfType<NN4SelfTest.OKForm>().FirstOrDefault();
                    if (ok != null)
                    {
                        timer.Stop();
                        shown = ok.label_SD.Text;
                        ok.Close();
                    }
                };
                timer.Start();
                typeof(Form1).GetMethod("label6_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(unit.Form, new object[] { Field<Label>(unit.Form, "label6"), new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0) });
                timer.Dispose();

                Assert.StartsWith("The touch test does not start by the internal serviceman application.", shown);
            }
        }
    }
}
