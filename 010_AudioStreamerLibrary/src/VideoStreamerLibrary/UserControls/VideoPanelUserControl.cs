/*
 * Hosts a media-control component inside a Windows Forms user control, exposing its settings as
 * pass-through properties and re-raising its input, error, image and status events as this
 * control's own. A device attached through VideoPanel drives playback: its play and stop events
 * are moved onto the UI thread and turned into Play and Stop calls. Each status change reports
 * back to that device whether the inner control is in the playing state. LoadSettings and
 * SaveSettings copy the same ten settings between the application settings store and the inner
 * control. The constructor must build the inner control before any event wiring or settings call
 * can work.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxAXISMEDIACONTROLLib;
using CommonLibrary;
using CommonLibrary.Forms;
using CommonLibrary.UserControls;
using VideoStreamerLibrary.Components;
using VideoStreamerLibrary.AxisProtocol;

namespace VideoStreamerLibrary.UserControls
{
    /// <summary>
    /// Wrapper class for the VideoPanelControl class.
    ///
    /// </summary>
    [ComVisible(false)]
    public class VideoPanelUserControl : BaseUserControl, IVideoPanelUserControl
    {
        #region CONSTANTS
        // ***************
        private const string className = "VideoPanelUserControl";
        #endregion
        #region CLASS MEMBERS
        // ************
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The inner control that every property and method here delegates to; it is created in
        /// InitializeComponent, so it exists once the constructor has returned.
        /// </summary>
        private VideoStreamerLibrary.Components.VideoPanelControl videoPanelControlMain;
        /// <summary>
        /// Passed by ref to SetImage, which takes an object rather than a byte array, so Stop
        /// copies the JPEG bytes into this field before each call.
        /// </summary>
        private object blankImageObject = null;
        /// <summary>
        /// JPEG bytes of the blank frame, encoded once in initializeProperties; Stop reads its
        /// Length, so it must be set before Stop runs.
        /// </summary>
        private byte[] blankImageOriginal = null;
        /// <summary>
        /// Backing field for VideoPanel; keep it assigned only through that property so the play
        /// and stop handlers are always attached to exactly the current device.
        /// </summary>
        private VideoStreamerLibrary.Devices.IVideoPanelDevice videoPanel;

        /// <summary>
        /// A public delegate field rather than an event, so outside code can replace or invoke it
        /// directly; the forwarding handler checks it for null before calling it.
        /// </summary>
        public EventHandler PropertyChanged;
        #endregion
        #region EVENT DECLARATIONS
        // ******************
        public event EventHandler OnError;
        /// <summary>
        /// Raised only when the OS major version is 6 or higher, because initializeProperties
        /// subscribes to the inner control's new-image event only in that case.
        /// </summary>
        public event EventHandler OnNewImage;
        /// <summary>
        /// Raised with null EventArgs, so handlers must not read the second argument; like
        /// OnNewImage it is wired only when the OS major version is 6 or higher.
        /// </summary>
        public event EventHandler OnNewVideoSize;
        /// <summary>
        /// Raised before the attached device is told whether the panel is playing, so a handler
        /// that reads the device flag here sees the previous value.
        /// </summary>
        public event EventHandler OnStatusChange;
        #endregion
        #region PROPERTIES
        // **********
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        public double AspectRatio
        {
            // Read straight from the inner control on every access; nothing is cached in this
            // class.
            get { return this.videoPanelControlMain.AspectRatio; }
            // The private setter has no body, so an assignment inside this class changes nothing;
            // the value exists only on the inner control.
            private set { }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public double AspectRatioInverse
        {
            // Same pass-through as AspectRatio; the setter below is also empty.
            get { return this.videoPanelControlMain.AspectRatioInverse; }
            private set { }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        public bool AudioEnabled
        {
            // Writing here changes the inner control immediately, and SaveSettings later stores
            // whatever value is current.
            get { return this.videoPanelControlMain.AudioEnabled; }
            set { this.videoPanelControlMain.AudioEnabled = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        public string DeviceDescription
        {
            get { return this.videoPanelControlMain.DeviceDescription; }
            set { this.videoPanelControlMain.DeviceDescription = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public VideoStreamerLibrary.AxisProtocol.ErrorFlagsType ErrorCode
        {
            // Reflects the inner control's current error flags; assignments through the empty
            // private setter have no effect.
            get { return this.videoPanelControlMain.ErrorCode; }
            private set { }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ErrorInfo
        {
            // Text that goes with ErrorCode, read from the inner control at call time.
            get { return this.videoPanelControlMain.ErrorInfo; }
            private set { }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool MaintainAspectRatio
        {
            get { return this.videoPanelControlMain.MaintainAspectRatio; }
            set { this.videoPanelControlMain.MaintainAspectRatio = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public VideoStreamerLibrary.AxisProtocol.MediaTypeStringType MediaType
        {
            // Stored as the enum member name by SaveSettings and parsed back by LoadSettings.
            get { return this.videoPanelControlMain.MediaType; }
            set { this.videoPanelControlMain.MediaType = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string RemoteIpAddress
        {
            get { return this.videoPanelControlMain.RemoteIpAddress; }
            set { this.videoPanelControlMain.RemoteIpAddress = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int RemotePort
        {
            get { return this.videoPanelControlMain.RemotePort; }
            set { this.videoPanelControlMain.RemotePort = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool StretchToFit
        {
            get { return this.videoPanelControlMain.StretchToFit; }
            set { this.videoPanelControlMain.StretchToFit = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int StatusNew
        {
            // Bit flags from the inner control; the status handler tests the Playing bit of this
            // value to update the attached device.
            get { return this.videoPanelControlMain.StatusNew; }
            private set { }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        public VideoStreamerLibrary.AxisProtocol.UiModeStringType UIMode
        {
            // Stored and restored as text in the same way as MediaType.
            get { return this.videoPanelControlMain.UIMode; }
            set { this.videoPanelControlMain.UIMode = value; }
        }

        /// <summary>
        /// The device whose play and stop this panel follows.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public VideoStreamerLibrary.Devices.IVideoPanelDevice VideoPanel
        {
            get { return videoPanel; }
            set
            {
                // Detaches from the previous device first, so swapping devices leaves no handler
                // on the old one; reassigning the same device also unsubscribes before
                // subscribing, which keeps one handler per event.
                if (videoPanel != null)
                {
                    videoPanel.VideoPanelPlayEvent -= videoPanel_VideoPanelPlayEvent;
                    videoPanel.VideoPanelStopEvent -= videoPanel_VideoPanelStopEvent;
                }
                // A null value leaves the panel with no device, so play and stop events from any
                // device no longer reach it.
                videoPanel = value;
                if (videoPanel != null)
                {
                    videoPanel.VideoPanelPlayEvent += videoPanel_VideoPanelPlayEvent;
                    videoPanel.VideoPanelStopEvent += videoPanel_VideoPanelStopEvent;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CommonLibrary.Devices.INetworkDevice NetworkDevice
        {
            // Returns null when the current device does not implement INetworkDevice, even though
            // a device may be attached.
            get { return videoPanel as CommonLibrary.Devices.INetworkDevice; }
            // A value that does not implement IVideoPanelDevice becomes null through the cast,
            // which detaches the current device rather than keeping it.
            set { VideoPanel = value as VideoStreamerLibrary.Devices.IVideoPanelDevice; }
        }
        #endregion
        #region CONSTRUCTORS
        // ************
        public VideoPanelUserControl() :
            base()
        {
            string routine = "::VideoPanelUserControl";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                className + routine);

            // Must come first: initializeProperties subscribes to events on the inner control that
            // InitializeComponent creates.
            InitializeComponent();

            initializeProperties();
        }
        #endregion

        #region METHODS
        // *******
        /// <summary>
        /// Pull all settings from environment during program start up.
        /// </summary>
        public void LoadSettings()
        {
            // Meant to be called once the control is constructed; each value read from the
            // settings store overwrites the inner control's current value.
            string routine = "::LoadSettings";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                className + routine);

            #region INITIAL PARAMETER VALIDATION

            // Guard for a call made before the inner control exists; nothing is loaded in that
            // case.
            if (videoPanelControlMain == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, 2,
                    className + routine + ": this.videoPanelControlMain == null");
                return;
            }

            #endregion

            try
            {
                // pull existing settings if possible                

                this.videoPanelControlMain.RememberEachDeviceSettings = VideoStreamerLibrary.Properties.Settings.Default.SettingRememberEachDeviceSettings;
                this.videoPanelControlMain.AudioEnabled = VideoStreamerLibrary.Properties.Settings.Default.SettingAudioEnabled;
                this.videoPanelControlMain.EnableContextMenu = VideoStreamerLibrary.Properties.Settings.Default.SettingEnableContextMenu;
                this.videoPanelControlMain.EnableStatusUpdates = VideoStreamerLibrary.Properties.Settings.Default.SettingEnableStatusUpdates;
                this.videoPanelControlMain.MaintainAspectRatio = VideoStreamerLibrary.Properties.Settings.Default.SettingMaintainAspectRatio;

                string mediaType = VideoStreamerLibrary.Properties.Settings.Default.SettingMediaType;
                VideoStreamerLibrary.AxisProtocol.MediaTypeStringType parsedMediaType;
                // The overload used is case-sensitive, so a stored name that differs only in case
                // fails; a numeric string parses even when it matches no named member.
                bool status = Enum.TryParse(mediaType, out parsedMediaType);
                if (status)
                {
                    // On a failed parse this assignment is skipped, so the inner control keeps the
                    // media type it already had and only a trace entry records the failure.
                    this.videoPanelControlMain.MediaType = parsedMediaType;
                }
                else
                {
                    Debugging.TRACE_EVENT(TraceEventType.Error, 2,
                        className + routine + ": unable to parse SettingMediaType.");
                }

                this.videoPanelControlMain.ShowStatusBar = VideoStreamerLibrary.Properties.Settings.Default.SettingShowStatusBar;
                this.videoPanelControlMain.ShowToolbar = VideoStreamerLibrary.Properties.Settings.Default.SettingShowToolbar;
                this.videoPanelControlMain.StretchToFit = VideoStreamerLibrary.Properties.Settings.Default.SettingStretchToFit;

                string uiMode = VideoStreamerLibrary.Properties.Settings.Default.SettingUiMode;
                VideoStreamerLibrary.AxisProtocol.UiModeStringType parsedUiMode;
                status = Enum.TryParse(uiMode, out parsedUiMode);
                if (status)
                {
                    // As with the media type, a failed parse leaves the current UI mode in place.
                    this.videoPanelControlMain.UIMode = parsedUiMode;
                }
                else
                {
                    Debugging.TRACE_EVENT(TraceEventType.Error, 2,
                        className + routine + ": unable to parse SettingUiMode.");
                }
            }
            catch (System.Exception ex)
            {
                // Any exception ends loading at that point, so values assigned earlier stay
                // applied and later ones keep their previous values.
                Debugging.TRACE_EVENT(TraceEventType.Error, 2,
                    className + routine + ": " + ex.ToString());
            }
        }

        /// <summary>
        /// Save all settings from environment during program shut down.
        /// </summary>
        public void SaveSettings()
        {
            // Writes the same ten settings that LoadSettings reads, so a save followed by a load
            // restores the inner control's state.
            string routine = "::SaveSettings";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                className + routine);

            #region INITIAL PARAMETER VALIDATION

            if (videoPanelControlMain == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, 2,
                    className + routine + ": this.videoPanelControlMain == null");
                return;
            }

            #endregion

            try
            {
                VideoStreamerLibrary.Properties.Settings.Default.SettingAudioEnabled = this.videoPanelControlMain.AudioEnabled;
                VideoStreamerLibrary.Properties.Settings.Default.SettingEnableContextMenu = this.videoPanelControlMain.EnableContextMenu;
                VideoStreamerLibrary.Properties.Settings.Default.SettingEnableStatusUpdates = this.videoPanelControlMain.EnableStatusUpdates;
                VideoStreamerLibrary.Properties.Settings.Default.SettingMaintainAspectRatio = this.videoPanelControlMain.MaintainAspectRatio;
                // Enum ToString yields the member name, which is the form Enum.TryParse in
                // LoadSettings reads back.
                VideoStreamerLibrary.Properties.Settings.Default.SettingMediaType = this.videoPanelControlMain.MediaType.ToString();
                VideoStreamerLibrary.Properties.Settings.Default.SettingRememberEachDeviceSettings = this.videoPanelControlMain.RememberEachDeviceSettings;
                VideoStreamerLibrary.Properties.Settings.Default.SettingShowStatusBar = this.videoPanelControlMain.ShowStatusBar;
                VideoStreamerLibrary.Properties.Settings.Default.SettingShowToolbar = this.videoPanelControlMain.ShowToolbar;
                VideoStreamerLibrary.Properties.Settings.Default.SettingStretchToFit = this.videoPanelControlMain.StretchToFit;
                VideoStreamerLibrary.Properties.Settings.Default.SettingUiMode = this.videoPanelControlMain.UIMode.ToString();
                // Only this call persists the values; if a getter above throws, the catch is
                // reached before Save and nothing new is written to disk.
                VideoStreamerLibrary.Properties.Settings.Default.Save();
            }
            catch (System.Exception ex)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, 2,
                    className + routine + ": " + ex.ToString());
            }
        }

        /// <summary>
        /// Launch play procedures.
        /// </summary>
        public void Play()
        {
            string routine = "::Play";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                className + routine);

            try
            {
                // Stopping first makes Play a restart, so a stream already running is torn down
                // before the inner control connects again.
                this.videoPanelControlMain.Stop();
                this.videoPanelControlMain.Play();
            }
            catch (System.Exception ex)
            {
                string message = ex.ToString();
                string title = "Error";
                MessageBoxIcon icon = MessageBoxIcon.Error;
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageDialog messageForm = new MessageDialog(message, title, buttons, icon);
                // The dialog is owned by the form that contains this control and placed at the
                // point GetChildFormCenterLocation returns for that owner and the dialog size.
                messageForm.Owner = this.FindForm();
                messageForm.StartPosition = FormStartPosition.Manual;
                messageForm.Location = GetChildFormCenterLocation(messageForm.Owner, messageForm.Size);
                // The failure is shown in a modal dialog and not rethrown, so the caller of Play
                // returns normally even when playback could not start.
                messageForm.ShowDialog();
            }
        }

        /// <summary>
        /// Launch stop procedures.
        /// </summary>
        public void Stop()
        {
            string routine = "::Stop";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                className + routine);

            try
            {
                // stop communications
                this.videoPanelControlMain.Stop();

                // load blank image into media player
                bool isDone = false;
                // The loop sets isDone before the SetImage call, so a call that returns normally
                // ends the loop after one pass; an exception leaves through the catch below.
                int retryCounter = 3;
                while (!isDone)
                {
                    if (retryCounter <= 0)
                    {
                        Debugging.TRACE_EVENT(TraceEventType.Information, 8,
                            className + routine + ": could not clear videoPanelControlMain. Aborting.");
                        return;
                    }
                    isDone = true; // call it quits unless method fails to execute properly

                    // SetImage takes the image and its length by ref, so the bytes go through the
                    // object field and the length through a local copy.
                    blankImageObject = blankImageOriginal;
                    // Taken from the original array, so the length always matches the JPEG bytes
                    // handed over in the same call.
                    int tempLength = blankImageOriginal.Length;
                    this.videoPanelControlMain.SetImage(ref blankImageObject, ref tempLength);
                }
            }
            catch (System.Exception ex)
            {
                // As in Play, an exception is shown in a modal dialog and not passed to the
                // caller.
                string message = ex.ToString();
                string title = "Error";
                MessageBoxIcon icon = MessageBoxIcon.Error;
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageDialog messageForm = new MessageDialog(message, title, buttons, icon);
                messageForm.MaximumSize = new System.Drawing.Size(messageForm.MaximumSize.Height,
                    messageForm.MaximumSize.Height);
                messageForm.StartPosition = FormStartPosition.Manual;
                messageForm.Location = GetChildFormCenterLocation(messageForm.Owner, messageForm.Size);
                messageForm.ShowDialog();
            }
        }

        /// <summary>
        /// Lets go of the device.
        /// </summary>
        public void Close()
        {
            // Only detaches the device's play and stop handlers; the inner control is neither
            // stopped nor disposed here.
            VideoPanel = null;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose; the base class handles child
            // controls, including the inner control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region PRIVATE METHODS
        // ***************
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VideoPanelUserControl));
            this.videoPanelControlMain = new VideoStreamerLibrary.Components.VideoPanelControl();
            this.PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.videoPanelControlMain)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.videoPanelControlMain);
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Size = new System.Drawing.Size(156, 160);
            // 
            // videoPanelControlMain
            // 
            this.videoPanelControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.videoPanelControlMain.Enabled = true;
            this.videoPanelControlMain.Location = new System.Drawing.Point(0, 0);
            this.videoPanelControlMain.Name = "videoPanelControlMain";
            this.videoPanelControlMain.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("videoPanelControlMain.OcxState")));
            this.videoPanelControlMain.Size = new System.Drawing.Size(156, 160);
            this.videoPanelControlMain.TabIndex = 0;
            // 
            // VideoPanelUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "VideoPanelUserControl";
            this.Size = new System.Drawing.Size(156, 160);
            this.PanelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.videoPanelControlMain)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Initialize class properties
        /// </summary>
        private void initializeProperties()
        {
            // Runs once from the constructor, after InitializeComponent has created the inner
            // control.
            string routine = "::initializeProperties";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                className + routine);

            // custom events
            this.videoPanelControlMain.OnClick += new EventHandler(videoPanelControlMain_OnClick);
            // Each input event of the inner control is relayed through the matching protected On
            // method, so code that listens to this control's ordinary events also sees input over
            // the video area.
            this.videoPanelControlMain.OnDoubleClick += new MouseEventHandler(videoPanelControlMain_OnDoubleClick);
            this.videoPanelControlMain.Enter += new EventHandler(videoPanelControlMain_Enter);
            this.videoPanelControlMain.OnError += new EventHandler(videoPanelControlMain_OnError);
            this.videoPanelControlMain.OnKeyDown += new KeyEventHandler(videoPanelControlMain_OnKeyDown);
            this.videoPanelControlMain.OnKeyUp += new KeyEventHandler(videoPanelControlMain_OnKeyUp);
            this.videoPanelControlMain.OnMouseDown += new MouseEventHandler(videoPanelControlMain_OnMouseDown);
            this.videoPanelControlMain.OnMouseMove += new MouseEventHandler(videoPanelControlMain_OnMouseMove);
            this.videoPanelControlMain.OnMouseUp += new MouseEventHandler(videoPanelControlMain_OnMouseUp);
            // see if not windows XP
            if (System.Environment.OSVersion.Version.Major >= 6)
            {
                this.videoPanelControlMain.OnNewImage += new EventHandler(videoPanelControlMain_OnNewImage);
                this.videoPanelControlMain.OnNewVideoSize += new _IAxisMediaControlEvents_OnNewVideoSizeEventHandler(videoPanelControlMain_OnNewVideoSize);
            }
            // Status changes are always wired, because the handler also keeps the attached
            // device's playing flag current.
            this.videoPanelControlMain.OnStatusChange += new EventHandler(videoPanelControlMain_OnStatusChange);
            this.videoPanelControlMain.SizeChanged += new EventHandler(videoPanelControlMain_SizeChanged);
            this.videoPanelControlMain.PropertyChanged += new EventHandler(videoPanelControlMain_PropertyChanged);

            // get the blank image initialized
            MemoryStream ms = new MemoryStream();
            // The resource bitmap is encoded to JPEG once here, so Stop can reuse the bytes
            // without encoding a frame on every stop.
            VideoStreamerLibrary.Properties.Resources.Control_640x480.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            // ToArray copies the stream's contents, so blankImageOriginal stays valid
            // independently of the stream.
            blankImageOriginal = ms.ToArray();
        }
        #endregion
        // EVENTS ////////////////////////////////////////////////////////////////////////////////////
        #region EVENTS
        private void videoPanelControlMain_OnClick(object sender, EventArgs e)
        {
            string routine = "::videoPanelControlMain_OnClick";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                className + routine);

            // Raises this control's Click, with the same EventArgs the inner control passed.
            this.OnClick(e);
        }

        private void videoPanelControlMain_OnDoubleClick(object sender, MouseEventArgs e)
        {
            string routine = "::videoPanelControlMain_OnDoubleClick";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                className + routine);

            // The inner double click arrives as a mouse event, so it is raised as MouseDoubleClick
            // rather than DoubleClick.
            this.OnMouseDoubleClick(e);
        }

        private void videoPanelControlMain_Enter(object sender, EventArgs e)
        {
            string routine = "::videoPanelControlMain_Enter";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                className + routine);

            // Relays focus entry, so listeners on this control's Enter see focus moving into the
            // video area.
            this.OnEnter(e);
        }

        private void videoPanelControlMain_OnError(object sender, EventArgs e)
        {
            string routine = "::videoPanelControlMain_OnError";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                className + routine);

            // The sender passed on is the inner control, not this wrapper, so handlers that cast
            // sender should expect the inner type.
            if (OnError != null)
            {
                OnError(sender, e);
            }
        }

        private void videoPanelControlMain_OnKeyDown(object sender, KeyEventArgs e)
        {
            string routine = "::videoPanelControlMain_OnKeyDown";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                className + routine);

            // Key events are relayed with the same KeyEventArgs object, so a handler here that
            // sets Handled changes that shared object.
            this.OnKeyDown(e);
        }

        private void videoPanelControlMain_OnKeyUp(object sender, KeyEventArgs e)
        {
            string routine = "::videoPanelControlMain_OnKeyUp";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                className + routine);

            this.OnKeyUp(e);
        }

        private void videoPanelControlMain_OnMouseDown(object sender, MouseEventArgs e)
        {
            string routine = "::videoPanelControlMain_OnMouseDown";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                className + routine);

            // Mouse coordinates are the inner control's; it fills this control and sits at (0, 0)
            // inside PanelMain, so they match PanelMain's client area.
            this.OnMouseDown(e);
        }

        private void videoPanelControlMain_OnMouseUp(object sender, MouseEventArgs e)
        {
            string routine = "::videoPanelControlMain_OnMouseUp";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                className + routine);

            this.OnMouseUp(e);
        }

        private void videoPanelControlMain_OnMouseMove(object sender, MouseEventArgs e)
        {
            string routine = "::videoPanelControlMain_OnMouseMove";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                className + routine);

            this.OnMouseMove(e);
        }

        private void videoPanelControlMain_PropertyChanged(object sender, EventArgs e)
        {
            string routine = "::videoPanelControlMain_PropertyChanged";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                className + routine);

            if (PropertyChanged != null)
            {
                // Relayed with the inner control as sender, as for the other custom events.
                PropertyChanged(sender, e);
            }
        }

        private void videoPanelControlMain_SizeChanged(object sender, EventArgs e)
        {
            string routine = "::videoPanelControlMain_SizeChanged";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                className + routine);

            // Relays the inner control's size change as this control's SizeChanged; with both
            // docked to fill, both usually resize together.
            this.OnSizeChanged(e);
        }

        private void videoPanelControlMain_OnNewImage(object sender, EventArgs e)
        {
            string routine = "::videoPanelControlMain_OnNewImage";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                className + routine);

            if (OnNewImage != null)
            {
                // Wired only on OS major version 6 or higher, so on older systems this handler
                // never runs.
                OnNewImage(sender, e);
            }
        }

        private void videoPanelControlMain_OnNewVideoSize(object sender, _IAxisMediaControlEvents_OnNewVideoSizeEvent e)
        {
            string routine = "::videoPanelControlMain_OnNewVideoSize";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                className + routine);

            if (OnNewVideoSize != null)
            {
                // The video-size details in e are dropped and null is passed on; a listener must
                // read the new size from the control itself.
                OnNewVideoSize(sender, null);
            }
        }

        private void videoPanel_VideoPanelPlayEvent(object sender, EventArgs e)
        {
            // The device raises it before it plays: the panel plays its stream again. A hidden
            // panel is set up and started by its host when the host shows it.
            if (InvokeRequired)
            {
                // BeginInvoke queues this same handler on the UI thread and returns at once, so
                // the device thread does not wait for Play to finish; the queued call sees
                // InvokeRequired as false.
                BeginInvoke(new EventHandler(videoPanel_VideoPanelPlayEvent), sender, e);
                return;
            }
            if (Visible)
            {
                // Play itself stops the inner control before starting it, so a repeated play event
                // restarts the stream instead of stacking connections.
                Play();
            }
        }

        private void videoPanel_VideoPanelStopEvent(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                // Marshalled the same way as the play event, without blocking the device's thread.
                BeginInvoke(new EventHandler(videoPanel_VideoPanelStopEvent), sender, e);
                return;
            }
            // Runs whether or not the panel is visible, unlike the play path, so a hidden panel is
            // also stopped and blanked.
            Stop();
        }

        private void videoPanelControlMain_OnStatusChange(object sender, EventArgs e)
        {
            string routine = "::videoPanelControlMain_OnStatusChange";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                className + routine);

            if (OnStatusChange != null)
            {
                // Listeners of this control are notified before the device flag is updated.
                OnStatusChange(sender, e);
            }
            // The device learns whether its panel plays.
            if (videoPanel != null)
            {
                // ANDing the status flags with the Playing bit isolates it: if StatusNew holds
                // that bit together with any others, the result is non-zero and the device is told
                // it is playing; with the bit clear the result is 0 and it is told it is not.
                videoPanel.VideoPanelIsPlaying = (StatusNew & (int)VideoStreamerLibrary.VideoPanel.StatusType.Playing) != 0;
            }
        }
        #endregion
    }
}
