/*
 * A digital zoom panel for a VISCA camera that extends a factor slider, with step buttons and a
 * numeric box, by adding an on/off check box and a choice between separate and combined
 * optical/digital zoom. When the device reports a change, OnNetworkDevicePropertyChanged copies
 * its state into the controls and sets the slider range for the current mode. GetValue, SetValue
 * and GetDisplayValue translate between slider positions and device zoom factors. In separate mode
 * a position picks an entry from a fixed factor table; in combined mode the position is the factor
 * itself.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.UserControls;
using CameraControllerLibrary.Devices;
using CameraControllerLibrary.ViscaProtocol;


namespace CameraControllerLibrary.UserControls
{
    [ComVisibleAttribute(false)]
    public class ViscaCameraUserControlDigitalZoom : FactorUserControl, ICameraControllerUserControl
    {
        #region Constants

        private const string className = "ViscaCameraUserControlDigitalZoom";

        /// <summary>
        /// Shown after the value in the readout and in the numeric box.
        /// </summary>
        private const string DEFAULT_UNITS = "X";

        #endregion


        #region Attributes

        /// <summary>
        /// Container for components
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.CheckBox checkBoxDigitalZoomOn;
        private System.Windows.Forms.GroupBox groupBoxOpticalDigitalZoomMode;
        private System.Windows.Forms.RadioButton radioButtonCombine;
        private System.Windows.Forms.RadioButton radioButtonSeparate;

        #endregion


        #region Constructors

        #endregion


        #region Properties

        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ViscaCameraDevice CameraController
        {
            get
            {
                // Null when no device is set or the device is not a ViscaCameraDevice; most
                // members check for this before use.
                return NetworkDevice as ViscaCameraDevice;
            }

            set
            {
                NetworkDevice = value;
            }
        }

        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool DigitalZoomOn
        {
            get
            {
                return checkBoxDigitalZoomOn.Checked;
            }

            // Setting Checked raises CheckedChanged when the value changes, and that handler sends
            // the state back to the device.
            protected set
            {
                checkBoxDigitalZoomOn.Checked = value;
            }
        }

        #endregion


        #region Methods

        public ViscaCameraUserControlDigitalZoom()
        {
            string strMethodName = "::ViscaCameraUserControlDigitalZoom";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethodName);

            InitializeComponent();

            // Runs after the designer code, so its slider range of 1 to 5 replaces the designer's
            // 1 to 12.
            initializeProperties();
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            string strMethodName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethodName);

            // With no device or no connection, every control is disabled and the base refresh is
            // skipped.
            if (CameraController == null || CameraController.ConnectionState != ConnectionStateType.Connected)
            {
                Disable();
                return;
            }

            // If this changes the check box, its handler writes the same state back to the device.
            DigitalZoomOn = CameraController.DigitalZoomState;

            // Separate mode limits the slider to five positions, each mapped to a table entry by
            // SetValue, while combined mode allows factors 1 to 12 directly. Checking a radio
            // button fires its handler, which sends the same mode back to the device.
            if (CameraController.DigitalZoomCsMode)
            {
                radioButtonSeparate.Checked = true;
                Maximum = 5;
            }
            else
            {
                radioButtonCombine.Checked = true;
                Maximum = 12;
            }

            // The slider and the mode group are usable only while the device reports digital zoom
            // on.
            SetControlEnableState(TrackBarFactor, CameraController.DigitalZoomState);
            SetControlEnableState(groupBoxOpticalDigitalZoomMode, CameraController.DigitalZoomState);

            // Called last, after Maximum and the enable states match the current mode.
            base.OnNetworkDevicePropertyChanged();
        }

        protected override int GetValue()
        {
            string strMethodName = "::GetValue";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethodName);

            if (CameraController == null)
            {
                // With no device, the slider falls back to its lowest position.
                return Minimum;
            }

            int value = CameraController.DigitalZoomFactor;

            // In separate mode, the device factor is looked up in the table and its one-based
            // index becomes the slider position, so a factor found at index 2 gives position 3.
            // When no entry matches, the device factor is returned unchanged.
            if (CameraController.DigitalZoomCsMode)
            {
                for (int index = 0; index < ZoomConstants.SEPARATE_MODE_DIGITAL_ZOOM_FACTORS.Length; index++)
                {
                    if (ZoomConstants.SEPARATE_MODE_DIGITAL_ZOOM_FACTORS[index] == CameraController.DigitalZoomFactor)
                    {
                        value = index + 1;
                        break;
                    }
                }
            }

            if (value <= 0)
            {
                Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethodName);
            }

            return value;
        }

        protected override void SetValue(int value)
        {
            string strMethodName = "::SetValue";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethodName);

            // Positions outside Minimum to Maximum are dropped and nothing is sent to the device.
            if (CameraController == null || value < Minimum || value > Maximum)
            {
                return;
            }

            // In separate mode, position 1 sends the table entry at index 0. In combined mode the
            // position is sent as the factor, so position 4 sends 4.
            if (CameraController.DigitalZoomCsMode)
            {
                CameraController.DigitalZoomFactor = ZoomConstants.SEPARATE_MODE_DIGITAL_ZOOM_FACTORS[value - 1];
            }
            else
            {
                CameraController.DigitalZoomFactor = value;
            }
        }

        protected override decimal GetDisplayValue(int value)
        {
            string strMethodName = "::GetDisplayValue";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethodName);

            // Without a device, or for an out-of-range position, the raw position is shown.
            if (CameraController == null || value < Minimum || value > Maximum)
            {
                return value;
            }

            // Uses the same position-to-factor mapping as SetValue, so the readout shows the
            // factor the device receives rather than the slider position.
            if (CameraController.DigitalZoomCsMode)
            {
                return ZoomConstants.SEPARATE_MODE_DIGITAL_ZOOM_FACTORS[value - 1];
            }
            else
            {
                return value;
            }
        }

        /// <summary>
        /// Used for multiple commands per changed control value like Exposure Compensation
        /// </summary>
        protected override void ClearCommandQueue()
        {
            string strMethodName = "::ClearCommandQueue";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethodName);

            CameraController.ClearTransmitBuffer();
        }

        protected override void SetButtonStates(double value)
        {
            string strMethodName = "::SetButtonStates";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethodName);

            // While digital zoom is off, both step buttons are disabled whatever the value;
            // otherwise the base decides from the value.
            if (CameraController.DigitalZoomState == true)
            {
                base.SetButtonStates(value);
            }
            else
            {
                SetControlEnableState(ButtonIncrement, false);
                SetControlEnableState(ButtonDecrement, false);
            }
        }

        private void initializeProperties()
        {
            string strMethodName = "::initializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethodName);

            Units = DEFAULT_UNITS;

            // Starts in the separate-mode range. OnNetworkDevicePropertyChanged raises Maximum to
            // 12 when the device reports combined mode.
            Maximum = 5;    // Separate Mode
            Minimum = 1;
            SmallChange = 1;
            LargeChange = 1;
            
            // Unlike the slider, the numeric box keeps the full 1 to 12 range in both modes.
            TextBoxNumericInputFactor.Maximum = 12;
            TextBoxNumericInputFactor.Minimum = 1;
        }

        #endregion


        #region Event Handlers

        private void checkBoxDigitalZoomOn_CheckedChanged(object sender, EventArgs e)
        {
            string strMethodName = "::checkBoxDigitalZoomOn_CheckedChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethodName);

            // Changes made while disconnected are not sent, so the check box can differ from the
            // device until the next property update.
            if (CameraController == null || CameraController.ConnectionState != ConnectionStateType.Connected)
            {
                return;
            }

            CameraController.DigitalZoomState = DigitalZoomOn;
        }

        private void radioButtonCombine_CheckedChanged(object sender, EventArgs e)
        {
            string strMethodName = "::radioButtonCombine_CheckedChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethodName);

            if (CameraController == null || CameraController.ConnectionState != ConnectionStateType.Connected)
            {
                return;
            }

            // Both radio buttons raise CheckedChanged when the selection moves, one of them
            // becoming unchecked. Only the newly checked button sends its mode, so each switch
            // produces a single command.
            if (radioButtonCombine.Checked == true)
            {
                CameraController.DigitalZoomCsMode = false;
            }
        }

        private void radioButtonSeparate_CheckedChanged(object sender, EventArgs e)
        {
            string strMethodName = "::radioButtonSeparate_CheckedChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethodName);

            if (CameraController == null || CameraController.ConnectionState != ConnectionStateType.Connected)
            {
                return;
            }

            if (radioButtonSeparate.Checked == true)
            {
                CameraController.DigitalZoomCsMode = true;
            }
        }

        #endregion


        #region Designer assigned code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViscaCameraUserControlDigitalZoom));
            this.checkBoxDigitalZoomOn = new System.Windows.Forms.CheckBox();
            this.groupBoxOpticalDigitalZoomMode = new System.Windows.Forms.GroupBox();
            this.radioButtonCombine = new System.Windows.Forms.RadioButton();
            this.radioButtonSeparate = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarFactor)).BeginInit();
            this.PanelMain.SuspendLayout();
            this.groupBoxOpticalDigitalZoomMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonIncrement
            // 
            this.ButtonIncrement.Image = ((System.Drawing.Image)(resources.GetObject("ButtonIncrement.Image")));
            this.ButtonIncrement.Location = new System.Drawing.Point(101, 21);
            // 
            // ButtonDecrement
            // 
            this.ButtonDecrement.Image = ((System.Drawing.Image)(resources.GetObject("ButtonDecrement.Image")));
            this.ButtonDecrement.Location = new System.Drawing.Point(31, 20);
            // 
            // TrackBarFactor
            // 
            this.TrackBarFactor.Maximum = 12;
            this.TrackBarFactor.Minimum = 1;
            this.TrackBarFactor.Size = new System.Drawing.Size(152, 45);
            // 
            // LabelTitle
            // 
            this.LabelTitle.Size = new System.Drawing.Size(87, 17);
            this.LabelTitle.Text = "Digital Zoom";
            // 
            // TextBoxNumericInputFactor
            // 
            this.TextBoxNumericInputFactor.Location = new System.Drawing.Point(65, 21);
            this.TextBoxNumericInputFactor.Units = "X";
            this.TextBoxNumericInputFactor.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.checkBoxDigitalZoomOn);
            this.PanelMain.Controls.Add(this.groupBoxOpticalDigitalZoomMode);
            this.PanelMain.Size = new System.Drawing.Size(162, 167);
            this.PanelMain.Controls.SetChildIndex(this.ButtonIncrement, 0);
            this.PanelMain.Controls.SetChildIndex(this.ButtonDecrement, 0);
            this.PanelMain.Controls.SetChildIndex(this.groupBoxOpticalDigitalZoomMode, 0);
            this.PanelMain.Controls.SetChildIndex(this.TextBoxNumericInputFactor, 0);
            this.PanelMain.Controls.SetChildIndex(this.checkBoxDigitalZoomOn, 0);
            this.PanelMain.Controls.SetChildIndex(this.TrackBarFactor, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelTitle, 0);
            // 
            // checkBoxDigitalZoomOn
            // 
            this.checkBoxDigitalZoomOn.AutoSize = true;
            this.checkBoxDigitalZoomOn.Location = new System.Drawing.Point(5, 99);
            this.checkBoxDigitalZoomOn.Name = "checkBoxDigitalZoomOn";
            this.checkBoxDigitalZoomOn.Size = new System.Drawing.Size(102, 17);
            this.checkBoxDigitalZoomOn.TabIndex = 6;
            this.checkBoxDigitalZoomOn.Text = "Digital Zoom On";
            this.checkBoxDigitalZoomOn.UseVisualStyleBackColor = true;
            this.checkBoxDigitalZoomOn.CheckedChanged += new System.EventHandler(this.checkBoxDigitalZoomOn_CheckedChanged);
            // 
            // groupBoxOpticalDigitalZoomMode
            // 
            this.groupBoxOpticalDigitalZoomMode.Controls.Add(this.radioButtonCombine);
            this.groupBoxOpticalDigitalZoomMode.Controls.Add(this.radioButtonSeparate);
            this.groupBoxOpticalDigitalZoomMode.Location = new System.Drawing.Point(3, 122);
            this.groupBoxOpticalDigitalZoomMode.Name = "groupBoxOpticalDigitalZoomMode";
            this.groupBoxOpticalDigitalZoomMode.Size = new System.Drawing.Size(154, 39);
            this.groupBoxOpticalDigitalZoomMode.TabIndex = 7;
            this.groupBoxOpticalDigitalZoomMode.TabStop = false;
            this.groupBoxOpticalDigitalZoomMode.Text = "Optical/Digital Zoom Mode";
            // 
            // radioButtonCombine
            // 
            this.radioButtonCombine.AutoSize = true;
            this.radioButtonCombine.Location = new System.Drawing.Point(81, 16);
            this.radioButtonCombine.Name = "radioButtonCombine";
            this.radioButtonCombine.Size = new System.Drawing.Size(66, 17);
            this.radioButtonCombine.TabIndex = 1;
            this.radioButtonCombine.TabStop = true;
            this.radioButtonCombine.Text = "Combine";
            this.radioButtonCombine.UseVisualStyleBackColor = true;
            this.radioButtonCombine.CheckedChanged += new System.EventHandler(this.radioButtonCombine_CheckedChanged);
            // 
            // radioButtonSeparate
            // 
            this.radioButtonSeparate.AutoSize = true;
            this.radioButtonSeparate.Location = new System.Drawing.Point(7, 16);
            this.radioButtonSeparate.Name = "radioButtonSeparate";
            this.radioButtonSeparate.Size = new System.Drawing.Size(68, 17);
            this.radioButtonSeparate.TabIndex = 0;
            this.radioButtonSeparate.TabStop = true;
            this.radioButtonSeparate.Text = "Separate";
            this.radioButtonSeparate.UseVisualStyleBackColor = true;
            this.radioButtonSeparate.CheckedChanged += new System.EventHandler(this.radioButtonSeparate_CheckedChanged);
            // 
            // ViscaCameraUserControlDigitalZoom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = ViscaCameraUserControlDigitalZoom.className;
            this.Size = new System.Drawing.Size(162, 167);
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarFactor)).EndInit();
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.groupBoxOpticalDigitalZoomMode.ResumeLayout(false);
            this.groupBoxOpticalDigitalZoomMode.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
