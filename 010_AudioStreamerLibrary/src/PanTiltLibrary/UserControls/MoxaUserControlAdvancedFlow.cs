/*
 * Adds a one-row panel to the pan-tilt control that shows the controller's serial number and
 * firmware revision. It has buttons to start a firmware update and to open telnet to the
 * controller's remote IP address. The panel is enabled and filled only while a controller is
 * present and connected. One telnet process is tracked at a time, and a repeat click brings its
 * window forward. The reference is dropped when the process exits, fails to start, or the control
 * is closed.
 */
namespace PanTiltLibrary.UserControls
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [ComVisible(false)]
    public class MoxaUserControlAdvancedFlow : PanTiltUserControl
    {
        private const string className = "MoxaUserControlAdvancedFlow";
        private IContainer components;
        private FlowLayoutPanel flowLayoutPanel;
        private Panel panelSerialNumber;
        private TextBox textBoxSerialNumber;
        private Label labelSerialNumber;
        private Panel panelVersion;
        private Label labelVersion;
        private TextBox textBoxVersion;
        private Button buttonUpdate;
        private Panel panelTelnet;
        private Button buttonTelnet;
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// This is null while no session is tracked. Only buttonTelnet_Click sets it, and
        /// disposeTelnetProcess clears it.
        /// </summary>
        private Process telnetProcess;
        
		/// <summary>
		/// This Win32 call raises the running telnet window on a repeat click.
		/// </summary>
		[DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control with layout suspended: three fixed-size panels sit in a flow panel
        /// that fills PanelMain, the text boxes are read-only and centered, and both click handlers
        /// are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel = new FlowLayoutPanel();
            this.panelSerialNumber = new Panel();
            this.textBoxSerialNumber = new TextBox();
            this.labelSerialNumber = new Label();
            this.panelVersion = new Panel();
            this.labelVersion = new Label();
            this.textBoxVersion = new TextBox();
            this.buttonUpdate = new Button();
            this.buttonTelnet = new Button();
            this.panelTelnet = new Panel();
            this.openFileDialog1 = new OpenFileDialog();
            this.PanelMain.SuspendLayout();
            this.flowLayoutPanel.SuspendLayout();
            this.panelSerialNumber.SuspendLayout();
            this.panelVersion.SuspendLayout();
            this.panelTelnet.SuspendLayout();
            base.SuspendLayout();
            this.PanelMain.Controls.Add(this.flowLayoutPanel);
            this.PanelMain.Size = new Size(0x238, 0x20);
            this.flowLayoutPanel.Controls.Add(this.panelSerialNumber);
            this.flowLayoutPanel.Controls.Add(this.panelVersion);
            this.flowLayoutPanel.Controls.Add(this.panelTelnet);
            this.flowLayoutPanel.Dock = DockStyle.Fill;
            this.flowLayoutPanel.Location = new Point(0, 0);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new Size(0x238, 0x20);
            this.flowLayoutPanel.TabIndex = 0;
            this.panelSerialNumber.Controls.Add(this.textBoxSerialNumber);
            this.panelSerialNumber.Controls.Add(this.labelSerialNumber);
            this.panelSerialNumber.Location = new Point(3, 3);
            this.panelSerialNumber.Name = "panelSerialNumber";
            this.panelSerialNumber.Size = new Size(0xd9, 0x1a);
            this.panelSerialNumber.TabIndex = 0;
            this.textBoxSerialNumber.Location = new Point(0x55, 3);
            this.textBoxSerialNumber.Name = "textBoxSerialNumber";
            this.textBoxSerialNumber.ReadOnly = true;
            this.textBoxSerialNumber.Size = new Size(0x80, 20);
            this.textBoxSerialNumber.TabIndex = 6;
            this.textBoxSerialNumber.TextAlign = HorizontalAlignment.Center;
            this.labelSerialNumber.AutoSize = true;
            this.labelSerialNumber.Location = new Point(3, 6);
            this.labelSerialNumber.Name = "labelSerialNumber";
            this.labelSerialNumber.Size = new Size(0x4c, 13);
            this.labelSerialNumber.TabIndex = 5;
            this.labelSerialNumber.Text = "Serial Number:";
            this.panelVersion.Controls.Add(this.buttonUpdate);
            this.panelVersion.Controls.Add(this.labelVersion);
            this.panelVersion.Controls.Add(this.textBoxVersion);
            this.panelVersion.Location = new Point(0xe2, 3);
            this.panelVersion.Name = "panelVersion";
            this.panelVersion.Size = new Size(0x102, 0x1a);
            this.panelVersion.TabIndex = 7;
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new Point(4, 6);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new Size(0x2d, 13);
            this.labelVersion.TabIndex = 5;
            this.labelVersion.Text = "Version:";
            this.textBoxVersion.Location = new Point(0x37, 3);
            this.textBoxVersion.Name = "textBoxVersion";
            this.textBoxVersion.ReadOnly = true;
            this.textBoxVersion.Size = new Size(0x80, 20);
            this.textBoxVersion.TabIndex = 4;
            this.textBoxVersion.TextAlign = HorizontalAlignment.Center;
            this.buttonUpdate.Location = new Point(0xbd, 1);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new Size(0x43, 0x17);
            this.buttonUpdate.TabIndex = 6;
            this.buttonUpdate.Text = "Update";
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new EventHandler(this.buttonUpdate_Click);
            this.buttonTelnet.Location = new Point(3, 1);
            this.buttonTelnet.Name = "buttonTelnet";
            this.buttonTelnet.Size = new Size(0x43, 0x17);
            this.buttonTelnet.TabIndex = 8;
            this.buttonTelnet.Text = "Telnet";
            this.buttonTelnet.UseVisualStyleBackColor = true;
            this.buttonTelnet.Click += new EventHandler(this.buttonTelnet_Click);
            this.panelTelnet.Controls.Add(this.buttonTelnet);
            this.panelTelnet.Location = new Point(490, 3);
            this.panelTelnet.Name = "panelTelnet";
            this.panelTelnet.Size = new Size(0x4b, 0x1a);
            this.panelTelnet.TabIndex = 7;
            this.openFileDialog1.FileName = "openFileDialog1";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.Name = "MoxaUserControlAdvancedFlow";
            base.Size = new Size(0x238, 0x20);
            this.PanelMain.ResumeLayout(false);
            this.flowLayoutPanel.ResumeLayout(false);
            this.panelSerialNumber.ResumeLayout(false);
            this.panelSerialNumber.PerformLayout();
            this.panelVersion.ResumeLayout(false);
            this.panelVersion.PerformLayout();
            this.panelTelnet.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        public MoxaUserControlAdvancedFlow()
        {
            string extendedTrace = "::MoxaUserControlAdvancedFlow";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            this.InitializeComponent();
            this.telnetProcess = null;
        }

        public override void Close()
        {
            string extendedTrace = "::Close";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            base.Close();
            // Disposing a Process object only releases its handle; a telnet session still running
            // is not ended.
            this.disposeTelnetProcess();
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            string extendedTrace = "::OnNetworkDevicePropertyChanged";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            // No controller, or any state other than Connected, disables the panel. Otherwise the
            // telnet button is enabled explicitly and the text boxes are refreshed.
            if ((base.PanTiltController == null) || (base.PanTiltController.ConnectionState != CommonLibrary.Devices.ConnectionStateType.Connected))
            {
                this.Disable();
            }
            else
            {
                this.Enable();
                base.SetControlEnableState(this.buttonTelnet, true);
                this.textBoxSerialNumber.Text = base.PanTiltController.SerialNumber;
                this.textBoxVersion.Text = base.PanTiltController.FirmwareRevision;
            }
        }

        private void disposeTelnetProcess()
        {
            string extendedTrace = "::disposeTelnetProcess";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            // The null check lets the exit handler, the failed-start path and Close call this in
            // any order without disposing twice.
            if (this.telnetProcess != null)
            {
                this.telnetProcess.Dispose();
                this.telnetProcess = null;
                CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Stop, 0x200, className + extendedTrace + ": telnet stopped");
            }
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            string extendedTrace = "::buttonUpdate_Click";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            // This checks only that a controller is present, not its connection state; the owning
            // form is passed to UpdateFirmware.
            if (base.PanTiltController != null)
            {
                base.PanTiltController.UpdateFirmware(this.FindForm());
            }
            else
            {
                CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + extendedTrace + ": PanTiltController == null");
            }
        }

        private void buttonTelnet_Click(object sender, EventArgs e)
        {
            string extendedTrace = "::buttonTelnet_Click";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            // Clicks while no controller is connected do nothing.
            if ((base.PanTiltController != null) && (base.PanTiltController.ConnectionState == CommonLibrary.Devices.ConnectionStateType.Connected))
            {
                if (this.telnetProcess == null)
                {
                    // On 64-bit Windows, the sysnative alias lets a 32-bit process reach the real
                    // System32 folder that file redirection would hide. If the alias is missing,
                    // the bare name is left for the system search path.
                    string filespec = @"C:\windows\sysnative\telnet.exe";
                    if (!File.Exists(filespec))
                    {
                        filespec = "telnet.exe";
                    }
                    try
                    {
                        ProcessStartInfo startInfo = new ProcessStartInfo();
                        startInfo.Arguments = base.PanTiltController.RemoteIpAddress;
                        startInfo.FileName = filespec;
                        this.telnetProcess = new Process();
                        // Exited is raised only when EnableRaisingEvents is set, and that event
                        // clears the process reference once a started process ends.
                        this.telnetProcess.EnableRaisingEvents = true;
                        this.telnetProcess.StartInfo = startInfo;
                        this.telnetProcess.Exited += new EventHandler(this.telnetProcess_Exited);
                        this.telnetProcess.Start();
                        CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Start, 0x100, className + extendedTrace + ": telnet started");
                    }
                    catch (Exception exception)
                    {
                        // A failed start is logged and the half-built Process is disposed, so the
                        // next click tries again.
                        CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + extendedTrace + ": " + exception.ToString());
                        this.disposeTelnetProcess();
                    }
                }
                else
                {
                    // A session already exists, so its window is raised instead of starting a
                    // second one.
                    SetForegroundWindow(this.telnetProcess.MainWindowHandle);
                }
            }
        }

        private void telnetProcess_Exited(object sender, EventArgs e)
        {
            string extendedTrace = "::telnetProcess_Exited";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            // This clears the reference when telnet ends, so the next click starts a new session.
            this.disposeTelnetProcess();
        }
    }
}
