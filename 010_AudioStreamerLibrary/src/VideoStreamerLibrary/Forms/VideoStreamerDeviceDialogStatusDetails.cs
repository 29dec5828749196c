/*
 * Status dialog that lays out a video streamer's details on three tabs inside the inherited
 * PanelMain. The Media and Display tabs each hold one user control that fills the page, while the
 * Other tab stacks the network, PTZ, motion detection and audio controls under captions at fixed
 * positions. The constructor only builds this layout; nothing in this class binds a device to the
 * controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Net.Sockets;

using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.Forms;
using System.Runtime.InteropServices;

namespace VideoStreamerLibrary.Forms
{
    [ComVisible(false)]
    public class VideoStreamerDeviceDialogStatusDetails : VideoStreamerDeviceDialog
    {
        //- class name
        //--------------------------------------------------------------------
        private const string className = "VideoStreamerDeviceDialogStatusDetails";
        //--------------------------------------------------------------------

        #region Public Constructors
        //--------------------------------------------------------------------
        #region VideoStreamerDeviceDialogStatusDetails
        /// <summary>
        /// default constructor
        /// </summary>
        public VideoStreamerDeviceDialogStatusDetails()
        {
            //- trace execution
            //----------------------------------------------------------------
            String objectName = "::" + nameof(VideoStreamerDeviceDialogStatusDetails);
            // InitializeComponent runs after the base constructor has created PanelMain, which it
            // resizes and fills with the tab control.
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.EventLogging.VerboseMessage,
                className + objectName);
            //----------------------------------------------------------------

            //- initialize component
            //----------------------------------------------------------------
            InitializeComponent();
            //----------------------------------------------------------------
        }
        #endregion
        //--------------------------------------------------------------------
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases this form's designer container before the base dispose; on a finalizer call
            // (disposing false) only the base dispose runs.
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
            this.tabPageMedia.SuspendLayout();
            this.tabPageDisplay.SuspendLayout();
            this.tabPageOther.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.tabControl1);
            this.PanelMain.Size = new System.Drawing.Size(548, 556);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageMedia);
            this.tabControl1.Controls.Add(this.tabPageDisplay);
            this.tabControl1.Controls.Add(this.tabPageOther);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(548, 556);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPageMedia
            // 
            this.tabPageMedia.Controls.Add(this.videoStreamerUserControlMedia1);
            this.tabPageMedia.Location = new System.Drawing.Point(4, 22);
            this.tabPageMedia.Name = "tabPageMedia";
            this.tabPageMedia.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMedia.Size = new System.Drawing.Size(540, 530);
            this.tabPageMedia.TabIndex = 0;
            this.tabPageMedia.Text = "Media";
            this.tabPageMedia.UseVisualStyleBackColor = true;
            // 
            // videoStreamerUserControlMedia1
            // 
            this.videoStreamerUserControlMedia1.BackColor = System.Drawing.Color.Transparent;
            this.videoStreamerUserControlMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.videoStreamerUserControlMedia1.Location = new System.Drawing.Point(3, 3);
            this.videoStreamerUserControlMedia1.Margin = new System.Windows.Forms.Padding(1);
            this.videoStreamerUserControlMedia1.Name = "videoStreamerUserControlMedia1";
            this.videoStreamerUserControlMedia1.Size = new System.Drawing.Size(534, 524);
            this.videoStreamerUserControlMedia1.TabIndex = 1;
            // 
            // tabPageDisplay
            // 
            this.tabPageDisplay.Controls.Add(this.videoStreamerUserControlDisplay1);
            this.tabPageDisplay.Location = new System.Drawing.Point(4, 22);
            this.tabPageDisplay.Name = "tabPageDisplay";
            this.tabPageDisplay.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDisplay.Size = new System.Drawing.Size(540, 530);
            this.tabPageDisplay.TabIndex = 1;
            this.tabPageDisplay.Text = "Display";
            this.tabPageDisplay.UseVisualStyleBackColor = true;
            // 
            // videoStreamerUserControlDisplay1
            // 
            this.videoStreamerUserControlDisplay1.BackColor = System.Drawing.Color.Transparent;
            this.videoStreamerUserControlDisplay1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.videoStreamerUserControlDisplay1.Location = new System.Drawing.Point(3, 3);
            this.videoStreamerUserControlDisplay1.Margin = new System.Windows.Forms.Padding(1);
            this.videoStreamerUserControlDisplay1.Name = "videoStreamerUserControlDisplay1";
            this.videoStreamerUserControlDisplay1.Size = new System.Drawing.Size(534, 524);
            this.videoStreamerUserControlDisplay1.TabIndex = 1;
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
            this.tabPageOther.Size = new System.Drawing.Size(540, 530);
            this.tabPageOther.TabIndex = 2;
            this.tabPageOther.Text = "Other";
            this.tabPageOther.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 333);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Audio";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 239);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Motion Detection";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "PTZ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Network";
            // 
            // videoStreamerUserControlAudio1
            // 
            this.videoStreamerUserControlAudio1.BackColor = System.Drawing.Color.Transparent;
            this.videoStreamerUserControlAudio1.Location = new System.Drawing.Point(6, 348);
            this.videoStreamerUserControlAudio1.Margin = new System.Windows.Forms.Padding(1);
            this.videoStreamerUserControlAudio1.Name = "videoStreamerUserControlAudio1";
            this.videoStreamerUserControlAudio1.Size = new System.Drawing.Size(493, 125);
            this.videoStreamerUserControlAudio1.TabIndex = 11;
            // 
            // videoStreamerUserControlMotionDetection1
            // 
            this.videoStreamerUserControlMotionDetection1.BackColor = System.Drawing.Color.Transparent;
            this.videoStreamerUserControlMotionDetection1.Location = new System.Drawing.Point(6, 253);
            this.videoStreamerUserControlMotionDetection1.Margin = new System.Windows.Forms.Padding(1);
            this.videoStreamerUserControlMotionDetection1.Name = "videoStreamerUserControlMotionDetection1";
            this.videoStreamerUserControlMotionDetection1.Size = new System.Drawing.Size(493, 61);
            this.videoStreamerUserControlMotionDetection1.TabIndex = 10;
            // 
            // videoStreamerUserControlPtz1
            // 
            this.videoStreamerUserControlPtz1.BackColor = System.Drawing.Color.Transparent;
            this.videoStreamerUserControlPtz1.Location = new System.Drawing.Point(6, 114);
            this.videoStreamerUserControlPtz1.Margin = new System.Windows.Forms.Padding(1);
            this.videoStreamerUserControlPtz1.Name = "videoStreamerUserControlPtz1";
            this.videoStreamerUserControlPtz1.Size = new System.Drawing.Size(493, 103);
            this.videoStreamerUserControlPtz1.TabIndex = 9;
            // 
            // videoStreamerUserControlNetwork1
            // 
            this.videoStreamerUserControlNetwork1.BackColor = System.Drawing.Color.Transparent;
            this.videoStreamerUserControlNetwork1.Location = new System.Drawing.Point(8, 21);
            this.videoStreamerUserControlNetwork1.Margin = new System.Windows.Forms.Padding(1);
            this.videoStreamerUserControlNetwork1.Name = "videoStreamerUserControlNetwork1";
            this.videoStreamerUserControlNetwork1.Size = new System.Drawing.Size(492, 59);
            this.videoStreamerUserControlNetwork1.TabIndex = 8;
            // 
            // VideoStreamerDeviceDialogStatusDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 556);
            this.Name = className;
            this.Text = "Video Streamer Status Details";
            this.PanelMain.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageMedia.ResumeLayout(false);
            this.tabPageDisplay.ResumeLayout(false);
            this.tabPageOther.ResumeLayout(false);
            this.tabPageOther.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer references only: each control is owned by its parent page through Controls.Add
        /// and is disposed with the form, not through components.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageMedia;
        private VideoStreamerLibrary.UserControls.VideoStreamerUserControlMedia videoStreamerUserControlMedia1;
        private System.Windows.Forms.TabPage tabPageDisplay;
        private System.Windows.Forms.TabPage tabPageOther;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Controls on the Other page have absolute Locations and no Dock, so the page's 530-pixel
        /// height must fit the audio control, which ends at y=473 (348 + 125).
        /// </summary>
        private VideoStreamerLibrary.UserControls.VideoStreamerUserControlAudio videoStreamerUserControlAudio1;
        private VideoStreamerLibrary.UserControls.VideoStreamerUserControlMotionDetection videoStreamerUserControlMotionDetection1;
        private VideoStreamerLibrary.UserControls.VideoStreamerUserControlPtz videoStreamerUserControlPtz1;
        private VideoStreamerLibrary.UserControls.VideoStreamerUserControlNetwork videoStreamerUserControlNetwork1;
        private VideoStreamerLibrary.UserControls.VideoStreamerUserControlDisplay videoStreamerUserControlDisplay1;
    }
}
