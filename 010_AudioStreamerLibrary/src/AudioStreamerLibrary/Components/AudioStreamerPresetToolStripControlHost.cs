/*
 * Hosts a tool-strip control for an audio-streaming network device: two fixed binary-state buttons
 * for alert tone and microphone, followed by one picture-box button per audio preset read from
 * application settings. LoadAudioPresets parses the flat settings string collection into
 * AudioPresetType objects, but only when CheckForPresetChange finds that the collection differs
 * from the cached AudioPresetList; it then rebuilds the preset buttons and resizes the host.
 * Button clicks ask the device to start or stop playback, and the buttons' on/off images are set
 * afterwards by OnNetworkDevicePropertyChanged from the state the device reports. AudioStreamer is
 * a typed view over the base NetworkDevice, so both name the same device.
 */
namespace AudioStreamerLibrary.Components
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using CommonLibrary;
    using CommonLibrary.Components;
    using AudioStreamerLibrary.AudioIo;
    using AudioStreamerLibrary.Properties;
    using AudioStreamerLibrary.Devices;
    using AudioStreamerLibrary.UserControls;

    /// <summary>
    /// Preset buttons live among the same controls as the two fixed buttons and are told apart from
    /// them by type, which stop and removePresetControls rely on.
    /// </summary>
    [ComVisible(false)]
    public class AudioStreamerPresetToolStripControlHost :
        NetworkDeviceToolStripControlHost,
        IAudioStreamerUserControl
    {
        /// <summary>
        /// Prefix for every trace message written by this class, combined with each method's own
        /// name constant.
        /// </summary>
        private const string className = "AudioStreamerPresetToolStripControlHost";

        #region properties

        /// <summary>
        /// Cached presets from the last load, in settings order, with duplicates dropped by
        /// AddPresetToList; a preset's list index is also the index used for its button's name and
        /// position.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<AudioPresetType> AudioPresetList { get; protected set; }

        #region AudioStreamer

        /// <summary>
        /// Reading yields null when no device is set or when the device does not implement
        /// IAudioStreamerDevice; writing stores straight into NetworkDevice.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IAudioStreamerDevice AudioStreamer
        {
            get
            {
                return NetworkDevice as IAudioStreamerDevice;
            }
            set
            {
                NetworkDevice = value;
            }
        }


        #endregion

        #endregion

        #region constructor

        /// <summary>
        /// Starts disabled with an empty preset list; the designer also creates both fixed buttons
        /// with Enabled false, and they become usable only when OnNetworkDevicePropertyChanged sees
        /// a connected device.
        /// </summary>
        public AudioStreamerPresetToolStripControlHost()
        {
            #region enter trace transaction

            const string methodName =
                Method.SCOPE_CLASS_SEPARATOR +
                "AudioStreamerPresetToolStripControlHost";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                Debugging.EVENT_BEGIN,
                className + methodName);

            #endregion

            //Required for Windows.Forms Class Composition Designer support
            InitializeComponent();

            Disable();

            // Created empty, so the first LoadAudioPresets treats any non-empty settings
            // collection as changed, because zero presets times the entry size never matches its
            // count.
            AudioPresetList = new List<AudioPresetType>();
        }

        #endregion

        #region methods

        /// <summary>
        /// Reloads presets only when the settings differ from the cache, then rebuilds the preset
        /// buttons; an empty settings collection counts as a change, so the list is cleared and
        /// every preset button is removed.
        /// </summary>
        public void LoadAudioPresets()
        {
            #region enter trace transaction

            const string methodName =
                Method.SCOPE_CLASS_SEPARATOR + "LoadAudioPresets: ";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                Debugging.EVENT_BEGIN,
                className + methodName);

            #endregion

            if (!CheckForPresetChange())
            {
                return;
            }

            AudioPresetList.Clear();

            try
            {
                System.Collections.Specialized.StringCollection audioPresets =
                    Settings.Default.SettingAudioPresets;

                // Each preset occupies six consecutive entries: name, file, loop count,
                // show-button flag, alert-tone flag and tone index, and i advances by six per
                // pass. Example: with ten entries, the first pass builds a preset from entries 0
                // to 5, then the second pass throws when it reads entry 10, and the catch ends the
                // load with that one preset kept.
                for (int i = 0; i < audioPresets.Count; )
                {
                    string presetName = audioPresets[i++];
                    string audioFileName = audioPresets[i++];
                    // int.Parse and bool.Parse throw FormatException on malformed text; that also
                    // ends the loop in the catch, keeping the presets already added.
                    int audioLoopCount = int.Parse(audioPresets[i++]);
                    bool audioShowButton = bool.Parse(audioPresets[i++]);
                    bool isAlertTone = bool.Parse(audioPresets[i++]);
                    int audioToneIndex = int.Parse(audioPresets[i++]);

                    AudioPresetType preset = new AudioPresetType(
                        presetName,
                        audioFileName,
                        audioLoopCount,
                        audioShowButton,
                        isAlertTone,
                        audioToneIndex);

                    AddPresetToList(preset);
                }
            }
            catch (Exception e)
            {
                #region catch trace transaction

                Debugging.TRACE_EVENT(
                    TraceEventType.Error,
                    Debugging.EVENT_COMPLETE_ERROR,
                    className + methodName + ": " + e.ToString());

                #endregion
            }

            // Runs even after a failed parse, so the buttons match whatever part of the list was
            // loaded.
            refreshPresets();
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Maps the device's reported state onto the two fixed buttons, and a missing or
        /// disconnected device disables the control and stops playback. The click handlers only set
        /// a wait cursor and send a request, so this is where a button's State is switched on and
        /// its cursor set back to Default once the device confirms the matching state.
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {
            #region enter trace transaction

            const string methodName =
                Method.SCOPE_CLASS_SEPARATOR +
                "OnNetworkDevicePropertyChanged";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                Debugging.EVENT_BEGIN,
                className + methodName);

            #endregion

            if (AudioStreamer == null ||
                AudioStreamer.NotConnected)
            {
                Disable();
                stop();
                return;
            }

            switch (AudioStreamer.AudioStreamState)
            {
                #region AudioStateType.Mic_On

                // Microphone streaming: the microphone is shown on and the alert off, and both
                // stay clickable.
                case AudioStateType.Mic_On:
                {
                    SetControlEnableState(toolStripButtonAlertTone, true);
                    toolStripButtonAlertTone.State = false;

                    SetControlEnableState(toolStripButtonMicrophone, true);
                    if (!toolStripButtonMicrophone.State)
                    {
                        if (toolStripButtonMicrophone.Cursor != Cursors.Default)
                        {
                            toolStripButtonMicrophone.Cursor = Cursors.Default;
                        }

                        toolStripButtonMicrophone.State = true;
                    }

                    break;
                }

                #endregion

                #region AudioStateType.Playing_Alert

                // Alert playing: the alert is shown on, and the microphone is disabled and shown
                // off, so only the alert button can stop it.
                case AudioStateType.Playing_Alert:
                {
                    SetControlEnableState(toolStripButtonAlertTone, true);
                    if (!toolStripButtonAlertTone.State)
                    {
                        if (toolStripButtonAlertTone.Cursor != Cursors.Default)
                        {
                            toolStripButtonAlertTone.Cursor = Cursors.Default;
                        }

                        toolStripButtonAlertTone.State = true;
                    }

                    SetControlEnableState(toolStripButtonMicrophone, false);
                    toolStripButtonMicrophone.State = false;

                    break;
                }

                #endregion

                #region AudioStateType.Playing_Preset

                // A preset is playing: both fixed buttons are shown off but stay enabled; preset
                // button images are not touched here.
                case AudioStateType.Playing_Preset:
                {
                    SetControlEnableState(toolStripButtonAlertTone, true);
                    toolStripButtonAlertTone.State = false;

                    SetControlEnableState(toolStripButtonMicrophone, true);
                    toolStripButtonMicrophone.State = false;

                    break;
                }

                #endregion

                #region AudioStateType.Stopped

                // The only case that resets both cursors, clearing a wait cursor set by either
                // click handler.
                case AudioStateType.Stopped:
                {
                    SetControlEnableState(toolStripButtonAlertTone, true);
                    toolStripButtonAlertTone.State = false;

                    SetControlEnableState(toolStripButtonMicrophone, true);
                    toolStripButtonMicrophone.State = false;

                    if (toolStripButtonAlertTone.Cursor != Cursors.Default)
                    {
                        toolStripButtonAlertTone.Cursor = Cursors.Default;
                    }

                    if (toolStripButtonMicrophone.Cursor != Cursors.Default)
                    {
                        toolStripButtonMicrophone.Cursor = Cursors.Default;
                    }

                    break;
                }

                #endregion

                #region default:

                // Any other state: the alert is enabled and off, and the microphone is disabled
                // and off.
                default:
                {
                    SetControlEnableState(toolStripButtonAlertTone, true);
                    toolStripButtonAlertTone.State = false;

                    SetControlEnableState(toolStripButtonMicrophone, false);
                    toolStripButtonMicrophone.State = false;

                    break;
                }

                #endregion
            }
        }

        #endregion

        #region private methods

        #region AddPresetToList()

        /// <summary>
        /// Appends the preset unless an equal one is already cached. A dropped duplicate leaves the
        /// list shorter than the settings, so CheckForPresetChange's count test reports a change
        /// and each later LoadAudioPresets reloads again.
        /// </summary>
        protected void AddPresetToList(AudioPresetType preset)
        {
            #region enter trace transaction

            const string methodName =
                Method.SCOPE_CLASS_SEPARATOR + "AddPresetToList";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                Debugging.EVENT_BEGIN,
                className + methodName);

            #endregion

            foreach (AudioPresetType aPreset in AudioPresetList)
            {
                if (aPreset.Equals(preset))
                {
                    return;
                }
            }

            AudioPresetList.Add(preset);
        }

        #endregion

        #region CheckForPresetChange()

        /// <summary>
        /// Returns true when the settings must be reloaded: the collection is null or empty, its
        /// count differs from the cached presets times TO_STRING_ARRAY_SIZE, or any entry differs
        /// from the cached preset's ToStringArray at the same position. Only a true result lets
        /// LoadAudioPresets clear the list and rebuild it.
        /// </summary>
        protected bool CheckForPresetChange()
        {
            #region enter trace transaction

            const string methodName =
                Method.SCOPE_CLASS_SEPARATOR + "CheckForPresetChange";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                Debugging.EVENT_BEGIN,
                className + methodName);

            #endregion

            System.Collections.Specialized.StringCollection audioPresets =
                Settings.Default.SettingAudioPresets;

            if (audioPresets == null ||
                audioPresets.Count == 0)
            {
                #region exit information trace transaction

                Debugging.TRACE_EVENT(
                    TraceEventType.Information,
                    Debugging.EVENT_INFORMATION,
                    className + methodName +
                        ": " +
                        "global::AudioStreamerLibrary.Properties.Settings.Default.SettingAudioPresets" +
                        " " +
                        "is empty.");

                #endregion

                return true;
            }

            int audioPresetPropertyCount = AudioPresetList.Count * AudioPresetType.TO_STRING_ARRAY_SIZE;

            if (audioPresetPropertyCount != audioPresets.Count)
            {
                #region exit information trace transaction

                Debugging.TRACE_EVENT(
                    TraceEventType.Information,
                    Debugging.EVENT_INFORMATION,
                    className + methodName + ": " + "Audio presets changed.");

                #endregion

                return true;
            }

            // Preset i is compared with the settings slice that starts at i times
            // TO_STRING_ARRAY_SIZE; iPP walks the preset's strings and iSRC the matching entries,
            // and != on strings compares them ordinally.
            for (int i = 0; i < AudioPresetList.Count; i++)
            {
                int iPP = 0;
                int iSRC = (i * AudioPresetType.TO_STRING_ARRAY_SIZE);
                int iLimit = iSRC + AudioPresetType.TO_STRING_ARRAY_SIZE;

                string[] preset = AudioPresetList[i].ToStringArray();

                while (iPP < AudioPresetType.TO_STRING_ARRAY_SIZE &&
                    iSRC < iLimit)
                {
                    if (preset[iPP++] != audioPresets[iSRC++])
                    {
                        #region exit information trace transaction

                        Debugging.TRACE_EVENT(
                            TraceEventType.Information,
                            Debugging.EVENT_INFORMATION,
                            className + methodName + ": " + "Audio presets changed.");

                        #endregion

                        return true;
                    }
                }
            }

            #region exit information trace transaction

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                Debugging.EVENT_COMPLETE,
                className + methodName + ": " + "Audio presets unchanged.");

            #endregion

            return false;
        }

        #endregion

        #region stop()
        /// <summary>
        /// Asks the device to stop unless it already reports Stopped, then switches each
        /// binary-state button in Controls to its off image directly, without waiting for a state
        /// change. A NullReferenceException raised here is traced and not rethrown.
        /// </summary>
        private void stop()
        {
            #region enter trace transaction

            const string methodName =
                Method.SCOPE_CLASS_SEPARATOR + "stop";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                Debugging.EVENT_BEGIN,
                className + methodName);

            #endregion

            try
            {
                if (AudioStreamer != null && (AudioStateType.Stopped != AudioStreamer.AudioStreamState))
                {
                    AudioStreamer.Stop();
                }

                if (Controls == null)
                {
                    return;
                }

                foreach (Control control in Controls)
                {
                    if (control is AudioStreamerPictureBoxBinaryStatePreset)
                    {
                        ((AudioStreamerPictureBoxBinaryStatePreset)control).State = false;
                    }
                    else if (control is PictureBoxBinaryState)
                    {
                        ((PictureBoxBinaryState)control).State = false;
                    }
                }
            }
            catch (NullReferenceException e)
            {
                #region trace transaction

                Debugging.TRACE_EVENT(
                    TraceEventType.Error,
                    Debugging.EVENT_COMPLETE_ERROR,
                    className + methodName + ": " + e.ToString());

                #endregion
            }
        }

        #endregion

        #region refreshPresets()

        /// <summary>
        /// Removes the old preset buttons, adds one for each preset whose ShowButton is set, and
        /// sets the host width. Example: with three cached presets of which two are shown, the
        /// width is the alert and microphone widths plus two times DefaultButtonSize.Width.
        /// </summary>
        private void refreshPresets()
        {
            #region enter trace transaction

            const string methodName =
                Method.SCOPE_CLASS_SEPARATOR + "refreshPresets";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                Debugging.EVENT_BEGIN,
                className + methodName);

            #endregion

            FlowLayoutPanelControl.SuspendLayout();

            removePresetControls();

            // start width of control
            int width = toolStripButtonAlertTone.Width + toolStripButtonMicrophone.Width;

            // add audio preset buttons
            for (int i = 0; i < AudioPresetList.Count; i++)
            {
                // The list index, not the count of buttons shown so far, is passed on, so a hidden
                // preset still shifts the computed x and the name of the presets after it.
                if (AudioPresetList[i].ShowButton)
                {
                    addPresetControl(i);

                    //Needed for FlowLayoutPanelControl.SuspendLayout/ResumeLayout
                    width += DefaultButtonSize.Width;
                }
            }

            // Height is kept; only the width follows the number of shown buttons.
            Size = new System.Drawing.Size(width, Height);

            // ResumeLayout(false) followed by PerformLayout lays the panel out once, after all
            // removals and additions.
            FlowLayoutPanelControl.ResumeLayout(false);
            FlowLayoutPanelControl.PerformLayout();
        }

        #endregion

        #region removePresetControls()

        private void removePresetControls()
        {
            #region trace transaction

            const string methodName =
                Method.SCOPE_CLASS_SEPARATOR + "removePresetControls";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                Debugging.EVENT_BEGIN,
                className + methodName);

            #endregion

            // Walks backwards because Remove shrinks Controls; walking forwards would skip the
            // control that moves into a removed slot.
            for (int i = (Controls.Count - 1); i >= 0; i--)
            {
                if (Controls[i] is AudioStreamerPictureBoxBinaryStatePreset)
                {
                    Remove(Controls[i]);
                }
            }
        }

        #endregion

        #region addPresetControl()

        /// <summary>
        /// Builds one preset button bound to the current device and to the preset at presetIndex,
        /// then adds it to the host.
        /// </summary>
        private void addPresetControl(int presetIndex)
        {
            #region enter trace transaction

            const string methodName =
                Method.SCOPE_CLASS_SEPARATOR + "addPresetControl";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                Debugging.EVENT_BEGIN,
                className + methodName);

            #endregion

            AudioStreamerPictureBoxBinaryStatePreset presetButton =
                new AudioStreamerPictureBoxBinaryStatePreset();
            presetButton.BackColor = System.Drawing.SystemColors.Control;
            presetButton.AudioStreamer = AudioStreamer;
            presetButton.Preset = AudioPresetList[presetIndex];
            presetButton.Enabled = true;

            System.Drawing.Point oldLocation = toolStripButtonMicrophone.Location;
            int x = oldLocation.X + toolStripButtonMicrophone.Width;

            // Adds a 4-pixel gap per slot plus the height of each earlier button to the
            // microphone's right edge. Example: index 0 sits 4 pixels right of it, and index 2
            // sits 12 pixels plus twice presetButton.Size.Height right of it; Size is read here
            // before DefaultButtonSize is assigned below.
            x += (((presetIndex + 1) * 4) + (presetIndex * presetButton.Size.Height));

            presetButton.Location = new System.Drawing.Point(x, 2);
            presetButton.Margin = new Padding(0);
            presetButton.Name = "ixleniaUserControlButtonPreset" + presetIndex;
            // Tab order continues after the controls already in the hosted control, offset by the
            // preset's list index.
            presetButton.TabIndex = (Control.Controls.Count + presetIndex);
            presetButton.Size = DefaultButtonSize;
            presetButton.Visible = true;

            Add(presetButton);
        }

        #endregion

        #endregion

        #region event handlers

        #region toolStripButtonMicrophone_Click

        /// <summary>
        /// When the button is off, it shows a wait cursor and requests microphone streaming; its
        /// State stays false until OnNetworkDevicePropertyChanged sees Mic_On. When it is on,
        /// stop() turns it and the other buttons off.
        /// </summary>
        private void toolStripButtonMicrophone_Click(object sender, EventArgs e)
        {
            #region enter trace transaction

            const string methodName =
                Method.SCOPE_CLASS_SEPARATOR + "toolStripButtonMicrophone_Click";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                Debugging.EVENT_BEGIN,
                className + methodName);

            #endregion

            if (!toolStripButtonMicrophone.State)
            {
                if (toolStripButtonMicrophone.Cursor != Cursors.WaitCursor)
                {
                    toolStripButtonMicrophone.Cursor = Cursors.WaitCursor;
                }

                AudioStreamer.PlayMicrophone();
            }
            else
            {
                stop();
            }
        }

        #endregion

        #region toolStripButtonAlertTone_Click

        /// <summary>
        /// When the button is off, it shows a wait cursor and requests the alert tone; its State
        /// stays false until OnNetworkDevicePropertyChanged sees Playing_Alert. When it is on,
        /// stop() is called.
        /// </summary>
        private void toolStripButtonAlertTone_Click(object sender, EventArgs e)
        {
            #region enter trace transaction

            const string methodName =
                Method.SCOPE_CLASS_SEPARATOR + "toolStripButtonAlertTone_Click";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                Debugging.EVENT_BEGIN,
                className + methodName);

            #endregion

            if (!toolStripButtonAlertTone.State)
            {
                if (toolStripButtonAlertTone.Cursor != Cursors.WaitCursor)
                {
                    toolStripButtonAlertTone.Cursor = Cursors.WaitCursor;
                }

                AudioStreamer.PlayAlertTone();
            }
            else
            {
                stop();
            }
        }

        #endregion

        #endregion

        #region InitializeComponent()
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Fixed buttons created in InitializeComponent; their State picks between the on and off
        /// image and tooltip, and the click handlers read it to choose between play and stop.
        /// </summary>
        private PictureBoxBinaryState toolStripButtonAlertTone;
        private PictureBoxBinaryState toolStripButtonMicrophone;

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
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStripButtonAlertTone = new CommonLibrary.Components.PictureBoxBinaryState();
            this.toolStripButtonMicrophone = new CommonLibrary.Components.PictureBoxBinaryState();
            // 
            // toolStripButtonAlertTone
            // 
            this.toolStripButtonAlertTone.AutoSize = false;
            this.toolStripButtonAlertTone.Enabled = false;
            this.toolStripButtonAlertTone.FalseStateImage = global::AudioStreamerLibrary.Properties.Resources.alert_tone_off;
            this.toolStripButtonAlertTone.TrueStateImage = global::AudioStreamerLibrary.Properties.Resources.alert_tone_on;
            this.toolStripButtonAlertTone.FalseStateToolTipText = "Turn Alert On";
            this.toolStripButtonAlertTone.TrueStateToolTipText = "Turn Alert Off";
            this.toolStripButtonAlertTone.Name = "toolStripButtonAlertTone";
            this.toolStripButtonAlertTone.Size = DefaultButtonSize;
            this.toolStripButtonAlertTone.Text = "Alert Tone";
            this.toolStripButtonAlertTone.Click += new System.EventHandler(this.toolStripButtonAlertTone_Click);
            // 
            // toolStripButtonMicrophone
            // 
            this.toolStripButtonMicrophone.AutoSize = false;
            this.toolStripButtonMicrophone.Enabled = false;
            this.toolStripButtonMicrophone.FalseStateImage = global::AudioStreamerLibrary.Properties.Resources.mic_off_button;
            this.toolStripButtonMicrophone.TrueStateImage = global::AudioStreamerLibrary.Properties.Resources.mic_on_button;
            this.toolStripButtonMicrophone.FalseStateToolTipText = "Turn Microphone On";
            this.toolStripButtonMicrophone.TrueStateToolTipText = "Turn Microphone Off";
            this.toolStripButtonMicrophone.Name = "toolStripButtonMicrophone";
            this.toolStripButtonMicrophone.Size = DefaultButtonSize;
            this.toolStripButtonMicrophone.Text = "Microphone";
            this.toolStripButtonMicrophone.Click += new System.EventHandler(this.toolStripButtonMicrophone_Click);
            this.Add(toolStripButtonAlertTone);
            this.Add(toolStripButtonMicrophone);
            this.Text = "";
        }

        #endregion

        #endregion
    }
}
