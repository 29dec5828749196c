/*
 * Builds a configuration dialog whose main panel holds a tab control with Status, Beam, Strobe,
 * Zoom and Advanced pages, each filled by one docked user control. After the constructor lays
 * these out, OnNetworkDeviceChanged reacts to device changes from the base dialog. It either
 * disables the whole dialog or, for a laser, retitles it and cuts it down to the Status page, and
 * then hands off to the base handler.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;

#region Library Specific Directives

using CommonLibrary;
using CommonLibrary.Components;
using CommonLibrary.Devices;
using CommonLibrary.Forms;

using SpotlightLibrary.Devices;
using SpotlightLibrary.UserControls;

#endregion

namespace SpotlightLibrary.Forms
{
    [ComVisible(false)]
    public class SpotlightDeviceDialogConfigure : SpotlightDeviceDialog
    {
        #region Private/Protected Data Members



        /// <summary>
        /// Container for designer components; Dispose releases it only when disposing is true and
        /// it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private TabControl tabControl1;

        private TabPage tabPageStatus;
        private TabPage tabPageBeam;

        private SpotlightUserControlStatus SpotlightUserControlStatus1;
        private MaxaBeamUserControlBeam maxaBeamUserControlBeam1;

        private TabPage tabPageStrobe;
        private TabPage tabPageZoom;
        private TabPage tabPageAdvanced;

        private MaxaBeamUserControlStrobe maxaBeamUserControlStrobe1;
        private MaxaBeamUserControlZoom maxaBeamUserControlZoom1;
        private MaxaBeamUserControlProgram maxaBeamUserControlProgram1;

        /// <summary>
        /// Used both as the form's Name and as the prefix of every trace message in this class.
        /// </summary>
        private const string className = "SpotlightDeviceDialogConfigure";

        #endregion

        #region Device Dialog Framework

        #region Dispose Method

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Suspends layout on the panel, the tab control, each page and the form, then adds the
        /// pages in tab order. Layout is resumed in the same grouping. The Beam, Strobe and Zoom
        /// controls start with Enabled false.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageStatus = new System.Windows.Forms.TabPage();
            this.tabPageBeam = new System.Windows.Forms.TabPage();
            this.tabPageStrobe = new System.Windows.Forms.TabPage();
            this.tabPageZoom = new System.Windows.Forms.TabPage();
            this.tabPageAdvanced = new System.Windows.Forms.TabPage();

            this.SpotlightUserControlStatus1 = new SpotlightLibrary.UserControls.SpotlightUserControlStatus();
            this.maxaBeamUserControlBeam1 = new SpotlightLibrary.UserControls.MaxaBeamUserControlBeam();
            this.maxaBeamUserControlStrobe1 = new SpotlightLibrary.UserControls.MaxaBeamUserControlStrobe();
            this.maxaBeamUserControlZoom1 = new SpotlightLibrary.UserControls.MaxaBeamUserControlZoom();
            this.maxaBeamUserControlProgram1 = new SpotlightLibrary.UserControls.MaxaBeamUserControlProgram();
            
            this.PanelMain.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageStatus.SuspendLayout();
            this.tabPageBeam.SuspendLayout();
            this.tabPageStrobe.SuspendLayout();
            this.tabPageZoom.SuspendLayout();
            this.tabPageAdvanced.SuspendLayout();
            
            this.SuspendLayout();

            this.PanelMain.Controls.Add(this.tabControl1);
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Size = new System.Drawing.Size(302, 288);

            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageStatus);
            this.tabControl1.Controls.Add(this.tabPageBeam);
            this.tabControl1.Controls.Add(this.tabPageStrobe);
            this.tabControl1.Controls.Add(this.tabPageZoom);
            this.tabControl1.Controls.Add(this.tabPageAdvanced);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(302, 288);
            this.tabControl1.TabIndex = 0;

            // 
            // tabPageStatus
            // 
            this.tabPageStatus.Controls.Add(this.SpotlightUserControlStatus1);
            this.tabPageStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPageStatus.Name = "tabPageStatus";
            this.tabPageStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStatus.Size = new System.Drawing.Size(294, 262);
            this.tabPageStatus.TabIndex = 0;
            this.tabPageStatus.Text = "Status";
            this.tabPageStatus.UseVisualStyleBackColor = true;

            // 
            // SpotlightUserControlStatus1
            // 
            this.SpotlightUserControlStatus1.BackColor = System.Drawing.Color.Transparent;
            this.SpotlightUserControlStatus1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpotlightUserControlStatus1.Location = new System.Drawing.Point(3, 3);
            this.SpotlightUserControlStatus1.Margin = new System.Windows.Forms.Padding(1,1,3,1);
            this.SpotlightUserControlStatus1.Name = "SpotlightUserControlStatus1";
            this.SpotlightUserControlStatus1.Size = new System.Drawing.Size(288, 256);
            this.SpotlightUserControlStatus1.TabIndex = 0;

            // 
            // tabPageBeam
            // 
            this.tabPageBeam.Controls.Add(this.maxaBeamUserControlBeam1);
            this.tabPageBeam.Location = new System.Drawing.Point(4, 22);
            this.tabPageBeam.Name = "tabPageBeam";
            this.tabPageBeam.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBeam.Size = new System.Drawing.Size(294, 262);
            this.tabPageBeam.TabIndex = 1;
            this.tabPageBeam.Text = "Beam";
            this.tabPageBeam.UseVisualStyleBackColor = true;
            
            // 
            // maxaBeamUserControlBeam1
            // 
            this.maxaBeamUserControlBeam1.BackColor = System.Drawing.Color.Transparent;
            this.maxaBeamUserControlBeam1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.maxaBeamUserControlBeam1.Enabled = false;
            this.maxaBeamUserControlBeam1.Location = new System.Drawing.Point(3, 3);
            this.maxaBeamUserControlBeam1.Margin = new System.Windows.Forms.Padding(1);
            this.maxaBeamUserControlBeam1.Name = "maxaBeamUserControlBeam1";
            this.maxaBeamUserControlBeam1.Size = new System.Drawing.Size(288, 256);
            this.maxaBeamUserControlBeam1.TabIndex = 0;
            
            // 
            // tabPageStrobe
            // 
            this.tabPageStrobe.Controls.Add(this.maxaBeamUserControlStrobe1);
            this.tabPageStrobe.Location = new System.Drawing.Point(4, 22);
            this.tabPageStrobe.Name = "tabPageStrobe";
            this.tabPageStrobe.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStrobe.Size = new System.Drawing.Size(294, 262);
            this.tabPageStrobe.TabIndex = 2;
            this.tabPageStrobe.Text = "Strobe";
            this.tabPageStrobe.UseVisualStyleBackColor = true;

            // 
            // maxaBeamUserControlStrobe1
            // 
            this.maxaBeamUserControlStrobe1.BackColor = System.Drawing.Color.Transparent;
            this.maxaBeamUserControlStrobe1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.maxaBeamUserControlStrobe1.Enabled = false;
            this.maxaBeamUserControlStrobe1.Location = new System.Drawing.Point(3, 3);
            this.maxaBeamUserControlStrobe1.Margin = new System.Windows.Forms.Padding(1);
            this.maxaBeamUserControlStrobe1.Name = "maxaBeamUserControlStrobe1";
            this.maxaBeamUserControlStrobe1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maxaBeamUserControlStrobe1.Size = new System.Drawing.Size(288, 256);
            this.maxaBeamUserControlStrobe1.TabIndex = 0;
            
            // 
            // tabPageZoom
            // 
            this.tabPageZoom.Controls.Add(this.maxaBeamUserControlZoom1);
            this.tabPageZoom.Location = new System.Drawing.Point(4, 22);
            this.tabPageZoom.Name = "tabPageZoom";
            this.tabPageZoom.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageZoom.Size = new System.Drawing.Size(294, 262);
            this.tabPageZoom.TabIndex = 3;
            this.tabPageZoom.Text = "Zoom";
            this.tabPageZoom.UseVisualStyleBackColor = true;

            // 
            // maxaBeamUserControlZoom1
            // 
            this.maxaBeamUserControlZoom1.BackColor = System.Drawing.Color.Transparent;
            this.maxaBeamUserControlZoom1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.maxaBeamUserControlZoom1.Enabled = false;
            this.maxaBeamUserControlZoom1.Location = new System.Drawing.Point(3, 3);
            this.maxaBeamUserControlZoom1.Margin = new System.Windows.Forms.Padding(1);
            this.maxaBeamUserControlZoom1.Name = "maxaBeamUserControlZoom1";
            this.maxaBeamUserControlZoom1.Size = new System.Drawing.Size(288, 256);
            this.maxaBeamUserControlZoom1.TabIndex = 0;
            
            // 
            // tabPageAdvanced
            // 
            this.tabPageAdvanced.Controls.Add(this.maxaBeamUserControlProgram1);
            this.tabPageAdvanced.Location = new System.Drawing.Point(4, 22);
            this.tabPageAdvanced.Name = "tabPageAdvanced";
            this.tabPageAdvanced.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAdvanced.Size = new System.Drawing.Size(294, 262);
            this.tabPageAdvanced.TabIndex = 4;
            this.tabPageAdvanced.Text = "Advanced";
            this.tabPageAdvanced.UseVisualStyleBackColor = true;

            // 
            // maxaBeamUserControlProgram1
            // 
            this.maxaBeamUserControlProgram1.BackColor = System.Drawing.Color.Transparent;
            this.maxaBeamUserControlProgram1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.maxaBeamUserControlProgram1.Location = new System.Drawing.Point(3, 3);
            this.maxaBeamUserControlProgram1.Margin = new System.Windows.Forms.Padding(1);
            this.maxaBeamUserControlProgram1.Name = "maxaBeamUserControlProgram1";
            this.maxaBeamUserControlProgram1.Size = new System.Drawing.Size(288, 256);
            this.maxaBeamUserControlProgram1.TabIndex = 0;

            // 
            // SpotlightDeviceDialogConfigure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 288);
            this.Name = className;
            this.Text = "Configure Spotlight";
            
            this.PanelMain.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageStatus.ResumeLayout(false);
            this.tabPageBeam.ResumeLayout(false);
            this.tabPageStrobe.ResumeLayout(false);
            this.tabPageZoom.ResumeLayout(false);
            this.tabPageAdvanced.ResumeLayout(false);
            
            this.ResumeLayout(false);
        }
        #endregion

        #endregion

        #region Constructors
        public SpotlightDeviceDialogConfigure()
            : base()
        {
            string METHOD_NAME = "::SpotlightDeviceDialogConfigure";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (Int32)ApplicationTraceEvents.CallStack, className + METHOD_NAME);
            InitializeComponent();
        }
        #endregion

        #region Events

        #region NetworkDeviceChanged Event Method

        protected override void OnNetworkDeviceChanged()
        {
            string METHOD_NAME = "::OnNetworkDeviceChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (Int32)ApplicationTraceEvents.CallStack, className + METHOD_NAME);

            // With no device, or one not in the Connected state, the dialog is disabled. The early
            // return also skips base.OnNetworkDeviceChanged, so the base handler runs only for a
            // connected device.
            if (   (Spotlight == null)
                || (Spotlight.ConnectionState != ConnectionStateType.Connected))
            {
                Disable();
                return;
            }
            else
            {
                // A laser gets the Status page only: the title changes and the other four pages
                // are taken off the tab control. A connected non-laser leaves title and pages as
                // they are.
                if    (Spotlight.IsLaser)
                {
                    if (this.Text != "Configure Laser")
                    {
                        this.Text = "Configure Laser";
                    }

                    // Each Contains check lets this run on every device change without trying to
                    // remove a page that is already gone.
                    if (tabControl1.Controls.Contains(tabPageBeam))
                    {
                        tabControl1.Controls.Remove(tabPageBeam);
                    }

                    if (tabControl1.Controls.Contains(tabPageStrobe))
                    {
                        tabControl1.Controls.Remove(tabPageStrobe);
                    }

                    if (tabControl1.Controls.Contains(tabPageZoom))
                    {
                        tabControl1.Controls.Remove(tabPageZoom);
                    }

                    if (tabControl1.Controls.Contains(tabPageAdvanced))
                    {
                        tabControl1.Controls.Remove(tabPageAdvanced);
                    }
                }
            }
            base.OnNetworkDeviceChanged();
        }
        #endregion

        #endregion

        #region Properties
        #endregion

        #region Methods
        #endregion
    }
}
