/*
 * Provides a clickable picture box that plays or stops one audio preset on an audio streamer
 * device. The preset, either assigned through Preset or the default one made in the constructor,
 * sets the control's text, tooltips and image via setPreset. A left click with State false checks
 * that the preset file exists and asks the device to play it; with State true it asks the device
 * to stop. On each device property change, OnNetworkDevicePropertyChanged works out the enabled
 * state, State and cursor from the connection state and the stream state. It also checks whether
 * the playing file and repeat flag match this preset.
 */
namespace AudioStreamerLibrary.Components
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using CommonLibrary;
    using CommonLibrary.Components;
    using CommonLibrary.Devices;
    using CommonLibrary.Forms;
    using CommonLibrary.UserControls;
    using AudioStreamerLibrary;
    using AudioStreamerLibrary.AudioIo;
    using AudioStreamerLibrary.Devices;
    using AudioStreamerLibrary.UserControls;

    [System.Runtime.InteropServices.ComVisible(false)]
    public class AudioStreamerPictureBoxBinaryStatePreset : NetworkDevicePictureBoxBinaryState, IAudioStreamerUserControl
    {
        const string className = "AudioStreamerPictureBoxBinaryStatePreset";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Starts as a new default preset from the constructor; the Preset setter never stores
        /// null.
        /// </summary>
        private AudioPresetType preset = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        } // method

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            FalseStateImage = Properties.Resources.music_note;
            TrueStateImage = Properties.Resources.music_note;
            TrueStateToolTipText = "Stop";
            FalseStateToolTipText = "Play";
        } // method

        #endregion

        #region Component Properties

        [
            Browsable(false),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public IAudioStreamerDevice AudioStreamer
        {
            get
            {
                // Because of the as cast, this returns null when no device is set or when the
                // device is not an IAudioStreamerDevice, so callers check for null.
                return NetworkDevice as IAudioStreamerDevice;
            }

            set
            {
                NetworkDevice = value;
            }
        } // property

        [
            Browsable(false),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public AudioPresetType Preset
        {
            get
            {
                return preset;
            }

            set
            {
                // Null, and presets equal to the current one, are ignored, so reassigning the same
                // preset does not reset the text, tooltips or images.
                if ((value != null) && (!value.Equals(preset)))
                {
                    setPreset(value);
                } // end if
            }
        } // property

        #endregion

        #region Constructors

        public AudioStreamerPictureBoxBinaryStatePreset() :
            base()
        {
            const string methodName = "::" + "AudioStreamerPictureBoxBinaryStatePreset";

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            InitializeComponent();

            // Starts disabled until a device property change shows a connected device in a stream
            // state that enables it.
            Disable();

            // Replaces the images and tooltips just set by InitializeComponent with those of a
            // default preset.
            setPreset(new AudioPresetType());
        } // constructor

        #endregion // constructors

        #region Protected Methods

        protected override void OnNetworkDevicePropertyChanged()
        {
            const string methodName = "::" + "OnNetworkDevicePropertyChanged";

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            // A missing or unconnected device only disables the control; State is left unchanged
            // in this branch.
            if ((AudioStreamer == null) || (AudioStreamer.ConnectionState != ConnectionStateType.Connected))
            {
                Disable();
            } // end if
            else
            {
                switch (AudioStreamer.AudioStreamState)
                {
                    case AudioStateType.Stopped:
                    {
                        // Reset to "play" mode.

                        if (this.Cursor != Cursors.Default)
                        {
                            // Clears the wait cursor that OnMouseClick set while the play request
                            // was pending.
                            this.Cursor = Cursors.Default;
                        }

                        // When the device is idle, the control is enabled in play mode.
                        Enable();
                        State = false;
                        break;
                    } // end case

                    case AudioStateType.Playing_Preset:
                    {
                        // Only the control whose file path and repeat flag both match the device's
                        // current playback becomes an enabled stop button. For example, two
                        // controls with the same file but different Repeat values leave only the
                        // matching one enabled.
                        if ((Preset.FilePath != AudioStreamer.AudioFilePath) ||
                            (Preset.Repeat != AudioStreamer.Repeat))
                        {
                            // We are NOT in this preset.
                            Disable();
                            State = false;
                        }
                        else
                        {
                            // We ARE in this preset.
                            // Reset to "stop" mode.

                            if (this.Cursor != Cursors.Default)
                            {
                                this.Cursor = Cursors.Default;
                            }

                            Enable();
                            State = true;
                        } // end if

                        break;
                    } // end case

                    default:
                    {
                        // Stream states other than Stopped and Playing_Preset disable the control
                        // and show it in play mode.
                        Disable();
                        State = false;
                        break;
                    } // end case
                } // end switch
            } // end if
        } // method

        #endregion // protected methods

        #region Mouse Event Handlers

        protected override void OnMouseClick(MouseEventArgs e)
        {
            const string methodName = "::" + "OnMouseClick";

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            // Check to see if the left mouse button was clicked on the image.
            if (e.Button != MouseButtons.Left)
            {
                return;
            } // end if

            // Like non-left clicks, a click with no device returns before base.OnMouseClick, so
            // the base handler runs only after a play or stop request was made.
            if (AudioStreamer == null)
            {
                return;
            } // end if

            if (State == false)
            {
                // A missing file shows a modal error dialog and returns without sending a play
                // request or calling base.OnMouseClick.
                if (File.Exists(Preset.FilePath) == false)
                {
                    MessageDialog form = new MessageDialog(
                        "File does not exist: " + Preset.FilePath,
                        "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    form.Owner = this.FindForm();
                    // Manual start position is needed so that the Location computed from the owner
                    // form is honoured and the dialog appears centred on it.
                    form.StartPosition = FormStartPosition.Manual;
                    form.Location = GetChildFormCenterLocation(form.Owner, form.Size);
                    form.ShowDialog();
                    return;
                } // end if

                if (this.Cursor != Cursors.WaitCursor)
                {
                    // The wait cursor stays until OnNetworkDevicePropertyChanged sees Stopped or
                    // this preset playing.
                    this.Cursor = Cursors.WaitCursor;
                }

                // The repeat flag sent here is later compared with AudioStreamer.Repeat to
                // recognise this control's preset as the one playing.
                AudioStreamer.PlayAudioPreset(Preset.FilePath, Preset.Volume, Preset.Repeat);
            }
            else
            {
                // State true means this preset is playing, so the click becomes a stop request.
                AudioStreamer.Stop();
            } // end if

            base.OnMouseClick(e);
        } // method

        #endregion

        void setPreset(AudioPresetType value)
        {
            const string methodName = "::" + "setPreset";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                16,
                className + methodName);

            preset = value;

            // With no preset, the control falls back to empty text, plain Play and Stop tooltips
            // and the music note image.
            if (preset == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                    4,
                    className + methodName);

                Text = string.Empty;
                TrueStateToolTipText = "Stop";
                FalseStateToolTipText = "Play";
                FalseStateImage = Properties.Resources.music_note;
                TrueStateImage = Properties.Resources.music_note;
                return;
            } // end if

            // Text and both tooltips carry the preset name; for example, a preset named Rain gives
            // "Play: Rain" and "Stop: Rain".
            Text = preset.Name;
            TrueStateToolTipText = "Stop: " + preset.Name;
            FalseStateToolTipText = "Play: " + preset.Name;

            // Both state images are the same and are chosen by preset index: indexes 0 to 3 map to
            // p1 to p4 (Index 2 gives p3), and any other index maps to the music note.
            switch (preset.Index)
            {
                case 0:
                {
                    FalseStateImage = Properties.Resources.p1;
                    TrueStateImage = Properties.Resources.p1;
                    break;
                } // end case

                case 1:
                {
                    FalseStateImage = Properties.Resources.p2;
                    TrueStateImage = Properties.Resources.p2;
                    break;
                } // end case

                case 2:
                {
                    FalseStateImage = Properties.Resources.p3;
                    TrueStateImage = Properties.Resources.p3;
                    break;
                } // end case

                case 3:
                {
                    FalseStateImage = Properties.Resources.p4;
                    TrueStateImage = Properties.Resources.p4;
                    break;
                } // end case

                default:
                {
                    FalseStateImage = Properties.Resources.music_note;
                    TrueStateImage = Properties.Resources.music_note;
                    break;
                } // end case
            } // end switch
        } // method

    } // class
} // namespace
