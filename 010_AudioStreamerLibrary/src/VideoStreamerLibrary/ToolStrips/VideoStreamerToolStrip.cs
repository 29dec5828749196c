/*
 * Presents a tool strip that drives a video streamer device through a media-type combo box, a
 * play/stop toggle, a record button and a configure button. Assigning VideoStreamer sets the base
 * class's NetworkDevice. That feeds two hooks: OnNetworkDeviceChanged refills the combo from the
 * device, and OnNetworkDevicePropertyChanged enables or disables the strip and copies the device's
 * playing state and media type onto the controls. Button and combo events call straight back into
 * the device. LoadSettings and SaveSettings keep the strip's screen location in application
 * settings between runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Common = CommonLibrary;
using VideoStreamerLibrary.Properties;
using VideoStreamerLibrary.AxisProtocol;
using VideoStreamerLibrary.Devices;
using Drawing = System.Drawing;

namespace VideoStreamerLibrary.ToolStrips
{
    [ComVisible(false)]
    public class VideoStreamerToolStrip : Common.ToolStrips.NetworkDeviceToolStrip, VideoStreamerLibrary.UserControls.IVideoStreamerUserControl
    {
        #region Private Members

        private const string className = "VideoStreamerToolStrip";

        private IContainer components;

        private Common.Components.ToolStripControlHostPictureBoxBinaryState toolStripButtonPlay;
        private Common.Components.ToolStripControlHostPictureBoxBinaryState toolStripButtonRecord;
        private ToolStripComboBox toolStripComboBoxMediaType;
        private ToolStripButton toolStripButtonConfigure;

        /// <summary>
        /// Names of UiModeStringType with underscores turned into spaces, rebuilt on every
        /// initializeProperties call.
        /// </summary>
        private string[] uiModes;
        /// <summary>
        /// Names of MediaTypeStringType with underscores turned into spaces; they fill the combo
        /// whenever no device is assigned.
        /// </summary>
        private string[] mediaTypes;
		
        #endregion Private Members


        #region Designer Functions

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VideoStreamerToolStrip));
            this.toolStripButtonPlay = new Common.Components.ToolStripControlHostPictureBoxBinaryState();
            this.toolStripButtonRecord = new Common.Components.ToolStripControlHostPictureBoxBinaryState();
            this.toolStripComboBoxMediaType = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButtonConfigure = new System.Windows.Forms.ToolStripButton();
            this.SuspendLayout();
            // 
            // toolStripButtonPlay
            // 
            this.toolStripButtonPlay.AutoSize = false;
            this.toolStripButtonPlay.Enabled = false;
            this.toolStripButtonPlay.FalseStateImage = global::CommonLibrary.Properties.Resources.play;
            this.toolStripButtonPlay.TrueStateImage = global::CommonLibrary.Properties.Resources.stop_out;
            this.toolStripButtonPlay.FalseStateToolTipText = "Play Video Stream";
            this.toolStripButtonPlay.TrueStateToolTipText = "Stop Video Stream";
            this.toolStripButtonPlay.Name = "toolStripButtonPlay";
            this.toolStripButtonPlay.Size = DefaulButtontSize;
            this.toolStripButtonPlay.Text = "Play";
            this.toolStripButtonPlay.Click += new System.EventHandler(this.toolStripButtonPlay_Click);
            // 
            // toolStripButtonRecord
            // 
            this.toolStripButtonRecord.AutoSize = false;
            this.toolStripButtonRecord.Enabled = false;
            this.toolStripButtonRecord.FalseStateImage = global::CommonLibrary.Properties.Resources.record;
            this.toolStripButtonRecord.TrueStateImage = global::CommonLibrary.Properties.Resources.stop_out;
            this.toolStripButtonRecord.FalseStateToolTipText = "Record";
            this.toolStripButtonRecord.TrueStateToolTipText = "Stop Recording";
            this.toolStripButtonRecord.Name = "toolStripButtonRecord";
            this.toolStripButtonRecord.Size = DefaulButtontSize;
            this.toolStripButtonRecord.Text = "Record";
            this.toolStripButtonRecord.Click += new System.EventHandler(this.toolStripButtonRecord_Click);
            // 
            // toolStripComboBoxMediaType
            // 
            this.toolStripComboBoxMediaType.Name = "toolStripComboBoxMediaType";
            this.toolStripComboBoxMediaType.Size = new System.Drawing.Size(121, 21);
            this.toolStripComboBoxMediaType.Text = "Media Type";
            this.toolStripComboBoxMediaType.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxMediaType_SelectedIndexChanged);
            // 
            // toolStripButtonConfigure
            // 
            this.toolStripButtonConfigure.AutoSize = false;
            this.toolStripButtonConfigure.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonConfigure.Image = ((System.Drawing.Image)(global::CommonLibrary.Properties.Resources.cogs));
            this.toolStripButtonConfigure.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonConfigure.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonConfigure.Name = "toolStripButtonConfigure.";
            this.toolStripButtonConfigure.Size = new System.Drawing.Size(28, 29);
            this.toolStripButtonConfigure.Text = "Configure";
            this.toolStripButtonConfigure.ToolTipText = "Configure";
            this.toolStripButtonConfigure.AutoToolTip = true;
            this.toolStripButtonConfigure.Click += new System.EventHandler(this.toolStripButtonConfigure_Click);
            // 
            // VideoStreamerToolStrip
            // 
            this.Items.Add(this.toolStripComboBoxMediaType);
            this.Items.Add(this.toolStripButtonPlay);
            this.Items.Add(this.toolStripButtonRecord);
            this.Items.Add(this.toolStripButtonConfigure);
            this.Text = "Axis";
            this.ResumeLayout(false);
        }

        #endregion Designer Functions


        #region Public Properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        public IVideoStreamerDevice VideoStreamer
        {
            // Yields null both when no device is set and when the assigned device is not an
            // IVideoStreamerDevice.
            get { return NetworkDevice as IVideoStreamerDevice; }
            set { NetworkDevice = value; }
        }

		public override bool Focused
		{
			get
			{
				try
				{
					// The strip counts as focused when either the strip itself or its embedded
					// combo box has focus; any exception while reading focus is reported as not
					// focused.
					return (base.Focused | toolStripComboBoxMediaType.Focused);
				}
				catch (System.Exception)
				{
					return false;
				}
			}
		}
        
        #endregion Public Properties


        #region Constructors

        public VideoStreamerToolStrip()
        {
            string localPath = "::VideoStreamerToolStrip";
            Common.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + localPath);

            // InitializeComponent must run first, since initializeProperties fills and disables
            // the controls it creates.
            InitializeComponent();
            initializeProperties();
        } // VideoStreamerToolStrip

        #endregion Constructors


        #region Public Methods

        public override void LoadSettings()
        {
            string localPath = "::LoadSettings: ";
            Common.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + localPath);

            try
            {
                Point settingLocation = Settings.Default.SettingVideoStreamerToolStripLocation;

                // A saved location equal to PointZero is treated as never saved, so the strip
                // keeps its current location.
                if (settingLocation != PointZero)
                {
                    Location = settingLocation;
                }
            }
            catch (System.Exception ex)
            {
                // Failures are only traced, so a bad stored setting does not stop the strip from
                // being set up.
                Common.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, 2, className + localPath + ": Error loading settings: " + ex.ToString());
            }
        } // LoadSettings

        public override void SaveSettings()
        {
            string localPath = "::SaveSettings: ";
            Common.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + localPath);

            try
            {
                Settings.Default.SettingVideoStreamerToolStripLocation = this.Location;

                Settings.Default.Save();
            }
            catch (System.Exception ex)
            {
                Common.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, 2, className + localPath + ": Error saving settings: " + ex.ToString());
            }
        } // SaveSettings

        #endregion Public Methods


        #region Protected Methods

        protected override void OnNetworkDeviceChanged()
        {
            string localPath = "::OnNetworkDeviceChanged";
            Common.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + localPath);

            // With no device the combo falls back to the enum list and the strip is disabled; the
            // base hook is not called on this path.
            if (VideoStreamer == null)
            {
                initializeProperties();
                return;
            }

            // The device's own list replaces the enum list, so combo indexes now follow the order
            // of SupportedMediaTypes.
            toolStripComboBoxMediaType.Items.Clear();
            string[] supportedMediaTypes = VideoStreamer.SupportedMediaTypes;

            foreach (string supportedMediaType in supportedMediaTypes)
            {
                toolStripComboBoxMediaType.Items.Add(supportedMediaType);
            }

            base.OnNetworkDeviceChanged();
        } // OnNetworkDeviceChanged

        protected override void OnNetworkDevicePropertyChanged()
        {
            string localPath = "::OnNetworkDevicePropertyChanged";
            Common.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + localPath);

            if ((VideoStreamer == null) || (VideoStreamer.NotConnected))
            {
                Disable();
                return;
            }

            Enable();

            // The button shows its stop state only when both the device and its video panel report
            // playing, and the combo is locked meanwhile so the media type cannot change
            // mid-stream.
            if (VideoStreamer.IsPlaying && VideoStreamer.VideoPanelIsPlaying)
            {
                toolStripButtonPlay.State = true;
                SetControlEnableState(toolStripComboBoxMediaType, false);
            }
            else
            {
                toolStripButtonPlay.State = false;
                SetControlEnableState(toolStripComboBoxMediaType, true);
            }

            // Enum names use underscores where combo items use hyphens, so a member named A_B is
            // looked up as A-B.
            string mediaType = VideoStreamer.MediaType.ToString().Replace('_', '-');

            // Setting SelectedItem raises SelectedIndexChanged, which sends SetMediaType to the
            // device; the Text check skips this when the combo already shows the device's type,
            // and a type missing from the list leaves the combo unchanged.
            if (toolStripComboBoxMediaType.Items.Contains(mediaType) && !(toolStripComboBoxMediaType.Text == mediaType))
            {
                toolStripComboBoxMediaType.SelectedItem = mediaType;
            }
        } // OnNetworkDevicePropertyChanged

        #endregion Protected Methods


        #region Private Methods

        private void initializeProperties()
        {
            string localPath = "::initializeProperties";
            Common.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + localPath);

            toolStripComboBoxMediaType.Items.Clear();
            toolStripComboBoxMediaType.Text = "Media Type";

            // Both name lists are rebuilt from their enums each time, so these arrays hold no
            // device-specific data.
            uiModes = Enum.GetNames(typeof(UiModeStringType));

            for (int i = 0; i < uiModes.Length; i++)
            {
                uiModes[i] = uiModes[i].Replace('_', ' ');
            }

            mediaTypes = Enum.GetNames(typeof(MediaTypeStringType));

            for (int i = 0; i < mediaTypes.Length; i++)
            {
                mediaTypes[i] = mediaTypes[i].Replace('_', ' ');
            }

            toolStripComboBoxMediaType.Items.AddRange(mediaTypes);

            // The strip stays disabled until a property change from a connected device enables it.
            Disable();
        } // initializeProperties

        #endregion Private Methods


        #region Control Events

        private void toolStripButtonPlay_Click(object sender, EventArgs e)
        {
            string localPath = "::toolStripButtonPlay_Click";
            Common.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + localPath);

            // Uses the same test as the button state in OnNetworkDevicePropertyChanged: it plays
            // unless both the device and its panel are playing, in which case it stops.
            if (!VideoStreamer.IsPlaying || !VideoStreamer.VideoPanelIsPlaying)
            {
                VideoStreamer.Play();
            }
            else
            {
                VideoStreamer.Stop();
            }
        } // toolStripButtonPlay_Click

        private void toolStripButtonStop_Click(object sender, EventArgs e)
        {
            string localPath = "::toolStripButtonStop_Click";
            Common.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + localPath);

            VideoStreamer.Stop();
        } // toolStripButtonStop_Click

        private void toolStripButtonRecord_Click(object sender, EventArgs e)
        {
            string localPath = "::toolStripButtonRecord_Click";
            Common.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + localPath);

            VideoStreamer.Record();
        } // toolStripButtonRecord_Click

        private void toolStripComboBoxMediaType_SelectedIndexChanged(object obj, EventArgs e)
        {
            string localPath = "::toolStripComboBoxMediaType_SelectedIndexChanged";
            Common.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + localPath);

            if (toolStripComboBoxMediaType.SelectedItem != null)
            {
                // The selected index is cast straight to MediaTypeStringType, so the combo's item
                // order must match that enum's member order; index 2, for example, becomes the
                // member whose value is 2.
                VideoStreamer.SetMediaType((MediaTypeStringType)toolStripComboBoxMediaType.SelectedIndex);
            }
        } // toolStripComboBoxMediaType_SelectedIndexChanged

        private void toolStripButtonConfigure_Click(object sender, EventArgs e)
        {
            string localPath = "::toolStripButtonConfigure_Click";
            Common.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + localPath);

            // The dialog is modal and is disposed once closed, so each click builds a fresh one
            // bound to the current device.
            VideoStreamerLibrary.Forms.VideoStreamerDeviceDialogTools videoStreamerDeviceDialogTools = new VideoStreamerLibrary.Forms.VideoStreamerDeviceDialogTools();
            videoStreamerDeviceDialogTools.VideoStreamer = VideoStreamer;
            videoStreamerDeviceDialogTools.ShowDialog();
            videoStreamerDeviceDialogTools.Dispose();
            videoStreamerDeviceDialogTools = null;
        } // toolStripButtonConfigure_Click

        #endregion Control Events
    } // VideoStreamerToolStrip
} // VideoStreamerLibrary.ToolStrips
