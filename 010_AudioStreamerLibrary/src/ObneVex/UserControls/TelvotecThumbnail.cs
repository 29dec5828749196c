/*
 * Shows one network device as a thumbnail tile that switches between a status picture and a live
 * video panel. OnNetworkDeviceChanged picks three status images by device type and binds the video
 * panel to the device's streamer. OnNetworkDevicePropertyChanged refreshes the label, tooltip and
 * picture, then calls amcStart or amcStop depending on whether the video streamer is connected.
 * The playCommandSent flag is shared by amcStart and amcStop so that neither repeats its work. The
 * layout engine's VideoStreamerConnected flag and GetPreferredSize resize the tile to the video
 * aspect ratio while streaming. Panel errors close the streamer while device events are
 * unsubscribed, then are passed on through VideoPanelUserControlOnError.
 */
namespace ObneVex.UserControls
{
    using System;
    using System.Runtime.InteropServices;
    using CommonLibrary;
    using CommonLibrary.Devices;
    using CommonLibrary.Forms;
    using VideoStreamerLibrary.AxisProtocol;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    using ObneVex.Devices;
    using ObneVex.Properties;
    using CameraControllerLibrary.Devices;
    using VideoStreamerLibrary.Devices;
    using AudioStreamerLibrary.Devices;
    using RouterLibrary.Devices;
    using CommonLibrary.UserControls;

    /// <summary>
    /// Hidden from COM. Adds a video panel that fills PanelMain and starts hidden. The panel
    /// becomes visible only while a play command is outstanding, and the inherited picture box is
    /// shown the rest of the time.
    /// </summary>
    [ComVisible(false)]
    public class TelvotecThumbnail : NetworkDeviceThumbnail
    {
        #region Private fields

        /// <summary>
        /// Used as the prefix of every traced method name and as the control's Name.
        /// </summary>
        private const string className = "TelvotecThumbnail";
        /// <summary>
        /// Fallback used when the saved thumbnail media type setting does not parse as a
        /// MediaTypeStringType member.
        /// </summary>
        private const MediaTypeStringType DEFAULT_MEDIA_TYPE = MediaTypeStringType.mjpeg;

        /// <summary>
        /// Owns timer1 and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timer1;
        private VideoStreamerLibrary.UserControls.VideoPanelUserControl videoPanelUserControl;
        /// <summary>
        /// Created on first use by the LayoutEngine getter. OnNetworkDevicePropertyChanged updates
        /// it only once it exists.
        /// </summary>
        private LayoutEngineTelvotecThumbnail layoutEngine;
        /// <summary>
        /// Filled by LoadOptionSettings and passed to the panel in amcStart just before Play.
        /// </summary>
        private MediaTypeStringType mediaType;
        /// <summary>
        /// True from a successful Play until a successful Stop. amcStart returns early while it is
        /// true, and amcStop returns early while it is false.
        /// </summary>
        private bool playCommandSent;

        #endregion

        #region Public event declarations

        /// <summary>
        /// Raised from videoPanelUserControl_OnError with the device's VideoStreamer as sender.
        /// </summary>
        public event EventHandler VideoPanelUserControlOnError;

        #endregion

        #region Public properties

        /// <summary>
        /// The engine is created once and then reused, so its VideoStreamerConnected flag persists
        /// between layout passes.
        /// </summary>
        public override System.Windows.Forms.Layout.LayoutEngine LayoutEngine
        {
            get
            {
                if ( layoutEngine == null )
                {
                    layoutEngine = new LayoutEngineTelvotecThumbnail();
                }

                return layoutEngine;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        public TelvotecDevice Telvotec
        {
            get
            {
                // This is null when NetworkDevice is not a TelvotecDevice. Most members treat null
                // as no device.
                return NetworkDevice as TelvotecDevice;
            }

            set
            {
                // Assigning here is the same as assigning NetworkDevice. Assigning a device of
                // another type makes the getter return null.
                NetworkDevice = value;
            }
        }

        #endregion

        #region Public methods

        public TelvotecThumbnail()
        {
            const string MethodName = className + "::TelvotecThumbnail";

            CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, 16,
                MethodName );

            // Must run before initializeProperties, which uses timer1 and videoPanelUserControl;
            // both are null until this call creates them.
            InitializeComponent();

            initializeProperties();
        }

        #region NetworkDeviceThumbnail methods

        public override void LoadOptionSettings()
        {
            const string MethodName = className + "::LoadOptionSettings";

            CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, 16,
                MethodName );

            try
            {
                // The setting is read again on every call, so a changed setting takes effect at
                // the next amcStart.
                string defaultThumbnailMediaTypeString = Settings.Default.SettingDefaultThumbnailMediaType;

                // This overload is case-sensitive, and a numeric string parses even if it names no
                // member. A misspelled name falls back to mjpeg.
                if ( !Enum.TryParse( defaultThumbnailMediaTypeString, out mediaType ) )
                {
                    mediaType = DEFAULT_MEDIA_TYPE;
                }
            }
            catch ( Exception exception )
            {
                // A failure is only logged, and mediaType keeps whatever value it held before.
                CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Error, 2,
                    MethodName + ": Error loading option settings: " + exception.ToString() );
            }
        }

        protected override void OnNetworkDeviceChanged()
        {
            const string MethodName = className + "::OnNetworkDeviceChanged";

            CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, 16,
                MethodName );

            // The video panel follows the streamer's play and stop.
            videoPanelUserControl.VideoPanel = Telvotec == null ? null : Telvotec.VideoStreamer;

            // A null device resets the tile to the generic image and stops playback. It returns
            // without calling the base method.
            if ( Telvotec == null )
            {
                initializeProperties();
                return;
            }

            // Each branch adds three images in the same order: cannot connect, not connected,
            // connected.
            PictureBoxImageList.Clear();

            switch ( Telvotec.TelvotecType )
            {
                case TelvotecDeviceTypes.TELVOTEC:
                    PictureBoxImageList.Add( Resources._1000RX_CANNOT_CONNECT_256x256x32 );
                    PictureBoxImageList.Add( Resources._1000RX_NOT_CONNECTED_256x256x32 );
                    PictureBoxImageList.Add( Resources._1000RX_CONNECTED_256x256x32 );
                    break;
                case TelvotecDeviceTypes.Axis:
                    PictureBoxImageList.Add( VideoStreamerLibrary.Properties.Resources.CAMERA_CANNOT_CONNECT_256x256x32 );
                    PictureBoxImageList.Add( VideoStreamerLibrary.Properties.Resources. CAMERA_NOT_CONNECTED_256x256x32 );
                    PictureBoxImageList.Add( VideoStreamerLibrary.Properties.Resources.CAMERA_CONNECTED_256x256x32 );
                    break;
                case TelvotecDeviceTypes.Ixlenia:
                    PictureBoxImageList.Add( AudioStreamerLibrary.Properties.Resources._360_cannot_connect_256x256x32 );
                    PictureBoxImageList.Add( AudioStreamerLibrary.Properties.Resources._360_not_connected_256x256x32 );
                    PictureBoxImageList.Add( AudioStreamerLibrary.Properties.Resources._360_connected_256x256x32 );
                    break;
                // A custom device is pictured by its first contained device. The type tests run in
                // order, so a device that is both a router and an audio streamer gets the router
                // images.
                case TelvotecDeviceTypes.Custom:
                    NetworkDevice networkDevice = Telvotec.GetDevice( 0 );
                    if ( networkDevice is IRouterDevice )
                    {
                        PictureBoxImageList.Add( Resources._1000RX_CANNOT_CONNECT_256x256x32 );
                        PictureBoxImageList.Add( Resources._1000RX_NOT_CONNECTED_256x256x32 );
                        PictureBoxImageList.Add( Resources._1000RX_CONNECTED_256x256x32 );
                    }
                    else if ( networkDevice is IAudioStreamerDevice )
                    {
                        PictureBoxImageList.Add( AudioStreamerLibrary.Properties.Resources._360_cannot_connect_256x256x32 );
                        PictureBoxImageList.Add( AudioStreamerLibrary.Properties.Resources._360_not_connected_256x256x32 );
                        PictureBoxImageList.Add( AudioStreamerLibrary.Properties.Resources._360_connected_256x256x32 );
                    }
                    else if ( networkDevice is IVideoStreamerDevice ||
                              networkDevice is ICameraControllerDevice )
                    {
                        PictureBoxImageList.Add( VideoStreamerLibrary.Properties.Resources.CAMERA_CANNOT_CONNECT_256x256x32 );
                        PictureBoxImageList.Add( VideoStreamerLibrary.Properties.Resources.CAMERA_NOT_CONNECTED_256x256x32 );
                        PictureBoxImageList.Add( VideoStreamerLibrary.Properties.Resources.CAMERA_CONNECTED_256x256x32 );
                    }
                    else
                    {
                        // When no known interface matches, the same image is used for all three
                        // states, so the picture does not change with the connection.
                        PictureBoxImageList.Add( CommonLibrary.Properties.Resources.TELVOTEC_IMAGE_MEDIUM );
                        PictureBoxImageList.Add( CommonLibrary.Properties.Resources.TELVOTEC_IMAGE_MEDIUM );
                        PictureBoxImageList.Add( CommonLibrary.Properties.Resources.TELVOTEC_IMAGE_MEDIUM );
                    }
                    break;
                default:
                    // A TelvotecType not listed here throws, and device change then stops before
                    // the base method runs. Any new type needs a case here.
                    throw new NotSupportedException( "Unknown Telvotec.TelvotecType: " + Telvotec.TelvotecType.ToString() );
            }
            // The base method runs last, after the images and the description are in place.
            videoPanelUserControl.DeviceDescription = Telvotec.DeviceDescription;

            base.OnNetworkDeviceChanged();
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            const string MethodName = className + "::OnNetworkDevicePropertyChanged";

            CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, 16,
                MethodName );

            // Shortcuts
            if ( Telvotec == null || Telvotec.ConfigureState )
            {
                // While the device is null or being configured, video stops and the picture is
                // refreshed. The label and tooltip keep their previous text.
                amcStop();
                SetPictureBoxImage();
                return;
            }
            // A null name is only logged. Because null is not string.Empty, the else branch then
            // sets LabelText to null.
            if ( Telvotec.DeviceName == null )
            {
                CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Warning, 4,
                    MethodName + ": Telvotec.DeviceName == null" ); // Internal error, but ignore
            }
            // An empty name falls back to the MAC address, then the remote IP address, then
            // "unknown". For example, with both name and MAC empty, the label shows the IP
            // address.
            if ( Telvotec.DeviceName == string.Empty )
            {
                if ( Telvotec.MacAddress != string.Empty )
                {
                    LabelText = Telvotec.MacAddress;
                }
                else if ( Telvotec.RemoteIpAddress != string.Empty )
                {
                    LabelText = Telvotec.RemoteIpAddress;
                }
                else
                {
                    LabelText = "unknown";
                }
            }
            else
            {
                LabelText = Telvotec.DeviceName;
            }

            ToolTipText = Telvotec.ToString();
            SetPictureBoxImage();
            // Set after LabelText so the title matches the final label.
            ToolTipTitle = LabelText;

            // Recover from VideoStreamer error
            if ( Telvotec.NotConnected ||
                !Telvotec.VideoStreamerConnected )
            {
                // NotConnected wins even when the streamer reports connected. Both calls do
                // nothing when playCommandSent already matches, so running them on every property
                // change does not restart the stream.
                amcStop();
            }
            else if ( Telvotec.VideoStreamerConnected )
            {
                // amcStart may still skip playback if the panel reports playing, backing off or
                // blocked.
                amcStart();
            }

            // Change size before happens to avoid visible "pop"
            if ( layoutEngine != null && layoutEngine.VideoStreamerConnected != Telvotec.VideoStreamerConnected )
            {
                // The flag is set before PerformLayout so this layout pass already uses the new
                // streaming state.
                layoutEngine.VideoStreamerConnected = Telvotec.VideoStreamerConnected;
                PerformLayout();
                if ( !Telvotec.VideoStreamerConnected )
                {
                    PerformLayout();
                }
            }
        }

        protected override void SetPictureBoxImage()
        {
            const string MethodName = className + "::SetPictureBoxImage";

            CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, 16,
                MethodName );

            // With no device, the current picture is kept.
            if ( Telvotec == null )
                return;

            // Passes the device's connection state to the base overload, which uses the image list
            // filled in OnNetworkDeviceChanged.
            SetPictureBoxImage( Telvotec.ConnectionState );
        }

        protected override void OnLoad(EventArgs e)
        {
            const string MethodName = className + "::OnLoad";

            CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, 16,
                MethodName );

            base.OnLoad( e );

            // Applied after the base load. With UIMode none, the panel does not deliver mouse-move
            // or double-click events, and the handlers below forward them instead.
            videoPanelUserControl.AudioEnabled = false;
            videoPanelUserControl.MaintainAspectRatio = true;
            videoPanelUserControl.StretchToFit = true;
            videoPanelUserControl.UIMode = UiModeStringType.none;
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            const string MethodName = className + "::GetPreferredSize";

            CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, 16,
                MethodName );

            // The margins are taken off the proposed width, and the result is raised to
            // DEFAULT_SIZE.Width. For example, a proposed width of 300 with margins of 3 and 3
            // gives 294, unless DEFAULT_SIZE.Width is larger.
            int width = proposedSize.Width - (Margin.Left + Margin.Right);
            if ( width < DEFAULT_SIZE.Width )
            {
                width = DEFAULT_SIZE.Width; // default width (defined in base) if calculated value is out of range
            }

            int height = proposedSize.Height;
            if ( videoPanelUserControl != null &&
                 Telvotec != null && Telvotec.VideoStreamerConnected )
            {
                // The height follows the video shape and is truncated. For example, a width of 294
                // with an AspectRatioInverse of 0.75 gives 220.5, which becomes 220. When not
                // streaming, the proposed height is ignored.
                height = (int)(width * videoPanelUserControl.AspectRatioInverse);
            }
            else
            {
                height = DEFAULT_SIZE.Height; // default height (defined in base) if calculated value is out of range
            }

            var preferredSize = new Size( width, height );

            CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Information, 8,
                MethodName + ": current size: " + Size.ToString() + ", preferred size: " + preferredSize.ToString() );

            return preferredSize;
        }

        #endregion

        #endregion

        #region Protected methods

        protected override void Dispose(bool disposing)
        {
            // components holds timer1. The video panel is a child control of PanelMain, not a
            // member of components.
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Layout is suspended while the children are set up. The label is given child index 0
        /// after the panel, so it sits in front of the video. OnError and OnNewVideoSize are
        /// attached once here; the mouse, double-click and Enter handlers are attached in
        /// initializeProperties.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            timer1 = new System.Windows.Forms.Timer( components );
            videoPanelUserControl = new VideoStreamerLibrary.UserControls.VideoPanelUserControl();
            PanelMain.SuspendLayout();
            SuspendLayout();
            //
            // label
            //
            label.ForeColor = System.Drawing.SystemColors.ControlText;
            //
            // PanelMain
            //
            PanelMain.Controls.Add( videoPanelUserControl );
            PanelMain.ForeColor = System.Drawing.Color.Transparent;
            PanelMain.Controls.SetChildIndex( videoPanelUserControl, 0 );
            PanelMain.Controls.SetChildIndex( label, 0 );
            //
            // videoPanelUserControl
            //
            videoPanelUserControl.BackColor = System.Drawing.Color.Transparent;
            videoPanelUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            videoPanelUserControl.Location = new System.Drawing.Point( 0, 0 );
            videoPanelUserControl.Margin = new System.Windows.Forms.Padding( 1 );
            videoPanelUserControl.Name = "videoPanelUserControl";
            videoPanelUserControl.Size = new System.Drawing.Size( 192, 130 );
            videoPanelUserControl.TabIndex = 4;
            videoPanelUserControl.Visible = false;
            videoPanelUserControl.OnError += videoPanelUserControl_OnError;
            videoPanelUserControl.OnNewVideoSize += videoPanelUserControl_OnNewVideoSize;
            //
            // TelvotecThumbnail
            //
            AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Name = className;
            PanelMain.ResumeLayout( false );
            PanelMain.PerformLayout();
            ResumeLayout( false );
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Runs from the constructor and again whenever the device becomes null. It leaves one
        /// generic image, no play command outstanding, and the panel's input handlers attached
        /// exactly once.
        /// </summary>
        private void initializeProperties()
        {
            const string MethodName = className + "::initializeProperties";

            CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, 16,
                MethodName );

            PictureBoxImageList.Clear();
            PictureBoxImageList.Add( CommonLibrary.Properties.Resources.TELVOTEC_IMAGE_MEDIUM );

            // The state is reset after amcStop, so a playing stream is stopped and hidden first.
            timer1.Enabled = false;
            // This value lasts only until LoadOptionSettings at the end of this method, which
            // replaces it with the saved setting or the same default.
            mediaType = MediaTypeStringType.mjpeg;

            amcStop();
            // Cleared here even if amcStop failed, because a failing amcStop leaves the flag set.
            playCommandSent = false;

            // These handlers are removed and added again every time initializeProperties runs,
            // which includes each time the device is set to null, so each is subscribed once.
            videoPanelUserControl.DoubleClick -= videoPanelUserControl_OnDoubleClick;
            videoPanelUserControl.MouseMove -= videoPanelUserControl_OnMouseMove;
            videoPanelUserControl.MouseUp -= videoPanelUserControl_OnMouseUp;
            videoPanelUserControl.Enter -= videoPanelUserControl_Enter;
            videoPanelUserControl.DoubleClick += videoPanelUserControl_OnDoubleClick;
            videoPanelUserControl.MouseMove += videoPanelUserControl_OnMouseMove;
            videoPanelUserControl.MouseUp += videoPanelUserControl_OnMouseUp;
            videoPanelUserControl.Enter += videoPanelUserControl_Enter;

            // Reloads the media type so the reset state matches the saved setting.
            LoadOptionSettings();
        }

        /// <summary>
        /// Callers reach this method only after checking that Telvotec is not null, because the
        /// method reads Telvotec.VideoStreamer directly.
        /// </summary>
        private void amcStart()
        {
            const string MethodName = className + "::amcStart";

            CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, 16,
                MethodName );

            // Shortcuts
            if ( videoPanelUserControl == null ||
                 playCommandSent )
            {
                return;
            }
            if ( Telvotec.VideoStreamer == null )
            {
                CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Warning, 4,
                    MethodName + ": Telvotec.VideoStreamer == null" ); // Internal error, but ignore
                return;
            }

            try
            {
                // StatusNew holds bit flags. Each test is true only when all bits of that flag are
                // set.
                var playing = ( videoPanelUserControl.StatusNew & (int)VideoStreamerLibrary.VideoPanel.StatusType.Playing ) == (int)VideoStreamerLibrary.VideoPanel.StatusType.Playing;
                var backOff = ( videoPanelUserControl.StatusNew & (int)VideoStreamerLibrary.VideoPanel.StatusType.BackingOff ) == (int)VideoStreamerLibrary.VideoPanel.StatusType.BackingOff;
                var blocked = ( videoPanelUserControl.StatusNew & (int)VideoStreamerLibrary.VideoPanel.StatusType.Blocked ) == (int)VideoStreamerLibrary.VideoPanel.StatusType.Blocked;

                // No play command is sent while the streamer is disconnected or the panel is
                // already busy. playCommandSent stays false, so a later property change tries
                // again.
                if ( !Telvotec.VideoStreamerConnected ||
                    playing ||
                    backOff ||
                    blocked
                    )
                {
                    return;
                }

                // The setting is read again right before Play, so the newest thumbnail media type
                // is used.
                LoadOptionSettings();

                CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Start, 256,
                    MethodName );

                // The address comes from the device, but the port comes from its video streamer.
                videoPanelUserControl.RemoteIpAddress = Telvotec.RemoteIpAddress;
                videoPanelUserControl.RemotePort = Telvotec.VideoStreamer.RemotePort;
                videoPanelUserControl.MediaType = mediaType;
                videoPanelUserControl.Play();
                videoPanelUserControl.Visible = true;
                PictureBoxHide();
                // The flag is set only after Play and all the visibility changes have succeeded.
                playCommandSent = true;
            }
            catch ( Exception exception )
            {
                // The flag is reset so that the next property change can retry. The error is shown
                // in a modal dialog centred on the owning form.
                playCommandSent = false;

                // Display an error
                const string MESSAGE = "Video Playback Error";
                var messageDialog = new MessageDialog( exception.Message,
                    MESSAGE,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error );
                messageDialog.Owner = FindForm();
                messageDialog.StartPosition = FormStartPosition.Manual;
                messageDialog.Location = GetChildFormCenterLocation( messageDialog.Owner, messageDialog.Size );
                messageDialog.ShowDialog();

                CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Error, 2,
                    MethodName + ": " + exception.ToString() );
            }
        }

        private void amcStop()
        {
            const string MethodName = className + "::amcStop";

            CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, 16,
                MethodName );

            // Shortcuts
            if ( videoPanelUserControl == null ||
                 !playCommandSent )
            {
                return;
            }

            try
            {
                CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Stop, 512,
                    MethodName );

                // The picture box is shown and the panel is sent back and hidden before Stop. This
                // way the tile switches to the picture even if Stop throws.
                PictureBoxShow();
                videoPanelUserControl.SendToBack();
                videoPanelUserControl.Visible = false; // let's it be hidden behind picture box
                videoPanelUserControl.Stop();

                // If anything above throws, the flag stays true. The next amcStop then tries
                // again, and amcStart remains blocked until then.
                playCommandSent = false;
            }
            catch ( Exception exception )
            {
                // Display an error
                const string MESSAGE = "Video Playback Error";
                var messageDialog = new MessageDialog( exception.Message,
                    MESSAGE,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error );
                messageDialog.Owner = FindForm();
                messageDialog.StartPosition = FormStartPosition.Manual;
                messageDialog.Location = GetChildFormCenterLocation( messageDialog.Owner, messageDialog.Size );
                messageDialog.ShowDialog();

                CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Error, 2,
                    MethodName + ": " + exception.ToString() );
            }
        }

        private void videoPanelUserControl_OnMouseUp(object sender, MouseEventArgs e)
        {
            const string MethodName = className + "::videoPanelUserControl_OnMouseUp";

            CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, 16,
                MethodName );

            // We don't get mouse move events from VideoPanel if UIMode is passive, but we do get mouse up events
            videoPanelUserControl_OnMouseMove( sender, e );
            // A right click opens the context menu at the cursor, in thumbnail coordinates, and
            // hides the tooltip so it does not cover the menu.
            if ( e.Button == MouseButtons.Right && ContextMenuStrip != null )
            {
                // The ContextMenuStrip can actually be disposed of and recreated during the execution of the Show method.
                // For example, this might occur when the CodecDropDownButton is enabled or disabled.
                // Therefore, it is recommended that you programmatically determine whether the ContextMenuStrip is being shown in a MouseDown event,
                // by checking the Visible property rather than the MouseButtons constants.
                ContextMenuStrip.Show( this, PointToClient( Cursor.Position ) );
                ToolTip1.Hide( this );
            }

            // Runs for every button, including after a context menu has been shown.
            Thumbnail_Click( sender, e ); // Fire thumbnail event too
        }

        private void videoPanelUserControl_OnMouseMove(object sender, MouseEventArgs e)
        {
            const string MethodName = className + "::videoPanelUserControl_OnMouseMove";

            CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, 16,
                MethodName );

            // NetworkDevice control does not get mouse events because of VideoPanel set to not Active UiMode
            base.OnMouseMove( e );
        }

        private void videoPanelUserControl_OnDoubleClick(object sender, EventArgs e)
        {
            const string MethodName = className + "::videoPanelUserControl_OnDoubleClick";

            CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, 16,
                MethodName );

            // We need to fire the thumbnail event since VideoPanel won't fire doubleclick unless Active UiMode
            Thumbnail_DoubleClick( sender, e );
        }

        private void videoPanelUserControl_Enter(object sender, EventArgs e)
        {
            const string MethodName = className + "::videoPanelUserControl_Enter";

            CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, 16,
                MethodName );

            // Keeps keyboard focus off the video panel each time it is entered.
            label.Focus(); // Change focus from video to thumbnail label
        }

        private void videoPanelUserControl_OnNewVideoSize(object sender, EventArgs e)
        {
            const string MethodName = className + "::videoPanelUserControl_OnNewVideoSize";

            CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, 16,
                MethodName );

            // Update AspectRatio
            // Set aspect ratio for current size of VideoPanel
            PerformLayout();
        }

        private void videoPanelUserControl_OnError(object sender, EventArgs e)
        {
            const string MethodName = className + "::videoPanelUserControl_OnError";

            CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, 16,
                MethodName );

            // Device events are unsubscribed while stopping and closing the streamer, so changes
            // raised by the close do not reach OnNetworkDevicePropertyChanged and call amcStart
            // again. They are subscribed again afterwards.
            if ( Telvotec != null && Telvotec.HasVideoStreamer )
            {
                OnUnsubscribeNetworkDeviceEvents( Telvotec ); // We don't want property changed
                amcStop();
                Telvotec.VideoStreamer.Close( MethodName );
                OnSubscribeNetworkDeviceEvents( Telvotec );
            }

            // Fire error event to subscribers
            if ( VideoPanelUserControlOnError != null )
            {
                // With no device assigned the event is raised with a null sender.
                VideoPanelUserControlOnError( Telvotec != null ? Telvotec.VideoStreamer : null, e );
            }
        }
        #endregion
    }
}
