using System;
using System.ComponentModel;
using System.Drawing;

namespace ObneVex.Forms
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TelvotecDeviceDialogConfigureVideo : TelvotecDeviceDialog
    {
        private const String className = "TelvotecDeviceDialogConfigureVideo";

        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageCameraControl;
        private CameraControllerLibrary.ViscaCameraUserControlZoom viscaCameraUserControlZoom1;
        private CameraControllerLibrary.ViscaCameraUserControlFocus viscaCameraUserControlFocus1;
        private CameraControllerLibrary.UserControls.ViscaCameraUserControlAdvanced viscaCameraUserControlAdvanced1;
        private CameraControllerLibrary.UserControls.ViscaCameraUserControlDigitalZoom viscaCameraUserControlDigitalZoom1;
        private System.Windows.Forms.TabPage tabPageCameraStatus;
        private CameraControllerLibrary.UserControls.CameraControllerUserControlStatus cameraControllerUserControlStatus1;
        private System.Windows.Forms.TabPage tabPageVideoStreamControl;
        private VideoStreamerLibrary.UserControls.VideoStreamerUserControlConfigure videoStreamerUserControlConfigure1;
        private System.Windows.Forms.TabPage tabPageVideoStreamMedia;
        private VideoStreamerLibrary.UserControls.VideoStreamerUserControlMedia videoStreamerUserControlMedia1;
        private System.Windows.Forms.TabPage tabPageDisplay;
        private VideoStreamerLibrary.UserControls.VideoStreamerUserControlDisplay videoStreamerUserControlDisplay1;
        private System.Windows.Forms.TabPage tabPageVideoStreamOther;
        private System.Windows.Forms.Label labelDisplay;
        private System.Windows.Forms.Label label1;
        private VideoStreamerLibrary.UserControls.VideoStreamerUserControlNetwork videoStreamerUserControlNetwork1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private VideoStreamerLibrary.UserControls.VideoStreamerUserControlAudio videoStreamerUserControlAudio1;
        private VideoStreamerLibrary.UserControls.VideoStreamerUserControlMotionDetection videoStreamerUserControlMotionDetection1;
        private VideoStreamerLibrary.UserControls.VideoStreamerUserControlPtz videoStreamerUserControlPtz1;
        private System.Windows.Forms.TabPage tabPageVideoStreamStatus;
        private VideoStreamerLibrary.UserControls.VideoStreamerUserControlStatus videoStreamerUserControlStatus1;

        #region Constructor, Destructor
        public TelvotecDeviceDialogConfigureVideo()
            : base()
        {
            String methodName = "::TelvotecDeviceDialogConfigureVideo";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion // Constructor, Destructor

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageCameraControl = new System.Windows.Forms.TabPage();
            this.viscaCameraUserControlZoom1 = new CameraControllerLibrary.ViscaCameraUserControlZoom();
            this.viscaCameraUserControlFocus1 = new CameraControllerLibrary.ViscaCameraUserControlFocus();
            this.viscaCameraUserControlAdvanced1 = new CameraControllerLibrary.UserControls.ViscaCameraUserControlAdvanced();
            this.viscaCameraUserControlDigitalZoom1 = new CameraControllerLibrary.UserControls.ViscaCameraUserControlDigitalZoom();
            this.tabPageCameraStatus = new System.Windows.Forms.TabPage();
            this.cameraControllerUserControlStatus1 = new CameraControllerLibrary.UserControls.CameraControllerUserControlStatus();
            this.tabPageVideoStreamControl = new System.Windows.Forms.TabPage();
            this.videoStreamerUserControlConfigure1 = new VideoStreamerLibrary.UserControls.VideoStreamerUserControlConfigure();
            this.tabPageVideoStreamMedia = new System.Windows.Forms.TabPage();
            this.videoStreamerUserControlMedia1 = new VideoStreamerLibrary.UserControls.VideoStreamerUserControlMedia();
            this.tabPageDisplay = new System.Windows.Forms.TabPage();
            this.labelDisplay = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.videoStreamerUserControlNetwork1 = new VideoStreamerLibrary.UserControls.VideoStreamerUserControlNetwork();
            this.videoStreamerUserControlDisplay1 = new VideoStreamerLibrary.UserControls.VideoStreamerUserControlDisplay();
            this.tabPageVideoStreamOther = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.videoStreamerUserControlAudio1 = new VideoStreamerLibrary.UserControls.VideoStreamerUserControlAudio();
            this.videoStreamerUserControlMotionDetection1 = new VideoStreamerLibrary.UserControls.VideoStreamerUserControlMotionDetection();
            this.videoStreamerUserControlPtz1 = new VideoStreamerLibrary.UserControls.VideoStreamerUserControlPtz();
            this.tabPageVideoStreamStatus = new System.Windows.Forms.TabPage();
            this.videoStreamerUserControlStatus1 = new VideoStreamerLibrary.UserControls.VideoStreamerUserControlStatus();
            this.PanelMain.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageCameraControl.SuspendLayout();
            this.tabPageCameraStatus.SuspendLayout();
            this.tabPageVideoStreamControl.SuspendLayout();
            this.tabPageVideoStreamMedia.SuspendLayout();
            this.tabPageDisplay.SuspendLayout();
            this.tabPageVideoStreamOther.SuspendLayout();
            this.tabPageVideoStreamStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.tabControl1);
            this.PanelMain.Size = new System.Drawing.Size(460, 427);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageCameraControl);
            this.tabControl1.Controls.Add(this.tabPageCameraStatus);
            this.tabControl1.Controls.Add(this.tabPageVideoStreamControl);
            this.tabControl1.Controls.Add(this.tabPageVideoStreamMedia);
            this.tabControl1.Controls.Add(this.tabPageDisplay);
            this.tabControl1.Controls.Add(this.tabPageVideoStreamOther);
            this.tabControl1.Controls.Add(this.tabPageVideoStreamStatus);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(460, 427);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageCameraControl
            // 
            this.tabPageCameraControl.Controls.Add(this.viscaCameraUserControlZoom1);
            this.tabPageCameraControl.Controls.Add(this.viscaCameraUserControlFocus1);
            this.tabPageCameraControl.Controls.Add(this.viscaCameraUserControlAdvanced1);
            this.tabPageCameraControl.Controls.Add(this.viscaCameraUserControlDigitalZoom1);
            this.tabPageCameraControl.Location = new System.Drawing.Point(4, 22);
            this.tabPageCameraControl.Name = "tabPageCameraControl";
            this.tabPageCameraControl.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCameraControl.Size = new System.Drawing.Size(452, 401);
            this.tabPageCameraControl.TabIndex = 0;
            this.tabPageCameraControl.Text = "Camera Control";
            this.tabPageCameraControl.UseVisualStyleBackColor = true;
            // 
            // viscaCameraUserControlZoom1
            // 
            this.viscaCameraUserControlZoom1.BackColor = System.Drawing.Color.Transparent;
            this.viscaCameraUserControlZoom1.Location = new System.Drawing.Point(8, 6);
            this.viscaCameraUserControlZoom1.Name = "viscaCameraUserControlZoom1";
            this.viscaCameraUserControlZoom1.Size = new System.Drawing.Size(162, 99);
            this.viscaCameraUserControlZoom1.TabIndex = 3;
            // 
            // viscaCameraUserControlFocus1
            // 
            this.viscaCameraUserControlFocus1.BackColor = System.Drawing.Color.Transparent;
            this.viscaCameraUserControlFocus1.Location = new System.Drawing.Point(320, 6);
            this.viscaCameraUserControlFocus1.Name = "viscaCameraUserControlFocus1";
            this.viscaCameraUserControlFocus1.Size = new System.Drawing.Size(124, 129);
            this.viscaCameraUserControlFocus1.TabIndex = 2;
            // 
            // viscaCameraUserControlAdvanced1
            // 
            this.viscaCameraUserControlAdvanced1.BackColor = System.Drawing.Color.Transparent;
            this.viscaCameraUserControlAdvanced1.Location = new System.Drawing.Point(324, 139);
            this.viscaCameraUserControlAdvanced1.Margin = new System.Windows.Forms.Padding(1);
            this.viscaCameraUserControlAdvanced1.Name = "viscaCameraUserControlAdvanced1";
            this.viscaCameraUserControlAdvanced1.Size = new System.Drawing.Size(124, 168);
            this.viscaCameraUserControlAdvanced1.TabIndex = 1;
            // 
            // viscaCameraUserControlDigitalZoom1
            // 
            this.viscaCameraUserControlDigitalZoom1.BackColor = System.Drawing.Color.Transparent;
            this.viscaCameraUserControlDigitalZoom1.Location = new System.Drawing.Point(8, 139);
            this.viscaCameraUserControlDigitalZoom1.Name = "viscaCameraUserControlDigitalZoom1";
            this.viscaCameraUserControlDigitalZoom1.Size = new System.Drawing.Size(162, 166);
            this.viscaCameraUserControlDigitalZoom1.TabIndex = 0;
            // 
            // tabPageCameraStatus
            // 
            this.tabPageCameraStatus.Controls.Add(this.cameraControllerUserControlStatus1);
            this.tabPageCameraStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPageCameraStatus.Name = "tabPageCameraStatus";
            this.tabPageCameraStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCameraStatus.Size = new System.Drawing.Size(452, 401);
            this.tabPageCameraStatus.TabIndex = 1;
            this.tabPageCameraStatus.Text = "Camera Status";
            this.tabPageCameraStatus.UseVisualStyleBackColor = true;
            // 
            // cameraControllerUserControlStatus1
            // 
            this.cameraControllerUserControlStatus1.BackColor = System.Drawing.Color.Transparent;
            this.cameraControllerUserControlStatus1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cameraControllerUserControlStatus1.Location = new System.Drawing.Point(3, 3);
            this.cameraControllerUserControlStatus1.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.cameraControllerUserControlStatus1.Name = "cameraControllerUserControlStatus1";
            this.cameraControllerUserControlStatus1.Size = new System.Drawing.Size(446, 395);
            this.cameraControllerUserControlStatus1.TabIndex = 0;
            // 
            // tabPageVideoStreamControl
            // 
            this.tabPageVideoStreamControl.Controls.Add(this.videoStreamerUserControlConfigure1);
            this.tabPageVideoStreamControl.Location = new System.Drawing.Point(4, 22);
            this.tabPageVideoStreamControl.Name = "tabPageVideoStreamControl";
            this.tabPageVideoStreamControl.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVideoStreamControl.Size = new System.Drawing.Size(452, 401);
            this.tabPageVideoStreamControl.TabIndex = 2;
            this.tabPageVideoStreamControl.Text = "Video Stream Control";
            this.tabPageVideoStreamControl.UseVisualStyleBackColor = true;
            // 
            // videoStreamerUserControlConfigure1
            // 
            this.videoStreamerUserControlConfigure1.BackColor = System.Drawing.Color.Transparent;
            this.videoStreamerUserControlConfigure1.Location = new System.Drawing.Point(1, 4);
            this.videoStreamerUserControlConfigure1.Margin = new System.Windows.Forms.Padding(1);
            this.videoStreamerUserControlConfigure1.Name = "videoStreamerUserControlConfigure1";
            this.videoStreamerUserControlConfigure1.Size = new System.Drawing.Size(312, 171);
            this.videoStreamerUserControlConfigure1.TabIndex = 0;
            // 
            // tabPageVideoStreamMedia
            // 
            this.tabPageVideoStreamMedia.Controls.Add(this.videoStreamerUserControlMedia1);
            this.tabPageVideoStreamMedia.Location = new System.Drawing.Point(4, 22);
            this.tabPageVideoStreamMedia.Name = "tabPageVideoStreamMedia";
            this.tabPageVideoStreamMedia.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVideoStreamMedia.Size = new System.Drawing.Size(452, 401);
            this.tabPageVideoStreamMedia.TabIndex = 3;
            this.tabPageVideoStreamMedia.Text = "Video Stream Media";
            this.tabPageVideoStreamMedia.UseVisualStyleBackColor = true;
            // 
            // videoStreamerUserControlMedia1
            // 
            this.videoStreamerUserControlMedia1.BackColor = System.Drawing.Color.Transparent;
            this.videoStreamerUserControlMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.videoStreamerUserControlMedia1.Location = new System.Drawing.Point(3, 3);
            this.videoStreamerUserControlMedia1.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.videoStreamerUserControlMedia1.Name = "videoStreamerUserControlMedia1";
            this.videoStreamerUserControlMedia1.Size = new System.Drawing.Size(186, 68);
            this.videoStreamerUserControlMedia1.TabIndex = 0;
            // 
            // tabPageDisplay
            // 
            this.tabPageDisplay.Controls.Add(this.labelDisplay);
            this.tabPageDisplay.Controls.Add(this.label1);
            this.tabPageDisplay.Controls.Add(this.videoStreamerUserControlNetwork1);
            this.tabPageDisplay.Controls.Add(this.videoStreamerUserControlDisplay1);
            this.tabPageDisplay.Location = new System.Drawing.Point(4, 22);
            this.tabPageDisplay.Name = "tabPageDisplay";
            this.tabPageDisplay.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDisplay.Size = new System.Drawing.Size(452, 401);
            this.tabPageDisplay.TabIndex = 4;
            this.tabPageDisplay.Text = "Video Stream Display";
            this.tabPageDisplay.UseVisualStyleBackColor = true;
            // 
            // labelDisplay
            // 
            this.labelDisplay.AutoSize = true;
            this.labelDisplay.Location = new System.Drawing.Point(6, 3);
            this.labelDisplay.Name = "labelDisplay";
            this.labelDisplay.Size = new System.Drawing.Size(41, 13);
            this.labelDisplay.TabIndex = 15;
            this.labelDisplay.Text = "Display";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 322);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Network";
            // 
            // videoStreamerUserControlNetwork1
            // 
            this.videoStreamerUserControlNetwork1.BackColor = System.Drawing.Color.Transparent;
            this.videoStreamerUserControlNetwork1.Enabled = false;
            this.videoStreamerUserControlNetwork1.Location = new System.Drawing.Point(3, 340);
            this.videoStreamerUserControlNetwork1.Margin = new System.Windows.Forms.Padding(1);
            this.videoStreamerUserControlNetwork1.Name = "videoStreamerUserControlNetwork1";
            this.videoStreamerUserControlNetwork1.Size = new System.Drawing.Size(451, 59);
            this.videoStreamerUserControlNetwork1.TabIndex = 13;
            // 
            // videoStreamerUserControlDisplay1
            // 
            this.videoStreamerUserControlDisplay1.BackColor = System.Drawing.Color.Transparent;
            this.videoStreamerUserControlDisplay1.Location = new System.Drawing.Point(4, 17);
            this.videoStreamerUserControlDisplay1.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.videoStreamerUserControlDisplay1.Name = "videoStreamerUserControlDisplay1";
            this.videoStreamerUserControlDisplay1.Size = new System.Drawing.Size(449, 280);
            this.videoStreamerUserControlDisplay1.TabIndex = 0;
            // 
            // tabPageVideoStreamOther
            // 
            this.tabPageVideoStreamOther.Controls.Add(this.label4);
            this.tabPageVideoStreamOther.Controls.Add(this.label3);
            this.tabPageVideoStreamOther.Controls.Add(this.label2);
            this.tabPageVideoStreamOther.Controls.Add(this.videoStreamerUserControlAudio1);
            this.tabPageVideoStreamOther.Controls.Add(this.videoStreamerUserControlMotionDetection1);
            this.tabPageVideoStreamOther.Controls.Add(this.videoStreamerUserControlPtz1);
            this.tabPageVideoStreamOther.Location = new System.Drawing.Point(4, 22);
            this.tabPageVideoStreamOther.Name = "tabPageVideoStreamOther";
            this.tabPageVideoStreamOther.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVideoStreamOther.Size = new System.Drawing.Size(452, 401);
            this.tabPageVideoStreamOther.TabIndex = 5;
            this.tabPageVideoStreamOther.Text = "Video Stream Other";
            this.tabPageVideoStreamOther.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Audio";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 299);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Motion Detection";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 160);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "PTZ";
            // 
            // videoStreamerUserControlAudio1
            // 
            this.videoStreamerUserControlAudio1.BackColor = System.Drawing.Color.Transparent;
            this.videoStreamerUserControlAudio1.Enabled = false;
            this.videoStreamerUserControlAudio1.Location = new System.Drawing.Point(1, 18);
            this.videoStreamerUserControlAudio1.Margin = new System.Windows.Forms.Padding(1);
            this.videoStreamerUserControlAudio1.Name = "videoStreamerUserControlAudio1";
            this.videoStreamerUserControlAudio1.Size = new System.Drawing.Size(452, 125);
            this.videoStreamerUserControlAudio1.TabIndex = 11;
            // 
            // videoStreamerUserControlMotionDetection1
            // 
            this.videoStreamerUserControlMotionDetection1.BackColor = System.Drawing.Color.Transparent;
            this.videoStreamerUserControlMotionDetection1.Enabled = false;
            this.videoStreamerUserControlMotionDetection1.Location = new System.Drawing.Point(1, 313);
            this.videoStreamerUserControlMotionDetection1.Margin = new System.Windows.Forms.Padding(1);
            this.videoStreamerUserControlMotionDetection1.Name = "videoStreamerUserControlMotionDetection1";
            this.videoStreamerUserControlMotionDetection1.Size = new System.Drawing.Size(452, 61);
            this.videoStreamerUserControlMotionDetection1.TabIndex = 10;
            // 
            // videoStreamerUserControlPtz1
            // 
            this.videoStreamerUserControlPtz1.BackColor = System.Drawing.Color.Transparent;
            this.videoStreamerUserControlPtz1.Enabled = false;
            this.videoStreamerUserControlPtz1.Location = new System.Drawing.Point(1, 174);
            this.videoStreamerUserControlPtz1.Margin = new System.Windows.Forms.Padding(1);
            this.videoStreamerUserControlPtz1.Name = "videoStreamerUserControlPtz1";
            this.videoStreamerUserControlPtz1.Size = new System.Drawing.Size(452, 103);
            this.videoStreamerUserControlPtz1.TabIndex = 9;
            // 
            // tabPageVideoStreamStatus
            // 
            this.tabPageVideoStreamStatus.Controls.Add(this.videoStreamerUserControlStatus1);
            this.tabPageVideoStreamStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPageVideoStreamStatus.Name = "tabPageVideoStreamStatus";
            this.tabPageVideoStreamStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVideoStreamStatus.Size = new System.Drawing.Size(452, 401);
            this.tabPageVideoStreamStatus.TabIndex = 6;
            this.tabPageVideoStreamStatus.Text = "Video Stream Status";
            this.tabPageVideoStreamStatus.UseVisualStyleBackColor = true;
            // 
            // videoStreamerUserControlStatus1
            // 
            this.videoStreamerUserControlStatus1.BackColor = System.Drawing.Color.Transparent;
            this.videoStreamerUserControlStatus1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.videoStreamerUserControlStatus1.Location = new System.Drawing.Point(3, 3);
            this.videoStreamerUserControlStatus1.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.videoStreamerUserControlStatus1.Name = "videoStreamerUserControlStatus1";
            this.videoStreamerUserControlStatus1.Size = new System.Drawing.Size(186, 68);
            this.videoStreamerUserControlStatus1.TabIndex = 0;
            // 
            // TelvotecDeviceDialogConfigureVideo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 427);
            this.Name = className;
            this.Text = "Configure TELVOTEC Video";
            this.PanelMain.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageCameraControl.ResumeLayout(false);
            this.tabPageCameraStatus.ResumeLayout(false);
            this.tabPageVideoStreamControl.ResumeLayout(false);
            this.tabPageVideoStreamMedia.ResumeLayout(false);
            this.tabPageDisplay.ResumeLayout(false);
            this.tabPageDisplay.PerformLayout();
            this.tabPageVideoStreamOther.ResumeLayout(false);
            this.tabPageVideoStreamOther.PerformLayout();
            this.tabPageVideoStreamStatus.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code
    }
}
