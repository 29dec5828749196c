/*
 * Hosts the same five Status, Beam, Strobe, Zoom and Advanced pages as a user control rather than
 * a dialog, and every child control starts disabled. A device change pushes this control's
 * Spotlight into each child, and Close shuts this control and then each child. Unlike the
 * configure dialog, no page is removed for any device type.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

#region Library Specific Directives

using CommonLibrary;
using CommonLibrary.Devices;

using SpotlightLibrary.Devices;

#endregion

namespace SpotlightLibrary.UserControls
{
    [ComVisible(false)]
    public class MaxaBeamUserControlTab : SpotlightUserControl
    {
        #region Data Members

        private IContainer components;

        private TabControl tabControl;

        private TabPage tabPageStatus;
        private TabPage tabPageBeam;
        private SpotlightUserControlStatus SpotlightUserControlStatus1;

        private TabPage tabPageStrobe;
        private TabPage tabPageZoom;
        private MaxaBeamUserControlStrobe maxaBeamUserControlStrobe1;
        private MaxaBeamUserControlZoom maxaBeamUserControlZoom1;
        private TabPage tabPageAdvanced;

        private MaxaBeamUserControlBeam maxaBeamUserControlBeam1;

        private MaxaBeamUserControlProgram maxaBeamUserControlProgram1;

        /// <summary>
        /// Used only as the prefix of trace messages; the control's Name is set separately in
        /// InitializeComponent.
        /// </summary>
        private const string className = "MaxaBeamTabUserControl";

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only when disposing and it exists, then lets the
            // base control dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Component Designer generated code

        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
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
            this.tabControl.SuspendLayout();
            this.tabPageStatus.SuspendLayout();
            this.tabPageBeam.SuspendLayout();
            this.tabPageStrobe.SuspendLayout();
            this.tabPageZoom.SuspendLayout();
            this.tabPageAdvanced.SuspendLayout();
            this.SuspendLayout();

            this.PanelMain.Controls.Add(this.tabControl);
            this.PanelMain.Size = new System.Drawing.Size(448, 286);

            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageStatus);
            this.tabControl.Controls.Add(this.tabPageBeam);
            this.tabControl.Controls.Add(this.tabPageStrobe);
            this.tabControl.Controls.Add(this.tabPageZoom);
            this.tabControl.Controls.Add(this.tabPageAdvanced);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(448, 286);
            this.tabControl.TabIndex = 0;

            // 
            // tabPageStatus
            // 
            this.tabPageStatus.Controls.Add(this.SpotlightUserControlStatus1);
            this.tabPageStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPageStatus.Name = "tabPageStatus";
            this.tabPageStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStatus.Size = new System.Drawing.Size(440, 260);
            this.tabPageStatus.TabIndex = 0;
            this.tabPageStatus.Text = "Status";
            this.tabPageStatus.UseVisualStyleBackColor = true;

            // 
            // SpotlightUserControlStatus1
            // 
            this.SpotlightUserControlStatus1.BackColor = System.Drawing.Color.Transparent;
            this.SpotlightUserControlStatus1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpotlightUserControlStatus1.Enabled = false;
            this.SpotlightUserControlStatus1.Location = new System.Drawing.Point(3, 3);
            this.SpotlightUserControlStatus1.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.SpotlightUserControlStatus1.Name = "SpotlightUserControlStatus1";
            this.SpotlightUserControlStatus1.Size = new System.Drawing.Size(434, 254);
            this.SpotlightUserControlStatus1.TabIndex = 0;

            // 
            // tabPageBeam
            // 
            this.tabPageBeam.Controls.Add(this.maxaBeamUserControlBeam1);
            this.tabPageBeam.Location = new System.Drawing.Point(4, 22);
            this.tabPageBeam.Name = "tabPageBeam";
            this.tabPageBeam.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBeam.Size = new System.Drawing.Size(440, 260);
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
            this.maxaBeamUserControlBeam1.Size = new System.Drawing.Size(434, 254);
            this.maxaBeamUserControlBeam1.TabIndex = 0;
            
            // 
            // tabPageStrobe
            // 
            this.tabPageStrobe.Controls.Add(this.maxaBeamUserControlStrobe1);
            this.tabPageStrobe.Location = new System.Drawing.Point(4, 22);
            this.tabPageStrobe.Name = "tabPageStrobe";
            this.tabPageStrobe.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStrobe.Size = new System.Drawing.Size(440, 260);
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
            this.maxaBeamUserControlStrobe1.Size = new System.Drawing.Size(434, 254);
            this.maxaBeamUserControlStrobe1.TabIndex = 0;
            // 
            // tabPageZoom
            // 
            this.tabPageZoom.Controls.Add(this.maxaBeamUserControlZoom1);
            this.tabPageZoom.Location = new System.Drawing.Point(4, 22);
            this.tabPageZoom.Name = "tabPageZoom";
            this.tabPageZoom.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageZoom.Size = new System.Drawing.Size(440, 260);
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
            this.maxaBeamUserControlZoom1.Size = new System.Drawing.Size(434, 254);
            this.maxaBeamUserControlZoom1.TabIndex = 0;
            
            // 
            // tabPageAdvanced
            // 
            this.tabPageAdvanced.Controls.Add(this.maxaBeamUserControlProgram1);
            this.tabPageAdvanced.Location = new System.Drawing.Point(4, 22);
            this.tabPageAdvanced.Name = "tabPageAdvanced";
            this.tabPageAdvanced.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAdvanced.Size = new System.Drawing.Size(440, 260);
            this.tabPageAdvanced.TabIndex = 4;
            this.tabPageAdvanced.Text = "Advanced";
            this.tabPageAdvanced.UseVisualStyleBackColor = true;

            // 
            // maxaBeamUserControlProgram1
            // 
            this.maxaBeamUserControlProgram1.BackColor = System.Drawing.Color.Transparent;
            this.maxaBeamUserControlProgram1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.maxaBeamUserControlProgram1.Enabled = false;
            this.maxaBeamUserControlProgram1.Location = new System.Drawing.Point(3, 3);
            this.maxaBeamUserControlProgram1.Margin = new System.Windows.Forms.Padding(1);
            this.maxaBeamUserControlProgram1.Name = "maxaBeamUserControlProgram1";
            this.maxaBeamUserControlProgram1.Size = new System.Drawing.Size(434, 254);
            this.maxaBeamUserControlProgram1.TabIndex = 0;

            // 
            // MaxaBeamUserControlTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MaxaBeamUserControlTab";
            this.Size = new System.Drawing.Size(448, 286);
            
            this.PanelMain.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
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
        public MaxaBeamUserControlTab()
            :base()
        {
            string METHOD_NAME = "::MaxaBeamTabUserControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (Int32)ApplicationTraceEvents.CallStack, className + METHOD_NAME);
            InitializeComponent();
        }
        #endregion

        #region Methods

        #region Control Methods

        #region Close Method

        public override void Close()
        {
            string METHOD_NAME = "::Close";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (Int32)ApplicationTraceEvents.CallStack, className + METHOD_NAME);
            // Closes this control before its children, then closes the children in page order from
            // Status to Advanced.
            base.Close();

            SpotlightUserControlStatus1.Close();
            maxaBeamUserControlBeam1.Close();
            maxaBeamUserControlStrobe1.Close();
            maxaBeamUserControlZoom1.Close();
            maxaBeamUserControlProgram1.Close(); 
        }
        #endregion
        #endregion

        #region Events

        #region Network Device Changed Event Method

        protected override void OnNetworkDeviceChanged()
        {
            string METHOD_NAME = "::OnNetworkDeviceChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (Int32)ApplicationTraceEvents.CallStack, className + METHOD_NAME);

            // Forwards the same device, including null, to every child so all five pages stay
            // bound to one device.
            SpotlightUserControlStatus1.Spotlight = this.Spotlight;
            maxaBeamUserControlBeam1.Spotlight = this.Spotlight;
            maxaBeamUserControlStrobe1.Spotlight = this.Spotlight;
            maxaBeamUserControlZoom1.Spotlight = this.Spotlight;
            maxaBeamUserControlProgram1.Spotlight = this.Spotlight;
        }
        #endregion

        #endregion

        #endregion
    }
}
