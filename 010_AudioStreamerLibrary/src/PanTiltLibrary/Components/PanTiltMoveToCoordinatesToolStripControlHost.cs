/*
 * Hosts, in a tool strip, a pan angle box, a tilt angle box and a picture button that command a
 * pan/tilt controller to move to the typed angles. Each device property change runs
 * OnNetworkDevicePropertyChanged, which loads soft limits and device coordinates into the boxes
 * and then calls Enable or Disable. Two Modified flags record which boxes the user has taken over,
 * so that incoming coordinates leave them alone. Text changes recompute whether the button is
 * enabled. A button click or the Enter key in either box calls moveToCoordinates, which sends the
 * command and clears both flags.
 */
#region Using Directives

using CommonLibrary;
using CommonLibrary.BaseTypes;
using CommonLibrary.Components;
using CommonLibrary.Devices;
using CommonLibrary.UserControls;
using PanTiltLibrary.Devices;
using PanTiltLibrary.UserControls;

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

#endregion

namespace PanTiltLibrary.Components
{
    /// <summary>
    /// The controller is kept in the base class's NetworkDevice and read back through
    /// PanTiltController, so the base class owns connection handling and change notification.
    /// </summary>
    [ComVisible(false)]
    public class PanTiltMoveToCoordinatesToolStripControlHost : NetworkDeviceToolStripControlHost,
                                                                IPanTiltUserControl
    {
        #region Constants, Events, Tables, Fields, Structures, Enumberations, & Delegates
        
        /// <summary>
        /// Prefix joined with each method's own name to form the text of every trace event written
        /// by this class.
        /// </summary>
        private const string className = "PanTiltMoveToCoordinatesToolStripControlHost";

        private const int toolTipOffsetX = 0;
        private const int toolTipOffsetY = 32;

        #endregion

        #region Constructors, Destructors, and Cleanup

        /// <summary>
        /// Reports focus for the whole composite, not just the host, so focus anywhere inside
        /// counts as focus on this control.
        /// </summary>
        public override bool Focused
        {
            get
            {
                try
                {
                    // The non-short-circuit | reads all three Focused values, and any one being
                    // true makes the result true.
                    Boolean f = base.Focused               |
                                textBoxNumericInputPanAngle.Focused  |
                                textBoxNumericInputTiltAngle.Focused;
                    return f;
                }
                catch (Exception)
                {
                    // Any exception while reading the focus state is reported as not focused
                    // rather than thrown to the caller.
                    return false;
                }
            }  // get
        }  // Focused property

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Container disposed in Dispose when disposing is true.
        /// </summary>
        private IContainer components = null;
        private TextBoxNumericInput textBoxNumericInputPanAngle;
        private TextBoxNumericInput textBoxNumericInputTiltAngle;
        private PictureBoxButton pictureBoxButtonMoveToCoordinates;

        #endregion

        #region Methods

        /// <summary>
        /// Builds and wires the child controls first, then clears both Modified flags, so the
        /// device values can fill both boxes on the first property change.
        /// </summary>
        public PanTiltMoveToCoordinatesToolStripControlHost()
            : base()
        {
            string methodName = "::PanTiltMoveToCoordinatesToolStripControlHost";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 
                                 (int)Debugging.APP_TRACE_IDS.FORM,
                                 className + methodName);
            //
            // The InitializeComponent method is required for Windows Forms designer support.
            //
            InitializeComponent();

            initializeProperties();
        }  // constructor

        /// <summary>
        /// The getter uses an "as" cast, so it returns null both when no device is set and when
        /// NetworkDevice is of another type; callers in this class test for null before using it.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public MoxaDevice PanTiltController
        {
            get
            {
                return NetworkDevice as MoxaDevice;
            }  // get
            set
            {
                NetworkDevice = value;
            }  // set
        }  // PanTiltController property

        /// <summary>
        /// Expects PanTiltController to be non-null, because it reads MoveStatus and TourIsRunning
        /// without a check; OnNetworkDevicePropertyChanged calls it only after the connected test
        /// has passed.
        /// </summary>
        public override void Enable()
        {
            string methodName = "::Enable";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                 (int)Debugging.APP_TRACE_IDS.FORM,
                                 className + methodName);
            // Keeps the angle text visible while the boxes are disabled during a move or tour, so
            // the user still sees the live position.
            textBoxNumericInputPanAngle.ShowTextWhenDisabled  = true;
            textBoxNumericInputTiltAngle.ShowTextWhenDisabled = true;

            // Button state is recomputed before the text box state, from the typed values and the
            // Modified flags.
            updatePictureBoxButtonMoveToCoordinatesEnableState();

            // The boxes are editable only while the controller is neither moving nor running a
            // tour; for example, a running tour gives false and both boxes go read-only.
            Boolean state = (!PanTiltController.MoveStatus        &&
                             !PanTiltController.TourIsRunning);
            if (state)
            {
                Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                     (int)Debugging.APP_TRACE_IDS.FORM,
                                     className + methodName);
            }
            
            SetControlEnableState(textBoxNumericInputPanAngle,  state);
            SetControlEnableState(textBoxNumericInputTiltAngle, state);
        }  // Enable method

        /// <summary>
        /// Undoes the visible-when-disabled setting made by Enable, so a disconnected control shows
        /// no stale angles; the null checks let it run even when the text boxes are not assigned.
        /// </summary>
        public override void Disable()
        {
            string methodName = "::Disable";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                 (int)Debugging.APP_TRACE_IDS.FORM,
                                 className + methodName);
            base.Disable();

            if (textBoxNumericInputPanAngle != null)
                textBoxNumericInputPanAngle.ShowTextWhenDisabled = false;

            if (textBoxNumericInputTiltAngle != null)
                textBoxNumericInputTiltAngle.ShowTextWhenDisabled = false;
        }  // Disable method

        /// <summary>
        /// Central refresh path, run on each device property change: it resets or disables when
        /// there is no connection, loads the limits, syncs the values and then enables the
        /// controls.
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {
            string methodName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 
                                 (int)Debugging.APP_TRACE_IDS.FORM,
                                 className + methodName);
            //
            // Without a connected device, reset the modified states
            // and disable the control.
            //
            if (PanTiltController == null ||
                PanTiltController.ConnectionState != ConnectionStateType.Connected)
            {
                TextBoxPanAngleModified  = false;
                TextBoxTiltAngleModified = false;
            
                Disable();
                return;
            }  // if not connected

            // Soft limit entries are read by position: 0 and 1 give the pan minimum and maximum,
            // and 2 and 3 give the tilt minimum and maximum. With fewer than four entries, the
            // designer ranges of ±327 and ±190 stay in force.
            if (PanTiltController.SoftLimits != null                  && 
                PanTiltController.SoftLimits.Count >= 4)
            {
                textBoxNumericInputPanAngle.Maximum  = (decimal)PanTiltController.SoftLimits[1].AngleFloat;
                textBoxNumericInputPanAngle.Minimum  = (decimal)PanTiltController.SoftLimits[0].AngleFloat;
                textBoxNumericInputTiltAngle.Maximum = (decimal)PanTiltController.SoftLimits[3].AngleFloat;
                textBoxNumericInputTiltAngle.Minimum = (decimal)PanTiltController.SoftLimits[2].AngleFloat;
            }

            // While the device moves, user edits are dropped and both boxes track the live offset
            // coordinates.
            if (PanTiltController.MoveStatus)
            {
                TextBoxPanAngleModified  = false;
                TextBoxTiltAngleModified = false;
                
                textBoxNumericInputPanAngle.Value  = (decimal)PanTiltController.OffsetCoordinates.Pan;
                textBoxNumericInputTiltAngle.Value = (decimal)PanTiltController.OffsetCoordinates.Tilt;
            }  // if move status
            else
            {
                // When the device is idle, only boxes the user has not taken over are refreshed,
                // so a pan value being typed is not overwritten by a tilt update.
                if (!TextBoxPanAngleModified)
                {
                    textBoxNumericInputPanAngle.Value = (decimal)PanTiltController.OffsetCoordinates.Pan;
                }

                if (!TextBoxTiltAngleModified)
                {
                    textBoxNumericInputTiltAngle.Value = (decimal)PanTiltController.OffsetCoordinates.Tilt;
                }
            }  // else not moving

            // Runs after the values are set, so the button comparison in Enable sees the refreshed
            // coordinates.
            Enable();
        }  // OnNetworkDevicePropertyChanged method

        /// <summary>
        /// Tab swaps focus between the two boxes and returns true, which consumes the key so the
        /// default focus navigation does not leave the control. If neither box has focus, Tab goes
        /// to the pan box. Shift+Tab does not equal Keys.Tab, so it falls through to the base
        /// handler.
        /// </summary>
        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            string methodName = "::ProcessCmdKey";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 
                                 (int)Debugging.APP_TRACE_IDS.FORM,
                                 className + methodName);
//==============================================
// The tab key toggles the focus between the pan and tilt text boxes.
//==============================================
            if (keyData == Keys.Tab)   // Check if a tab key
            {
                if (textBoxNumericInputPanAngle.Focused)
                {
                    textBoxNumericInputTiltAngle.Select();       // select tilt text box. Sets state as Modified
                }
                else
                {
                    textBoxNumericInputPanAngle.Select();        // select pan text box. Sets state as Modified
                }

                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }  // else not a tab key
        }  // ProcessCmdKey method
                
        /// <summary>
        /// Both boxes start unmodified, so device coordinates are written into them until the user
        /// clicks or enters one.
        /// </summary>
        private void initializeProperties()
        {
            string methodName = "::initializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 
                                 (int)Debugging.APP_TRACE_IDS.FORM,
                                 className + methodName);
            TextBoxPanAngleModified  = false;
            TextBoxTiltAngleModified = false;
        }  // initializeProperties method

        /// <summary>
        /// Sends one move command built from the current pan and tilt Values. The command is
        /// skipped when nothing changed, but the flags are cleared and the button is disabled in
        /// every case that passes the guard.
        /// </summary>
        private void moveToCoordinates()
        {
            string methodName = "::moveToCoordinates";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 
                                     (int)Debugging.APP_TRACE_IDS.FORM,
                                     className + methodName);
            // && binds tighter than ||, so this returns when there is no controller, when it is
            // not connected, or when neither box is marked modified.
            if (PanTiltController            == null     ||
                PanTiltController.NotConnected           ||
                !TextBoxPanAngleModified                 &&
                !TextBoxTiltAngleModified)
            {
                return;
            }

            //
            // Move to user entered pan/tilt coordinates
            //
            float pan  = (float)textBoxNumericInputPanAngle.Value;
            float tilt = (float)textBoxNumericInputTiltAngle.Value;

            // Avoids sending a move to the position already held. For example, with the device at
            // pan 10.0 and tilt 5.0, entering tilt 7.5 sends (10.0, 7.5), while entering 10.0 and
            // 5.0 again sends nothing.
            if ((float)PanTiltController.OffsetCoordinates.Pan  != pan  ||
                (float)PanTiltController.OffsetCoordinates.Tilt != tilt)
            {
                PanTiltController.MoveToCoordinates(pan, tilt);
            }
            
            // Clearing the flags hands both boxes back to device updates, which then show where
            // the controller actually goes.
            TextBoxPanAngleModified  = false;
            TextBoxTiltAngleModified = false;
            
            SetControlEnableState(pictureBoxButtonMoveToCoordinates, false);
        }  // moveToCoordinates method

        /// <summary>
        /// Enables the button only when a box the user has taken over holds text that differs from
        /// the device's coordinate. It compares TextValue, the text being typed, rather than the
        /// committed Value.
        /// </summary>
        private void updatePictureBoxButtonMoveToCoordinatesEnableState()
        {
            string methodName = "::updatePictureBoxButtonMoveToCoordinatesEnableState";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 
                                 (int)Debugging.APP_TRACE_IDS.FORM,
                                 className + methodName);
            if (PanTiltController == null ||
                PanTiltController.ConnectionState != ConnectionStateType.Connected)
            {
                SetControlEnableState(pictureBoxButtonMoveToCoordinates, false);
                return;
            }

            float pan  = (float)textBoxNumericInputPanAngle.TextValue;
            float tilt = (float)textBoxNumericInputTiltAngle.TextValue;

            // Example: with the device at pan 0, typing 15 into the entered pan box enables the
            // button; typing 0 back, or an unmodified box that differs, leaves it disabled.
            if ((((float)PanTiltController.OffsetCoordinates.Pan  != pan)  &&
                 TextBoxPanAngleModified)                                  ||
                (((float)PanTiltController.OffsetCoordinates.Tilt != tilt) &&
                 TextBoxTiltAngleModified))
            {
                SetControlEnableState(pictureBoxButtonMoveToCoordinates, true);
            }
            else
            {
                SetControlEnableState(pictureBoxButtonMoveToCoordinates, false);
            }
        }  // updatePictureBoxButtonMoveToCoordinatesEnableState method

        private void pictureBoxButtonMoveToCoordinates_Click(Object sender, EventArgs e)
        {
            string methodName = "::pictureBoxButtonMoveToCoordinates_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 
                                 (int)Debugging.APP_TRACE_IDS.FORM,
                                 className + methodName);
            // Moves focus off the text boxes to the button before the move is commanded.
            pictureBoxButtonMoveToCoordinates.Focus();
            
            moveToCoordinates();
        }  // pictureBoxButtonMoveToCoordinates_Click method
        
        /// <summary>
        /// A click alone marks the box as the user's, even before any text is typed, which stops
        /// device updates from replacing its contents.
        /// </summary>
        private void textBoxNumericInputPanAngle_Click(Object sender, EventArgs e)
        {
            string methodName = "::textBoxNumericInputPanAngle_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 
                                 (int)Debugging.APP_TRACE_IDS.FORM,
                                 className + methodName);
            TextBoxPanAngleModified = true;
        }  // textBoxNumericInputPanAngle_Click method
        
        /// <summary>
        /// Same rule as the pan box: a click hands the tilt box to the user.
        /// </summary>
        private void textBoxNumericInputTiltAngle_Click(Object sender, EventArgs e)
        {
            string methodName = "::textBoxNumericInputTiltAngle_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 
                                 (int)Debugging.APP_TRACE_IDS.FORM,
                                 className + methodName);
            TextBoxTiltAngleModified = true;
        }  // textBoxNumericInputTiltAngle_Click method

        /// <summary>
        /// Entering by focus, including the Tab toggle in ProcessCmdKey, also marks the pan box
        /// modified.
        /// </summary>
        private void textBoxNumericInputPanAngle_Enter(Object sender, EventArgs e)
        {
            string methodName = "::textBoxNumericInputPanAngle_Enter";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 
                                 (int)Debugging.APP_TRACE_IDS.FORM,
                                 className + methodName);
            TextBoxPanAngleModified = true;
        }  // textBoxNumericInputPanAngle_Enter method
        
        /// <summary>
        /// Entering the tilt box marks it modified, just as entering the pan box does.
        /// </summary>
        private void textBoxNumericInputTiltAngle_Enter(Object sender, EventArgs e)
        {
            string methodName = "::textBoxNumericInputTiltAngle_Enter";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 
                                 (int)Debugging.APP_TRACE_IDS.FORM,
                                 className + methodName);
            TextBoxTiltAngleModified = true;
        }  // textBoxNumericInputTiltAngle_Enter method

        /// <summary>
        /// Leaving a box whose value matches the device clears its flag, so it follows device
        /// updates again. A box that still differs stays modified and keeps the typed value.
        /// </summary>
        private void textBoxNumericInputPanAngle_Leave(Object sender, EventArgs e)
        {
            string methodName = "::textBoxNumericInputPanAngle_Leave";
            Debugging.TRACE_EVENT(TraceEventType.Critical, 
                                 (int)Debugging.APP_TRACE_IDS.FORM,
                                 className + methodName);
            
            //
            // if pan text value equals device's pan value, then reset pan text box pan status to UNMODIFIED  
            //
            
            float pan  = (float)textBoxNumericInputPanAngle.Value;
   
            // Example: device pan 12.5 and box value 12.5 clears the flag; a box value of 13.0
            // keeps it set. With no controller the flag is left unchanged.
            if (PanTiltController != null &&
                (float)PanTiltController.OffsetCoordinates.Pan == pan)
            {
                TextBoxPanAngleModified = false;
            }
        }  // textBoxNumericInputPanAngle_Leave method
        
        private void textBoxNumericInputTiltAngle_Leave(Object sender, EventArgs e)
        {
            string methodName = "::textBoxNumericInputTiltAngle_Leave";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 
                                 (int)Debugging.APP_TRACE_IDS.FORM,
                                 className + methodName);
            
            //
            // If tilt text value equals device's tilt value, then reset tilt text box tilt status to UNMODIFIED
            //
            
            float tilt = (float)textBoxNumericInputTiltAngle.Value;
   
            // Same matching rule for tilt: an equal value returns the box to following the device,
            // and a different value keeps it modified.
            if (PanTiltController != null &&
                (float)PanTiltController.OffsetCoordinates.Tilt == tilt)
            {
                TextBoxTiltAngleModified  = false;
            }
        }  // textBoxNumericInputTiltAngle_Leave method

        /// <summary>
        /// Enter in either box commands both axes at once, using the values in both boxes.
        /// </summary>
        private void textBoxNumericInputPanAngle_KeyPress(Object sender, KeyPressEventArgs e)
        {
            string methodName = "::textBoxNumericInputPanAngle_KeyPress";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 
                                 (int)Debugging.APP_TRACE_IDS.FORM,
                                 className + methodName);
            if (e.KeyChar == '\r')   // If Enter key pressed command the coordinates
            {
                moveToCoordinates();
            }
        }  // textBoxNumericInputPanAngle_KeyPress method
        
        /// <summary>
        /// The tilt box sends the same combined pan and tilt move as the pan box.
        /// </summary>
        private void textBoxNumericInputTiltAngle_KeyPress(Object sender, KeyPressEventArgs e)
        {
            string methodName = "::textBoxNumericInputTiltAngle_KeyPress";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 
                                 (int)Debugging.APP_TRACE_IDS.FORM,
                                 className + methodName);
            if (e.KeyChar == '\r')   // If Enter key pressed command the coordinates
            {
                moveToCoordinates();
            }
        }  // textBoxNumericInputTiltAngle_KeyPress method

        /// <summary>
        /// Each keystroke re-evaluates the button, so it turns on and off as the typed value moves
        /// away from or back to the device value.
        /// </summary>
        private void textBoxNumericInputTiltAngle_TextChanged(Object sender, EventArgs e)
        {
            string methodName = "::textBoxNumericInputTiltAngle_TextChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 
                                 (int)Debugging.APP_TRACE_IDS.FORM,
                                 className + methodName);
            updatePictureBoxButtonMoveToCoordinatesEnableState();
        }  // textBoxNumericInputTiltAngle_TextChanged method

        /// <summary>
        /// The pan box re-evaluates the button through the same shared update method.
        /// </summary>
        private void textBoxNumericInputPanAngle_TextChanged(Object sender, EventArgs e)
        {
            string methodName = "::textBoxNumericInputPanAngle_TextChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 
                                 (int)Debugging.APP_TRACE_IDS.FORM,
                                 className + methodName);
            updatePictureBoxButtonMoveToCoordinatesEnableState();
        }  // textBoxNumericInputPanAngle_TextChanged method

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on explicit disposal, then lets the base class
            // clean up the hosted controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }  // Dispose method

        #region Device UserControl Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBoxNumericInputPanAngle = new CommonLibrary.Components.TextBoxNumericInput();
            this.textBoxNumericInputTiltAngle = new CommonLibrary.Components.TextBoxNumericInput();
            this.pictureBoxButtonMoveToCoordinates = new CommonLibrary.Components.PictureBoxButton();
            // 
            // textBoxNumericInputPanAngle
            // 
            this.textBoxNumericInputPanAngle.AutoSize = false;
            this.textBoxNumericInputPanAngle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxNumericInputPanAngle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNumericInputPanAngle.DecimalPlaces = 1;
            this.textBoxNumericInputPanAngle.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxNumericInputPanAngle.Maximum = new decimal(new int[] {
            327,
            0,
            0,
            0});
            this.textBoxNumericInputPanAngle.Minimum = new decimal(new int[] {
            327,
            0,
            0,
            -2147483648});
            this.textBoxNumericInputPanAngle.Name = "textBoxNumericInputPanAngle";
            this.textBoxNumericInputPanAngle.ReadOnly = false;
            this.textBoxNumericInputPanAngle.Size = new System.Drawing.Size(50, 25);
            this.textBoxNumericInputPanAngle.TabIndex = 0;
            this.textBoxNumericInputPanAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNumericInputPanAngle.Title = "Pan Angle: ";
            this.textBoxNumericInputPanAngle.Units = "°";
            this.textBoxNumericInputPanAngle.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputPanAngle.Click += new System.EventHandler(this.textBoxNumericInputPanAngle_Click);
            this.textBoxNumericInputPanAngle.Enter += new System.EventHandler(this.textBoxNumericInputPanAngle_Enter);
            this.textBoxNumericInputPanAngle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNumericInputPanAngle_KeyPress);
            this.textBoxNumericInputPanAngle.Leave += new System.EventHandler(this.textBoxNumericInputPanAngle_Leave);
            this.textBoxNumericInputPanAngle.TextChanged += new System.EventHandler(this.textBoxNumericInputPanAngle_TextChanged);
            // 
            // textBoxNumericInputTiltAngle
            // 
            this.textBoxNumericInputTiltAngle.AutoSize = false;
            this.textBoxNumericInputTiltAngle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxNumericInputTiltAngle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNumericInputTiltAngle.DecimalPlaces = 1;
            this.textBoxNumericInputTiltAngle.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxNumericInputTiltAngle.Maximum = new decimal(new int[] {
            190,
            0,
            0,
            0});
            this.textBoxNumericInputTiltAngle.Minimum = new decimal(new int[] {
            190,
            0,
            0,
            -2147483648});
            this.textBoxNumericInputTiltAngle.Name = "textBoxNumericInputTiltAngle";
            this.textBoxNumericInputTiltAngle.ReadOnly = false;
            this.textBoxNumericInputTiltAngle.Size = new System.Drawing.Size(49, 25);
            this.textBoxNumericInputTiltAngle.TabIndex = 1;
            this.textBoxNumericInputTiltAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNumericInputTiltAngle.Title = "Tilt Angle: ";
            this.textBoxNumericInputTiltAngle.Units = "°";
            this.textBoxNumericInputTiltAngle.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputTiltAngle.Click += new System.EventHandler(this.textBoxNumericInputTiltAngle_Click);
            this.textBoxNumericInputTiltAngle.Enter += new System.EventHandler(this.textBoxNumericInputTiltAngle_Enter);
            this.textBoxNumericInputTiltAngle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNumericInputTiltAngle_KeyPress);
            this.textBoxNumericInputTiltAngle.Leave += new System.EventHandler(this.textBoxNumericInputTiltAngle_Leave);
            this.textBoxNumericInputTiltAngle.TextChanged += new System.EventHandler(this.textBoxNumericInputTiltAngle_TextChanged);
            // 
            // pictureBoxButtonMoveToCoordinates
            // 
            this.pictureBoxButtonMoveToCoordinates.AutoSize = false;
            this.pictureBoxButtonMoveToCoordinates.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBoxButtonMoveToCoordinates.Enabled = false;
            this.pictureBoxButtonMoveToCoordinates.Image = global::PanTiltLibrary.Properties.Resources.enter;
            this.pictureBoxButtonMoveToCoordinates.Name = "pictureBoxButtonMoveToCoordinates";
            this.pictureBoxButtonMoveToCoordinates.Size = new System.Drawing.Size(ToolStripControlHostBase.DefaultButtonSize.Width, ToolStripControlHostBase.DefaultButtonSize.Height);
            this.pictureBoxButtonMoveToCoordinates.Text = "Move To Coordinates";
            this.pictureBoxButtonMoveToCoordinates.Click += new System.EventHandler(this.pictureBoxButtonMoveToCoordinates_Click);
            // 
            // ADD CONTROLS
            // 
            this.Add(this.textBoxNumericInputPanAngle);
            this.Add(this.textBoxNumericInputTiltAngle);
            this.Add(this.pictureBoxButtonMoveToCoordinates);
            this.Text = "Move To";
        }  // InitializeComponent method

        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// True while the user owns the pan box. It is set by Click and Enter, and cleared by a
        /// matching Leave, by a move command, by disconnection and during device motion. Only this
        /// class and subclasses can set it.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public Boolean TextBoxPanAngleModified
        {
            get;
            protected set;
        }  // TextBoxPanAngleModified
        
        /// <summary>
        /// Tilt counterpart of TextBoxPanAngleModified, set and cleared by the same events on the
        /// tilt box.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public Boolean TextBoxTiltAngleModified
        {
            get;
            protected set;
        }  // TextBoxTiltAngleModified

        #endregion
    }  // PanTiltMoveToCoordinatesToolStripControlHost class
}  // PanTiltLibrary.Components namespace
