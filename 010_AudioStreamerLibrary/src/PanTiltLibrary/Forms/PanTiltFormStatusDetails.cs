/*
 * Builds a status dialog inside the PanelMain inherited from PanTiltDeviceDialog. It holds a tab
 * control that fills the panel and has three pages: a machine-status page and two drive-detail
 * pages, the second of which is set to the Tilt drive type. The constructor traces itself and then
 * runs InitializeComponent, which suspends layout on every container, builds and nests the
 * controls, then resumes layout. Each status control starts disabled and fills its page.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;			// Needed for the ComVisible attribute

using CommonLibrary;

using PanTiltLibrary.UserControls;
using PanTiltLibrary.Devices;

namespace PanTiltLibrary.Forms
{
    [ComVisible(false)]
    public class PanTiltFormStatusDetails : PanTiltDeviceDialog
    {
        const string className = "PanTiltFormStatusDetails";

        /*
         * Constructor / Destructor
         */
        public PanTiltFormStatusDetails()
            : base()
        {
            string functionName = "::PanTiltFormStatusDetails";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);

            // Required initialization call to design the window/form 
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, never from the finalizer
            // path, and only if the container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageMachineStatus = new System.Windows.Forms.TabPage();
            this.panTiltUserControlMachineStatus1 = new PanTiltLibrary.UserControls.PanTiltUserControlMachineStatus();
            this.tabPagePanDriveDetailStatus = new System.Windows.Forms.TabPage();
            this.panTiltUserControlDriveDetailStatusPan = new PanTiltLibrary.UserControls.PanTiltUserControlDriveDetailStatus();
            this.tabPageTiltDriveDetailStatus = new System.Windows.Forms.TabPage();
            this.panTiltUserControlDriveDetailStatusTilt = new PanTiltLibrary.UserControls.PanTiltUserControlDriveDetailStatus();
            this.PanelMain.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageMachineStatus.SuspendLayout();
            this.tabPagePanDriveDetailStatus.SuspendLayout();
            this.tabPageTiltDriveDetailStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.tabControl1);
            this.PanelMain.Size = new System.Drawing.Size(548, 335);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageMachineStatus);
            this.tabControl1.Controls.Add(this.tabPagePanDriveDetailStatus);
            this.tabControl1.Controls.Add(this.tabPageTiltDriveDetailStatus);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(548, 335);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPageMachineStatus
            // 
            this.tabPageMachineStatus.Controls.Add(this.panTiltUserControlMachineStatus1);
            this.tabPageMachineStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPageMachineStatus.Name = "tabPageMachineStatus";
            this.tabPageMachineStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMachineStatus.Size = new System.Drawing.Size(540, 309);
            this.tabPageMachineStatus.TabIndex = 0;
            this.tabPageMachineStatus.Text = "Machine Status";
            this.tabPageMachineStatus.UseVisualStyleBackColor = true;
            // 
            // panTiltUserControlMachineStatus1
            // 
            this.panTiltUserControlMachineStatus1.BackColor = System.Drawing.Color.Transparent;
            this.panTiltUserControlMachineStatus1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panTiltUserControlMachineStatus1.Enabled = false;
            this.panTiltUserControlMachineStatus1.Location = new System.Drawing.Point(3, 3);
            this.panTiltUserControlMachineStatus1.Margin = new System.Windows.Forms.Padding(1);
            this.panTiltUserControlMachineStatus1.Name = "panTiltUserControlMachineStatus1";
            this.panTiltUserControlMachineStatus1.Size = new System.Drawing.Size(534, 303);
            this.panTiltUserControlMachineStatus1.TabIndex = 0;
            // 
            // tabPagePanDriveDetailStatus
            // 
            this.tabPagePanDriveDetailStatus.Controls.Add(this.panTiltUserControlDriveDetailStatusPan);
            this.tabPagePanDriveDetailStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPagePanDriveDetailStatus.Name = "tabPagePanDriveDetailStatus";
            this.tabPagePanDriveDetailStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePanDriveDetailStatus.Size = new System.Drawing.Size(540, 309);
            this.tabPagePanDriveDetailStatus.TabIndex = 1;
            this.tabPagePanDriveDetailStatus.Text = "Pan Drive Detail Status";
            this.tabPagePanDriveDetailStatus.UseVisualStyleBackColor = true;
            // 
            // panTiltUserControlDriveDetailStatusPan
            // 
            this.panTiltUserControlDriveDetailStatusPan.BackColor = System.Drawing.Color.Transparent;
            this.panTiltUserControlDriveDetailStatusPan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panTiltUserControlDriveDetailStatusPan.Enabled = false;
            this.panTiltUserControlDriveDetailStatusPan.Location = new System.Drawing.Point(3, 3);
            this.panTiltUserControlDriveDetailStatusPan.Margin = new System.Windows.Forms.Padding(1);
            this.panTiltUserControlDriveDetailStatusPan.Name = "panTiltUserControlDriveDetailStatusPan";
            this.panTiltUserControlDriveDetailStatusPan.Size = new System.Drawing.Size(534, 303);
            this.panTiltUserControlDriveDetailStatusPan.TabIndex = 0;
            // 
            // tabPageTiltDriveDetailStatus
            // 
            this.tabPageTiltDriveDetailStatus.Controls.Add(this.panTiltUserControlDriveDetailStatusTilt);
            this.tabPageTiltDriveDetailStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPageTiltDriveDetailStatus.Name = "tabPageTiltDriveDetailStatus";
            this.tabPageTiltDriveDetailStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTiltDriveDetailStatus.Size = new System.Drawing.Size(540, 309);
            this.tabPageTiltDriveDetailStatus.TabIndex = 2;
            this.tabPageTiltDriveDetailStatus.Text = "Tilt Drive Detail Status";
            this.tabPageTiltDriveDetailStatus.UseVisualStyleBackColor = true;
            // 
            // panTiltUserControlDriveDetailStatusTilt
            // 
            this.panTiltUserControlDriveDetailStatusTilt.BackColor = System.Drawing.Color.Transparent;
            this.panTiltUserControlDriveDetailStatusTilt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panTiltUserControlDriveDetailStatusTilt.Enabled = false;
            this.panTiltUserControlDriveDetailStatusTilt.Location = new System.Drawing.Point(3, 3);
            this.panTiltUserControlDriveDetailStatusTilt.Margin = new System.Windows.Forms.Padding(1);
            this.panTiltUserControlDriveDetailStatusTilt.Name = "panTiltUserControlDriveDetailStatusTilt";
            this.panTiltUserControlDriveDetailStatusTilt.PanTiltDrive = PanTiltLibrary.UserControls.PanTiltUserControlDriveDetailStatus.PanTiltDriveType.Tilt;
            this.panTiltUserControlDriveDetailStatusTilt.Size = new System.Drawing.Size(534, 303);
            this.panTiltUserControlDriveDetailStatusTilt.TabIndex = 1;
            // 
            // PanTiltFormStatusDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 335);
            this.Name = className;
            this.Text = "Pan & Tilt Status Details";
            this.PanelMain.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageMachineStatus.ResumeLayout(false);
            this.tabPagePanDriveDetailStatus.ResumeLayout(false);
            this.tabPageTiltDriveDetailStatus.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageMachineStatus;
        private PanTiltUserControlMachineStatus panTiltUserControlMachineStatus1;
        private System.Windows.Forms.TabPage tabPagePanDriveDetailStatus;
        private PanTiltUserControlDriveDetailStatus panTiltUserControlDriveDetailStatusPan;
        private System.Windows.Forms.TabPage tabPageTiltDriveDetailStatus;
        private PanTiltUserControlDriveDetailStatus panTiltUserControlDriveDetailStatusTilt;
    }
}
