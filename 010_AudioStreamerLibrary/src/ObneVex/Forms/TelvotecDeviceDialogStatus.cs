/*
 * Shows a tabbed status dialog for a Telvotec unit, with a General page plus one page for each
 * subsystem the current Telvotec reports having. On a device change the tabs are rebuilt, the
 * previous selection is kept if that page survives, and a help text is built from the fitted
 * subsystems before the base handler runs. The General page's control raises ViewStatus to jump to
 * a subsystem tab, and ButtonConnectClick, which goes to TelvotecConnectToggle subscribers or, if
 * there are none, connects or closes the unit directly. The dialog position is restored on load
 * and saved to settings on close.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using CommonLibrary;
using ObneVex.Devices;
using ObneVex.UserControls;
using ObneVex.Properties;

using AmplifierDevice= AudioAmplifierLibrary.Devices;
using AmplifierUserControl= AudioAmplifierLibrary.UserControls;
using StreamerDevice= AudioStreamerLibrary.Devices;
using StreamerUserControl= AudioStreamerLibrary.UserControls;
using PanTiltDevice= PanTiltLibrary.Devices;
using PanTiltUserControl= PanTiltLibrary.UserControls;
using RouterDevice= RouterLibrary.Devices;
using RouterUserControl= RouterLibrary.UserControls;
using SpotLightDevice= SpotlightLibrary.Devices;
using SpotLightUserControl= SpotlightLibrary.UserControls;
using StreamerVideoDevice= VideoStreamerLibrary.Devices;
using StreamerVideoUserControl= VideoStreamerLibrary.UserControls;
using CameraControllerDevice = CameraControllerLibrary.Devices;
using CameraControllerUserControl = CameraControllerLibrary.UserControls;

namespace ObneVex.Forms
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TelvotecDeviceDialogStatus : TelvotecDeviceDialog
    {
        /// <summary>
        /// Serves as the prefix for every trace message and as the form's Name.
        /// </summary>
        private const string className = "TelvotecDeviceDialogStatus";

        private System.ComponentModel.IContainer components;
        private TabControl tabControl;
        private TabPage tabPageGeneral;
        private TabPage tabPageRouter;
        private TabPage tabPagePanTilt;
        private TabPage tabPageVideo;
        private TabPage tabPageCameraController;
        private TabPage tabPageAudioStreamer;
        private TabPage tabPageAmplifier;
        private TabPage tabPageSpotlight;
        private StreamerUserControl.AudioStreamerUserControlStatus audioStreamerUserControlStatus;
        private SpotLightUserControl.SpotlightUserControlStatus spotlightUserControlStatus;
        private TelvotecUserControlStatus telvotecUserControlStatus;
        private AmplifierUserControl.AudioAmplifierUserControlStatus audioAmplifierUserControlStatus;
        private PanTiltUserControl.PanTiltUserControlStatus panTiltUserControlStatus;
        private RouterUserControl.RouterUserControlStatus routerUserControlStatus;
        private StreamerVideoUserControl.VideoStreamerUserControlStatus videoStreamerUserControlStatus;
        private CameraControllerUserControl.CameraControllerUserControlStatus cameraControllerUserControlStatus;

        /// <summary>
        /// Occurs when the connect button is clicked.
        /// </summary>
        public event EventHandler TelvotecConnectToggle;

        public TelvotecDeviceDialogStatus()
        {
            const string constructName = className + "::TelvotecDeviceDialogStatus";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, ObneVexTraceEvents.TelvotecDeviceDialogStatus, constructName);

            InitializeComponent();

            // Must follow InitializeComponent, because Text is only assigned there; a title of T
            // gives the help title "T Help".
            HelpTitle = Text + " Help";
        }

        /// <summary>
        /// The help text is built from two separate checks, so a unit with both a video streamer
        /// and an amplifier or spotlight gets both blocks joined. If neither applies, including a
        /// null Telvotec, it falls back to "Not Implemented".
        /// </summary>
        protected override void OnNetworkDeviceChanged()
        {
            const string methodName = className + "::OnNetworkDeviceChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, ObneVexTraceEvents.TelvotecDeviceDialogStatus, methodName);

            initializeTabControl();
            // Cleared first so the += below never appends to the previous device's text.
            HelpMessage = string.Empty;
            if ((Telvotec != null) && (Telvotec.HasVideoStreamer))
            {
                HelpMessage = "Axis Configuration Web Page:\r\n     User Name: root\r\n     Password: <password>\r\n";
            }
            if (Telvotec != null)
            {
                if ((Telvotec.HasAudioAmplifier) || (Telvotec.HasSpotlight))
                {
                    HelpMessage += "Lantronix Configuration Web Page:\r\n     User Name: root\r\n     Password: (no password)\r\n";
                }
            }
            if (string.IsNullOrEmpty(HelpMessage))
            {
                HelpMessage = "Not Implemented";
            }

            base.OnNetworkDeviceChanged();
        }

        protected override void OnClosed(EventArgs e)
        {
            const string methodName = className + "::OnClosed";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, ObneVexTraceEvents.TelvotecDeviceDialogStatus, methodName);

            base.OnClosed(e);

            // A position with X or Y at zero or below is not saved as is; for example (0, 150)
            // fails because X is 0, so the centred location for the current size is stored
            // instead.
            Point location = Location;
            if ((location.X <= 0) || (location.Y <= 0))
            {
                location = GetChildFormCenterLocation(Size);
            }
            Settings.Default.SettingStatusDialogLocation = location;
            // Persists the setting so the next OnLoad can restore this position.
            Settings.Default.Save();
        }

        protected override void OnLoad(EventArgs e)
        {
            const string methodName = className + "::OnLoad";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, ObneVexTraceEvents.TelvotecDeviceDialogStatus, methodName);

            base.OnLoad(e);

            // Uses the same rule as OnClosed: a never-saved or off-screen-looking value with a
            // coordinate of zero or less falls back to the centred location.
            Point location = Settings.Default.SettingStatusDialogLocation;
            if ((location.X <= 0) || (location.Y <= 0))
            {
                location = GetChildFormCenterLocation(Size);
            }
            Location = location;
        }

        private void initializeTabControl()
        {
            const string methodName = className + "::initializeTabControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, ObneVexTraceEvents.TelvotecDeviceDialogStatus, methodName);

            // The selection is captured before Clear so it can be restored once the pages are
            // re-added.
            TabPage tabPage = tabControl.SelectedTab;
            // Every page is removed and re-added on each device change, so the tabs always match
            // the current Telvotec's fitted subsystems, in the fixed order below.
            tabControl.Controls.Clear();
            tabControl.Controls.Add(tabPageGeneral);
            // With no device only General remains, and the earlier selection is not restored.
            if (Telvotec == null)
            {
                return;
            }

            if (Telvotec.HasAudioAmplifier)
            {
                tabControl.Controls.Add(tabPageAmplifier);
            }

            if (Telvotec.HasAudioStreamer)
            {
                tabControl.Controls.Add(tabPageAudioStreamer);
            }

            if (Telvotec.HasCameraController)
            {
                tabControl.Controls.Add(tabPageCameraController);
            }

            if (Telvotec.HasPanTilt)
            {
                tabControl.Controls.Add(tabPagePanTilt);
            }

            if (Telvotec.HasRouter)
            {
                tabControl.Controls.Add(tabPageRouter);
            }

            if (Telvotec.HasSpotlight)
            {
                tabControl.Controls.Add(tabPageSpotlight);
                // For the laser variant the spotlight tab is renamed; otherwise it keeps its
                // designer text.
                if (Telvotec.Spotlight.IsLaser)
                {
                    SetControlText(tabPageSpotlight, "Laser");
                }
            }

            if (Telvotec.HasVideoStreamer)
            {
                tabControl.Controls.Add(tabPageVideo);
            }

            switchToTabPage(tabPage);
        }

        /// <summary>
        /// Selects the page only if it is currently in the tab control, so a request for a
        /// subsystem the device lacks leaves the selection unchanged.
        /// </summary>
        private void switchToTabPage(TabPage tabPage)
        {
            const string methodName = className + "::switchToTabPage";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, ObneVexTraceEvents.TelvotecDeviceDialogStatus, methodName);

            if (tabControl.Controls.Contains(tabPage))
            {
                tabControl.SelectedTab = tabPage;
            }
        }

        /// <summary>
        /// Maps the device type reported by the General page to its subsystem tab. Unlisted types
        /// do nothing, and a type whose tab was not added for this Telvotec is ignored by
        /// switchToTabPage.
        /// </summary>
        private void telvotecUserControlStatus_ViewStatus(object sender, ViewStatusEventArgs args)
        {
            const string methodName = className + "::telvotecUserControlStatus_ViewStatus";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, ObneVexTraceEvents.TelvotecDeviceDialogStatus, methodName);

            switch (args.NetworkDevice)
            {
                case NetworkDeviceTypes.Axis_Video_Streamer:
                    // Bring up video status
                    switchToTabPage(tabPageVideo);
                    break;

                case NetworkDeviceTypes.Ixlenia_Exstreamer_Audio_Streamer:
                    // Bring up audio status
                    switchToTabPage(tabPageAudioStreamer);
                    break;

                case NetworkDeviceTypes.Maxa_Beam_Spotlight:
                    // Bring up spotlight status
                    switchToTabPage(tabPageSpotlight);
                    break;

                case NetworkDeviceTypes.MikroTik_Router:
                    // Bring up router status
                    switchToTabPage(tabPageRouter);
                    break;

                case NetworkDeviceTypes.Moxa_Pan_and_Tilt:
                    // Bring up pan and tilt status
                    switchToTabPage(tabPagePanTilt);
                    break;

                case NetworkDeviceTypes.SAM_Audio_Amplifier:
                    // Bring up amplifier status
                    switchToTabPage(tabPageAmplifier);
                    break;

                case NetworkDeviceTypes.Sony_Visca_Camera_Controller:
                    // Bring up the camera controller status
                    switchToTabPage(tabPageCameraController);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// External subscribers take full precedence. Only when nobody handles
        /// TelvotecConnectToggle does the dialog toggle the connection itself: it connects when not
        /// connected and closes otherwise.
        /// </summary>
        private void telvotecUserControlStatus_ButtonConnectClick(object sender, EventArgs e)
        {
            const string methodName = className + "::telvotecUserControlStatus_ButtonConnectClick";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, ObneVexTraceEvents.TelvotecDeviceDialogStatus, methodName);

            // The delegate is copied to a local so that an unsubscribe between the null check and
            // the call cannot leave a null to invoke.
            EventHandler handler = TelvotecConnectToggle;
            if (handler != null)
            {
                handler(sender, e);
            }
            else
            {
                if (Telvotec == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Error, ObneVexTraceEvents.Error, methodName + ": Telvotec == null");
                    return;
                }
                if (Telvotec.NotConnected)
                {
                    // A failed connect is logged as a warning and swallowed, so the exception does
                    // not leave the click handler.
                    try
                    {
                        Telvotec.Connect();
                    }
                    catch (Exception)
                    {
                        Debugging.TRACE_EVENT(TraceEventType.Warning, ObneVexTraceEvents.Warning, methodName + ": Failed to connect.");
                    }
                }
                else
                {
                    Telvotec.Close("User initiated close.");
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is only released on an explicit Dispose, not from a finaliser
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout with all eight pages added in designer order. initializeTabControl
        /// replaces this set and its order whenever the device changes, so the TabIndex values here
        /// do not decide what is shown. The General control's ViewStatus and ButtonConnectClick
        /// events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            tabControl = new TabControl();
            tabPageGeneral = new TabPage();
            telvotecUserControlStatus = new TelvotecUserControlStatus();
            tabPageAudioStreamer = new TabPage();
            audioStreamerUserControlStatus = new StreamerUserControl.AudioStreamerUserControlStatus();
            tabPageAmplifier = new TabPage();
            audioAmplifierUserControlStatus = new AmplifierUserControl.AudioAmplifierUserControlStatus();
            tabPageCameraController = new TabPage();
            cameraControllerUserControlStatus = new CameraControllerUserControl.CameraControllerUserControlStatus();
            tabPagePanTilt = new TabPage();
            panTiltUserControlStatus = new PanTiltUserControl.PanTiltUserControlStatus();
            tabPageRouter = new TabPage();
            routerUserControlStatus = new RouterUserControl.RouterUserControlStatus();
            tabPageSpotlight = new TabPage();
            spotlightUserControlStatus = new SpotLightUserControl.SpotlightUserControlStatus();
            tabPageVideo = new TabPage();
            videoStreamerUserControlStatus = new StreamerVideoUserControl.VideoStreamerUserControlStatus();
            PanelMain.SuspendLayout();
            tabControl.SuspendLayout();
            tabPageGeneral.SuspendLayout();
            tabPageAudioStreamer.SuspendLayout();
            tabPageAmplifier.SuspendLayout();
            tabPageCameraController.SuspendLayout();
            tabPagePanTilt.SuspendLayout();
            tabPageRouter.SuspendLayout();
            tabPageSpotlight.SuspendLayout();
            tabPageVideo.SuspendLayout();
            SuspendLayout();
            // 
            // PanelMain
            // 
            PanelMain.Controls.Add(tabControl);
            PanelMain.Size = new Size(526, 492);
            // 
            // tabControl
            // 
            tabControl.Controls.Add(tabPageGeneral);
            tabControl.Controls.Add(tabPageAudioStreamer);
            tabControl.Controls.Add(tabPageAmplifier);
            tabControl.Controls.Add(tabPageCameraController);
            tabControl.Controls.Add(tabPagePanTilt);
            tabControl.Controls.Add(tabPageRouter);
            tabControl.Controls.Add(tabPageSpotlight);
            tabControl.Controls.Add(tabPageVideo);
            tabControl.Dock = DockStyle.Fill;
            tabControl.Location = new Point(0, 0);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new Size(526, 492);
            tabControl.TabIndex = 1;
            // 
            // tabPageGeneral
            // 
            tabPageGeneral.Controls.Add(telvotecUserControlStatus);
            tabPageGeneral.Location = new Point(4, 22);
            tabPageGeneral.Name = "tabPageGeneral";
            tabPageGeneral.Padding = new Padding(3);
            tabPageGeneral.Size = new Size(518, 466);
            tabPageGeneral.TabIndex = 0;
            tabPageGeneral.Text = CommonLibrary.Properties.Resources.StringGeneral;
            tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // telvotecUserControlStatus
            // 
            telvotecUserControlStatus.BackColor = Color.Transparent;
            telvotecUserControlStatus.Dock = DockStyle.Fill;
            telvotecUserControlStatus.Location = new Point(3, 3);
            telvotecUserControlStatus.Margin = new Padding(1);
            telvotecUserControlStatus.Name = "telvotecUserControlStatus";
            telvotecUserControlStatus.Size = new Size(512, 460);
            telvotecUserControlStatus.TabIndex = 0;
            telvotecUserControlStatus.ViewStatus += telvotecUserControlStatus_ViewStatus;
            telvotecUserControlStatus.ButtonConnectClick += telvotecUserControlStatus_ButtonConnectClick;
            // 
            // tabPageAudioStreamer
            // 
            tabPageAudioStreamer.Controls.Add(audioStreamerUserControlStatus);
            tabPageAudioStreamer.Location = new Point(4, 22);
            tabPageAudioStreamer.Name = "tabPageAudioStreamer";
            tabPageAudioStreamer.Padding = new Padding(3);
            tabPageAudioStreamer.Size = new Size(518, 466);
            tabPageAudioStreamer.TabIndex = 4;
            tabPageAudioStreamer.Text = CommonLibrary.Properties.Resources.StringAudioStreamer;
            tabPageAudioStreamer.UseVisualStyleBackColor = true;
            // 
            // audioStreamerUserControlStatus
            // 
            audioStreamerUserControlStatus.BackColor = Color.Transparent;
            audioStreamerUserControlStatus.Dock = DockStyle.Fill;
            audioStreamerUserControlStatus.Location = new Point(3, 3);
            audioStreamerUserControlStatus.Margin = new Padding(1);
            audioStreamerUserControlStatus.Name = "audioStreamerUserControlStatus";
            audioStreamerUserControlStatus.Size = new Size(478, 460);
            audioStreamerUserControlStatus.TabIndex = 0;
            // 
            // tabPageAmplifier
            // 
            tabPageAmplifier.Controls.Add(audioAmplifierUserControlStatus);
            tabPageAmplifier.Location = new Point(4, 22);
            tabPageAmplifier.Name = "tabPageAmplifier";
            tabPageAmplifier.Padding = new Padding(3);
            tabPageAmplifier.Size = new Size(518, 466);
            tabPageAmplifier.TabIndex = 5;
            tabPageAmplifier.Text = CommonLibrary.Properties.Resources.StringAmplifier;
            tabPageAmplifier.UseVisualStyleBackColor = true;
            // 
            // audioAmplifierUserControlStatus
            // 
            audioAmplifierUserControlStatus.BackColor = Color.Transparent;
            audioAmplifierUserControlStatus.Dock = DockStyle.Fill;
            audioAmplifierUserControlStatus.Location = new Point(3, 3);
            audioAmplifierUserControlStatus.Margin = new Padding(1);
            audioAmplifierUserControlStatus.Name = "audioAmplifierUserControlStatus";
            audioAmplifierUserControlStatus.Size = new Size(478, 460);
            audioAmplifierUserControlStatus.TabIndex = 0;
            // 
            // tabPageCameraController
            // 
            tabPageCameraController.Controls.Add(cameraControllerUserControlStatus);
            tabPageCameraController.Location = new Point(4, 22);
            tabPageCameraController.Name = "tabPageCameraController";
            tabPageCameraController.Padding = new Padding(3);
            tabPageCameraController.Size = new Size(518, 466);
            tabPageCameraController.TabIndex = 7;
            tabPageCameraController.Text = CommonLibrary.Properties.Resources.StringCameraController;
            tabPageCameraController.UseVisualStyleBackColor = true;
            // 
            // cameraControllerUserControlStatus
            // 
            cameraControllerUserControlStatus.BackColor = Color.Transparent;
            cameraControllerUserControlStatus.Dock = DockStyle.Fill;
            cameraControllerUserControlStatus.Location = new Point(3, 3);
            cameraControllerUserControlStatus.Margin = new Padding(1, 1, 4, 1);
            cameraControllerUserControlStatus.Name = "cameraControllerUserControlStatus";
            cameraControllerUserControlStatus.Size = new Size(475, 460);
            cameraControllerUserControlStatus.TabIndex = 0;
            // 
            // tabPagePanTilt
            // 
            tabPagePanTilt.Controls.Add(panTiltUserControlStatus);
            tabPagePanTilt.Location = new Point(4, 22);
            tabPagePanTilt.Name = "tabPagePanTilt";
            tabPagePanTilt.Padding = new Padding(3);
            tabPagePanTilt.Size = new Size(518, 466);
            tabPagePanTilt.TabIndex = 2;
            tabPagePanTilt.Text = CommonLibrary.Properties.Resources.StringPanTilt;
            tabPagePanTilt.UseVisualStyleBackColor = true;
            // 
            // panTiltUserControlStatus
            // 
            panTiltUserControlStatus.BackColor = Color.Transparent;
            panTiltUserControlStatus.Dock = DockStyle.Fill;
            panTiltUserControlStatus.Location = new Point(3, 3);
            panTiltUserControlStatus.Margin = new Padding(1, 1, 3, 1);
            panTiltUserControlStatus.Name = "panTiltUserControlStatus";
            panTiltUserControlStatus.Size = new Size(424, 422);
            panTiltUserControlStatus.TabIndex = 0;
            // 
            // tabPageRouter
            // 
            tabPageRouter.Controls.Add(routerUserControlStatus);
            tabPageRouter.Location = new Point(4, 22);
            tabPageRouter.Name = "tabPageRouter";
            tabPageRouter.Padding = new Padding(3);
            tabPageRouter.Size = new Size(518, 466);
            tabPageRouter.TabIndex = 1;
            tabPageRouter.Text = CommonLibrary.Properties.Resources.StringRouter;
            tabPageRouter.UseVisualStyleBackColor = true;
            // 
            // routerUserControlStatus
            // 
            routerUserControlStatus.BackColor = Color.Transparent;
            routerUserControlStatus.Dock = DockStyle.Fill;
            routerUserControlStatus.Location = new Point(3, 3);
            routerUserControlStatus.Margin = new Padding(1, 1, 3, 1);
            routerUserControlStatus.Name = "routerUserControlStatus";
            routerUserControlStatus.Size = new Size(424, 422);
            routerUserControlStatus.TabIndex = 0;
            // 
            // tabPageSpotlight
            // 
            tabPageSpotlight.Controls.Add(spotlightUserControlStatus);
            tabPageSpotlight.Location = new Point(4, 22);
            tabPageSpotlight.Name = "tabPageSpotlight";
            tabPageSpotlight.Padding = new Padding(3);
            tabPageSpotlight.Size = new Size(518, 466);
            tabPageSpotlight.TabIndex = 6;
            tabPageSpotlight.Text = CommonLibrary.Properties.Resources.StringMaxaBeam;
            tabPageSpotlight.UseVisualStyleBackColor = true;
            // 
            // spotlightUserControlStatus
            // 
            spotlightUserControlStatus.BackColor = Color.Transparent;
            spotlightUserControlStatus.Dock = DockStyle.Fill;
            spotlightUserControlStatus.Location = new Point(3, 3);
            spotlightUserControlStatus.Margin = new Padding(1);
            spotlightUserControlStatus.Name = "spotlightUserControlStatus";
            spotlightUserControlStatus.Size = new Size(424, 460);
            spotlightUserControlStatus.TabIndex = 0;
            // 
            // tabPageVideo
            // 
            tabPageVideo.Controls.Add(videoStreamerUserControlStatus);
            tabPageVideo.Location = new Point(4, 22);
            tabPageVideo.Name = "tabPageVideo";
            tabPageVideo.Padding = new Padding(3);
            tabPageVideo.Size = new Size(518, 466);
            tabPageVideo.TabIndex = 3;
            tabPageVideo.Text = CommonLibrary.Properties.Resources.StringVideoStreamer;
            tabPageVideo.UseVisualStyleBackColor = true;
            // 
            // videoStreamerUserControlStatus
            // 
            videoStreamerUserControlStatus.BackColor = Color.Transparent;
            videoStreamerUserControlStatus.Dock = DockStyle.Fill;
            videoStreamerUserControlStatus.Location = new Point(3, 3);
            videoStreamerUserControlStatus.Margin = new Padding(1, 1, 3, 1);
            videoStreamerUserControlStatus.Name = "videoStreamerUserControlStatus";
            videoStreamerUserControlStatus.Size = new Size(424, 460);
            videoStreamerUserControlStatus.TabIndex = 0;
            // 
            // TelvotecDeviceDialogStatus
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(526, 492);
            Name = className;
            Text = CommonLibrary.Properties.Resources.StringTELVOTECStatus;
            PanelMain.ResumeLayout(false);
            tabControl.ResumeLayout(false);
            tabPageGeneral.ResumeLayout(false);
            tabPageAudioStreamer.ResumeLayout(false);
            tabPageAmplifier.ResumeLayout(false);
            tabPageCameraController.ResumeLayout(false);
            tabPagePanTilt.ResumeLayout(false);
            tabPageRouter.ResumeLayout(false);
            tabPageSpotlight.ResumeLayout(false);
            tabPageVideo.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
