/*
 * A Windows Forms panel for playing one audio file through the inherited AudioStreamer, with the
 * file chosen in an embedded browser control. The Play button starts, pauses or resumes playback,
 * and Stop ends it. The click handlers only send commands to the streamer. The flags and button
 * images change later, when setPlayButtonEnableState reads AudioStreamer.AudioStreamState. That
 * method runs when the base reports a device property change, when the control becomes enabled,
 * and when the file path changes. The Repeat checkbox is copied to the streamer whenever it
 * changes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.Forms;


namespace AudioStreamerLibrary.UserControls
{
    /// <summary>
    /// Hidden from COM; this control is only used from .NET forms.
    /// </summary>
    [ComVisible(false)]
    public class IxleniaUserControlAudioFilePlayback : AudioStreamerUserControl
    {

        #region Private Components

        /// <summary>
        /// Used as the prefix of every trace message and as the control's Name in
        /// InitializeComponent.
        /// </summary>
        private const string className = "IxleniaUserControlAudioFilePlayback";

        private IContainer components;
        private Label label1;
        private Button buttonPlay;
        private Button buttonStop;

        private AudioFileBrowserUserControl audioFileBrowserUserControl;
        private CheckBox checkBoxRepeat;

        #endregion 


        #region Constructors

        public IxleniaUserControlAudioFilePlayback()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::" + "IxleniaUserControlAudioFilePlayback");
            InitializeComponent();

            audioIsPlaying = false;
            audioIsPaused = false;

            // Checked already starts false, so this assignment raises no CheckedChanged and does
            // not reach the streamer.
            Repeat = false;
        }

        #endregion 


        #region Public/Private Properties


        /// <summary>
        /// Hidden from the designer and property grid; it reads and writes the checkbox directly.
        /// Setting a different value fires checkBoxRepeat_CheckedChanged, which copies it to
        /// AudioStreamer.Repeat.
        /// </summary>
        [Browsable(false), 
        EditorBrowsable(EditorBrowsableState.Advanced), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Repeat
        {
            get { return checkBoxRepeat.Checked; }
            set { checkBoxRepeat.Checked = value; }
        }


        #endregion 

 
        #region Methods 

        protected override void OnNetworkDevicePropertyChanged()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::" + "OnNetworkDevicePropertyChanged");
            base.OnNetworkDevicePropertyChanged();

            // setPlayButtonEnableState dereferences AudioStreamer without a null check, so it must
            // not run before a streamer is attached.
            if (AudioStreamer == null)
            {
                return;
            }

            setPlayButtonEnableState();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::" + "OnEnabledChanged");
            base.OnEnabledChanged(e);

            // Only refreshes when the control becomes enabled, and only once a streamer exists.
            if (Enabled && AudioStreamer != null)
            {
                setPlayButtonEnableState();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::" + "OnLoad");
            base.OnLoad(e);

            // The image that needs to fit into the button is 35 x 34  So I added margins of 2 (width) and three (height)
            //  to get 39 x 40.  That sizing is also reflected in the display properties for the button

            // Resize images that will fit in the button with a slight margin
            Size resourceSize = Properties.Resources.play_medium.Size;

            float imageHeight = resourceSize.Height;

            Size buttonSize = buttonPlay.Size;

            // Worked example: a 34-pixel image on a 40-pixel button gives 34 / 34 = 1, so the
            // value is 200 - 100 = 100 and the originals are kept. On a 46-pixel button it gives
            // 34 / 40 = 0.85, so the value is 115 and the images are resized.
            float ratio = imageHeight / (buttonSize.Height - 6);
            ratio = 200 - (ratio * 100);

            // The value exceeds 100 only when the image is shorter than the button height minus 6,
            // so the images are never shrunk.
            if (ratio > 100)
            {
                playImage = ResizeImage(AudioStreamerLibrary.Properties.Resources.play_medium, (int) ratio);
                pauseImage = ResizeImage(AudioStreamerLibrary.Properties.Resources.pause_medium, (int) ratio);
                stopImage = ResizeImage(AudioStreamerLibrary.Properties.Resources.stop_medium, (int) ratio);
            }
            else
            {
                playImage = AudioStreamerLibrary.Properties.Resources.play_medium;
                pauseImage = AudioStreamerLibrary.Properties.Resources.pause_medium;
                stopImage = AudioStreamerLibrary.Properties.Resources.stop_medium;
            }

            buttonPlay.Image = playImage;
            buttonStop.Image = stopImage;
        }

        private void stop()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::" + "stop");
            // Resets the flags and shows the play image only if the control thought audio was
            // active; otherwise it does nothing.
            if (audioIsPlaying || audioIsPaused)
            {
                audioIsPlaying = false;
                audioIsPaused = false;

                buttonPlay.Image = playImage;
            }
        }

        private void setPlayButtonEnableState()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::" + "setPlayButtonEnableState");
            // States not listed here leave the flags and images unchanged.
            switch (AudioStreamer.AudioStreamState)
            {
                case AudioStreamerLibrary.AudioIo.AudioStateType.Stopped:
                    {
                        // Cleared here so that, once playback starts again, a Play click while
                        // Playing_File pauses instead of being ignored.
                        stopClicked = false;

                        // Play is enabled only for a path that passes isFilePathValid; stop() then
                        // resets the flags and the image.
                        SetControlEnableState(buttonPlay, isFilePathValid());
                        stop();

                        if (Cursor != Cursors.Default)
                        {
                            Cursor = Cursors.Default;
                        }
                    }
                    break;

                case AudioStreamerLibrary.AudioIo.AudioStateType.Playing_File:
                    {
                        // Resuming from pause: after this block audioIsPlaying is true, so the
                        // next block is skipped.
                        if (audioIsPaused)
                        {
                            audioIsPlaying = true;
                            audioIsPaused = false;

                            buttonPlay.Image = pauseImage;
                        }

                        // A fresh start after Stopped; this also restores the cursor that
                        // buttonPlay_Click set to WaitCursor.
                        if (audioIsPlaying == false)
                        {
                            if (Cursor != Cursors.Default)
                            {
                                Cursor = Cursors.Default;
                            }

                            audioIsPlaying = true;
                            audioIsPaused = false;

                            buttonPlay.Image = pauseImage;
                        }
                    }
                    break;

                case AudioStreamerLibrary.AudioIo.AudioStateType.Paused:
                    {
                        if (audioIsPlaying)
                        {
                            audioIsPlaying = false;
                            audioIsPaused = true;

                            buttonPlay.Image = playImage;
                        }
                        break;
                    }
                case AudioStreamerLibrary.AudioIo.AudioStateType.Playing_Alert:
                case AudioStreamerLibrary.AudioIo.AudioStateType.Mic_On:
                case AudioStreamerLibrary.AudioIo.AudioStateType.Playing_Preset:
                    {
                        // Playback of the file is blocked while the streamer is busy with an
                        // alert, the microphone or a preset.
                        disablePlayButton();
                        break;
                    }
            }
        }

        private void disablePlayButton()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::" + "disablePlayButton");
            // Does nothing if Play is already disabled. The flags are reset only when
            // audioIsPlaying is set.
            if (buttonPlay.Enabled)
            {
                if (audioIsPlaying)
                {
                    audioIsPlaying = false;
                    audioIsPaused = false;

                    buttonPlay.Image = playImage;
                }

                buttonPlay.Enabled = false;
            }
        }

        /// <summary>
        /// Indicates whether the current file path is valid 
        /// </summary>
        private bool isFilePathValid()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::" + "isFilePathValid");
            // The path fails when it is null or empty, equals the literal placeholder "Enter
            // Text", or names no existing file; the checks run in that order.
            if (string.IsNullOrEmpty(audioFileBrowserUserControl.FilePath))
            {
                return false;
            }
            else if (audioFileBrowserUserControl.FilePath == "Enter Text")
            {
                return false;
            }
            else if (File.Exists(audioFileBrowserUserControl.FilePath) == false)
            {
                return false;
            }

            return true;
        }

        private void buttonPlay_Click(object sender, EventArgs e)
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::" + "buttonPlay_Click");
            // File.Exists returns false for null or empty paths, so those cases also reach the
            // error dialog.
            if (audioFileBrowserUserControl.FilePath == "Enter Text" || File.Exists(audioFileBrowserUserControl.FilePath) == false)
            {
                string message = "File does not exist: " + audioFileBrowserUserControl.FilePath + Environment.NewLine +
                                    "Please specify a valid file.";

                string caption = "File I/O Error";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Hand;

                MessageDialog md = new MessageDialog(message, caption, buttons, icon);
                // The dialog is owned by the containing form and placed at the location
                // GetChildFormCenterLocation computes from that owner and the dialog size.
                md.Owner = FindForm();
                md.StartPosition = FormStartPosition.Manual;
                md.Location = GetChildFormCenterLocation(md.Owner, md.Size);
                md.ShowDialog();

                return;
            }

            // Only a command is sent here; the image and flags change when
            // setPlayButtonEnableState later sees the new state.
            switch (AudioStreamer.AudioStreamState)
            {
                case AudioStreamerLibrary.AudioIo.AudioStateType.Paused:
                    {
                        AudioStreamer.Resume();
                        break;
                    }
                case AudioStreamerLibrary.AudioIo.AudioStateType.Playing_File:
                    {
                        // While stopClicked is set (Stop was clicked but Stopped has not been
                        // reported yet), a Play click does nothing.
                        if (stopClicked == false)
                        {
                            AudioStreamer.Pause();
                        }
                        break;
                    }
                case AudioStreamerLibrary.AudioIo.AudioStateType.Stopped:
                    {
                        if (Cursor != Cursors.WaitCursor)
                        {
                            // Stays the wait cursor until setPlayButtonEnableState sees
                            // Playing_File or Stopped.
                            Cursor = Cursors.WaitCursor;
                        }

                        AudioStreamer.Play(audioFileBrowserUserControl.FilePath);
                        break;
                    }
            }
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::" + "buttonStop_Click");
            // Ignored when already stopped. Otherwise stopClicked is set before Stop, so Play
            // clicks are ignored until the Stopped state clears it.
            switch (AudioStreamer.AudioStreamState)
            {
                case AudioStreamerLibrary.AudioIo.AudioStateType.Stopped:
                    {
                        return;
                    }
            }

            stopClicked = true;
            AudioStreamer.Stop(); 
        }

        private void audioFileBrowserUserControl_FilePathChangedEvent(object sender, EventArgs e)
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::" + "audioFileBrowserUserControl_FilePathChangedEvent");
            if (AudioStreamer == null)
            {
                return;
            }

            // Re-runs the state check so the Play button's enabled state follows the new path.
            setPlayButtonEnableState();
        }

        private void checkBoxRepeat_CheckedChanged(object sender, EventArgs e)
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::" + "checkBoxRepeat_CheckedChanged");
            // Without a streamer the value stays only in the checkbox. It is sent the next time
            // the box changes, not when a streamer is attached.
            if (AudioStreamer != null)
            {
                AudioStreamer.Repeat = Repeat;
            }
        } 


        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Frees the components container, if one was created, before the base control is
            // disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.checkBoxRepeat = new System.Windows.Forms.CheckBox();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonPlay = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.audioFileBrowserUserControl = new AudioStreamerLibrary.UserControls.AudioFileBrowserUserControl();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.checkBoxRepeat);
            this.PanelMain.Controls.Add(this.label1);
            this.PanelMain.Controls.Add(this.buttonPlay);
            this.PanelMain.Controls.Add(this.audioFileBrowserUserControl);
            this.PanelMain.Controls.Add(this.buttonStop);
            this.PanelMain.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.PanelMain.Size = new System.Drawing.Size(444, 74);
            // 
            // checkBoxRepeat
            // 
            this.checkBoxRepeat.AutoSize = true;
            this.checkBoxRepeat.Location = new System.Drawing.Point(376, 5);
            this.checkBoxRepeat.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxRepeat.Name = "checkBoxRepeat";
            this.checkBoxRepeat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxRepeat.Size = new System.Drawing.Size(61, 17);
            this.checkBoxRepeat.TabIndex = 5;
            this.checkBoxRepeat.Text = "Repeat";
            this.checkBoxRepeat.UseVisualStyleBackColor = true;
            this.checkBoxRepeat.CheckedChanged += new System.EventHandler(this.checkBoxRepeat_CheckedChanged);
            // 
            // buttonStop
            // 
            this.buttonStop.AutoSize = true;
            this.buttonStop.Image = global::AudioStreamerLibrary.Properties.Resources.stop_medium;
            this.buttonStop.Location = new System.Drawing.Point(66, 24);
            this.buttonStop.Margin = new System.Windows.Forms.Padding(2);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(39, 40);
            this.buttonStop.TabIndex = 3;
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonPlay
            // 
            this.buttonPlay.AutoSize = true;
            this.buttonPlay.Image = global::AudioStreamerLibrary.Properties.Resources.play_medium;
            this.buttonPlay.Location = new System.Drawing.Point(15, 24);
            this.buttonPlay.Margin = new System.Windows.Forms.Padding(2);
            this.buttonPlay.Name = "buttonPlay";
            this.buttonPlay.Size = new System.Drawing.Size(39, 40);
            this.buttonPlay.TabIndex = 2;
            this.buttonPlay.UseVisualStyleBackColor = true;
            this.buttonPlay.Click += new System.EventHandler(this.buttonPlay_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Audio File Playback";
            // 
            // audioFileBrowserUserControl
            // 
            this.audioFileBrowserUserControl.AutoSize = true;
            this.audioFileBrowserUserControl.BackColor = System.Drawing.Color.Transparent;
            this.audioFileBrowserUserControl.Location = new System.Drawing.Point(139, 23);
            this.audioFileBrowserUserControl.Margin = new System.Windows.Forms.Padding(4);
            this.audioFileBrowserUserControl.Name = "audioFileBrowserUserControl";
            this.audioFileBrowserUserControl.Size = new System.Drawing.Size(298, 41);
            this.audioFileBrowserUserControl.TabIndex = 4;
            this.audioFileBrowserUserControl.FilePathChangedEvent += new System.EventHandler(this.audioFileBrowserUserControl_FilePathChangedEvent);
            // 
            // IxleniaUserControlAudioFilePlayback
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MinimumSize = new System.Drawing.Size(444, 74);
            this.Name = IxleniaUserControlAudioFilePlayback.className;
            this.Size = new System.Drawing.Size(444, 74);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// These describe what the Play button currently shows, not the streamer itself. They
        /// change only in setPlayButtonEnableState, stop and disablePlayButton; stopClicked is set
        /// in buttonStop_Click.
        /// </summary>
        private Boolean audioIsPlaying, audioIsPaused, stopClicked;

        /// <summary>
        /// Assigned in OnLoad, either scaled or the original resources; they stay null until then.
        /// </summary>
        private Image playImage, stopImage, pauseImage;
    }
}
