/*
 * A tabbed dialog built on VideoStreamerDeviceDialog. Its designer code places a TabControl inside
 * the inherited PanelMain, with Configure, Media and Display tabs each holding one user control.
 * An Other tab holds labelled network, PTZ, motion detection and audio controls stacked
 * vertically. The inherited InitializeControlData reaches all of these controls through its
 * TabControl case.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonLibrary.Devices;
using CommonLibrary.ToolStrips;
using CommonLibrary.UserControls;
using VideoStreamerLibrary.UserControls;

namespace VideoStreamerLibrary.Forms
{
    /// <summary>
    /// This dialog provides the means of editing video streamer devices.
    /// </summary>
    [
        ComVisible(false),
    ]
    public class VideoStreamerDeviceDialogTools : VideoStreamerDeviceDialog
    {
        private const String className = "VideoStreamerDeviceDialogTools";

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="VideoStreamerDeviceDialogTools"/> class.
        /// </summary>
        public VideoStreamerDeviceDialogTools()
        {
            #region Trace

            String methodName = "::VideoStreamerDeviceDialogTools";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose, 16,
                className + methodName);

            #endregion

            // The base constructor has already run, so PanelMain exists; this call adds the tabs
            // and replaces the base title with "Video Streamer Tools".
            InitializeComponent();
        }

        #region IDisposable

        /// <summary>
        /// Performs required application-defined tasks associated with freeing,
        /// releasing, or resetting unmanaged resources.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(Boolean disposing)
        {
            // Disposes only this class's container; base.Dispose then handles the base dialog's
            // own container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support -- do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.videoStreamerUserControlConfigure1 = new VideoStreamerLibrary.UserControls.VideoStreamerUserControlConfigure();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageConfigure = new System.Windows.Forms.TabPage();
            this.tabPageMedia = new System.Windows.Forms.TabPage();
            this.videoStreamerUserControlMedia1 = new VideoStreamerLibrary.UserControls.VideoStreamerUserControlMedia();
            this.tabPageDisplay = new System.Windows.Forms.TabPage();
            this.videoStreamerUserControlDisplay1 = new VideoStreamerLibrary.UserControls.VideoStreamerUserControlDisplay();
            this.tabPageOther = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.videoStreamerUserControlAudio1 = new VideoStreamerLibrary.UserControls.VideoStreamerUserControlAudio();
            this.videoStreamerUserControlMotionDetection1 = new VideoStreamerLibrary.UserControls.VideoStreamerUserControlMotionDetection();
            this.videoStreamerUserControlPtz1 = new VideoStreamerLibrary.UserControls.VideoStreamerUserControlPtz();
            this.videoStreamerUserControlNetwork1 = new VideoStreamerLibrary.UserControls.VideoStreamerUserControlNetwork();
            this.PanelMain.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageConfigure.SuspendLayout();
            this.tabPageMedia.SuspendLayout();
            this.tabPageDisplay.SuspendLayout();
            this.tabPageOther.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.tabControl1);
            this.PanelMain.Size = new System.Drawing.Size(503, 528);
            // 
            // videoStreamerUserControlConfigure1
            // 
            this.videoStreamerUserControlConfigure1.BackColor = System.Drawing.Color.Transparent;
            this.videoStreamerUserControlConfigure1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.videoStreamerUserControlConfigure1.Location = new System.Drawing.Point(3, 3);
            this.videoStreamerUserControlConfigure1.Margin = new System.Windows.Forms.Padding(1);
            this.videoStreamerUserControlConfigure1.Name = "videoStreamerUserControlConfigure1";
            this.videoStreamerUserControlConfigure1.Size = new System.Drawing.Size(489, 496);
            this.videoStreamerUserControlConfigure1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageConfigure);
            this.tabControl1.Controls.Add(this.tabPageMedia);
            this.tabControl1.Controls.Add(this.tabPageDisplay);
            this.tabControl1.Controls.Add(this.tabPageOther);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(503, 528);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPageConfigure
            // 
            this.tabPageConfigure.Controls.Add(this.videoStreamerUserControlConfigure1);
            this.tabPageConfigure.Location = new System.Drawing.Point(4, 22);
            this.tabPageConfigure.Name = "tabPageConfigure";
            this.tabPageConfigure.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConfigure.Size = new System.Drawing.Size(495, 502);
            this.tabPageConfigure.TabIndex = 1;
            this.tabPageConfigure.Text = "Configure";
            this.tabPageConfigure.UseVisualStyleBackColor = true;
            // 
            // tabPageMedia
            // 
            this.tabPageMedia.Controls.Add(this.videoStreamerUserControlMedia1);
            this.tabPageMedia.Location = new System.Drawing.Point(4, 22);
            this.tabPageMedia.Name = "tabPageMedia";
            this.tabPageMedia.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMedia.Size = new System.Drawing.Size(495, 502);
            this.tabPageMedia.TabIndex = 2;
            this.tabPageMedia.Text = "Media";
            this.tabPageMedia.UseVisualStyleBackColor = true;
            // 
            // videoStreamerUserControlMedia1
            // 
            this.videoStreamerUserControlMedia1.BackColor = System.Drawing.Color.Transparent;
            this.videoStreamerUserControlMedia1.Dock = System.Windows.Forms.DockStyle.Top;
            this.videoStreamerUserControlMedia1.Location = new System.Drawing.Point(3, 3);
            this.videoStreamerUserControlMedia1.Margin = new System.Windows.Forms.Padding(1);
            this.videoStreamerUserControlMedia1.Name = "videoStreamerUserControlMedia1";
            this.videoStreamerUserControlMedia1.Size = new System.Drawing.Size(489, 493);
            this.videoStreamerUserControlMedia1.TabIndex = 0;
            // 
            // tabPageDisplay
            // 
            this.tabPageDisplay.Controls.Add(this.videoStreamerUserControlDisplay1);
            this.tabPageDisplay.Location = new System.Drawing.Point(4, 22);
            this.tabPageDisplay.Name = "tabPageDisplay";
            this.tabPageDisplay.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDisplay.Size = new System.Drawing.Size(495, 502);
            this.tabPageDisplay.TabIndex = 3;
            this.tabPageDisplay.Text = "Display";
            this.tabPageDisplay.UseVisualStyleBackColor = true;
            // 
            // videoStreamerUserControlDisplay1
            // 
            this.videoStreamerUserControlDisplay1.BackColor = System.Drawing.Color.Transparent;
            this.videoStreamerUserControlDisplay1.Dock = System.Windows.Forms.DockStyle.Top;
            this.videoStreamerUserControlDisplay1.Location = new System.Drawing.Point(3, 3);
            this.videoStreamerUserControlDisplay1.Margin = new System.Windows.Forms.Padding(1);
            this.videoStreamerUserControlDisplay1.Name = "videoStreamerUserControlDisplay1";
            this.videoStreamerUserControlDisplay1.Size = new System.Drawing.Size(489, 499);
            this.videoStreamerUserControlDisplay1.TabIndex = 0;
            // 
            // tabPageOther
            // 
            this.tabPageOther.Controls.Add(this.label4);
            this.tabPageOther.Controls.Add(this.label3);
            this.tabPageOther.Controls.Add(this.label2);
            this.tabPageOther.Controls.Add(this.label1);
            this.tabPageOther.Controls.Add(this.videoStreamerUserControlAudio1);
            this.tabPageOther.Controls.Add(this.videoStreamerUserControlMotionDetection1);
            this.tabPageOther.Controls.Add(this.videoStreamerUserControlPtz1);
            this.tabPageOther.Controls.Add(this.videoStreamerUserControlNetwork1);
            this.tabPageOther.Location = new System.Drawing.Point(4, 22);
            this.tabPageOther.Name = "tabPageOther";
            this.tabPageOther.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOther.Size = new System.Drawing.Size(495, 502);
            this.tabPageOther.TabIndex = 4;
            this.tabPageOther.Text = "Other";
            this.tabPageOther.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 333);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Audio";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 239);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Motion Detection";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "PTZ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Network";
            // 
            // videoStreamerUserControlAudio1
            // 
            this.videoStreamerUserControlAudio1.BackColor = System.Drawing.Color.Transparent;
            this.videoStreamerUserControlAudio1.Location = new System.Drawing.Point(1, 348);
            this.videoStreamerUserControlAudio1.Margin = new System.Windows.Forms.Padding(1);
            this.videoStreamerUserControlAudio1.Name = "videoStreamerUserControlAudio1";
            this.videoStreamerUserControlAudio1.Size = new System.Drawing.Size(493, 125);
            this.videoStreamerUserControlAudio1.TabIndex = 3;
            // 
            // videoStreamerUserControlMotionDetection1
            // 
            this.videoStreamerUserControlMotionDetection1.BackColor = System.Drawing.Color.Transparent;
            this.videoStreamerUserControlMotionDetection1.Location = new System.Drawing.Point(1, 253);
            this.videoStreamerUserControlMotionDetection1.Margin = new System.Windows.Forms.Padding(1);
            this.videoStreamerUserControlMotionDetection1.Name = "videoStreamerUserControlMotionDetection1";
            this.videoStreamerUserControlMotionDetection1.Size = new System.Drawing.Size(493, 61);
            this.videoStreamerUserControlMotionDetection1.TabIndex = 2;
            // 
            // videoStreamerUserControlPtz1
            // 
            this.videoStreamerUserControlPtz1.BackColor = System.Drawing.Color.Transparent;
            this.videoStreamerUserControlPtz1.Location = new System.Drawing.Point(1, 114);
            this.videoStreamerUserControlPtz1.Margin = new System.Windows.Forms.Padding(1);
            this.videoStreamerUserControlPtz1.Name = "videoStreamerUserControlPtz1";
            this.videoStreamerUserControlPtz1.Size = new System.Drawing.Size(493, 103);
            this.videoStreamerUserControlPtz1.TabIndex = 1;
            // 
            // videoStreamerUserControlNetwork1
            // 
            this.videoStreamerUserControlNetwork1.BackColor = System.Drawing.Color.Transparent;
            this.videoStreamerUserControlNetwork1.Location = new System.Drawing.Point(3, 21);
            this.videoStreamerUserControlNetwork1.Margin = new System.Windows.Forms.Padding(1);
            this.videoStreamerUserControlNetwork1.Name = "videoStreamerUserControlNetwork1";
            this.videoStreamerUserControlNetwork1.Size = new System.Drawing.Size(492, 59);
            this.videoStreamerUserControlNetwork1.TabIndex = 0;
            // 
            // VideoStreamerDeviceDialogTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(503, 528);
            this.Name = "VideoStreamerDeviceDialogTools";
            this.Text = "Video Streamer Tools";
            this.PanelMain.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageConfigure.ResumeLayout(false);
            this.tabPageMedia.ResumeLayout(false);
            this.tabPageDisplay.ResumeLayout(false);
            this.tabPageOther.ResumeLayout(false);
            this.tabPageOther.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// This field is separate from the base dialog's private field of the same name.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        /// <summary>
        /// These fields hold the user controls created in InitializeComponent; the walk in the base
        /// dialog finds them through the tab pages.
        /// </summary>
        private VideoStreamerUserControlConfigure videoStreamerUserControlConfigure1;
        private TabControl tabControl1;
        private TabPage tabPageConfigure;
        private TabPage tabPageMedia;
        private VideoStreamerUserControlMedia videoStreamerUserControlMedia1;
        private TabPage tabPageDisplay;
        private VideoStreamerUserControlDisplay videoStreamerUserControlDisplay1;
        private TabPage tabPageOther;
        private VideoStreamerUserControlNetwork videoStreamerUserControlNetwork1;
        private VideoStreamerUserControlPtz videoStreamerUserControlPtz1;
        private VideoStreamerUserControlMotionDetection videoStreamerUserControlMotionDetection1;
        private VideoStreamerUserControlAudio videoStreamerUserControlAudio1;
        /// <summary>
        /// These labels are captions for the four sections on the Other tab.
        /// </summary>
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
    }
}
