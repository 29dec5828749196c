/*
 * A tool strip host with Play/Pause, Stop and Repeat picture buttons and a file drop-down list,
 * which drives an IAudioStreamerDevice through the base class's NetworkDevice. Audio files are
 * kept as two parallel lists of display names and full paths, loaded in pairs from the application
 * settings or replaced through FormAudioFileListManager. The combo box shows those names first,
 * followed by two fixed sentinel items, so a selected index is also an index into the path list.
 * OnNetworkDevicePropertyChanged maps the device's connection and stream state onto the enabled
 * state and images of the child controls, and the click handlers turn user actions into Play,
 * Pause, Resume, Stop and Repeat calls on the device. The stopClicked flag is shared between the
 * Stop and Play handlers and is cleared when the device reports Stopped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using AudioStreamerLibrary.AudioIo;
using AudioStreamerLibrary.Components;
using AudioStreamerLibrary.Devices;
using AudioStreamerLibrary.Forms;
using AudioStreamerLibrary.UserControls;

using CommonLibrary;
using CommonLibrary.Components;
using CommonLibrary.Devices;
using CommonLibrary.Forms;
using CommonLibrary.ToolStrips;

namespace AudioStreamerLibrary.Components
{
    /// <summary>
    /// Child controls are created in InitializeComponent, and the list fields are created in
    /// initializeProperties, which runs after it in the constructor.
    /// </summary>
    [ComVisible(false)]
    public class AudioStreamerFileToolStripControlHost : NetworkDeviceToolStripControlHost, IAudioStreamerUserControl
    {
        /// <summary>
        /// Prefix written before the method name in every trace message from this class.
        /// </summary>
        private const string className = "AudioStreamerControlToolStripControlHost";
        /// <summary>
        /// Sentinel combo item that opens the file list manager; it has no entry in the path list.
        /// </summary>
        private const string ITEM_BROWSE = "Add/Remove File...";
        /// <summary>
        /// Sentinel combo item shown when no file is chosen; it is added last and removed while the
        /// drop-down is open.
        /// </summary>
        private const string ITEM_SELECT = "select file";

        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose only on explicit disposal.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container only when called with disposing true, then always defers to the
        /// base class.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (disposing && components != null)
                components.Dispose ();
            base.Dispose (disposing);
        }

        /// <summary>
        /// Builds and configures the four child controls and adds them to the host; all three
        /// buttons start disabled until OnNetworkDevicePropertyChanged enables them.
        /// </summary>
        private void InitializeComponent ()
        {
            this.components = new System.ComponentModel.Container ();
            this.pictureBoxBinaryStatePlay = new CommonLibrary.Components.PictureBoxBinaryState ();
            this.pictureBoxButtonStop = new CommonLibrary.Components.PictureBoxButton ();
            this.pictureBoxBinaryStateRepeat = new CommonLibrary.Components.PictureBoxBinaryState ();
            this.comboBoxFile = new System.Windows.Forms.ComboBox ();

            //
            // Play/Pause Picture Box
            //
            this.pictureBoxBinaryStatePlay.AutoSize = false;
            this.pictureBoxBinaryStatePlay.Enabled = false;
            // The play image is not switched by the mouse press itself; State is set from the
            // device's stream state in OnNetworkDevicePropertyChanged, and the click handler never
            // flips it.
            this.pictureBoxBinaryStatePlay.SwitchImageOnMouseDown = false;
            // State false shows the play image and State true shows the pause image, so true means
            // a file is currently playing.
            this.pictureBoxBinaryStatePlay.FalseStateImage = Properties.Resources.play;
            this.pictureBoxBinaryStatePlay.TrueStateImage = Properties.Resources.pause;
            this.pictureBoxBinaryStatePlay.FalseStateToolTipText = "Play File";
            this.pictureBoxBinaryStatePlay.TrueStateToolTipText = "Pause";
            this.pictureBoxBinaryStatePlay.Name = "pictureBoxBinaryStatePlay";
            this.pictureBoxBinaryStatePlay.Size = ToolStripControlHostBase.DefaultButtonSize;
            this.pictureBoxBinaryStatePlay.Text = "Play";
            this.pictureBoxBinaryStatePlay.Click += new System.EventHandler (this.pictureBoxBinaryStatePlay_Click);
            //
            // Stop Button
            //
            this.pictureBoxButtonStop.AutoSize = false;
            this.pictureBoxButtonStop.Enabled = false;
            this.pictureBoxButtonStop.Image = global::AudioStreamerLibrary.Properties.Resources.stop_out;
            this.pictureBoxButtonStop.Name = "pictureBoxButtonStop";
            this.pictureBoxButtonStop.Size = ToolStripControlHostBase.DefaultButtonSize;
            this.pictureBoxButtonStop.Text = "Stop";
            this.pictureBoxButtonStop.Click += new System.EventHandler (this.pictureBoxButtonStop_Click);
            //
            // Repeat Picture Box
            //
            this.pictureBoxBinaryStateRepeat.AutoSize = false;
            this.pictureBoxBinaryStateRepeat.Enabled = false;
            this.pictureBoxBinaryStateRepeat.FalseStateImage = Properties.Resources.repeat_out;
            this.pictureBoxBinaryStateRepeat.TrueStateImage = Properties.Resources.repeat_in;
            this.pictureBoxBinaryStateRepeat.FalseStateToolTipText = "Turn Repeat On";
            this.pictureBoxBinaryStateRepeat.TrueStateToolTipText = "Turn Repeat Off";
            this.pictureBoxBinaryStateRepeat.Name = "pictureBoxBinaryStateRepeat";
            this.pictureBoxBinaryStateRepeat.Size = ToolStripControlHostBase.DefaultButtonSize;
            this.pictureBoxBinaryStateRepeat.Text = "Repeat";
            this.pictureBoxBinaryStateRepeat.Click += new System.EventHandler (this.pictureBoxBinaryStateRepeat_Click);
            // Keeps the repeat image in step with the button being enabled or disabled.
            this.pictureBoxBinaryStateRepeat.EnabledChanged += new System.EventHandler(this.pictureBoxBinaryStateRepeat_EnabledChanged);
            //
            // Combo Box File
            //
            this.comboBoxFile.Name = "comboBoxFile";
            this.comboBoxFile.Size = new System.Drawing.Size (180, 21);
            // DropDownList keeps the user from typing, so Text can only select one of the existing
            // items.
            this.comboBoxFile.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxFile.BackColor = System.Drawing.Color.FromKnownColor (System.Drawing.KnownColor.ControlLightLight);
            //
            // Add to Host Control
            //
            Add (this.pictureBoxBinaryStatePlay);
            Add (this.pictureBoxButtonStop);
            Add (this.pictureBoxBinaryStateRepeat);
            Add (this.comboBoxFile);

            this.Text = "";
        }

        private PictureBoxBinaryState pictureBoxBinaryStatePlay;
        private PictureBoxButton pictureBoxButtonStop;
        private PictureBoxBinaryState pictureBoxBinaryStateRepeat;
        private ComboBox comboBoxFile;
        /// <summary>
        /// Set by the Stop click and read by the Play click, so a Play/Pause click that arrives
        /// after Stop but before the device reports Stopped does not send Pause; cleared in the
        /// Stopped case of OnNetworkDevicePropertyChanged.
        /// </summary>
        private bool stopClicked = false;
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// Entry i of this list and entry i of audioFilePathList describe the same file, and entry
        /// i is also combo item i.
        /// </summary>
        private List<String> audioFileNameList;
        private List<String> audioFilePathList;
        /// <summary>
        /// Width captured before any items are measured; it is the lower bound used by
        /// initializeComboBox.
        /// </summary>
        private int defaultDropDownWidth;

        /////////////////////////////////////
        //
        // * * *  Public Properties  * * *
        //
        /////////////////////////////////////

        /// <summary>The current audio file path.</summary>
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Browsable (false)]
        [DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
        public string AudioFilePath
        {
            get
            {
                // Returns an empty string when a sentinel item is selected.
                return getSelectedAudioFilePath ();
            }
        }

        /// <summary>The audio streamer device controlled by this host.</summary>
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Browsable (false)]
        [DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
        public IAudioStreamerDevice AudioStreamer
        {
            // Null when no device is set or when the device does not implement
            // IAudioStreamerDevice.
            get { return NetworkDevice as IAudioStreamerDevice; }
            set { NetworkDevice = value;}
        }

        /// <summary>
        /// True only when the selected path is non-empty and exists on disk. Any exception counts
        /// as false; for example, with nothing selected SelectedIndex is -1, indexing the path list
        /// throws, and the result is false.
        /// </summary>
        private bool audioFileIsValid
        {
            get
            {
                try
                {
                    string filepath = AudioFilePath;
                    if (String.IsNullOrEmpty (filepath))
                        return false;
                    return File.Exists (filepath);
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <see cref="CommonLibrary.Components.ToolStripControlHostBase.Focused"/>
        public override bool Focused
        {
            get
            {
                try
                {
                    // The host counts as focused when the combo box holds focus as well.
                    return base.Focused || comboBoxFile.Focused;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        ////////////////////////////////////////
        //                                    //
        //  * * *  Public Methods  * * *      //
        //                                    //
        ////////////////////////////////////////

        /// <summary>Initialize this AudioStreamerFileToolStripControlHost.</summary>
        public AudioStreamerFileToolStripControlHost ()
            : base ()
        {
            // The method name is appended to className to form the trace message.
            String mn = "::AudioStreamerControlToolStripControlHost";
            Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + mn);

            // InitializeComponent must run first, because initializeProperties reads
            // comboBoxFile's DropDownWidth and Items.
            InitializeComponent ();
            initializeProperties ();
        }

        /// <summary>Load the list of saved audio files from the settings.</summary>
        public void LoadAudioFileList ()
        {
            String mn = "::LoadAudioFileList";
            Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + mn);

            // Both lists are cleared so that a reload replaces the entries instead of appending to
            // them.
            audioFileNameList.Clear ();
            audioFilePathList.Clear ();
            try
            {
                StringCollection audioFileSettingsList = Properties.Settings.Default.SettingAudioFileList;
                // The settings collection stores flattened pairs (name, path, name, path), so each
                // pass reads two entries. For example, a Count of 4 adds two names from indexes 0
                // and 2 and two paths from indexes 1 and 3, and the loop ends with index at 4.
                for (int index = 0; index < audioFileSettingsList.Count; )
                {
                    this.audioFileNameList.Add (audioFileSettingsList [index++]);
                    this.audioFilePathList.Add (audioFileSettingsList [index++]);
                }
            }
            catch (Exception exc)
            {
                // A missing setting or a read past the end of the collection is logged here, and
                // whatever pairs were already added are kept.
                Debugging.TRACE_EVENT (TraceEventType.Error, 2, className + mn + ": " + exc.ToString ());
            }
            // The combo box is rebuilt even after a failure, so it shows the lists as they now
            // stand.
            initializeComboBox ();
        }

        /// <summary>
        /// Recomputes the enabled state and images of every child control from the device's
        /// connection state and AudioStreamState. It also runs from the combo box handlers after
        /// they rebuild or close the list.
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged ()
        {
            string mn = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + mn);

            // With no device or no connection, every control is disabled through the base class's
            // Disable.
            if (AudioStreamer == null || AudioStreamer.ConnectionState != ConnectionStateType.Connected)
            {
                Disable ();
                return;
            }

            AudioStateType state = AudioStreamer.AudioStreamState;
            switch (state)
            {
                // When paused, the play image is shown so that the next click resumes playback,
                // and the file list is locked while a file is loaded.
                case AudioStateType.Paused:
                    SetControlEnableState (pictureBoxBinaryStatePlay, true);
                    pictureBoxBinaryStatePlay.State = false;

                    SetControlEnableState (pictureBoxButtonStop, true);
                    SetControlEnableState (comboBoxFile, false);
                    SetControlEnableState (pictureBoxBinaryStateRepeat, true);
                    pictureBoxBinaryStateRepeat.State = AudioStreamer.Repeat;
                    break;
                // When playing, the pause image is shown, and the wait cursor set by the Play
                // click is reset once playback is confirmed.
                case AudioStateType.Playing_File:
                    SetControlEnableState (pictureBoxBinaryStatePlay, true);
                    if (!pictureBoxBinaryStatePlay.State)
                    {
                        pictureBoxBinaryStatePlay.State = true;
                        if (pictureBoxBinaryStatePlay.Cursor != Cursors.Default)
                            pictureBoxBinaryStatePlay.Cursor = Cursors.Default;
                    }

                    SetControlEnableState (pictureBoxButtonStop, true);
                    SetControlEnableState (comboBoxFile, false);
                    SetControlEnableState (pictureBoxBinaryStateRepeat, true);
                    pictureBoxBinaryStateRepeat.State = AudioStreamer.Repeat;
                    break;
                // When stopped, the file can be changed and Stop is disabled. Play and Repeat are
                // enabled only if the selected file exists on disk; otherwise Repeat is also shown
                // as off.
                case AudioStateType.Stopped:
                    if (pictureBoxBinaryStatePlay.State)
                    {
                        pictureBoxBinaryStatePlay.State = false;
                        if (pictureBoxBinaryStatePlay.Cursor != Cursors.Default)
                            pictureBoxBinaryStatePlay.Cursor = Cursors.Default;
                    }

                    SetControlEnableState (comboBoxFile, true);
                    SetControlEnableState (pictureBoxButtonStop, false);

                    if (audioFileIsValid)
                    {
                        SetControlEnableState (pictureBoxBinaryStatePlay, true);
                        pictureBoxBinaryStateRepeat.State = AudioStreamer.Repeat;
                        SetControlEnableState (pictureBoxBinaryStateRepeat, true);
                    }
                    else
                    {
                        SetControlEnableState (pictureBoxBinaryStatePlay, false);
                        pictureBoxBinaryStateRepeat.State = false;
                        SetControlEnableState (pictureBoxBinaryStateRepeat, false);
                    }

                    // Playback has ended, so the next Play/Pause click during Playing_File may
                    // pause again.
                    stopClicked = false;
                    break;
                // Any other state, such as an alert or microphone stream, disables Play and Repeat
                // and locks the file list, but leaves Stop enabled.
                default:
                    SetControlEnableState (pictureBoxBinaryStatePlay, false);
                    pictureBoxBinaryStatePlay.State = false;

                    SetControlEnableState (pictureBoxButtonStop, true);
                    SetControlEnableState (comboBoxFile, false);
                    SetControlEnableState (pictureBoxBinaryStateRepeat, false);

                    SetControlEnableState (pictureBoxBinaryStateRepeat, false);

                    break;
            }
        }

        /// <summary>
        /// Runs only when the parent is a NetworkDeviceToolStrip with a flow layout panel. The
        /// combo box is centred vertically, with the margin capped at 10 pixels, and every other
        /// control is stretched to the host height. For example, a client height of 40 and a combo
        /// height of 21 give (40-21)/2 = 9 pixels above and below, while a client height of 60
        /// gives 19, which is capped at 10.
        /// </summary>
        protected override void OnLayout (System.Windows.Forms.LayoutEventArgs e)
        {
            string mn = "::OnLayout";
            Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + mn);

            base.OnLayout (e);
            if ((!(this.Parent is NetworkDeviceToolStrip)) || (FlowLayoutPanelControl == null))
                return;
            foreach (Control control in this.Controls)
            {
                if (control is ComboBox)
                {
                    Size clientSize = FlowLayoutPanelControl.ClientSize;
                    int verticalMargin = (clientSize.Height - control.Height) / 2;
                    verticalMargin = Math.Min (10, verticalMargin);
                    control.Margin = new Padding (control.Margin.Left, verticalMargin, control.Margin.Right, verticalMargin);
                }
                else
                {
                    // Height is the host height minus the host padding and the control's own
                    // vertical margins.
                    control.Height = this.Height - (Padding.Vertical + control.Margin.Vertical);
                }
            }
        }

        //////////////////////////////////////
        //                                  //
        // * * *  Private Methods  * * *    //
        //                                  //
        //////////////////////////////////////

        private void initializeProperties ()
        {
            String mn = "::initializeProperties";
            Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + mn);

            // The host starts disabled until a connected device reports its state.
            Disable ();
            this.openFileDialog1 = new OpenFileDialog ();
            this.audioFilePathList = new List<String> ();
            this.audioFileNameList = new List<String> ();
            // The default width must be read before initializeComboBox widens the drop-down.
            this.defaultDropDownWidth = comboBoxFile.DropDownWidth;

            // The lists are still empty here, so the combo box starts with only the two sentinel
            // items.
            initializeComboBox ();

            // Handlers are attached after the first fill, so setting Text in initializeComboBox
            // during construction does not run them.
            comboBoxFile.SelectedIndexChanged += new EventHandler (comboBoxFile_SelectedIndexChanged);
            comboBoxFile.DropDown += new EventHandler (comboBoxFile_DropDown);
            comboBoxFile.DropDownClosed += new EventHandler (comboBoxFile_DropDownClosed);
        }

        /// <summary>
        /// Fills the combo box with file names, then ITEM_BROWSE, then ITEM_SELECT, and selects
        /// ITEM_SELECT. Putting the names first keeps each file's combo index equal to its list
        /// index.
        /// </summary>
        private void initializeComboBox ()
        {
            String mn = "::initializeComboBox";
            Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + mn);

            comboBoxFile.Items.Clear ();
            foreach (String filename in this.audioFileNameList)
            {
                comboBoxFile.Items.Add (filename);
            }
            comboBoxFile.Items.Add (ITEM_BROWSE);
            comboBoxFile.Items.Add (ITEM_SELECT);
            comboBoxFile.Text = ITEM_SELECT;

            // Widens the drop-down to the widest measured item, never below the default. For
            // example, with a default of 180 and a longest item measuring 212.7, the value is
            // truncated to 212 and used.
            using (Graphics graphics = comboBoxFile.CreateGraphics ())
            {
                int dropDownWidth = defaultDropDownWidth;
                foreach (String item in comboBoxFile.Items)
                {
                    SizeF stringSize = graphics.MeasureString (item, comboBoxFile.Font);
                    int width = (int) stringSize.Width;
                    if (dropDownWidth < width)
                        dropDownWidth = width;
                }
                comboBoxFile.DropDownWidth = dropDownWidth;
            }

        }

        /// <summary>Stop the streaming process on the Audio Streamer.</summary>
        private void stop ()
        {
            String mn = "::stop";
            Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + mn);

            pictureBoxBinaryStatePlay.State = false;
            SetControlEnableState (pictureBoxButtonStop, false);

            if (AudioStreamer != null)
            {
                AudioStreamer.Stop ();
            }
        }

        /// <summary>
        /// Maps the selected combo index to the path list, or returns an empty string for a
        /// sentinel. For example, with names A and B the items are A, B, ITEM_BROWSE, ITEM_SELECT,
        /// and selecting B (index 1) returns path 1. The Count check excludes a list that holds at
        /// most one item.
        /// </summary>
        private String getSelectedAudioFilePath ()
        {
            String mn = "::getSelectedAudioFilePath";
            Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + mn);

            String sourcePath = String.Empty;
            if (comboBoxFile.Items.Count > 1 && (String) comboBoxFile.SelectedItem != ITEM_BROWSE
                && (String) comboBoxFile.SelectedItem != ITEM_SELECT)
            {
                sourcePath = audioFilePathList [comboBoxFile.SelectedIndex];
            }
            return sourcePath;
        }

        /// <summary>Switch the GUI to present the last selected file.</summary>
        /// <param name="sender">Not Used.</param>
        /// <param name="e">Not Used.</param>
        private void comboBoxFile_DropDownClosed (object sender, EventArgs e)
        {
            String mn = "::comboBoxFile_DropDownClosed";
            Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + mn);

            if (!comboBoxFile.Items.Contains (ITEM_SELECT))
                comboBoxFile.Items.Add (ITEM_SELECT);
            if (comboBoxFile.Text == null || comboBoxFile.Text == String.Empty)
                comboBoxFile.Text = ITEM_SELECT;

            // here because "Add/Remove File..." clears the control
            // fires events when we set the Text and "Repeat" property
            OnNetworkDevicePropertyChanged ();
        }

        /// <summary>Switch the GUI to not present the last selected file.</summary>
        /// <param name="sender">Not Used.</param>
        /// <param name="e">Not Used.</param>
        private void comboBoxFile_DropDown (object sender, EventArgs e)
        {
            string mn = "::comboBoxFile_DropDown";
            Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + mn);

            if (comboBoxFile.Items.Contains (ITEM_SELECT))
                comboBoxFile.Items.Remove (ITEM_SELECT);
        }

        /// <summary>Files have been added or removed to the list.</summary>
        /// <param name="sender">Not Used.</param>
        /// <param name="e">Not Used.</param>
        private void comboBoxFile_SelectedIndexChanged (object sender, EventArgs e)
        {
            String mn = "::comboBoxFile_SelectedIndexChanged";
            Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + mn);

            if (comboBoxFile.SelectedIndex < 0)
            {
                comboBoxFile.Text = ITEM_SELECT;
                return;
            }
            // selected a file
            if ((String) comboBoxFile.SelectedItem == ITEM_SELECT)          // select a file
                return;

            if ((String) comboBoxFile.SelectedItem == ITEM_BROWSE)          // Add/Remove Files
            {
                comboBoxFile.Text = String.Empty;
                // The dialog gets copies of both lists, so cancelling leaves this host's lists
                // untouched.
                FormAudioFileListManager fileForm = new FormAudioFileListManager ();
                int index;
                for (index = 0; index < audioFilePathList.Count; index++)
                {
                    fileForm.AudioFileNameList.Add (audioFileNameList [index]);
                    fileForm.AudioFilePathList.Add (audioFilePathList [index]);
                }

                DialogResult result = fileForm.ShowDialog ();
                // On OK, both lists are replaced pair by pair from the dialog, and the combo box
                // is rebuilt.
                if (result == DialogResult.OK)
                {
                    // set values from results
                    this.audioFileNameList.Clear ();
                    this.audioFilePathList.Clear ();
                    for (int index1 = 0; index1 < fileForm.AudioFileNameList.Count; index1++)
                    {
                        this.audioFileNameList.Add (fileForm.AudioFileNameList [index1]);
                        this.audioFilePathList.Add (fileForm.AudioFilePathList [index1]);
                    }
                    initializeComboBox ();
                    // The dialog's selected index refers to its name list, which after the rebuild
                    // matches the combo index because the names come first.
                    if (fileForm.SelectedIndex >= 0)
                    {
                        comboBoxFile.SelectedIndex = fileForm.SelectedIndex;
                    }
                }
                else
                {
                    // On cancel, the rebuild selects ITEM_SELECT again, so ITEM_BROWSE does not
                    // stay selected.
                    initializeComboBox ();
                }

                // here because "Add/Remove File..." clears the control
                // fires events when we set the Text and "Repeat" property
                OnNetworkDevicePropertyChanged ();
            }
        }

        /// <summary>Switch Play/Pause of the File.</summary>
        /// <param name="sender">Not Used.</param>
        /// <param name="e">Not Used.</param>
        private void pictureBoxBinaryStatePlay_Click (object sender, EventArgs e)
        {
            String mn = "::pictureBoxBinaryStatePlay_Click";
            Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + mn);

            AudioStateType state = AudioStreamer.AudioStreamState;
            switch (state)
            {
                case AudioStateType.Paused:
                    AudioStreamer.Resume ();
                    break;
                case AudioStateType.Playing_File:
                    if (!stopClicked)
                    {
                        AudioStreamer.Pause ();
                    }
                    break;
                case AudioStateType.Playing_Alert:
                    break;
                case AudioStateType.Mic_On:
                    break;
                case AudioStateType.Stopped:
                    // A missing or unselected file shows a modal error, and nothing is sent to the
                    // device.
                    if (!audioFileIsValid)
                    {
                        // error...
                        string message = "The audio file selected is not valid. Please select another file.";
                        string title = "File Open Error";
                        MessageBoxIcon icon = MessageBoxIcon.Hand;
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        new MessageDialog (message, title, buttons, icon) { StartPosition = FormStartPosition.CenterScreen }.ShowDialog ();
                        break;
                    }
                    // The wait cursor stays until OnNetworkDevicePropertyChanged sees Playing_File
                    // or Stopped and resets it.
                    if (pictureBoxBinaryStatePlay.Cursor != Cursors.WaitCursor)
                        pictureBoxBinaryStatePlay.Cursor = Cursors.WaitCursor;
                    AudioStreamer.Play (AudioFilePath);
                    break;
                default:
                    break;
            }
        }

        /// <summary>Switch Repeat.</summary>
        /// <param name="sender">Not Used.</param>
        /// <param name="e">Not Used.</param>
        private void pictureBoxBinaryStateRepeat_Click (object sender, EventArgs e)
        {
            String mn = "::pictureBoxBinaryStateRepeat_Click";
            Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + mn);
            if (AudioStreamer == null)
            {
                Debugging.TRACE_EVENT (TraceEventType.Warning, 4, className + mn + ": AudioStreamer == null");
            }
            AudioStreamer.Repeat = !AudioStreamer.Repeat;
        }

        /// <summary>The picture for the repeat button has been enabled or disabled,
        /// accordingly set the item's current state.</summary>
        /// <param name="sender">Not Used.</param>
        /// <param name="e">Not Used.</param>
        private void pictureBoxBinaryStateRepeat_EnabledChanged (object sender, EventArgs e)
        {
            String mn = "::pictureBoxBinaryStateRepeat_EnabledChanged";
            Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + mn);
            if (!pictureBoxBinaryStateRepeat.Enabled)
            {
                pictureBoxBinaryStateRepeat.State = false;
            }
            else
            {
                if (AudioStreamer != null)
                    pictureBoxBinaryStateRepeat.State = AudioStreamer.Repeat;
            }
        }
        /// <summary>Stop the playing of the current media.</summary>
        /// <param name="sender">Not Used.</param>
        /// <param name="e">Not Used.</param>
        private void pictureBoxButtonStop_Click (object sender, EventArgs e)
        {
            String mn = "::pictureBoxButtonStop_Click";
            Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + mn);

            stopClicked = true;
            stop ();
        }
    }
}
