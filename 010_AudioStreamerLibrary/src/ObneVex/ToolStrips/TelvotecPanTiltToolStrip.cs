/*
 * Builds and runs a tool strip that drives a pan-tilt controller reached through the Telvotec
 * property inherited from the base strip. Device notifications from the base class flow into
 * OnNetworkDeviceChanged and OnNetworkDevicePropertyChanged. The first passes the current device
 * to any open tour or tools window. The second decides between Enable, which sets each button from
 * the controller's connection, error and motion state, and Disable. Button handlers send commands
 * straight to the controller or open one tour window and one tools window at a time. Their
 * FormClosed handlers dispose them and clear the fields, so the next click creates a fresh window.
 */
#region Using
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using CommonLibrary;
using ObneVex.Forms;
using PanTiltLibrary.Components;
using PanTiltLibrary.Forms;
using PanTiltLibrary.Hardware;
using ObneVex.Properties;
#endregion

namespace ObneVex.ToolStrips
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TelvotecPanTiltToolStrip : TelvotecDeviceToolStrip
    {
        #region Private Member Functions and Variables

        /// <summary>
        /// Prefix for every trace message, joined with each method's own name constant.
        /// </summary>
        private const string className = "TelvotecPanTiltToolStrip";

        /// <summary>
        /// Single tour window. It is null when none is open, and its FormClosed handler sets it
        /// back to null.
        /// </summary>
        private TelvotecDeviceDialogTour telvotecDeviceDialogTour = null;
        /// <summary>
        /// Single tools window, managed the same way as the tour window.
        /// </summary>
        private PanTiltFormTools panTiltFormTools = null;        
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private PanTiltMoveToCoordinatesToolStripControlHost panTiltMoveToCoordinatesToolStripControlHost;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonHome;
        private System.Windows.Forms.ToolStripButton toolStripButtonStow;
        private System.Windows.Forms.ToolStripButton toolStripButtonTour;
        private System.Windows.Forms.ToolStripButton toolStripButtonReset;
        private System.Windows.Forms.ToolStripButton toolStripButtonTools;
        private System.Windows.Forms.ToolStripButton toolStripButtonStop;
        #endregion

        #region Public Member Functions and Variables
        #endregion

        #region Public Events
        #endregion

        #region Constructors and Destructor
        public TelvotecPanTiltToolStrip()
        {
            const string method = "::TelvotecPanTiltToolStrip";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUG_UI_MESSAGES, className + method);

            // Disable runs after the designer setup, which leaves the Stop and Tour buttons and
            // the coordinates host enabled. The strip therefore starts inert until a device
            // notification calls Enable.
            InitializeComponent();
            Disable();
        }
        #endregion

        #region Exposed Member Functions and Variables
        public override bool Focused
        {
            get
            {
                try
                {
                    // The non-short-circuit | evaluates every operand, so each visibility check
                    // runs. The strip counts as focused while either child window is visible, not
                    // only while keyboard focus is inside the strip itself.
                    return base.Focused | panTiltMoveToCoordinatesToolStripControlHost.Focused
                        |
                        ( telvotecDeviceDialogTour != null && telvotecDeviceDialogTour.Visible ) |
                        ( panTiltFormTools != null && panTiltFormTools.Visible );
                }
                catch( Exception )
                {
                    // Any exception while gathering the states is reported as not focused rather
                    // than passed to the caller.
                    return false;
                }
            }
        }

        public override void Close()
        {
            const string method = "::Close";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.DEBUG_UI_MESSAGES, className + method );

            // On a shown form, Close raises FormClosed, and that handler may already dispose the
            // window and null the field. That is why the field is tested again before Dispose.
            if( telvotecDeviceDialogTour != null )
                telvotecDeviceDialogTour.Close();

            if( telvotecDeviceDialogTour != null  )
            {
                telvotecDeviceDialogTour.Dispose();
                telvotecDeviceDialogTour = null;
            }

            // Same close-then-recheck sequence as the tour window, for the tools window.
            if( panTiltFormTools != null )
                panTiltFormTools.Close();

            if( panTiltFormTools != null )
            {
                panTiltFormTools.Dispose();
                panTiltFormTools = null;
            }
            // Child windows are released before the base strip closes, so none are left owned by a
            // closing strip.
            base.Close();
        }
        
        public override void Enable()
        {
            const string method = "::Enable";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUG_UI_MESSAGES, className + method);

            // With no connected controller, the else branch turns off every command control.
            if( Telvotec.PanTiltControllerConnected )
            {
                SetControlEnableState( toolStripButtonTour, true );
                SetControlEnableState( toolStripButtonHome, true );
                SetControlEnableState( toolStripButtonStow, true );
                SetControlEnableState( panTiltMoveToCoordinatesToolStripControlHost, true );
                SetControlEnableState( toolStripButtonTools, true );

                // The enum is compared by its numeric value. Any status at or after HOME_FAULT in
                // the GimbalStatus ordering counts as a fault that Reset can clear.
                int errorValue = (int)Telvotec.PanTiltController.ErrorStatus;
                if( errorValue >= (int)GimbalStatus.HOME_FAULT )
                    SetControlEnableState( toolStripButtonReset, true );
                else
                    SetControlEnableState( toolStripButtonReset, false );

                // Case 12319: Enable Stop Button when moving
                if( Telvotec.PanTiltController.MoveStatus )
                    SetControlEnableState( toolStripButtonStop, true );
                else
                    SetControlEnableState( toolStripButtonStop, false );
            }
            else
            {
                SetControlEnableState( toolStripButtonTour, false );
                SetControlEnableState( toolStripButtonHome, false );
                SetControlEnableState( toolStripButtonStow, false );
                SetControlEnableState( panTiltMoveToCoordinatesToolStripControlHost, false );
                SetControlEnableState( toolStripButtonTools, false );
                SetControlEnableState( toolStripButtonReset, false );
                SetControlEnableState( toolStripButtonStop, false );
            }
            
            // The strip is shown whether or not the controls were enabled.
            SetControlVisibleState( this, true );
        }

        public override void LoadSettings()
        {
            const string method = "::LoadSettings";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.DEBUG_UI_MESSAGES, className + method );

            try
            {
                Point settingTelvotecPanTiltToolStripLocation = Settings.Default.SettingTelvotecPanTiltToolStripLocation;
                // A stored location equal to PointZero is treated as never saved, so the designer
                // or default location is kept.
                if( settingTelvotecPanTiltToolStripLocation != PointZero )
                {
                    Location = settingTelvotecPanTiltToolStripLocation;
                }
            }
            catch( Exception ex )
            {
                // A failed settings read is only traced, and the strip stays where it is.
                Debugging.TRACE_EVENT( TraceEventType.Error, Debugging.DEBUG_ERROR, className + method + ": Error loading settings: " + ex.ToString() );
                return;
            }
        }

        public override void SaveSettings()
        {
            const string method = "::SaveSettings: ";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.DEBUG_UI_MESSAGES, className + method );

            try
            {
                // Stores the current Location and persists it at once. LoadSettings reads it back
                // on the next start.
                Settings.Default.SettingTelvotecPanTiltToolStripLocation = Location;
                Settings.Default.Save();
            }
            catch( Exception ex )
            {
                // A failed save is traced and otherwise ignored.
                Debugging.TRACE_EVENT( TraceEventType.Error, Debugging.DEBUG_ERROR, className + method + ": Error saving settings: " + ex.ToString() );
                return;
            }
        }
        #endregion

        #region Protected Member Functions and Variables
        protected override void OnNetworkDeviceChanged()
        {
            const string method = "::OnNetworkDeviceChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUG_UI_MESSAGES, className + method);

            // Open windows are rebound to the new device so they don't keep commanding the old
            // one.
            if (telvotecDeviceDialogTour != null)
                telvotecDeviceDialogTour.Telvotec = Telvotec;
            if (panTiltFormTools != null)
            {
                // Telvotec may be null when the device is removed, so the tools window is cleared
                // rather than dereferencing it.
                if (Telvotec == null)
                    panTiltFormTools.PanTiltController = null;
                else
                    panTiltFormTools.PanTiltController = Telvotec.PanTiltController;
            }

            // The base handler runs after the child windows are updated.
            base.OnNetworkDeviceChanged();
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            const string method = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUG_UI_MESSAGES, className + method);

            // Commands are blocked when there is no device, when its controller is disconnected,
            // or while it is in configure state.
            if (Telvotec == null || !Telvotec.PanTiltControllerConnected || Telvotec.ConfigureState)
            {
                Disable();
                return;
            }

            Enable();
        }
        #endregion

        #region Private Member Functions and Variables
        private void toolStripButtonStop_Click(object sender, EventArgs e)
        {
            const string method = "::toolStripButtonStop_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUG_UI_MESSAGES, className + method);

            // Handlers dereference Telvotec without a null check; they rely on the buttons being
            // enabled only while a connected device is present.
            Telvotec.PanTiltController.ImmediateStop();
        }

        private void toolStripButtonStow_Click(object sender, EventArgs e)
        {
            const string method = "::toolStripButtonStow_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUG_UI_MESSAGES, className + method);

            Telvotec.PanTiltController.MoveToStow();
        }

        private void toolStripButtonHome_Click(object sender, EventArgs e)
        {
            const string method = "::toolStripButtonHome_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUG_UI_MESSAGES, className + method);

            // Home is the 0, 0 pan-tilt position sent as a coordinate move, not a separate
            // controller command.
            Telvotec.PanTiltController.MoveToCoordinates( 0, 0 );
        }

        private void toolStripButtonReset_Click(object sender, EventArgs e)
        {
            const string method = "::toolStripButtonReset_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUG_UI_MESSAGES, className + method);

            // Reset is only enabled by Enable while the error status is at or beyond HOME_FAULT.
            Telvotec.PanTiltController.PerformResetAndSelfTest();
        }

        private void toolStripButtonTools_Click(object sender, EventArgs e)
        {
            const string method = "::toolStripButtonTools_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUG_UI_MESSAGES, className + method);

            // Only one tools window exists at a time. A second click brings the open one to the
            // front instead of creating another.
            if (panTiltFormTools == null)
            {
                panTiltFormTools = new PanTiltFormTools();
                // The window is bound to the controller current at creation. Later device changes
                // reach it through OnNetworkDeviceChanged.
                panTiltFormTools.PanTiltController = Telvotec.PanTiltController;
                panTiltFormTools.FormClosed += new FormClosedEventHandler(panTiltFormTools_FormClosed);
                // The owner is whichever form hosts this strip, and it is also the reference for
                // centring.
                panTiltFormTools.Owner = FindForm();
                // Manual start position makes WinForms honour the computed Location instead of
                // placing the window itself.
                panTiltFormTools.StartPosition = FormStartPosition.Manual;
                panTiltFormTools.Location = GetChildFormCenterLocation(panTiltFormTools.Owner, panTiltFormTools.Size);
                panTiltFormTools.Show();
            }
            else
                panTiltFormTools.BringToFront();
        }

        private void panTiltFormTools_FormClosed(object sender, FormClosedEventArgs e)
        {
            const string method = "::panTiltFormTools_FormClosed";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUG_UI_MESSAGES, className + method);

            // This is the single place the tools window is disposed after the user closes it. The
            // IsDisposed check avoids a second Dispose when Close already released it.
            if (panTiltFormTools != null && !panTiltFormTools.IsDisposed)
                panTiltFormTools.Dispose();
            // Clearing the field lets the next Tools click build a new window.
            panTiltFormTools = null;
        }


        private void toolStripButtonTour_Click(object sender, EventArgs e)
        {
            const string method = "::toolStripButtonTour_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUG_UI_MESSAGES, className + method);

            // The tour window follows the same single-instance rule as the tools window.
            if (telvotecDeviceDialogTour == null)
            {
                telvotecDeviceDialogTour = new TelvotecDeviceDialogTour();
                // The tour window gets the whole device object, while the tools window gets only
                // its pan-tilt controller.
                telvotecDeviceDialogTour.Telvotec = Telvotec;
                telvotecDeviceDialogTour.FormClosed += new FormClosedEventHandler(telvotecDeviceDialogTour_FormClosed);
                telvotecDeviceDialogTour.Owner = FindForm();
                telvotecDeviceDialogTour.StartPosition = FormStartPosition.Manual;
                telvotecDeviceDialogTour.Location = GetChildFormCenterLocation( telvotecDeviceDialogTour.Owner, telvotecDeviceDialogTour.Size );
                telvotecDeviceDialogTour.Show();
            }
            else
                telvotecDeviceDialogTour.BringToFront();
        }

        private void telvotecDeviceDialogTour_FormClosed(object sender, FormClosedEventArgs e)
        {
            const string method = "::telvotecDeviceDialogTour_FormClosed";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUG_UI_MESSAGES, className + method);

            // Disposes the tour window and clears the field, mirroring the tools window handler.
            if (telvotecDeviceDialogTour != null && !telvotecDeviceDialogTour.IsDisposed)
                telvotecDeviceDialogTour.Dispose();
            telvotecDeviceDialogTour = null;
        }

        #region Component Designer generated code

        /// <summary>
        /// The components container holds designer-created components and is disposed only on an
        /// explicit dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Designer setup. The order of the items passed to Items.AddRange sets the display order,
        /// from Stop through to Tools. Stop and Tour carry no Enabled setting here and are enabled
        /// by default, so the constructor's Disable call covers them. Every button uses fixed size
        /// DefaulButtontSize with AutoSize off and images drawn unscaled. Magenta is treated as
        /// transparent in the button images.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStripButtonStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.panTiltMoveToCoordinatesToolStripControlHost = new PanTiltLibrary.Components.PanTiltMoveToCoordinatesToolStripControlHost();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonHome = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonStow = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTour = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonReset = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTools = new System.Windows.Forms.ToolStripButton();
            this.SuspendLayout();
            // 
            // toolStripButtonStop
            // 
            this.toolStripButtonStop.AutoSize = false;
            this.toolStripButtonStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonStop.Image = global::PanTiltLibrary.Properties.Resources.stop;
            this.toolStripButtonStop.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonStop.Name = "toolStripButtonStop";
            this.toolStripButtonStop.Size = DefaulButtontSize;
            this.toolStripButtonStop.Text = CommonLibrary.Properties.Resources.StringStop;
            this.toolStripButtonStop.ToolTipText = CommonLibrary.Properties.Resources.StringImmediateStop;
            this.toolStripButtonStop.AutoToolTip = true;
            this.toolStripButtonStop.Click += new System.EventHandler(this.toolStripButtonStop_Click);
            // 
            // toolStripButtonTour
            // 
            this.toolStripButtonTour.AutoSize = false;
            this.toolStripButtonTour.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonTour.Image = global::ObneVex.Properties.Resources.tour;
            this.toolStripButtonTour.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonTour.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTour.Name = "toolStripButtonTour";
            this.toolStripButtonTour.Size = DefaulButtontSize;
            this.toolStripButtonTour.Text = CommonLibrary.Properties.Resources.StringTour;
            this.toolStripButtonTour.ToolTipText = CommonLibrary.Properties.Resources.StringTour;
            this.toolStripButtonTour.AutoToolTip = true;
            this.toolStripButtonTour.Click += new System.EventHandler(this.toolStripButtonTour_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 32);
            // 
            // panTiltMoveToCoordinatesToolStripControlHost
            // 
            this.panTiltMoveToCoordinatesToolStripControlHost.AutoSize = true;
            this.panTiltMoveToCoordinatesToolStripControlHost.Enabled = true;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripButtonHome
            // 
            this.toolStripButtonHome.AutoSize = false;
            this.toolStripButtonHome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonHome.Enabled = false;
            this.toolStripButtonHome.Image = global::PanTiltLibrary.Properties.Resources.zero_pan_tilt;
            this.toolStripButtonHome.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonHome.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonHome.Name = "toolStripButtonHome";
            this.toolStripButtonHome.Size = DefaulButtontSize;
            this.toolStripButtonHome.Text = CommonLibrary.Properties.Resources.StringHome;
            this.toolStripButtonHome.Click += new System.EventHandler(this.toolStripButtonHome_Click);
            // 
            // toolStripButtonStow
            // 
            this.toolStripButtonStow.AutoSize = false;
            this.toolStripButtonStow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonStow.Enabled = false;
            this.toolStripButtonStow.Image = global::PanTiltLibrary.Properties.Resources.stow;
            this.toolStripButtonStow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonStow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonStow.Name = "toolStripButtonStow";
            this.toolStripButtonStow.Size = DefaulButtontSize;
            this.toolStripButtonStow.Text = CommonLibrary.Properties.Resources.StringSTOW;
            this.toolStripButtonStow.Click += new System.EventHandler(this.toolStripButtonStow_Click);
            // 
            // toolStripButtonReset
            // 
            this.toolStripButtonReset.AutoSize = false;
            this.toolStripButtonReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonReset.Enabled = false;
            this.toolStripButtonReset.Image = global::CommonLibrary.Properties.Resources.RESET;
            this.toolStripButtonReset.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReset.Name = "toolStripButtonReset";
            this.toolStripButtonReset.Size = DefaulButtontSize;
            this.toolStripButtonReset.Text = CommonLibrary.Properties.Resources.StringReset;
            this.toolStripButtonReset.Click += new System.EventHandler(this.toolStripButtonReset_Click);
            // 
            // toolStripButtonTools
            // 
            this.toolStripButtonTools.AutoSize = false;
            this.toolStripButtonTools.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonTools.Enabled = false;
            this.toolStripButtonTools.Image = global::CommonLibrary.Properties.Resources.cogs;
            this.toolStripButtonTools.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonTools.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTools.Name = "toolStripButtonTools";
            this.toolStripButtonTools.Size = DefaulButtontSize;
            this.toolStripButtonTools.Text = CommonLibrary.Properties.Resources.StringTools;
            this.toolStripButtonTools.Click += new System.EventHandler(this.toolStripButtonTools_Click);
            // 
            // TelvotecPanTiltToolStrip
            // 
            this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonStop,
            this.toolStripButtonHome,
            this.toolStripButtonStow,
            this.toolStripButtonTour,
            this.toolStripSeparator1,
            this.panTiltMoveToCoordinatesToolStripControlHost,
            this.toolStripSeparator2,
            this.toolStripButtonReset,
            this.toolStripButtonTools} );
            this.Text = CommonLibrary.Properties.Resources.StringPanTilt;
            this.ResumeLayout( false );

        }
        #endregion
        #endregion

        #region Private Events
        #endregion
    }
}
