/*
 * Audio tools page for one Telvotec device, with amplifier and streamer panels stacked in a flow
 * layout inside the inherited PanelMain. On load and on each device property change it shows or
 * hides panels depending on the device's amplifier, its current-sensor support and its device
 * type. The microphone, alert tone, playback and progress bar panels are never switched and keep
 * their designer visibility.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

using CommonLibrary;
using AudioAmplifierLibrary.Devices;
using AudioAmplifierLibrary.UserControls;
using AudioStreamerLibrary.Devices;
using AudioStreamerLibrary.UserControls;

using ObneVex.Devices;

namespace ObneVex.UserControls {
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TelvotecUserControlToolsAudio : TelvotecUserControl {

        #region Misc Data Members

        private const string className = "TelvotecUserControlToolsAudio";
        private System.ComponentModel.IContainer components = null;

        #endregion Misc Data Members

        #region Constructors And Destructor

        public TelvotecUserControlToolsAudio() {
            String methodName = "::TelvotecUserControlToolsAudio";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            InitializeComponent();
        } //TelvotecUserControlToolsAudio

        #endregion Constructors And Destructor

        #region Public Methods

        /// <summary>
        /// Visibility is updated before the base handles the change, so the base sees the new panel
        /// states.
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged() {
            String methodName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            updateControlVisibleStates();

            base.OnNetworkDevicePropertyChanged();
        } //OnNetworkDevicePropertyChanged

        /// <summary>
        /// The base load runs first; visibility is set afterwards, once the control and its
        /// Telvotec binding are loaded.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            String methodName = "::OnLoad";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            base.OnLoad(e);

            updateControlVisibleStates();
        } //OnLoad

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// The amplifier volume panel needs an AudioAmplifier. The register and speaker panels also
        /// need CurrentSensorSupported. A panel that is shown gets this control's own Visible value
        /// rather than true, so its state follows whether the page is currently visible.
        /// </summary>
        private void updateControlVisibleStates() {
            String methodName = "::updateControlVisibleStates";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            SuspendLayout();

            // With no device or no amplifier, every amplifier panel is hidden.
            if ((Telvotec == null) || (Telvotec.AudioAmplifier == null)) {

                SetControlVisibleState(audioAmplifierUserControlVolumeControl, false);

                SetControlVisibleState(audioAmplifierUserControlRegisters0, false);
                SetControlVisibleState(audioAmplifierUserControlRegisters1, false);

                SetControlVisibleState(audioAmplifierUserControlSpeakerArray, false);

            }
            else {

                // MA3496
                SetControlVisibleState(audioAmplifierUserControlVolumeControl, Visible);

                // Without current sensing, the volume panel above stays while the register and
                // speaker panels are hidden.
                if (Telvotec.AudioAmplifier.CurrentSensorSupported == false) {
                    SetControlVisibleState(audioAmplifierUserControlRegisters0, false);
                    SetControlVisibleState(audioAmplifierUserControlRegisters1, false);

                    SetControlVisibleState(audioAmplifierUserControlSpeakerArray, false);
                }
                else {
                    SetControlVisibleState(audioAmplifierUserControlRegisters0, Visible);
                    SetControlVisibleState(audioAmplifierUserControlRegisters1, Visible);

                    SetControlVisibleState(audioAmplifierUserControlSpeakerArray, Visible);
                }
            }

            // A null device or the TelvotecAlp type hides the streamer volume panel; every other
            // type shows it.
            if ((Telvotec == null) || (Telvotec.TelvotecType == TelvotecDeviceTypes.TelvotecAlp)) {

                SetControlVisibleState(ixleniaUserControlVolumeControl, false);

            }
            else {

                SetControlVisibleState(ixleniaUserControlVolumeControl, Visible);

            }


            // Pairs with the SuspendLayout at the start, so the flow panel lays out once after all
            // changes.
            ResumeLayout();
        } //updateControlVisibleStates

        #endregion Private Methods

        #region Dispose

        protected override void Dispose(bool disposing) {
            // the IContainer interface is the parent of IDisposable and derived by the Container class.
            // A container object contains and manages the lifetime of one or more components.

            if (disposing && (components != null)) {
                components.Dispose();
            }

            // The designer container is freed first; the base then disposes the control and its
            // children.
            base.Dispose(disposing); // Pass true to dispose managed resources.

        }  //Dispose

        #endregion Dispose

        #region Windows Forms

        /// <summary>
        /// Designer-created child panels, all placed in flowLayoutPanelMain.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelMain;
        private AudioAmplifierLibrary.UserControls.AudioAmplifierUserControlSpeakerArray audioAmplifierUserControlSpeakerArray;
        private AudioAmplifierLibrary.UserControls.AudioAmplifierUserControlRegisters audioAmplifierUserControlRegisters0;
        private AudioAmplifierLibrary.UserControls.AudioAmplifierUserControlRegisters audioAmplifierUserControlRegisters1;
        private AudioStreamerLibrary.UserControls.IxleniaUserControlVolumeControl ixleniaUserControlVolumeControl;
        private AudioStreamerLibrary.UserControls.IxleniaUserControlMicrophone ixleniaUserControlMicrophone;
        private AudioStreamerLibrary.UserControls.IxleniaUserControlAlertTone ixleniaUserControlAlertTone;
        private System.Windows.Forms.Panel panelProgressBar;
        private AudioStreamerLibrary.UserControls.ProgressBarAudioLevel progressBarAudioLevel;
        private AudioStreamerLibrary.UserControls.ProgressBarAudioDuration progressBarAudioDuration;
        private AudioAmplifierLibrary.UserControls.AudioAmplifierUserControlVolumeControl audioAmplifierUserControlVolumeControl;
        private AudioStreamerLibrary.UserControls.IxleniaUserControlAudioFileListPlayback ixleniaUserControlAudioFileListPlayback;

        /// <summary>
        /// Designer layout. The streamer volume panel starts hidden until
        /// updateControlVisibleStates runs. The second register panel is set to Amplifier_1, while
        /// the first keeps its default amplifier number.
        /// </summary>
        private void InitializeComponent() {
            this.flowLayoutPanelMain = new System.Windows.Forms.FlowLayoutPanel();
            this.audioAmplifierUserControlVolumeControl = new AudioAmplifierLibrary.UserControls.AudioAmplifierUserControlVolumeControl();
            this.ixleniaUserControlVolumeControl = new AudioStreamerLibrary.UserControls.IxleniaUserControlVolumeControl();
            this.ixleniaUserControlAudioFileListPlayback = new AudioStreamerLibrary.UserControls.IxleniaUserControlAudioFileListPlayback();
            this.ixleniaUserControlMicrophone = new AudioStreamerLibrary.UserControls.IxleniaUserControlMicrophone();
            this.ixleniaUserControlAlertTone = new AudioStreamerLibrary.UserControls.IxleniaUserControlAlertTone();
            this.panelProgressBar = new System.Windows.Forms.Panel();
            this.progressBarAudioLevel = new AudioStreamerLibrary.UserControls.ProgressBarAudioLevel();
            this.progressBarAudioDuration = new AudioStreamerLibrary.UserControls.ProgressBarAudioDuration();
            this.audioAmplifierUserControlSpeakerArray = new AudioAmplifierLibrary.UserControls.AudioAmplifierUserControlSpeakerArray();
            this.audioAmplifierUserControlRegisters0 = new AudioAmplifierLibrary.UserControls.AudioAmplifierUserControlRegisters();
            this.audioAmplifierUserControlRegisters1 = new AudioAmplifierLibrary.UserControls.AudioAmplifierUserControlRegisters();
            this.PanelMain.SuspendLayout();
            this.flowLayoutPanelMain.SuspendLayout();
            this.panelProgressBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.flowLayoutPanelMain);
            this.PanelMain.Size = new System.Drawing.Size(448, 510);
            // 
            // flowLayoutPanelMain
            // 
            this.flowLayoutPanelMain.AutoScroll = true;
            this.flowLayoutPanelMain.Controls.Add(this.audioAmplifierUserControlVolumeControl);
            this.flowLayoutPanelMain.Controls.Add(this.ixleniaUserControlVolumeControl);
            this.flowLayoutPanelMain.Controls.Add(this.ixleniaUserControlAudioFileListPlayback);
            this.flowLayoutPanelMain.Controls.Add(this.ixleniaUserControlMicrophone);
            this.flowLayoutPanelMain.Controls.Add(this.ixleniaUserControlAlertTone);
            this.flowLayoutPanelMain.Controls.Add(this.panelProgressBar);
            this.flowLayoutPanelMain.Controls.Add(this.audioAmplifierUserControlSpeakerArray);
            this.flowLayoutPanelMain.Controls.Add(this.audioAmplifierUserControlRegisters0);
            this.flowLayoutPanelMain.Controls.Add(this.audioAmplifierUserControlRegisters1);
            this.flowLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelMain.Name = "flowLayoutPanelMain";
            this.flowLayoutPanelMain.Size = new System.Drawing.Size(448, 510);
            this.flowLayoutPanelMain.TabIndex = 52;
            // 
            // audioAmplifierUserControlVolumeControl
            // 
            this.audioAmplifierUserControlVolumeControl.BackColor = System.Drawing.Color.Transparent;
            this.audioAmplifierUserControlVolumeControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.audioAmplifierUserControlVolumeControl.Location = new System.Drawing.Point(1, 1);
            this.audioAmplifierUserControlVolumeControl.Margin = new System.Windows.Forms.Padding(1);
            this.audioAmplifierUserControlVolumeControl.MinimumSize = new System.Drawing.Size(444, 100);
            this.audioAmplifierUserControlVolumeControl.Name = "audioAmplifierUserControlVolumeControl";
            this.audioAmplifierUserControlVolumeControl.Size = new System.Drawing.Size(444, 100);
            this.audioAmplifierUserControlVolumeControl.TabIndex = 0;
            this.audioAmplifierUserControlVolumeControl.Title = "Amplifier Volume";
            // 
            // ixleniaUserControlVolumeControl
            // 
            this.ixleniaUserControlVolumeControl.AutoSize = true;
            this.ixleniaUserControlVolumeControl.BackColor = System.Drawing.Color.Transparent;
            this.ixleniaUserControlVolumeControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ixleniaUserControlVolumeControl.Location = new System.Drawing.Point(1, 103);
            this.ixleniaUserControlVolumeControl.Margin = new System.Windows.Forms.Padding(1);
            this.ixleniaUserControlVolumeControl.MinimumSize = new System.Drawing.Size(444, 100);
            this.ixleniaUserControlVolumeControl.Name = "ixleniaUserControlVolumeControl";
            this.ixleniaUserControlVolumeControl.Size = new System.Drawing.Size(444, 100);
            this.ixleniaUserControlVolumeControl.TabIndex = 1;
            this.ixleniaUserControlVolumeControl.Title = "Ixlenia Volume";
            this.ixleniaUserControlVolumeControl.Visible = false;
            // 
            // ixleniaUserControlAudioFileListPlayback
            // 
            this.ixleniaUserControlAudioFileListPlayback.AutoSize = true;
            this.ixleniaUserControlAudioFileListPlayback.BackColor = System.Drawing.Color.Transparent;
            this.ixleniaUserControlAudioFileListPlayback.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ixleniaUserControlAudioFileListPlayback.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ixleniaUserControlAudioFileListPlayback.Location = new System.Drawing.Point(1, 205);
            this.ixleniaUserControlAudioFileListPlayback.Margin = new System.Windows.Forms.Padding(1);
            this.ixleniaUserControlAudioFileListPlayback.MinimumSize = new System.Drawing.Size(444, 74);
            this.ixleniaUserControlAudioFileListPlayback.Name = "ixleniaUserControlAudioFileListPlayback";
            this.ixleniaUserControlAudioFileListPlayback.Size = new System.Drawing.Size(444, 74);
            this.ixleniaUserControlAudioFileListPlayback.TabIndex = 2;
            // 
            // ixleniaUserControlMicrophone
            // 
            this.ixleniaUserControlMicrophone.AutoSize = true;
            this.ixleniaUserControlMicrophone.BackColor = System.Drawing.Color.Transparent;
            this.ixleniaUserControlMicrophone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ixleniaUserControlMicrophone.Location = new System.Drawing.Point(1, 281);
            this.ixleniaUserControlMicrophone.Margin = new System.Windows.Forms.Padding(1);
            this.ixleniaUserControlMicrophone.MinimumSize = new System.Drawing.Size(95, 88);
            this.ixleniaUserControlMicrophone.Name = "ixleniaUserControlMicrophone";
            this.ixleniaUserControlMicrophone.Size = new System.Drawing.Size(95, 88);
            this.ixleniaUserControlMicrophone.TabIndex = 3;
            // 
            // ixleniaUserControlAlertTone
            // 
            this.ixleniaUserControlAlertTone.AutoSize = true;
            this.ixleniaUserControlAlertTone.BackColor = System.Drawing.Color.Transparent;
            this.ixleniaUserControlAlertTone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ixleniaUserControlAlertTone.Location = new System.Drawing.Point(98, 281);
            this.ixleniaUserControlAlertTone.Margin = new System.Windows.Forms.Padding(1);
            this.ixleniaUserControlAlertTone.MinimumSize = new System.Drawing.Size(95, 88);
            this.ixleniaUserControlAlertTone.Name = "ixleniaUserControlAlertTone";
            this.ixleniaUserControlAlertTone.Size = new System.Drawing.Size(95, 88);
            this.ixleniaUserControlAlertTone.TabIndex = 4;
            // 
            // panelProgressBar
            // 
            this.panelProgressBar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelProgressBar.Controls.Add(this.progressBarAudioLevel);
            this.panelProgressBar.Controls.Add(this.progressBarAudioDuration);
            this.panelProgressBar.Location = new System.Drawing.Point(195, 281);
            this.panelProgressBar.Margin = new System.Windows.Forms.Padding(1);
            this.panelProgressBar.Name = "panelProgressBar";
            this.panelProgressBar.Size = new System.Drawing.Size(250, 88);
            this.panelProgressBar.TabIndex = 26;
            // 
            // progressBarAudioLevel
            // 
            this.progressBarAudioLevel.AutoSize = true;
            this.progressBarAudioLevel.BackColor = System.Drawing.Color.Transparent;
            this.progressBarAudioLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.progressBarAudioLevel.Location = new System.Drawing.Point(0, 45);
            this.progressBarAudioLevel.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.progressBarAudioLevel.MinimumSize = new System.Drawing.Size(250, 43);
            this.progressBarAudioLevel.Name = "progressBarAudioLevel";
            this.progressBarAudioLevel.Size = new System.Drawing.Size(250, 43);
            this.progressBarAudioLevel.TabIndex = 6;
            this.progressBarAudioLevel.TabStop = false;
            // 
            // progressBarAudioDuration
            // 
            this.progressBarAudioDuration.AutoSize = true;
            this.progressBarAudioDuration.BackColor = System.Drawing.Color.Transparent;
            this.progressBarAudioDuration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.progressBarAudioDuration.Location = new System.Drawing.Point(0, 0);
            this.progressBarAudioDuration.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.progressBarAudioDuration.MinimumSize = new System.Drawing.Size(250, 43);
            this.progressBarAudioDuration.Name = "progressBarAudioDuration";
            this.progressBarAudioDuration.Size = new System.Drawing.Size(250, 43);
            this.progressBarAudioDuration.TabIndex = 5;
            this.progressBarAudioDuration.TabStop = false;
            // 
            // audioAmplifierUserControlSpeakerArray
            // 
            this.audioAmplifierUserControlSpeakerArray.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.audioAmplifierUserControlSpeakerArray.AutoSize = true;
            this.audioAmplifierUserControlSpeakerArray.BackColor = System.Drawing.Color.Transparent;
            this.audioAmplifierUserControlSpeakerArray.Location = new System.Drawing.Point(1, 372);
            this.audioAmplifierUserControlSpeakerArray.Margin = new System.Windows.Forms.Padding(1);
            this.audioAmplifierUserControlSpeakerArray.MinimumSize = new System.Drawing.Size(127, 123);
            this.audioAmplifierUserControlSpeakerArray.Name = "audioAmplifierUserControlSpeakerArray";
            this.audioAmplifierUserControlSpeakerArray.Size = new System.Drawing.Size(127, 123);
            this.audioAmplifierUserControlSpeakerArray.TabIndex = 7;
            // 
            // audioAmplifierUserControlRegisters0
            // 
            this.audioAmplifierUserControlRegisters0.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.audioAmplifierUserControlRegisters0.BackColor = System.Drawing.Color.Transparent;
            this.audioAmplifierUserControlRegisters0.Location = new System.Drawing.Point(130, 371);
            this.audioAmplifierUserControlRegisters0.Margin = new System.Windows.Forms.Padding(1);
            this.audioAmplifierUserControlRegisters0.Name = "audioAmplifierUserControlRegisters0";
            this.audioAmplifierUserControlRegisters0.Size = new System.Drawing.Size(156, 126);
            this.audioAmplifierUserControlRegisters0.TabIndex = 8;
            // 
            // audioAmplifierUserControlRegisters1
            // 
            this.audioAmplifierUserControlRegisters1.AmplifierNumber = AudioAmplifierLibrary.Devices.AudioAmplifierNumberType.Amplifier_1;
            this.audioAmplifierUserControlRegisters1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.audioAmplifierUserControlRegisters1.BackColor = System.Drawing.Color.Transparent;
            this.audioAmplifierUserControlRegisters1.Location = new System.Drawing.Point(288, 371);
            this.audioAmplifierUserControlRegisters1.Margin = new System.Windows.Forms.Padding(1);
            this.audioAmplifierUserControlRegisters1.Name = "audioAmplifierUserControlRegisters1";
            this.audioAmplifierUserControlRegisters1.Size = new System.Drawing.Size(156, 126);
            this.audioAmplifierUserControlRegisters1.TabIndex = 9;
            // 
            // TelvotecUserControlToolsAudio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = className;
            this.Size = new System.Drawing.Size(448, 510);
            this.PanelMain.ResumeLayout(false);
            this.flowLayoutPanelMain.ResumeLayout(false);
            this.flowLayoutPanelMain.PerformLayout();
            this.panelProgressBar.ResumeLayout(false);
            this.panelProgressBar.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion Windows Forms
    }
}
