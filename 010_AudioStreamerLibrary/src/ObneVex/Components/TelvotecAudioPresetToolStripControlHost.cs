/*
 * Shows a tool strip host with a fixed alert tone button, a microphone button and one button per
 * stored audio preset that has ShowButton set, and drives the attached device's audio streamer
 * from them. LoadAudioPresets reads presets from application settings only when they differ from
 * the loaded list, then rebuilds the preset buttons and resizes the host to fit. Button enablement
 * and on/off images follow the streamer state, which OnNetworkDevicePropertyChanged reads whenever
 * the device reports a change. Clicks only request a start or a stop and show a wait cursor; the
 * button state flips later, when the device reports the new stream state. A shared microphone
 * manager can also force the microphone button off while no microphone is acquired.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using CommonLibrary;
using CommonLibrary.Components;
using CommonLibrary.UserControls;
using AudioStreamerLibrary.AudioIo;
using ObneVex.UserControls;
using ObneVex.Devices;

namespace ObneVex.Components
{
    /// <summary>
    /// The host starts disabled and holds no device until Telvotec (or the base NetworkDevice) is
    /// assigned.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TelvotecAudioPresetToolStripControlHost : NetworkDeviceToolStripControlHost, ITelvotecUserControl, INetworkDeviceUserControl
    {
        /// <summary>
        /// Prefix for every trace message written by this class.
        /// </summary>
        private const string className = "TelvotecAudioPresetToolStripControlHost";

        private System.ComponentModel.IContainer components;
        private PictureBoxBinaryState toolStripButtonAlertTone;
        private PictureBoxBinaryState toolStripButtonMicrophone;
        /// <summary>
        /// Shared manager instance from MicrophoneDeviceManager.Instance; this control subscribes
        /// to its PropertyChanged event.
        /// </summary>
        private MicrophoneDeviceManager microphoneManager;
        /// <summary>
        /// Kept so Dispose can detach exactly the handler that the constructor attached.
        /// </summary>
        private EventHandler microphoneManagerPropertyChangedEventHandler;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            // The manager is a shared instance, so its event list would keep this control
            // reachable after disposal; detaching here releases that reference. This runs whether
            // or not disposing is true.
            if (microphoneManager != null && microphoneManagerPropertyChangedEventHandler != null)
            {
                microphoneManager.PropertyChanged -= microphoneManagerPropertyChangedEventHandler;
                microphoneManager = null;
                microphoneManagerPropertyChangedEventHandler = null;
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStripButtonAlertTone = new PictureBoxBinaryState();
            this.toolStripButtonMicrophone = new PictureBoxBinaryState();
            // 
            // toolStripButtonAlertTone
            // 
            this.toolStripButtonAlertTone.AutoSize = false;
            this.toolStripButtonAlertTone.Enabled = false;
            this.toolStripButtonAlertTone.FalseStateImage = AudioStreamerLibrary.Properties.Resources.alert_tone_off;
            this.toolStripButtonAlertTone.TrueStateImage = AudioStreamerLibrary.Properties.Resources.alert_tone_on;
            this.toolStripButtonAlertTone.FalseStateToolTipText = "Turn Alert On";
            this.toolStripButtonAlertTone.TrueStateToolTipText = "Turn Alert Off";
            this.toolStripButtonAlertTone.Name = "toolStripButtonAlertTone";
            this.toolStripButtonAlertTone.Size = ToolStripControlHostBase.DefaultButtonSize;
            this.toolStripButtonAlertTone.Text = "Alert Tone";
            this.toolStripButtonAlertTone.Click += new System.EventHandler(this.toolStripButtonAlertTone_Click);
            // 
            // toolStripButtonMicrophone
            // 
            this.toolStripButtonMicrophone.AutoSize = false;
            this.toolStripButtonMicrophone.Enabled = false;
            this.toolStripButtonMicrophone.FalseStateImage = AudioStreamerLibrary.Properties.Resources.mic_off_button;
            this.toolStripButtonMicrophone.TrueStateImage = AudioStreamerLibrary.Properties.Resources.mic_on_button;
            this.toolStripButtonMicrophone.FalseStateToolTipText = "Turn Microphone On";
            this.toolStripButtonMicrophone.TrueStateToolTipText = "Turn Microphone Off";
            this.toolStripButtonMicrophone.Name = "toolStripButtonMicrophone";
            this.toolStripButtonMicrophone.Size = ToolStripControlHostBase.DefaultButtonSize;
            this.toolStripButtonMicrophone.Text = "Microphone";
            this.toolStripButtonMicrophone.Click += new System.EventHandler(this.toolStripButtonMicrophone_Click);
            // 
            // Add toolstrip items to contorl
            // 
            this.Add(this.toolStripButtonAlertTone);
            this.Add(this.toolStripButtonMicrophone);
            this.Text = "";
        }

        /// <summary>
        /// Presets in the order they were parsed from settings, with exact duplicates dropped; a
        /// preset's position here is also its index in addPresetControl.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public List<AudioPresetType> AudioPresetList
        {
            get;
            protected set;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TelvotecDevice Telvotec
        {
            // Returns null when no device is set or the device is not a TelvotecDevice.
            get { return this.NetworkDevice as TelvotecDevice; }
            set { this.NetworkDevice = value; }
        }

        public TelvotecAudioPresetToolStripControlHost()
        {
            String functionName = "::TelvotecAudioPresetToolStripControlHost";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.eTraceEventIds.TelvotecVerboseTrace, className + functionName);

            InitializeComponent();

            // Both buttons are also created disabled in InitializeComponent.
            Disable();  //Disable immediately.  Let OnNetworkDevicePropertyChanged enable.

            AudioPresetList = new List<AudioPresetType>();

            microphoneManager = MicrophoneDeviceManager.Instance;
            microphoneManagerPropertyChangedEventHandler = new EventHandler(microphoneManager_PropertyChanged);
            microphoneManager.PropertyChanged += microphoneManagerPropertyChangedEventHandler;
            // Re-applies the microphone check whenever something else enables the microphone
            // button.
            toolStripButtonMicrophone.EnabledChanged += new EventHandler(toolStripButtonMicrophone_EnabledChanged);
        }

        public void LoadAudioPresets()
        {
            String functionName = "::LoadAudioPresets: ";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.eTraceEventIds.TelvotecVerboseTrace, className + functionName);

            // Skips the clear and rebuild when the loaded list already matches settings.
            if (!CheckForPresetChange())
                return;

            AudioPresetList.Clear();
            try
            {
                // Settings hold a flat list with six strings per preset: description, domain,
                // channel value, channel lock, show button and default value. For example, 12
                // entries give two presets from indexes 0 to 5 and 6 to 11.
                System.Collections.Specialized.StringCollection arrayList = AudioStreamerLibrary.Properties.Settings.Default.SettingAudioPresets;
                int i = 0;
                // A count that is not a multiple of six, or a value that does not parse, throws
                // partway through; presets added before that point stay in the list.
                while (i < arrayList.Count)
                {
                    string description = arrayList[i++];
                    string domain = arrayList[i++];
                    int channelValue = int.Parse(arrayList[i++]);
                    bool channelLock = bool.Parse(arrayList[i++]);
                    bool showButton = bool.Parse(arrayList[i++]);
                    int defaultValue = int.Parse(arrayList[i++]);

                    AudioPresetType ap = new AudioPresetType(description, domain, channelValue, channelLock, showButton, defaultValue);
                    AddPresetToList(ap);
                }
            }
            catch (Exception e)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)Debugging.eTraceEventIds.TelvotecError, className + functionName + ": " + e.ToString());
            }

            // Runs even after a parse exception, so the buttons always reflect whatever the list
            // holds.
            refreshPresets();
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            String functionName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.eTraceEventIds.TelvotecVerboseTrace, className + functionName);

            // Without a connected streamer, both buttons are disabled and any playback is stopped.
            if ( this.Telvotec == null || !this.Telvotec.AudioStreamerConnected)
            {
                Disable();
                stop();
                return;
            }

            // Maps stream state to buttons: Mic_On lights the microphone button, Playing_Alert
            // lights the alert button and disables the microphone, while Playing_Preset and
            // Stopped leave both enabled and off. Any other state disables the microphone.
            switch (this.Telvotec.AudioStreamer.AudioStreamState)
            {
                case AudioStateType.Mic_On:
                        SetControlEnableState(toolStripButtonAlertTone, true);
                        toolStripButtonAlertTone.State = false;
                        SetControlEnableState(toolStripButtonMicrophone, true);
                        // The cursor is reset only on the transition to on, which clears the wait
                        // cursor set by the click handler.
                        if (!toolStripButtonMicrophone.State)
                        {
                            if (toolStripButtonMicrophone.Cursor != Cursors.Default)
                                toolStripButtonMicrophone.Cursor = Cursors.Default;
                            toolStripButtonMicrophone.State = true;
                        }
                    break;
                case AudioStateType.Playing_Alert:
                        SetControlEnableState(toolStripButtonAlertTone, true);
                        if (!toolStripButtonAlertTone.State)
                        {
                            if (toolStripButtonAlertTone.Cursor != Cursors.Default)
                                toolStripButtonAlertTone.Cursor = Cursors.Default;
                            toolStripButtonAlertTone.State = true;
                        }
                        SetControlEnableState(toolStripButtonMicrophone, false);
                        toolStripButtonMicrophone.State = false;
                    break;
                case AudioStateType.Playing_Preset:
                        SetControlEnableState(toolStripButtonAlertTone, true);
                        toolStripButtonAlertTone.State = false;
                        SetControlEnableState(toolStripButtonMicrophone, true);
                        toolStripButtonMicrophone.State = false;
                    break;
                case AudioStateType.Stopped:
                        SetControlEnableState(toolStripButtonAlertTone, true);
                        toolStripButtonAlertTone.State = false;
                        SetControlEnableState(toolStripButtonMicrophone, true);
                        toolStripButtonMicrophone.State = false;
                        // Stopped also clears any wait cursor left by a click that did not reach
                        // its target state.
                        if (toolStripButtonAlertTone.Cursor != Cursors.Default)
                            toolStripButtonAlertTone.Cursor = Cursors.Default;
                        if (toolStripButtonMicrophone.Cursor != Cursors.Default)
                            toolStripButtonMicrophone.Cursor = Cursors.Default;
                    break;
                default:
                        SetControlEnableState(toolStripButtonAlertTone, true);
                        toolStripButtonAlertTone.State = false;
                        SetControlEnableState(toolStripButtonMicrophone, false);
                        toolStripButtonMicrophone.State = false;
                    break;
            }
        }

        /// <summary>
        /// Adds the preset only when no entry in the list is Equal to it.
        /// </summary>
        protected void AddPresetToList(AudioPresetType preset)
        {
            String functionName = "::AddPresetToList";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.eTraceEventIds.TelvotecVerboseTrace, className + functionName);

            //check for duplicate preset and return if so.
            foreach (AudioPresetType ap in AudioPresetList)
            {
                if (ap.Equals(preset))
                    return;
            }

            AudioPresetList.Add(preset);
        }

        /// <summary>
        /// Returns true when the list must be reloaded: settings empty or missing, a different
        /// entry count, or any differing string.
        /// </summary>
        protected bool CheckForPresetChange()
        {
            String functionName = "::CheckForPresetChange";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.eTraceEventIds.TelvotecVerboseTrace, className + functionName);

            System.Collections.Specialized.StringCollection arrayList = AudioStreamerLibrary.Properties.Settings.Default.SettingAudioPresets;
            if (arrayList == null || arrayList.Count == 0)
            {
                Debugging.TRACE_EVENT(TraceEventType.Information, (int)Debugging.eTraceEventIds.TelvotecDebugTrace, className + functionName + ": " +
                    "global::AudioStreamerLibrary.Properties.Settings.Default.SettingAudioPresets is empty.");
                // With nothing stored, reporting a change makes LoadAudioPresets clear the list.
                return true;                                    
            }

            // For example, three loaded presets expect 3 * TO_STRING_ARRAY_SIZE settings entries;
            // any other count means a change.
            int arrayListCount = AudioPresetType.TO_STRING_ARRAY_SIZE * AudioPresetList.Count;    //6 variables per audio preset
            if (arrayListCount != arrayList.Count)
            {
                Debugging.TRACE_EVENT(TraceEventType.Information, (int)Debugging.eTraceEventIds.TelvotecDebugTrace, className + functionName + ": " +
                    "Audio presets changed.");
                return true;                                    
            }

            //Check preset values
            for (int ap = 0; ap < AudioPresetList.Count; ap++)
            {
                int vcount = 0;
                // acount walks this preset's slice of the settings list, from ap * size up to but
                // not including (ap + 1) * size.
                int acount = ap * AudioPresetType.TO_STRING_ARRAY_SIZE;
                int endCount = acount + AudioPresetType.TO_STRING_ARRAY_SIZE;
                String[] strings = AudioPresetList[ap].ToStringArray();

                // Both counters advance together, so the loop compares exactly one slice against
                // the preset's ToStringArray output, position by position.
                while (vcount < AudioPresetType.TO_STRING_ARRAY_SIZE && acount < endCount)     //6 variables per AudioPresetType
                {
                    if (strings[vcount++] != arrayList[acount++])
                    {
                        Debugging.TRACE_EVENT(TraceEventType.Information, (int)Debugging.eTraceEventIds.TelvotecDebugTrace, className + functionName + ": " +
                            "Audio presets changed.");
                        return true;
                    }
                }
            }
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.eTraceEventIds.TelvotecVerboseTrace, className + functionName + ": " +
                 "Audio presets unchanged.");
            return false;                                    
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            String functionName = "::OnLayout";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.eTraceEventIds.TelvotecVerboseTrace, className + functionName);

            // The base layout runs first so the final Height is known.
            base.OnLayout(e);

            // Mono lays the item out from the base constructor, before the panel is hosted.
            if (this.Controls == null)
                return;

            foreach (Control control in this.Controls)
            {
                // Fits each child to the inner height, for example Height 30, padding 2 + 2 and
                // margins 1 + 1 give children 24 high.
                control.Height = this.Height - (this.Padding.Vertical + control.Margin.Vertical);
            }
        }

        /// <summary>
        /// Stops the streamer unless it is already Stopped, then sets State false on every picture
        /// button. This updates the images right away instead of waiting for the device to report
        /// Stopped.
        /// </summary>
        private void stop()
        {
            String functionName = "::stop";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.eTraceEventIds.TelvotecVerboseTrace, className + functionName);

            try
            {
                if (this.Telvotec != null && this.Telvotec.AudioStreamer != null)
                {
                    if (this.Telvotec.AudioStreamer.AudioStreamState != AudioStateType.Stopped)
                        this.Telvotec.AudioStreamer.Stop();
                }
                if (this.Controls != null)
                {
                    foreach (Control control in this.Controls)
                    {
                        if (control is TelvotecAudioPresetPictureBoxBinaryState)
                        {
                            TelvotecAudioPresetPictureBoxBinaryState telvotecAudioPresetPictureBoxBinaryState = (TelvotecAudioPresetPictureBoxBinaryState)control;
                            telvotecAudioPresetPictureBoxBinaryState.State = false;
                        }
                        else if (control is PictureBoxBinaryState)
                        {
                            PictureBoxBinaryState pictureBoxBinaryState = (PictureBoxBinaryState)control;
                            pictureBoxBinaryState.State = false;
                        }
                    }
                }
            }
            catch (System.NullReferenceException ex)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)Debugging.eTraceEventIds.TelvotecError, className + functionName + ": " + ex.ToString());
            }
        }

        private void refreshPresets()
        {
            String functionName = "::refreshPresets";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.eTraceEventIds.TelvotecVerboseTrace, className + functionName);

            // Layout is suspended so removing and adding buttons triggers only one layout pass at
            // the end.
            FlowLayoutPanelControl.SuspendLayout();
            removePresetControls();
            //Minimum width for microphone and alert tone buttons
            int tWidth = this.toolStripButtonAlertTone.Width + this.toolStripButtonMicrophone.Width; 

            for (int i = 0; i < AudioPresetList.Count; i++)
            {
                if (AudioPresetList[i].ShowButton)
                {
                    addPresetControl(i);
                    tWidth += ToolStripControlHostBase.DefaultButtonSize.Width;
                }
            }
            // Only the width changes; height stays as set by the tool strip.
            this.Size = new Size(tWidth, this.Height);
            FlowLayoutPanelControl.ResumeLayout(false);
            FlowLayoutPanelControl.PerformLayout();
        }

        private void removePresetControls()
        {
            String functionName = "::removePresetControls";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.eTraceEventIds.TelvotecVerboseTrace, className + functionName);

            // Iterating backward keeps the remaining indexes valid as each preset button is
            // removed.
            for (int i = Controls.Count - 1; i >= 0; i--)
            {
                if (Controls[i] is TelvotecAudioPresetPictureBoxBinaryState)
                {
                    // Only preset buttons are removed; the alert and microphone buttons remain.
                    this.Remove(Controls[i]);
                }
            }
        }

        private void addPresetControl(int presetIndex)
        {
            String functionName = "::addPresetControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.eTraceEventIds.TelvotecVerboseTrace, className + functionName);

            TelvotecAudioPresetPictureBoxBinaryState presetButton = new TelvotecAudioPresetPictureBoxBinaryState();

            presetButton.BackColor = System.Drawing.SystemColors.Control;
            // Each preset button gets the current device and preset, so buttons built before a
            // device is set hold the old value until the next refresh.
            presetButton.Telvotec = this.Telvotec;
            presetButton.Preset = AudioPresetList[presetIndex];
            presetButton.Enabled = true;

            Point previousPosition = this.toolStripButtonMicrophone.Location;
            int xPosition = previousPosition.X + this.toolStripButtonMicrophone.Width;
            // Offsets past the microphone button by a 4 pixel gap per button plus i earlier button
            // widths. For example, microphone X 28 and width 24, index 1 and height 24 give 28 +
            // 24 + 8 + 24 = 84. The height is read before Size is assigned below.
            xPosition += (presetIndex + 1) * 4 + presetIndex * presetButton.Size.Height;
            presetButton.Location = new Point(xPosition, 2);
            presetButton.Margin = new Padding(0);
            presetButton.Name = "ixleniaUserControlButtonPreset" + presetIndex.ToString();
            // Control here is the hosted control, so the tab order continues after its current
            // children.
            presetButton.TabIndex = Control.Controls.Count + presetIndex;
            presetButton.Size = ToolStripControlHostBase.DefaultButtonSize;
            presetButton.Visible = true;

            Add(presetButton);
        }

        private void toolStripButtonMicrophone_Click(object sender, EventArgs e)
        {
            String functionName = "::toolStripButtonMicrophone_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.eTraceEventIds.TelvotecVerboseTrace, className + functionName);

            // Off starts microphone streaming; on stops all playback.
            if (!toolStripButtonMicrophone.State)
            {
                if (toolStripButtonMicrophone.Cursor != Cursors.WaitCursor)
                    toolStripButtonMicrophone.Cursor = Cursors.WaitCursor;

                // This assumes Telvotec and its streamer are set. The button is enabled only after
                // a connected streamer has been seen.
                this.Telvotec.AudioStreamer.PlayMicrophone();
            }
            else
                stop();
        }

        /// <summary>
        /// Same on and off logic as the microphone button, but starts the alert tone.
        /// </summary>
        private void toolStripButtonAlertTone_Click(object sender, EventArgs e)
        {
            String functionName = "::toolStripButtonAlertTone_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.eTraceEventIds.TelvotecVerboseTrace, className + functionName);

            if (!toolStripButtonAlertTone.State)
            {
                if (toolStripButtonAlertTone.Cursor != Cursors.WaitCursor)
                    toolStripButtonAlertTone.Cursor = Cursors.WaitCursor;

                // Same precondition as the microphone click: Telvotec and its AudioStreamer must
                // be set, which holds once a connected streamer has enabled this button.
                this.Telvotec.AudioStreamer.PlayAlertTone();
            }
            else
                stop();
        }

        /// <summary>
        /// Only disables; enabling is left to OnNetworkDevicePropertyChanged, whose enable is
        /// caught again by the EnabledChanged handler.
        /// </summary>
        private void microphoneManager_PropertyChanged(object sender, EventArgs e)
        {
            String functionName = "::microphoneManager_PropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.eTraceEventIds.TelvotecVerboseTrace, className + functionName);

            if (microphoneManager == null || microphoneManager.MicrophoneAcquired == null)
                SetControlEnableState(toolStripButtonMicrophone, false);
        }

        /// <summary>
        /// Runs after any enable change, so a device update cannot leave the microphone button
        /// enabled while MicrophoneAcquired is null.
        /// </summary>
        private void toolStripButtonMicrophone_EnabledChanged(object sender, EventArgs e)
        {
            String functionName = "::toolStripButtonMicrophone_EnabledChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.eTraceEventIds.TelvotecVerboseTrace, className + functionName);

            if (microphoneManager == null || microphoneManager.MicrophoneAcquired == null)
                SetControlEnableState(toolStripButtonMicrophone, false);
        }
    }
}
