/*
 * Groups a VISCA camera's status, zoom, focus, digital zoom and advanced controls on a tab
 * control. When the network device changes, the same camera is handed to every child control, and
 * the property-change handler then runs so the display refreshes. After the designer setup, the
 * constructor removes the Focus page and hides and disables the digital zoom control. Those two
 * child controls still receive the camera and are still closed in Close.
 */
#region Using Directives

using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

using CameraControllerLibrary.Devices;
using CameraControllerLibrary.Components;

using CommonLibrary;
using CommonLibrary.Components;
using CommonLibrary.UserControls;

#endregion

namespace CameraControllerLibrary
{
    /// <summary>
    /// user control used to display tabs to control telvotec settings etc
    ///  AVALIBLE AS PUBLIC
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ViscaCameraUserControlTab : UserControls.CameraControllerUserControl
    {	//	Debug help
        /// <summary>
        /// Prefix for trace messages and also the control's Name, assigned in InitializeComponent.
        /// </summary>
        private const string className = "ViscaCameraUserControlTab";

        /// <summary>
        /// InitializeComponent in this class never assigns this field, so the null check in Dispose
        /// leaves it untouched.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ViscaCameraUserControlZoom viscaCameraUserControlZoom1;
        private UserControls.ViscaCameraUserControlDigitalZoom viscaCameraUserControlDigitalZoom1;
        private TabControl tabControl;
        private TabPage tabPageStatus;
        private TabPage tabPageZoom;
        private TabPage tabPageFocus;
        private TabPage tabPageAdvanced;
        private UserControls.ViscaCameraUserControlStatus viscaCameraUserControlStatus1;
        private UserControls.ViscaCameraUserControlAdvanced viscaCameraUserControlAdvanced1;
        private ViscaCameraUserControlFocus viscaCameraUserControlFocus1;

        #region Construction/Destruction

        public ViscaCameraUserControlTab()
        {   //	Debug help
            const string THIS_METHOD = "::ViscaCameraUserControlTab";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+THIS_METHOD);

            InitializeComponent();

            // Removing the page from tabControl.Controls only takes it out of the tab strip;
            // viscaCameraUserControlFocus1 still exists and is still wired up below.
            tabControl.Controls.Remove(tabPageFocus);
            // The digital zoom control stays on the Zoom page but is neither shown nor usable.
            viscaCameraUserControlDigitalZoom1.Enabled = false;
            viscaCameraUserControlDigitalZoom1.Visible = false;
        }

        public override void Close()
        {	//	Debug help
            const string THIS_METHOD = "::Close";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+THIS_METHOD);

            // The base closes first, then each child is closed in turn, including the hidden focus
            // and digital zoom controls.
            base.Close();

            viscaCameraUserControlZoom1.Close();
            viscaCameraUserControlFocus1.Close();
            viscaCameraUserControlDigitalZoom1.Close();
            viscaCameraUserControlStatus1.Close();
            viscaCameraUserControlAdvanced1.Close();
        }

        /// <summary>
        /// Event handler for any low level Network device changed.
        /// </summary>
        protected override void OnNetworkDeviceChanged()
        {	//	Debug help
            const string THIS_METHOD = "::OnNetworkDeviceChanged";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+THIS_METHOD);

            base.OnNetworkDeviceChanged();

            // Each child receives this control's camera, so all five work with one shared device.
            viscaCameraUserControlZoom1.CameraController                = CameraController;
            viscaCameraUserControlFocus1.CameraController               = CameraController;
            viscaCameraUserControlDigitalZoom1.CameraController         = CameraController;
            viscaCameraUserControlStatus1.CameraController              = CameraController;
            viscaCameraUserControlAdvanced1.CameraController			= CameraController;

            // Run after every child has the new camera, so the refresh applies to the new device.
            OnNetworkDevicePropertyChanged();
        }

        /// <summary>
        /// Dispose damages.
        /// </summary>
        /// <param name="disposing">TrueFree memory for destruction.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Constructs this control.
        /// </summary>
        private void InitializeComponent()
        {
            this.viscaCameraUserControlDigitalZoom1 = new CameraControllerLibrary.UserControls.ViscaCameraUserControlDigitalZoom();
            this.viscaCameraUserControlZoom1 = new CameraControllerLibrary.ViscaCameraUserControlZoom();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageStatus = new System.Windows.Forms.TabPage();
            this.viscaCameraUserControlStatus1 = new CameraControllerLibrary.UserControls.ViscaCameraUserControlStatus();
            this.tabPageZoom = new System.Windows.Forms.TabPage();
            this.tabPageFocus = new System.Windows.Forms.TabPage();
            this.viscaCameraUserControlFocus1 = new CameraControllerLibrary.ViscaCameraUserControlFocus();
            this.tabPageAdvanced = new System.Windows.Forms.TabPage();
            this.viscaCameraUserControlAdvanced1 = new CameraControllerLibrary.UserControls.ViscaCameraUserControlAdvanced();
            this.PanelMain.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageStatus.SuspendLayout();
            this.tabPageZoom.SuspendLayout();
            this.tabPageFocus.SuspendLayout();
            this.tabPageAdvanced.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.tabControl);
            this.PanelMain.Size = new System.Drawing.Size(227, 264);
            // 
            // viscaCameraUserControlDigitalZoom1
            // 
            this.viscaCameraUserControlDigitalZoom1.BackColor = System.Drawing.Color.Transparent;
            this.viscaCameraUserControlDigitalZoom1.Location = new System.Drawing.Point(37, 113);
            this.viscaCameraUserControlDigitalZoom1.Name = "viscaCameraUserControlDigitalZoom1";
            this.viscaCameraUserControlDigitalZoom1.Size = new System.Drawing.Size(119, 101);
            this.viscaCameraUserControlDigitalZoom1.TabIndex = 4;
            // 
            // viscaCameraUserControlZoom1
            // 
            this.viscaCameraUserControlZoom1.BackColor = System.Drawing.Color.Transparent;
            this.viscaCameraUserControlZoom1.Location = new System.Drawing.Point(37, 6);
            this.viscaCameraUserControlZoom1.Name = "viscaCameraUserControlZoom1";
            this.viscaCameraUserControlZoom1.Size = new System.Drawing.Size(119, 101);
            this.viscaCameraUserControlZoom1.TabIndex = 2;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageStatus);
            this.tabControl.Controls.Add(this.tabPageZoom);
            this.tabControl.Controls.Add(this.tabPageFocus);
            this.tabControl.Controls.Add(this.tabPageAdvanced);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(227, 264);
            this.tabControl.TabIndex = 5;
            // 
            // tabPageStatus
            // 
            this.tabPageStatus.Controls.Add(this.viscaCameraUserControlStatus1);
            this.tabPageStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPageStatus.Name = "tabPageStatus";
            this.tabPageStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStatus.Size = new System.Drawing.Size(219, 238);
            this.tabPageStatus.TabIndex = 0;
            this.tabPageStatus.Text = "Status";
            this.tabPageStatus.UseVisualStyleBackColor = true;
            // 
            // viscaCameraUserControlStatus1
            // 
            this.viscaCameraUserControlStatus1.BackColor = System.Drawing.Color.Transparent;
            this.viscaCameraUserControlStatus1.Dock = System.Windows.Forms.DockStyle.Top;
            this.viscaCameraUserControlStatus1.Enabled = false;
            this.viscaCameraUserControlStatus1.Location = new System.Drawing.Point(3, 3);
            this.viscaCameraUserControlStatus1.Margin = new System.Windows.Forms.Padding(1);
            this.viscaCameraUserControlStatus1.Name = "viscaCameraUserControlStatus1";
            this.viscaCameraUserControlStatus1.Size = new System.Drawing.Size(213, 127);
            this.viscaCameraUserControlStatus1.TabIndex = 0;
            // 
            // tabPageZoom
            // 
            this.tabPageZoom.Controls.Add(this.viscaCameraUserControlZoom1);
            this.tabPageZoom.Controls.Add(this.viscaCameraUserControlDigitalZoom1);
            this.tabPageZoom.Location = new System.Drawing.Point(4, 22);
            this.tabPageZoom.Name = "tabPageZoom";
            this.tabPageZoom.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageZoom.Size = new System.Drawing.Size(216, 235);
            this.tabPageZoom.TabIndex = 1;
            this.tabPageZoom.Text = "Zoom";
            this.tabPageZoom.UseVisualStyleBackColor = true;
            // 
            // tabPageFocus
            // 
            this.tabPageFocus.Controls.Add(this.viscaCameraUserControlFocus1);
            this.tabPageFocus.Location = new System.Drawing.Point(4, 22);
            this.tabPageFocus.Name = "tabPageFocus";
            this.tabPageFocus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFocus.Size = new System.Drawing.Size(216, 235);
            this.tabPageFocus.TabIndex = 2;
            this.tabPageFocus.Text = "Focus";
            this.tabPageFocus.UseVisualStyleBackColor = true;
            // 
            // viscaCameraUserControlFocus1
            // 
            this.viscaCameraUserControlFocus1.BackColor = System.Drawing.Color.Transparent;
            this.viscaCameraUserControlFocus1.Location = new System.Drawing.Point(38, 6);
            this.viscaCameraUserControlFocus1.Name = "viscaCameraUserControlFocus1";
            this.viscaCameraUserControlFocus1.Size = new System.Drawing.Size(120, 125);
            this.viscaCameraUserControlFocus1.TabIndex = 0;
            // 
            // tabPageAdvanced
            // 
            this.tabPageAdvanced.Controls.Add(this.viscaCameraUserControlAdvanced1);
            this.tabPageAdvanced.Location = new System.Drawing.Point(4, 22);
            this.tabPageAdvanced.Name = "tabPageAdvanced";
            this.tabPageAdvanced.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAdvanced.Size = new System.Drawing.Size(216, 235);
            this.tabPageAdvanced.TabIndex = 3;
            this.tabPageAdvanced.Text = "Advanced";
            this.tabPageAdvanced.UseVisualStyleBackColor = true;
            // 
            // viscaCameraUserControlAdvanced1
            // 
            this.viscaCameraUserControlAdvanced1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.viscaCameraUserControlAdvanced1.BackColor = System.Drawing.Color.Transparent;
            this.viscaCameraUserControlAdvanced1.Enabled = false;
            this.viscaCameraUserControlAdvanced1.Location = new System.Drawing.Point(60, 31);
            this.viscaCameraUserControlAdvanced1.Margin = new System.Windows.Forms.Padding(1);
            this.viscaCameraUserControlAdvanced1.Name = "viscaCameraUserControlAdvanced1";
            this.viscaCameraUserControlAdvanced1.Size = new System.Drawing.Size(97, 166);
            this.viscaCameraUserControlAdvanced1.TabIndex = 0;
            // 
            // ViscaCameraUserControlTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = className;
            this.Size = new System.Drawing.Size(227, 264);
            this.PanelMain.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPageStatus.ResumeLayout(false);
            this.tabPageZoom.ResumeLayout(false);
            this.tabPageFocus.ResumeLayout(false);
            this.tabPageAdvanced.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
        
  }
}
