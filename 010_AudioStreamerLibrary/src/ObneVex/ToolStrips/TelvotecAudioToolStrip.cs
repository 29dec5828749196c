/*
 * Builds a tool strip that holds an audio preset picker, a drop-down for managing presets, an
 * audio file host, a volume host and a multicast mode combo box. It enables or disables these from
 * the connection and amplifier flags that the base strip exposes. OnNetworkDevicePropertyChanged
 * sends each device change to Disable or Enable. Enable combines the Telvotec flags,
 * AudioStreamerConnected and the stream state to decide each control separately. The combo box
 * lists MulticastStreamerModeType names, so an item's index is cast to and from the mode, and a
 * selection raises MulticastStreamerModeChanged. Three shared flags let the mouse and drop-down
 * handlers show the presets tool tip only while the pointer hovers and the menu is closed.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.Components;
using CommonLibrary.UserControls;


using AudioStreamerLibrary.AudioIo;

using ObneVex.Components;
using ObneVex.Forms;

namespace ObneVex.ToolStrips
{
    /// <summary>
    /// TELVOTEC Audio Toolstrip Class. Contains controls for TELVOTEC Audio Preset Manager,
    /// TELVOTEC Volume, and AudioStreamer file manager.
    /// 
    /// Designer support requires reference to AudioStreamerLibrary.
    /// </summary>
    [ComVisible(false)]
    public class TelvotecAudioToolStrip : TelvotecCompositeAudioDeviceToolStrip
    {
        private const string className = "TelvotecAudioToolStrip";
        /// <summary>
        /// Event IDs that tag each trace by kind: method entry, status warnings, and failures.
        /// </summary>
        private const int MethodEntryTraceEventID = 16;
        private const int MethodStatusTraceEventID = 4;
        private const int MethodFailedTraceEventID = 2;
        private const string toolTipText = "Manage Presets...";
        private const int toolTipOffsetX = 0;
        /// <summary>
        /// Pixels added below the pointer, in the parent's client coordinates, when the presets
        /// tool tip is shown.
        /// </summary>
        private const int toolTipOffsetY = 32;

        /// <summary>
        /// The DefaultValue attribute, ResetMulticastStreamerComboBoxVisible and the field's
        /// starting value of false all agree on this default.
        /// </summary>
        private const bool DEFAULT_MULTICAST_STREAMER_COMBOBOX_VISIBLE = false;

        #region private data

        /// <summary>
        /// Makes showToolTip and hideToolTip do nothing when the tip is already in the requested
        /// state.
        /// </summary>
        private bool toolTipVisible;
        /// <summary>
        /// Set while the presets menu is open so MouseEnter does not show the tip over it.
        /// </summary>
        private bool dropDownOpened;
        /// <summary>
        /// Set by MouseLeave and cleared by MouseEnter; closing the menu shows the tip again only
        /// if no leave followed the last enter.
        /// </summary>
        private bool mouseLeft;

        #endregion

        #region componentdesigner defined controls 

        /// <summary>
        /// Owns the presets tool tip and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TelvotecAudioPresetToolStripControlHost telvotecAudioPresetToolStripControlHost;
        private ToolStripDropDownButton toolStripDropDownButtonManagePresets;
        private ToolStripMenuItem addRemovePresetToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private AudioStreamerLibrary.Components.AudioStreamerFileToolStripControlHost audioStreamerFileToolStripControlHost;
        private ToolStripSeparator toolStripSeparator2;
        private TelvotecVolumeToolStripControlHost telvotecVolumeToolStripControlHost;
        private ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButtonConfigure;
        private System.Windows.Forms.ToolTip toolTipManagePresets;
        private ToolStripControlHostComboBox toolStripComboBox;

        #endregion

        #region events

        /// <summary>
        /// Raised with null instead of EventArgs after each accepted combo box selection.
        /// </summary>
        public event EventHandler MulticastStreamerModeChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Uses the non-short-circuit | so all three Focused values are read. If reading any of
        /// them throws, the exception is traced and the strip reports itself as not focused.
        /// </summary>
        public override bool Focused
        {
            get
            {
                try
                {
                    // Focused is true if any of the controls contained in 
                    // this control has focus (these are not higher level controls)
                    return base.Focused | audioStreamerFileToolStripControlHost.Focused | toolStripComboBox.Focused;
                }
                catch (Exception ex)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, MethodStatusTraceEventID, String.Format("{0}::Focused.get: {1}", className, ex.ToString()));
                    return false;
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MulticastStreamerModeType MulticastStreamerMode
        {
            get
            {
                return multicastStreamerMode;
            }
            set
            {
                // If moving the selection fires the selection handler, that handler assigns the
                // same value back; this check ends the loop.
                if (multicastStreamerMode != value)
                {
                    setMulticastStreamerMode(value);
                }
            }
        }

        [DefaultValue(DEFAULT_MULTICAST_STREAMER_COMBOBOX_VISIBLE)]
        [Description("Sets the toolStripComboBox visible state")]
        [Category("Values")]
        public bool MulticastStreamerComboBoxVisible 
        {
            get
            {
                return multicastStreamerComboBoxVisible;
            }
            set
            {
                if (multicastStreamerComboBoxVisible != value)
                {
                    setMulticastStreamerComboBoxVisible(value);
                }
            }
        }

        #endregion

        #region Private data

        private bool multicastStreamerComboBoxVisible;
        /// <summary>
        /// Its integer value is used directly as the combo box index.
        /// </summary>
        private MulticastStreamerModeType multicastStreamerMode;

        #endregion

        #region Construction

        public TelvotecAudioToolStrip()
        {
            string MethodTag = "::TelvotecAudioToolStrip";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            InitializeComponent();
            // Needs the controls that InitializeComponent built: it fills the combo box and
            // applies the visibility stored in the field, which is still false at this point.
            initializeProperties();

            // disable all controls until device changes state to
            // connected.
            Disable();
        }

        #endregion

        #region Overridden Public Methods

        public override void LoadSettings()
        {
            string MethodTag = "::LoadSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            // Load preferences. Note that these may be different after Reset Preferences
            // is clicked. Here we need to load and update the audio file and preset lists.
            audioStreamerFileToolStripControlHost.LoadAudioFileList();
            // Both lists are reloaded before the location is read. An exception from either reload
            // is not caught here, unlike the settings read below.
            telvotecAudioPresetToolStripControlHost.LoadAudioPresets();

            // then, get the settings
            try
            {
                Point settingTelvotecAudioToolStripLocation = ObneVex.Properties.Settings.Default.SettingTelvotecAudioToolStripLocation;
                // A stored location equal to PointZero is not applied, and the strip keeps its
                // current position.
                if (settingTelvotecAudioToolStripLocation != PointZero)
                {
                    this.Location = settingTelvotecAudioToolStripLocation;
                }
            }
            catch (Exception ex)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, MethodFailedTraceEventID, className + MethodTag + ": Error loading settings: " + ex.ToString());
            }
        }

        public override void SaveSettings()
        {
            string MethodTag = "::SaveSettings: ";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            try
            {
                // now save them
                ObneVex.Properties.Settings.Default.SettingTelvotecAudioToolStripLocation = this.Location;
                // Save writes every user setting in Settings.Default, not only this location.
                ObneVex.Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, MethodFailedTraceEventID, className + MethodTag + ": Error saving settings: " + ex.ToString());
            }
        }

        /// <summary>
        /// Turns off the five audio controls. The combo box and the strip's visibility are left
        /// unchanged.
        /// </summary>
        public override void Disable()
        {
            string MethodTag = "::Disable";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            SetControlEnableState(toolStripDropDownButtonManagePresets, false);
            SetControlEnableState(telvotecAudioPresetToolStripControlHost, false);
            SetControlEnableState(audioStreamerFileToolStripControlHost, false);
            SetControlEnableState(toolStripButtonConfigure, false);
            SetControlEnableState(telvotecVolumeToolStripControlHost, false);
        }

        public override void Enable()
        {
            string MethodTag = "::Enable";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            // With neither the amplifier nor the streamer connected, this does what Disable does,
            // but still makes the strip visible.
            if (!Telvotec.AudioAmplifierConnected && !AudioStreamerConnected)
            {
                // disable audio stuff
                SetControlEnableState(toolStripDropDownButtonManagePresets, false);
                SetControlEnableState(telvotecAudioPresetToolStripControlHost, false);
                SetControlEnableState(audioStreamerFileToolStripControlHost, false);
                SetControlEnableState(toolStripButtonConfigure, false);
                SetControlEnableState(telvotecVolumeToolStripControlHost, false);

                SetControlVisibleState(this, true);
                return;
            }

            // Streamer branch: the preset picker, file host and configure button are turned on.
            // The presets drop-down is enabled only while the stream state is Stopped.
            if (AudioStreamerConnected)
            {
                SetControlEnableState(telvotecAudioPresetToolStripControlHost, true);
                SetControlEnableState(audioStreamerFileToolStripControlHost, true);
                SetControlEnableState(toolStripButtonConfigure, true);

                AudioStreamerLibrary.AudioIo.AudioStateType audioStreamState = AudioStreamer.AudioStreamState;
                if (audioStreamState == AudioStreamerLibrary.AudioIo.AudioStateType.Stopped)
                {
                    SetControlEnableState(toolStripDropDownButtonManagePresets, true);
                }
                else
                {
                    SetControlEnableState(toolStripDropDownButtonManagePresets, false);
                }

                // Without an amplifier, the volume control follows
                // Telvotec.AudioStreamerConnected. With an amplifier it is left for the amplifier
                // check below.
                if (!Telvotec.HasAudioAmplifier)
                {
                    if (Telvotec.AudioStreamerConnected)
                    {
                        SetControlEnableState(telvotecVolumeToolStripControlHost, true);
                    }
                    else
                    {
                        SetControlEnableState(telvotecVolumeToolStripControlHost, false);
                    }
                }
            }
            else
            {
                // Only the amplifier is connected here, so the streamer controls are turned off.
                // Volume and configure are set by the check below.
                SetControlEnableState(toolStripDropDownButtonManagePresets, false);
                SetControlEnableState(telvotecAudioPresetToolStripControlHost, false);
                SetControlEnableState(audioStreamerFileToolStripControlHost, false);
            }
            
            // This check runs after the streamer branch and can override it. For example, with the
            // streamer connected and an amplifier present but not connected, volume ends up
            // disabled.
            if (Telvotec.AudioAmplifierConnected)
            {
                SetControlEnableState(telvotecVolumeToolStripControlHost, true);
                SetControlEnableState(toolStripButtonConfigure, true);
            }
            else if (Telvotec.HasAudioAmplifier)
            {
                SetControlEnableState(telvotecVolumeToolStripControlHost, false);
            }

            SetControlVisibleState(this, true);
        }

        #endregion

        #region Wired, overridable event handlers

        /// <summary>
        /// This handler is called from the PropertyChange event handler. It is only called
        /// if there is a valid network device. Derived classes can override this handler. Note
        /// that this is not a protected ToolStrip class method and therefore had to be
        /// placed at this point in the heirarchy between the ToolStrip and Derived class. 
        /// Note that this handler should be wired to the network device property changed event.
        /// The wiring is done in the child classes because there are no classes here that allow the
        /// userControl class wiring to take place.
        /// </summary>
        /// 
        protected override void OnNetworkDevicePropertyChanged()
        {
            string MethodTag = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            // Telvotec is checked for null before its members are read, so Disable is the only
            // path taken when no device is set.
            if ((Telvotec == null) || (!AudioStreamerConnected && !Telvotec.AudioAmplifierConnected))
            {
                Disable();
                return;
            }

            // Enable reads the same flags again and may still disable single controls.
            Enable();
        }

        #endregion

        #region private methods

        private void initializeProperties()
        {
            string MethodTag = "::initializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            toolTipVisible = false;
            dropDownOpened = false;
            mouseLeft = false;

            // names to the StreamerModeType names. Must be defined in StreamerModeType
            // enum
            string[] names = Enum.GetNames(typeof(MulticastStreamerModeType));

            // Names are added in Enum.GetNames order. Casting between index and mode in
            // setMulticastStreamerMode and the selection handler gives the right mode only while
            // the enum values run 0, 1, 2 and so on in that order.
            toolStripComboBox.Items.Clear();
            // add contents per StreamerModeType names
            foreach (string name in names)
            {
                toolStripComboBox.Items.Add(name);
            }
            // set initial state to the first position
            toolStripComboBox.Text = names[0];

            // by default the manner in which the font height is
            // calculated makes it larger than the font size
            using (Graphics graphics = toolStripComboBox.CreateGraphics())
            {
                // The Multicast name sets the size. For example, three items with a 15 px line
                // height give a 45 px drop-down. The box is 1.5 times the text width and 21 px
                // tall.
                SizeF stringSize = graphics.MeasureString(MulticastStreamerModeType.Multicast.ToString(), toolStripComboBox.Font);
                toolStripComboBox.DropDownHeight = (int)(toolStripComboBox.Items.Count * stringSize.Height);
                toolStripComboBox.DropDownWidth = (int)stringSize.Width;
                toolStripComboBox.Size = new Size((int) (stringSize.Width * 1.5), 21);
            }

            SetControlEnableState(toolStripComboBox, true);
            
            // The designer leaves the separator and combo box visible. This applies the field's
            // value to both.
            setMulticastStreamerComboBoxVisible(multicastStreamerComboBoxVisible);
        }

        private void setMulticastStreamerMode(MulticastStreamerModeType value)
        {
            string MethodTag = "::setMulticastStreamerMode";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            // The field is set before the selection moves, so a re-entrant selection handler finds
            // the mode equal and does not call back in.
            multicastStreamerMode = value;
            toolStripComboBox.SelectedIndex = (int) value;
        }

        private void setMulticastStreamerComboBoxVisible(bool value)
        {
            string MethodTag = "::setMulticastStreamerComboBoxVisible";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);
 
            multicastStreamerComboBoxVisible = value;
            // toolStripSeparator3 is shown and hidden together with the combo box, so it always
            // matches the field.
            toolStripSeparator3.Visible = value;
            toolStripComboBox.Visible = value;
        }

        private void showToolTip()
        {
            string MethodTag = "::showToolTip";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            if (toolTipVisible)
            {
                return;
            }

            Control parentControl = this.Parent;

            Point cursorPosition = Cursor.Position;
            // ToolTip.Show places the tip relative to the given control, so the pointer's screen
            // position is converted into the parent's client coordinates first.
            Point p = parentControl.PointToClient(cursorPosition);

            toolTipManagePresets.Show(toolTipText, parentControl, p.X, p.Y + toolTipOffsetY);
            toolTipVisible = true;
        }

        private void hideToolTip()
        {
            string MethodTag = "::hideToolTip";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            if (!toolTipVisible)
            {
                return;
            }

            // Hides the tip from the same Parent control it was shown on.
            toolTipManagePresets.Hide(this.Parent);
            toolTipVisible = false;
        }

        private void toolStripButtonConfigure_Click(object sender, EventArgs e)
        {
            string MethodTag = "::toolStripButtonConfigure_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            ShowNotImplementedDialog();
        }

        private void telvotecVolumeToolStripControlHost_SizeChanged(object sender, EventArgs e)
        {
            string MethodTag = "::telvotecVolumeToolStripControlHost_SizeChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);
        }

        private void addRemovePresetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string MethodTag = "::addRemovePresetToolStripMenuItem_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            try
            {
                // Opens the preset list manager modally, centred on the owning form. It is
                // disposed straight after ShowDialog because closing a modal form does not dispose
                // it. The presets are reloaded only on OK, and any exception is traced without its
                // details.
                FormAudioPresetListManager frmNewAudioPreset = new FormAudioPresetListManager();
                frmNewAudioPreset.Owner = this.FindForm();
                frmNewAudioPreset.StartPosition = FormStartPosition.Manual;
                frmNewAudioPreset.Location = GetChildFormCenterLocation(frmNewAudioPreset.Owner, frmNewAudioPreset.Size);
            
                DialogResult result = frmNewAudioPreset.ShowDialog();
                frmNewAudioPreset.Dispose();
                frmNewAudioPreset = null;

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    telvotecAudioPresetToolStripControlHost.LoadAudioPresets();
                }
            }
            catch (Exception)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, MethodFailedTraceEventID, className + MethodTag);
            }
        }

        private void toolStripDropDownButtonManagePresets_MouseLeave(object sender, EventArgs e)
        {
            string MethodTag = "::toolStripDropDownButtonManagePresets_MouseLeave";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            mouseLeft = true;
            hideToolTip();
        }

        private void toolStripDropDownButtonManagePresets_MouseEnter(object sender, EventArgs e)
        {
            string MethodTag = "::toolStripDropDownButtonManagePresets_MouseEnter";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            mouseLeft = false;
            // No tip is shown while the menu is open; DropDownClosed shows it later if the pointer
            // is still over the button.
            if (!dropDownOpened)
            {
                showToolTip();
            }
        }

        private void toolStripDropDownButtonManagePresets_DropDownOpened(object sender, EventArgs e)
        {
            string MethodTag = "::toolStripDropDownButtonManagePresets_DropDownOpened";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);
            
            // Hides the tip so it does not cover the opened menu.
            dropDownOpened = true;
            hideToolTip();
        }

        private void toolStripDropDownButtonManagePresets_DropDownClosed(object sender, EventArgs e)
        {
            string MethodTag = "::toolStripDropDownButtonManagePresets_DropDownClosed";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);
            
            dropDownOpened = false;
            // Shows the tip again only when no MouseLeave came after the last MouseEnter.
            if (!mouseLeft)
            {
                showToolTip();
            }
        }

        private void toolStripComboBoxFile_SelectedIndexChanged(object sender, EventArgs e)
        {
            string MethodTag = "::toolStripComboBoxFile_SelectedIndexChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);
            
            // SelectedIndex is -1 when no item is selected, for example after Items.Clear; that
            // case is ignored.
            if (toolStripComboBox.SelectedIndex < 0)
            {
                return;
            }
            
            // Goes through the property, so an unchanged mode skips setMulticastStreamerMode. The
            // event below is raised whether or not the mode changed.
            MulticastStreamerMode = (MulticastStreamerModeType) toolStripComboBox.SelectedIndex;

            if (MulticastStreamerModeChanged != null)
            {
                MulticastStreamerModeChanged(this, null);
            }
        }

        private void toolStripComboBox_VisibleChanged(object sender, EventArgs e)
        {
            string MethodTag = "::toolStripComboBox_VisibleChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            // Whenever the visibility changes, it is forced back to the stored field, so only
            // MulticastStreamerComboBoxVisible controls it.
            if (toolStripComboBox.Visible != multicastStreamerComboBoxVisible)
            {
                toolStripComboBox.Visible = multicastStreamerComboBoxVisible;
            }
        }

        public virtual void ResetMulticastStreamerComboBoxVisible()
        {
            // Goes through the property setter, so the separator and combo box are updated too.
            MulticastStreamerComboBoxVisible = DEFAULT_MULTICAST_STREAMER_COMBOBOX_VISIBLE;
        }

        public bool ShouldSerializeMulticastStreamerComboBoxVisible()
        {
            // Returns true only for a non-default value, because the default is false; the
            // designer serializes the property only when this returns true.
            return MulticastStreamerComboBoxVisible;
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container holds the tool tip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Form code

        /// <summary>
        /// The combo box handlers are attached here, so the later Items.Clear and Add calls in
        /// initializeProperties run with SelectedIndexChanged already wired.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.telvotecAudioPresetToolStripControlHost = new ObneVex.Components.TelvotecAudioPresetToolStripControlHost();
            this.toolStripDropDownButtonManagePresets = new System.Windows.Forms.ToolStripDropDownButton();
            this.addRemovePresetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.audioStreamerFileToolStripControlHost = new AudioStreamerLibrary.Components.AudioStreamerFileToolStripControlHost();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.telvotecVolumeToolStripControlHost = new ObneVex.Components.TelvotecVolumeToolStripControlHost();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonConfigure = new System.Windows.Forms.ToolStripButton();
            this.toolTipManagePresets = new System.Windows.Forms.ToolTip(this.components);
            this.toolStripComboBox = new CommonLibrary.Components.ToolStripControlHostComboBox();
            this.SuspendLayout();
            // 
            // telvotecAudioPresetToolStripControlHost
            // 
            this.telvotecAudioPresetToolStripControlHost.AutoSize = true;
            this.telvotecAudioPresetToolStripControlHost.Dock = System.Windows.Forms.DockStyle.None;
            this.telvotecAudioPresetToolStripControlHost.Name = "telvotecAudioPresetToolStripControlHost";
            // 
            // toolStripDropDownButtonManagePresets
            // 
            this.toolStripDropDownButtonManagePresets.AutoToolTip = false;
            this.toolStripDropDownButtonManagePresets.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripDropDownButtonManagePresets.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addRemovePresetToolStripMenuItem});
            this.toolStripDropDownButtonManagePresets.Name = "toolStripDropDownButtonManagePresets";
            this.toolStripDropDownButtonManagePresets.Size = new System.Drawing.Size(13, 29);
            this.toolStripDropDownButtonManagePresets.Text = global::CommonLibrary.Properties.Resources.StringManagePresets;
            this.toolStripDropDownButtonManagePresets.MouseEnter += new System.EventHandler(this.toolStripDropDownButtonManagePresets_MouseEnter);
            this.toolStripDropDownButtonManagePresets.MouseLeave += new System.EventHandler(this.toolStripDropDownButtonManagePresets_MouseLeave);
            this.toolStripDropDownButtonManagePresets.DropDownClosed += new System.EventHandler(this.toolStripDropDownButtonManagePresets_DropDownClosed);
            this.toolStripDropDownButtonManagePresets.DropDownOpened += new System.EventHandler(this.toolStripDropDownButtonManagePresets_DropDownOpened);
            // 
            // addRemovePresetToolStripMenuItem
            // 
            this.addRemovePresetToolStripMenuItem.Name = "addRemovePresetToolStripMenuItem";
            this.addRemovePresetToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.addRemovePresetToolStripMenuItem.Text = global::CommonLibrary.Properties.Resources.StringManagePresets;
            this.addRemovePresetToolStripMenuItem.Click += new System.EventHandler(this.addRemovePresetToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 32);
            // 
            // audioStreamerFileToolStripControlHost
            // 
            this.audioStreamerFileToolStripControlHost.AutoSize = true;
            this.audioStreamerFileToolStripControlHost.Dock = System.Windows.Forms.DockStyle.None;
            this.audioStreamerFileToolStripControlHost.Name = "audioStreamerFileToolStripControlHost";
            this.audioStreamerFileToolStripControlHost.Text = "";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 32);
            // 
            // telvotecVolumeToolStripControlHost
            // 
            this.telvotecVolumeToolStripControlHost.AutoSize = true;
            this.telvotecVolumeToolStripControlHost.Dock = System.Windows.Forms.DockStyle.None;
            this.telvotecVolumeToolStripControlHost.Name = "telvotecVolumeToolStripControlHost";
            this.telvotecVolumeToolStripControlHost.Text = global::CommonLibrary.Properties.Resources.StringVolume;
            this.telvotecVolumeToolStripControlHost.SizeChanged += new System.EventHandler(this.telvotecVolumeToolStripControlHost_SizeChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripComboBox
            // 
            this.toolStripComboBox.Size = new System.Drawing.Size(121, 21);
            this.toolStripComboBox.Name = "toolStripComboBox";
            this.toolStripComboBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.toolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxFile_SelectedIndexChanged);
            this.toolStripComboBox.VisibleChanged += new EventHandler(toolStripComboBox_VisibleChanged);
            // 
            // toolStripButtonConfigure
            // 
            this.toolStripButtonConfigure.AutoSize = false;
            this.toolStripButtonConfigure.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonConfigure.Enabled = true;
            this.toolStripButtonConfigure.Image = global::CommonLibrary.Properties.Resources.cogs;
            this.toolStripButtonConfigure.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonConfigure.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonConfigure.Name = "toolStripButtonConfigure";
            this.toolStripButtonConfigure.Size = DefaulButtontSize;
            this.toolStripButtonConfigure.Text = CommonLibrary.Properties.Resources.StringConfigure;
            this.toolStripButtonConfigure.Click += this.toolStripButtonConfigure_Click;
            //
            // toolTipManagePresets
            //
            this.toolTipManagePresets.ToolTipTitle = "";
            // 
            // TelvotecToolStrip
            // 
            this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.telvotecAudioPresetToolStripControlHost,
            this.toolStripDropDownButtonManagePresets,
            this.toolStripSeparator1,
            this.audioStreamerFileToolStripControlHost,
            this.toolStripSeparator2,
            this.telvotecVolumeToolStripControlHost,
            this.toolStripSeparator3,
            this.toolStripComboBox});
            this.Text = CommonLibrary.Properties.Resources.StringAudio;
            this.ResumeLayout(false);
        }

        #endregion

        #endregion

    }
}
