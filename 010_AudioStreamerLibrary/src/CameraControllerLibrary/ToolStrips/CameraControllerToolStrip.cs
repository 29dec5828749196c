/*
 * Builds a ToolStrip of toggle buttons, a zoom host and a configure button for a ViscaCameraDevice
 * held in the base class's NetworkDevice. InitializeComponent creates every button disabled,
 * leaves the zoom host enabled and adds all items in display order. The constructor then calls
 * SetControlVisibleState with false. On each device property change,
 * OnNetworkDevicePropertyChanged makes the same call unless a device is connected; otherwise it
 * calls Enable and copies seven boolean device properties into the buttons' State. A click on a
 * toggle writes the negated device value back, and the strip's Location is saved to and restored
 * from application settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

using CommonLibrary;
using CommonLibrary.Components;
using CommonLibrary.Devices;
using CommonLibrary.UserControls;
using CommonLibrary.ToolStrips;

using CameraControllerLibrary.Forms;
using CameraControllerLibrary.Devices;
using CameraControllerLibrary.Components;
using CameraControllerLibrary.Properties;
using CameraControllerLibrary.UserControls;

namespace CameraControllerLibrary.ToolStrips
{
    /// <summary>
    /// ComVisible(false) keeps this type hidden from COM clients even if the assembly is
    /// COM-visible.
    /// </summary>
    [ComVisible(false)]
    public class CameraControllerToolStrip : NetworkDeviceToolStrip, ICameraControllerUserControl, INetworkDeviceUserControl
    {
        #region Class Constants
        /// <summary>
        /// Prefixed to every trace message from this class, followed by a per-method label.
        /// </summary>
        private const string className = "CameraControllerToolStrip";
        private const string units = " X";
        #endregion Class Constants

        #region Designer Members
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each binary-state button is given a separate tool tip and image for a true and a false
        /// State, and its State is set from the matching device property.
        /// </summary>
        private CommonLibrary.Components.ToolStripControlHostPictureBoxBinaryState toolStripButtonPower;
        private CommonLibrary.Components.ToolStripControlHostPictureBoxBinaryState toolStripButtonFlipHorizontal;
        private CommonLibrary.Components.ToolStripControlHostPictureBoxBinaryState toolStripButtonFlipVertical;
        private CommonLibrary.Components.ToolStripControlHostPictureBoxBinaryState toolStripButtonFreezePicture;
        private CommonLibrary.Components.ToolStripControlHostPictureBoxBinaryState toolStripButtonInfrared;
        private CommonLibrary.Components.ToolStripControlHostPictureBoxBinaryState toolStripButtonAutoInfrared;
        private CommonLibrary.Components.ToolStripControlHostPictureBoxBinaryState toolStripButtonAutoStable;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Unlike the buttons, the zoom host is created with Enabled true and AutoSize true, so it
        /// does not wait for a connection to become usable.
        /// </summary>
        private CameraControllerLibrary.Components.CameraZoomToolStripControlHost cameraZoomToolStripControlHost;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonConfigure;
        #endregion Designer Members

        #region ContainerControl Overrides
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Managed members are released only when disposing is true, meaning Dispose was called
            // explicitly rather than from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is disposed after the container so it can release its own resources
            // last.
            base.Dispose(disposing);
        }
        #endregion ContainerControl Overrides

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            this.toolStripButtonPower = new CommonLibrary.Components.ToolStripControlHostPictureBoxBinaryState();
            this.toolStripButtonFlipHorizontal = new CommonLibrary.Components.ToolStripControlHostPictureBoxBinaryState();
            this.toolStripButtonFlipVertical = new CommonLibrary.Components.ToolStripControlHostPictureBoxBinaryState();
            this.toolStripButtonFreezePicture = new CommonLibrary.Components.ToolStripControlHostPictureBoxBinaryState();
            this.toolStripButtonInfrared = new CommonLibrary.Components.ToolStripControlHostPictureBoxBinaryState();
            this.toolStripButtonAutoInfrared = new CommonLibrary.Components.ToolStripControlHostPictureBoxBinaryState();
            this.toolStripButtonAutoStable = new CommonLibrary.Components.ToolStripControlHostPictureBoxBinaryState();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cameraZoomToolStripControlHost = new CameraControllerLibrary.Components.CameraZoomToolStripControlHost();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonConfigure = new System.Windows.Forms.ToolStripButton();

            this.SuspendLayout();

            // 
            // toolStripButtonPower
            // 
            this.toolStripButtonPower.AutoSize = false;
            this.toolStripButtonPower.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPower.Enabled = false;
            this.toolStripButtonPower.Image = CameraControllerLibrary.Properties.Resources.exit;
            this.toolStripButtonPower.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPower.Name = "toolStripButtonPower";
            this.toolStripButtonPower.Size = DefaulButtontSize;
            this.toolStripButtonPower.Click += new System.EventHandler(this.toolStripButtonPower_Click);
            this.toolStripButtonPower.TrueStateToolTipText = "Turn Power Off";
            this.toolStripButtonPower.FalseStateToolTipText = "Turn Power On";
            this.toolStripButtonPower.TrueStateImage = CameraControllerLibrary.Properties.Resources.exit;
            this.toolStripButtonPower.FalseStateImage = CameraControllerLibrary.Properties.Resources.exit;

            // 
            // toolStripButtonFlipHorizontal
            // 
            this.toolStripButtonFlipHorizontal.AutoSize = false;
            this.toolStripButtonFlipHorizontal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFlipHorizontal.Enabled = false;
            this.toolStripButtonFlipHorizontal.Image = CameraControllerLibrary.Properties.Resources.left_right;
            this.toolStripButtonFlipHorizontal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFlipHorizontal.Name = "toolStripButtonFlipHorizontal";
            this.toolStripButtonFlipHorizontal.Size = DefaulButtontSize; ;
            this.toolStripButtonFlipHorizontal.Click += new System.EventHandler(this.toolStripButtonFlipHorizontal_Click);
            this.toolStripButtonFlipHorizontal.TrueStateToolTipText = "Restore Horizontal";
            this.toolStripButtonFlipHorizontal.FalseStateToolTipText = "Flip Horizontal";
            this.toolStripButtonFlipHorizontal.TrueStateImage = CameraControllerLibrary.Properties.Resources.left_right;
            this.toolStripButtonFlipHorizontal.FalseStateImage = CameraControllerLibrary.Properties.Resources.right_left;

            // 
            // toolStripButtonFlipVertical
            // 
            this.toolStripButtonFlipVertical.AutoSize = false;
            this.toolStripButtonFlipVertical.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFlipVertical.Enabled = false;
            this.toolStripButtonFlipVertical.Image = CameraControllerLibrary.Properties.Resources.up_down;
            this.toolStripButtonFlipVertical.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFlipVertical.Name = "toolStripButtonFlipVertical";
            this.toolStripButtonFlipVertical.Size = DefaulButtontSize;
            this.toolStripButtonFlipVertical.Click += new System.EventHandler(this.toolStripButtonFlipVertical_Click);
            this.toolStripButtonFlipVertical.TrueStateToolTipText = "Restore Vertical";
            this.toolStripButtonFlipVertical.FalseStateToolTipText = "Flip Vertical";
            this.toolStripButtonFlipVertical.TrueStateImage = CameraControllerLibrary.Properties.Resources.up_down;
            this.toolStripButtonFlipVertical.FalseStateImage = CameraControllerLibrary.Properties.Resources.down_up;

            // 
            // toolStripButtonFreezePicture
            // 
            this.toolStripButtonFreezePicture.AutoSize = false;
            this.toolStripButtonFreezePicture.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFreezePicture.Enabled = false;
            this.toolStripButtonFreezePicture.Image = CameraControllerLibrary.Properties.Resources.connecting;
            this.toolStripButtonFreezePicture.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFreezePicture.Name = "toolStripButtonFreezePicture";
            this.toolStripButtonFreezePicture.Size = DefaulButtontSize;
            this.toolStripButtonFreezePicture.Click += new System.EventHandler(this.toolStripButtonFreezePicture_Click);
            this.toolStripButtonFreezePicture.TrueStateToolTipText = "Resume Picture";
            this.toolStripButtonFreezePicture.FalseStateToolTipText = "Freeze Picture";
            this.toolStripButtonFreezePicture.TrueStateImage = CameraControllerLibrary.Properties.Resources.connecting;
            this.toolStripButtonFreezePicture.FalseStateImage = CameraControllerLibrary.Properties.Resources.connecting;

            // 
            // toolStripButtonInfrared
            // 
            this.toolStripButtonInfrared.AutoSize = false;
            this.toolStripButtonInfrared.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonInfrared.Enabled = false;
            this.toolStripButtonInfrared.Image = CameraControllerLibrary.Properties.Resources.logout;
            this.toolStripButtonInfrared.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonInfrared.Name = "toolStripButtonInfrared";
            this.toolStripButtonInfrared.Size = DefaulButtontSize;
            this.toolStripButtonInfrared.Click += new System.EventHandler(this.toolStripButtonInfrared_Click);
            this.toolStripButtonInfrared.TrueStateToolTipText = "Turn Infrared Off";
            this.toolStripButtonInfrared.FalseStateToolTipText = "Turn Infrared On";
            this.toolStripButtonInfrared.TrueStateImage = CameraControllerLibrary.Properties.Resources.logout;
            this.toolStripButtonInfrared.FalseStateImage = CameraControllerLibrary.Properties.Resources.logout;

            // 
            // toolStripButtonAutoInfrared
            // 
            this.toolStripButtonAutoInfrared.AutoSize = false;
            this.toolStripButtonAutoInfrared.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAutoInfrared.Enabled = false;
            this.toolStripButtonAutoInfrared.Image = CameraControllerLibrary.Properties.Resources.video_conferencing;
            this.toolStripButtonAutoInfrared.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAutoInfrared.Name = "toolStripButtonAutoInfrared";
            this.toolStripButtonAutoInfrared.Size = DefaulButtontSize;
            this.toolStripButtonAutoInfrared.Click += new System.EventHandler(this.toolStripButtonAutoInfrared_Click);
            this.toolStripButtonAutoInfrared.TrueStateToolTipText = "Turn Auto-Infrared Off";
            this.toolStripButtonAutoInfrared.FalseStateToolTipText = "Turn Auto-Infrared On";
            this.toolStripButtonAutoInfrared.TrueStateImage = CameraControllerLibrary.Properties.Resources.video_conferencing;
            this.toolStripButtonAutoInfrared.FalseStateImage = CameraControllerLibrary.Properties.Resources.video_conferencing;

            // 
            // toolStripButtonAutoStable
            // 
            this.toolStripButtonAutoStable.AutoSize = false;
            this.toolStripButtonAutoStable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAutoStable.Enabled = false;
            this.toolStripButtonAutoStable.Image = CameraControllerLibrary.Properties.Resources.restart;
            this.toolStripButtonAutoStable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAutoStable.Name = "toolStripButtonAutoStable";
            this.toolStripButtonAutoStable.Size = DefaulButtontSize;
            this.toolStripButtonAutoStable.Click += new System.EventHandler(this.toolStripButtonAutoStable_Click);
            this.toolStripButtonAutoStable.TrueStateToolTipText = "Turn Auto-Stable Off";
            this.toolStripButtonAutoStable.FalseStateToolTipText = "Turn Auto-Stable On";
            this.toolStripButtonAutoStable.TrueStateImage = CameraControllerLibrary.Properties.Resources.restart;
            this.toolStripButtonAutoStable.FalseStateImage = CameraControllerLibrary.Properties.Resources.restart;

            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 32);

            // 
            // cameraZoomToolStripControlHost
            // 
            this.cameraZoomToolStripControlHost.AutoSize = true;
            this.cameraZoomToolStripControlHost.Enabled = true;

            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 32);

            // 
            // toolStripButtonConfigure
            // 
            this.toolStripButtonConfigure.AutoSize = false;
            this.toolStripButtonConfigure.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonConfigure.Enabled = false;
            this.toolStripButtonConfigure.Image = CommonLibrary.Properties.Resources.cogs;
            this.toolStripButtonConfigure.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonConfigure.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonConfigure.Name = "toolStripButtonConfigure";
            this.toolStripButtonConfigure.ToolTipText = "Configure";
            this.toolStripButtonConfigure.Size = DefaulButtontSize;
            this.toolStripButtonConfigure.Click += new System.EventHandler(this.toolStripButtonConfigure_Click);

            // 
            // CameraControllerToolStrip
            // 
            this.Items.Add(this.toolStripButtonPower);
            this.Items.Add(this.toolStripButtonFlipHorizontal);
            this.Items.Add(this.toolStripButtonFlipVertical);
            this.Items.Add(this.toolStripButtonFreezePicture);
            this.Items.Add(this.toolStripButtonInfrared);
            this.Items.Add(this.toolStripButtonAutoInfrared);
            this.Items.Add(this.toolStripButtonAutoStable);
            this.Items.Add(this.toolStripSeparator1);
            this.Items.Add(this.cameraZoomToolStripControlHost);
            this.Items.Add(this.toolStripSeparator2);
            this.Items.Add(this.toolStripButtonConfigure);
            this.Text = "Camera";
            this.ResumeLayout(false);
        }
        #endregion Component Designer generated code

        #region CameraControllerLibrary.Devices.ViscaCameraDevice Properties
        #region ICameraControllerUserControl Members
        /// <summary>
        /// Hidden stops the designer from writing the device into generated code, so the camera
        /// must be assigned at run time.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CameraControllerLibrary.Devices.ViscaCameraDevice CameraController
        {
            get
            {
                // The as cast returns null when no device is set or the device is some other
                // NetworkDevice type, so callers get null rather than an exception.
                return NetworkDevice as ViscaCameraDevice;
            }
            set
            {
                // Stored in the base NetworkDevice, so the getter returns the same object as long
                // as it is a ViscaCameraDevice.
                NetworkDevice = value;
            }
        }
        #endregion ICameraControllerUserControl Members
        #endregion CameraControllerLibrary.Devices.ViscaCameraDevice Properties

        #region Constructors
        public CameraControllerToolStrip() : base()
        {
            string method = "::CameraControllerToolStrip";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TRACE_MESSAGES.TRACE_METHOD, className + method);

            // Must run before SetControlVisibleState so that the items it acts on already exist.
            InitializeComponent();

            // The strip starts with the same call used when no connected device is present.
            SetControlVisibleState(this, false);
        }
        #endregion Constructors

        #region Public Instance Methods
        /// <summary>
        /// Loads settings from persistent storage.
        /// </summary>
        public override void LoadSettings()
        {
            string method = "::LoadSettings: ";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TRACE_MESSAGES.TRACE_METHOD, className + method);

            // A failure while reading or applying the stored location is traced and not rethrown,
            // so the strip stays where it is.
            try
            {
                // Location
                Point localPoint = Settings.Default.SettingCameraControllerToolStripLocation;

                // Check default settings before restoring.
                if (localPoint != PointZero)
                {
                    // Only a stored point that differs from PointZero is applied; PointZero is
                    // treated as "never saved", so the default position is kept.
                    this.Location = localPoint;
                }
            }
            catch (Exception ex)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, TRACE_MESSAGES.TRACE_EXCEPTION, className + method + ": Error loading settings: " + ex.ToString());
            }
        }

        /// <summary>
        /// Saves settings to persistent storage.
        /// </summary>
        public override void SaveSettings()
        {
            string method = "::SaveSettings: ";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TRACE_MESSAGES.TRACE_METHOD, className + method);

            // If Save throws, the error is traced and swallowed; the in-memory setting still holds
            // the new Location because it was assigned first.
            try
            {
                // Location.
                Settings.Default.SettingCameraControllerToolStripLocation = this.Location;

                // Save Settings.
                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, TRACE_MESSAGES.TRACE_EXCEPTION, className + method + ": Error saving settings: " + ex.ToString());
            }
        }

        #region UserControl Overrides
        /// <summary>
        /// Updates the visual state of the controls based on property settings.
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {
            string method = "::updateControls";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TRACE_MESSAGES.TRACE_METHOD, className + method);

            // The guard covers both a missing device and any state other than Connected, so the
            // property reads below never run against a null or disconnected device.
            if ((null == NetworkDevice) || (NetworkDevice.ConnectionState != ConnectionStateType.Connected))
            {
                SetControlVisibleState(this, false);
                return;
            }

            // Enable toolstrips...
            Enable();

            // Update controls...
            #region toolStripButtonPower
            toolStripButtonPower.State = CameraController.PowerState;
            #endregion toolStripButtonPower

            #region toolStripButtonFlipHorizontal
            // Each line copies one boolean device property into a button; for example,
            // FlipHorizontal true selects the button's true-state tool tip "Restore Horizontal"
            // and the left_right image.
            toolStripButtonFlipHorizontal.State = CameraController.FlipHorizontal;
            #endregion toolStripButtonFlipHorizontal

            #region toolStripButtonFlipVertical
            toolStripButtonFlipVertical.State = CameraController.FlipVertical;
            #endregion toolStripButtonFlipVertical

            #region toolStripButtonFreezePicture
            toolStripButtonFreezePicture.State = CameraController.FreezePicture;
            #endregion toolStripButtonFreezePicture

            #region toolStripButtonInfrared
            toolStripButtonInfrared.State = CameraController.Infrared;
            #endregion toolStripButtonInfrared

            #region toolStripButtonAutoInfrared
            toolStripButtonAutoInfrared.State = CameraController.AutoInfrared;
            #endregion toolStripButtonAutoInfrared

            #region toolStripButtonAutoStable
            // AutoStable is the last of the seven mirrored properties; the zoom host and the
            // configure button get no state from here.
            toolStripButtonAutoStable.State = CameraController.AutoStable;
            #endregion toolStripButtonAutoStable
        }
        #endregion UserControl Overrides
        #endregion Public Instance Methods

        #region Event Handlers
        private void toolStripButtonPower_Click(object sender, EventArgs e)
        {
            // Display Function name
            string method = "::toolStripButtonPower_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TRACE_MESSAGES.TRACE_METHOD, className + method);

            // Reads the current device value and writes back its negation, so false becomes true.
            // The button's own State is not changed here and only follows the device the next time
            // OnNetworkDevicePropertyChanged runs. The handler uses CameraController without a
            // null check, so a ViscaCameraDevice must be attached.
            CameraController.PowerState = !CameraController.PowerState;
        }

        private void toolStripButtonFlipHorizontal_Click(object sender, EventArgs e)
        {
            // Display Function name
            string method = "::toolStripButtonFlipHorizontal_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TRACE_MESSAGES.TRACE_METHOD, className + method);

            // Same read-negate-write toggle, applied to FlipHorizontal.
            CameraController.FlipHorizontal = !CameraController.FlipHorizontal;
        }

        private void toolStripButtonFlipVertical_Click(object sender, EventArgs e)
        {
            // Display Function name
            string method = "::toolStripButtonFlipVertical_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TRACE_MESSAGES.TRACE_METHOD, className + method);

            // Same toggle, applied to FlipVertical.
            CameraController.FlipVertical = !CameraController.FlipVertical;
        }

        private void toolStripButtonFreezePicture_Click(object sender, EventArgs e)
        {
            // Display Function name
            string method = "::toolStripButtonFreezePicture_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TRACE_MESSAGES.TRACE_METHOD, className + method);

            // Same toggle, applied to FreezePicture.
            CameraController.FreezePicture = !CameraController.FreezePicture;
        }

        private void toolStripButtonInfrared_Click(object sender, EventArgs e)
        {
            // Display Function name
            string method = "::toolStripButtonInfrared_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TRACE_MESSAGES.TRACE_METHOD, className + method);

            // Same toggle, applied to Infrared.
            CameraController.Infrared = !CameraController.Infrared;
        }

        private void toolStripButtonAutoInfrared_Click(object sender, EventArgs e)
        {
            // Display Function name
            string method = "::toolStripButtonAutoInfrared_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TRACE_MESSAGES.TRACE_METHOD, className + method);

            // Same toggle, applied to AutoInfrared.
            CameraController.AutoInfrared = !CameraController.AutoInfrared;
        }

        private void toolStripButtonAutoStable_Click(object sender, EventArgs e)
        {
            // Display Function name
            string method = "::toolStripButtonAutoStable_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TRACE_MESSAGES.TRACE_METHOD, className + method);

            // Same toggle, applied to AutoStable.
            CameraController.AutoStable = !CameraController.AutoStable;
        }

        private void toolStripButtonConfigure_Click(object sender, EventArgs e)
        {
            // Display Function name
            string method = "::toolStripButtonConfigure_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TRACE_MESSAGES.TRACE_METHOD, className + method);

            // A new dialog is built on every click, so no dialog state carries over between
            // openings.
            CameraControllerDeviceDialogConfigure cameraControllerDeviceDialogConfigure = new CameraControllerDeviceDialogConfigure();

            // Hands the dialog the current CameraController, so whatever the dialog changes acts
            // on the device this strip displays.
            cameraControllerDeviceDialogConfigure.CameraController = CameraController;
            // ShowDialog blocks until the dialog closes. A form shown this way is not disposed on
            // close, which is why Dispose is called explicitly afterwards.
            cameraControllerDeviceDialogConfigure.ShowDialog();

            // Clean up.
            cameraControllerDeviceDialogConfigure.Dispose();
            cameraControllerDeviceDialogConfigure = null;
        }
        #endregion Event Handlers
    }
}
