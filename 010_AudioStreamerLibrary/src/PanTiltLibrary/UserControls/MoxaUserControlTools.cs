/*
 * Shows a tabbed tool panel inside the base class's PanelMain, with five child controls: pan and
 * tilt, limits, machine status, drive status and advanced. When the network device changes, it
 * passes its own PanTiltController to every child that implements IPanTiltUserControl. Close is
 * passed on to those same children. InitializeComponent builds the tabs and must run before either
 * relay, because both walk tabControl1.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonLibrary;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;

namespace PanTiltLibrary.UserControls
{
    [ComVisible(false)]
    public class MoxaUserControlTools : PanTiltUserControl
    {
        /// <summary>
        /// The new modifier hides the base class's className, so trace messages from this class
        /// carry this type's name.
        /// </summary>
        private new const string className = "MoxaUserControlTools";

        /// <summary>
        /// InitializeComponent never adds anything to this container, so it stays null and Dispose
        /// skips it.
        /// </summary>
        private IContainer components = null;


        private TabControl tabControl1;
        private TabPage tabPageMachineStatus;
        private TabPage tabPageLimits;

        private MoxaUserControlMachineStatus moxaUserControlMachineStatus1;
        private TabPage tabPageDriveDetailStatus;
        private MoxaUserControlDriveDetailStatus moxaUserControlDriveDetailStatus1;
        private MoxaUserControlLimits moxaUserControlLimits;
        private TabPage tabPagePanAndTilt;
        private MoxaUserControlPanAndTilt moxaUserControlPanAndTilt1;
        private TabPage tabPageAdvanced;
        private MoxaUserControlAdvanced moxaUserControlVersion1;

        /// <summary>
        /// Constructor
        /// </summary>
        public MoxaUserControlTools()
        {
            string methodName = "::" + "MoxaUserControlTools";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // This must come first because it creates tabControl1 and its pages, which
            // OnNetworkDeviceChanged and Close iterate over.
            InitializeComponent();

            Enabled = true;
        }

        protected override void OnNetworkDeviceChanged()
        {
            string methodName = "::" + "OnNetworkDeviceChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Only direct children of each tab page are checked. A child wrapped inside another
            // container would not receive the controller.
            foreach (TabPage tabPage in tabControl1.TabPages)
            {
                foreach (Control control in tabPage.Controls)
                {
                    if (control is IPanTiltUserControl)
                    {
                        ((IPanTiltUserControl)control).PanTiltController = PanTiltController;
                    }
                }
            }
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            string methodName = "::" + "OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Unlike OnNetworkDeviceChanged, this override defers to the base class and leaves the
            // child controls untouched.
            base.OnNetworkDevicePropertyChanged();
        }

        /// <summary>
        /// Close Method, called when the form closes
        /// </summary>
        public override void Close()
        {
            string methodName = "::" + "Close";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Each tab's IPanTiltUserControl children are closed in tab order, and the base Close
            // is not called here.
            foreach (TabPage tabPage in tabControl1.TabPages)
            {
                foreach (Control control in tabPage.Controls)
                {
                    if (control is IPanTiltUserControl)
                    {
                        ((IPanTiltUserControl)control).Close();
                    }
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the call comes from the finalizer path, so managed objects
            // are not touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPagePanAndTilt = new System.Windows.Forms.TabPage();
            this.moxaUserControlPanAndTilt1 = new PanTiltLibrary.UserControls.MoxaUserControlPanAndTilt();
            this.tabPageLimits = new System.Windows.Forms.TabPage();
            this.moxaUserControlLimits = new PanTiltLibrary.UserControls.MoxaUserControlLimits();
            this.tabPageMachineStatus = new System.Windows.Forms.TabPage();
            this.moxaUserControlMachineStatus1 = new PanTiltLibrary.UserControls.MoxaUserControlMachineStatus();
            this.tabPageDriveDetailStatus = new System.Windows.Forms.TabPage();
            this.moxaUserControlDriveDetailStatus1 = new PanTiltLibrary.UserControls.MoxaUserControlDriveDetailStatus();
            this.tabPageAdvanced = new System.Windows.Forms.TabPage();
            this.moxaUserControlVersion1 = new PanTiltLibrary.UserControls.MoxaUserControlAdvanced();
            this.PanelMain.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPagePanAndTilt.SuspendLayout();
            this.tabPageLimits.SuspendLayout();
            this.tabPageMachineStatus.SuspendLayout();
            this.tabPageDriveDetailStatus.SuspendLayout();
            this.tabPageAdvanced.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.tabControl1);
            this.PanelMain.Size = new System.Drawing.Size(480, 387);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPagePanAndTilt);
            this.tabControl1.Controls.Add(this.tabPageLimits);
            this.tabControl1.Controls.Add(this.tabPageMachineStatus);
            this.tabControl1.Controls.Add(this.tabPageDriveDetailStatus);
            this.tabControl1.Controls.Add(this.tabPageAdvanced);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(480, 387);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPagePanAndTilt
            // 
            this.tabPagePanAndTilt.Controls.Add(this.moxaUserControlPanAndTilt1);
            this.tabPagePanAndTilt.Location = new System.Drawing.Point(4, 22);
            this.tabPagePanAndTilt.Name = "tabPagePanAndTilt";
            this.tabPagePanAndTilt.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePanAndTilt.Size = new System.Drawing.Size(472, 361);
            this.tabPagePanAndTilt.TabIndex = 3;
            this.tabPagePanAndTilt.Text = "Pan And Tilt";
            this.tabPagePanAndTilt.UseVisualStyleBackColor = true;
            // 
            // moxaUserControlPanAndTilt1
            // 
            this.moxaUserControlPanAndTilt1.BackColor = System.Drawing.Color.Transparent;
            this.moxaUserControlPanAndTilt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moxaUserControlPanAndTilt1.Location = new System.Drawing.Point(3, 3);
            this.moxaUserControlPanAndTilt1.Margin = new System.Windows.Forms.Padding(1);
            this.moxaUserControlPanAndTilt1.Name = "moxaUserControlPanAndTilt1";
            this.moxaUserControlPanAndTilt1.Size = new System.Drawing.Size(466, 355);
            this.moxaUserControlPanAndTilt1.TabIndex = 0;
            // 
            // tabPageLimits
            // 
            this.tabPageLimits.Controls.Add(this.moxaUserControlLimits);
            this.tabPageLimits.Location = new System.Drawing.Point(4, 22);
            this.tabPageLimits.Name = "tabPageLimits";
            this.tabPageLimits.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLimits.Size = new System.Drawing.Size(472, 361);
            this.tabPageLimits.TabIndex = 1;
            this.tabPageLimits.Text = "Limits";
            this.tabPageLimits.UseVisualStyleBackColor = true;
            // 
            // moxaUserControlLimits
            // 
            this.moxaUserControlLimits.BackColor = System.Drawing.Color.Transparent;
            this.moxaUserControlLimits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moxaUserControlLimits.Location = new System.Drawing.Point(3, 3);
            this.moxaUserControlLimits.Margin = new System.Windows.Forms.Padding(1);
            this.moxaUserControlLimits.Name = "moxaUserControlLimits";
            this.moxaUserControlLimits.Size = new System.Drawing.Size(466, 355);
            this.moxaUserControlLimits.TabIndex = 0;
            // 
            // tabPageMachineStatus
            // 
            this.tabPageMachineStatus.Controls.Add(this.moxaUserControlMachineStatus1);
            this.tabPageMachineStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPageMachineStatus.Name = "tabPageMachineStatus";
            this.tabPageMachineStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMachineStatus.Size = new System.Drawing.Size(472, 361);
            this.tabPageMachineStatus.TabIndex = 0;
            this.tabPageMachineStatus.Text = "Machine Status";
            this.tabPageMachineStatus.UseVisualStyleBackColor = true;
            // 
            // moxaUserControlMachineStatus1
            // 
            this.moxaUserControlMachineStatus1.BackColor = System.Drawing.Color.Transparent;
            this.moxaUserControlMachineStatus1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moxaUserControlMachineStatus1.Location = new System.Drawing.Point(3, 3);
            this.moxaUserControlMachineStatus1.Margin = new System.Windows.Forms.Padding(1);
            this.moxaUserControlMachineStatus1.Name = "moxaUserControlMachineStatus1";
            this.moxaUserControlMachineStatus1.Size = new System.Drawing.Size(466, 355);
            this.moxaUserControlMachineStatus1.TabIndex = 0;
            // 
            // tabPageDriveDetailStatus
            // 
            this.tabPageDriveDetailStatus.Controls.Add(this.moxaUserControlDriveDetailStatus1);
            this.tabPageDriveDetailStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPageDriveDetailStatus.Name = "tabPageDriveDetailStatus";
            this.tabPageDriveDetailStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDriveDetailStatus.Size = new System.Drawing.Size(472, 361);
            this.tabPageDriveDetailStatus.TabIndex = 2;
            this.tabPageDriveDetailStatus.Text = "Drive Status";
            this.tabPageDriveDetailStatus.UseVisualStyleBackColor = true;
            // 
            // moxaUserControlDriveDetailStatus1
            // 
            this.moxaUserControlDriveDetailStatus1.BackColor = System.Drawing.Color.Transparent;
            this.moxaUserControlDriveDetailStatus1.Location = new System.Drawing.Point(7, 7);
            this.moxaUserControlDriveDetailStatus1.Margin = new System.Windows.Forms.Padding(1);
            this.moxaUserControlDriveDetailStatus1.Name = "moxaUserControlDriveDetailStatus1";
            this.moxaUserControlDriveDetailStatus1.Size = new System.Drawing.Size(460, 293);
            this.moxaUserControlDriveDetailStatus1.TabIndex = 0;
            // 
            // tabPageAdvanced
            // 
            this.tabPageAdvanced.Controls.Add(this.moxaUserControlVersion1);
            this.tabPageAdvanced.Location = new System.Drawing.Point(4, 22);
            this.tabPageAdvanced.Name = "tabPageAdvanced";
            this.tabPageAdvanced.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAdvanced.Size = new System.Drawing.Size(472, 361);
            this.tabPageAdvanced.TabIndex = 4;
            this.tabPageAdvanced.Text = "Advanced";
            this.tabPageAdvanced.UseVisualStyleBackColor = true;
            // 
            // moxaUserControlVersion1
            // 
            this.moxaUserControlVersion1.BackColor = System.Drawing.Color.Transparent;
            this.moxaUserControlVersion1.Location = new System.Drawing.Point(7, 7);
            this.moxaUserControlVersion1.Margin = new System.Windows.Forms.Padding(1);
            this.moxaUserControlVersion1.Name = "moxaUserControlVersion1";
            this.moxaUserControlVersion1.Size = new System.Drawing.Size(247, 110);
            this.moxaUserControlVersion1.TabIndex = 0;
            // 
            // MoxaUserControlTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MoxaUserControlTools";
            this.Size = new System.Drawing.Size(480, 387);
            this.PanelMain.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPagePanAndTilt.ResumeLayout(false);
            this.tabPageLimits.ResumeLayout(false);
            this.tabPageMachineStatus.ResumeLayout(false);
            this.tabPageDriveDetailStatus.ResumeLayout(false);
            this.tabPageAdvanced.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
