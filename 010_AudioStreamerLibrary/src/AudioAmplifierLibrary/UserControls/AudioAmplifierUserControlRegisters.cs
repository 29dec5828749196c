/*
 * User control that shows the four control registers of one amplifier in read-only hexadecimal
 * boxes and lets the user change them. On a device change, OnNetworkDeviceChanged asks the device
 * to query the selected amplifier's registers and then refreshes the display.
 * OnNetworkDevicePropertyChanged copies AmplifierControlRegister[amplifier].Register[0..3] into
 * the boxes, or disables the control when there is no device or CurrentSensorSupported is false.
 * Double-clicking a box opens AmplifierControlRegisterChangeForm with that register's cached value
 * and, on OK, sends the new value through SetAmplifierControlRegister.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using AudioAmplifierLibrary.Devices;
using CommonLibrary;


namespace AudioAmplifierLibrary.UserControls
{
    /// <summary>
    /// Derives from AudioAmplifierUserControl, which supplies AudioAmplifier and the two
    /// notification methods overridden here.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AudioAmplifierUserControlRegisters : AudioAmplifierUserControl
    {
        private const string className = "AudioAmplifierlUserControlRegisters";

        public const AudioAmplifierNumberType DEFAULT_AMPLIFIER_NUMBER = AudioAmplifierNumberType.Amplifier_0;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBoxAmp;
        private System.Windows.Forms.Label labelAmplifierRegister2;
        private System.Windows.Forms.Label labelAmplifierRegister3;
        private System.Windows.Forms.Label labelAmplifierRegister0;
        private System.Windows.Forms.Label labelAmplifierRegister1;
        /// <summary>
        /// The register boxes are ReadOnly in the designer, so their values change only through the
        /// double-click dialog and device refreshes.
        /// </summary>
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputRegister0;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputRegister3;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputRegister2;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputRegister1;

        /// <summary>
        /// Backing field for AmplifierNumber. It is written only through setAmplifierNumber, which
        /// keeps the group box caption in step.
        /// </summary>
        AudioAmplifierNumberType amplifierNumber;


        #region PROPERTIES

        //============================================================================================================================
        // Properties
        //============================================================================================================================
        [Category("Values")]
        [Browsable(true)]
        [DefaultValue(DEFAULT_AMPLIFIER_NUMBER)]
        [Description("Sets the amplifier number this control is associated with (0 or 1)")]
        public AudioAmplifierNumberType AmplifierNumber
        {
            get { return amplifierNumber; }
            // Does nothing when the value is unchanged. Only the caption changes here; the boxes
            // show the new amplifier's registers after the next OnNetworkDevicePropertyChanged.
            set
            {
                if (amplifierNumber != value)
                {
                    setAmplifierNumber(value);
                }
            }
        }

        #endregion

        #region CONSTRUCTORS

        public AudioAmplifierUserControlRegisters():
            base()
        {
            string methodName = "::AudioAmplifierlUserControlRegisters";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEvent.Constructor, className + methodName);

            this.InitializeComponent();
            // Calls the private setter instead of the property because the property ignores an
            // unchanged value, which could leave the designer caption "Amplifier ?" in place.
            this.setAmplifierNumber(DEFAULT_AMPLIFIER_NUMBER);
        }

        #endregion

        #region PUBLIC METHODS

        protected override void OnNetworkDeviceChanged()
        {
            string methodName = "::OnNetworkDeviceChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEvent.Constructor, className + methodName);

            // A query is sent only when a device exists and reports CurrentSensorSupported. Any
            // amplifier number other than Amplifier_0 queries amplifier 1's registers.
            if ((AudioAmplifier != null) &&
                (AudioAmplifier.CurrentSensorSupported == true))
            {
                if (AmplifierNumber == AudioAmplifierNumberType.Amplifier_0)
                {
                    this.AudioAmplifier.QueryAmp0Registers();
                }
                else
                {
                    this.AudioAmplifier.QueryAmp1Registers();
                }
            }
            // Runs in every case, so the enabled state and the boxes are refreshed even when no
            // query was sent, using whatever values the device holds at this moment.
            this.OnNetworkDevicePropertyChanged();
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            string methodName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEvent.Constructor, className + methodName);

            // With no device, or one without CurrentSensorSupported, the control is disabled and
            // the boxes keep their last values.
            if ((this.AudioAmplifier == null) ||
                (this.AudioAmplifier.CurrentSensorSupported == false))
            {
                Disable();
            }
            else
            {
                Enable();
                // The amplifier enum, cast to Byte, indexes AmplifierControlRegister, and
                // Register[0] to Register[3] fill boxes 0 to 3 in order.
                textBoxNumericInputRegister0.Value = 
                    AudioAmplifier.AmplifierControlRegister[(Byte)this.AmplifierNumber].Register[0];
                textBoxNumericInputRegister1.Value =
                    AudioAmplifier.AmplifierControlRegister[(Byte)this.AmplifierNumber].Register[1];
                textBoxNumericInputRegister2.Value =
                    AudioAmplifier.AmplifierControlRegister[(Byte)this.AmplifierNumber].Register[2];
                textBoxNumericInputRegister3.Value =
                    AudioAmplifier.AmplifierControlRegister[(Byte)this.AmplifierNumber].Register[3];
            }
        }

        private void setAmplifierNumber(AudioAmplifierNumberType value)
        {
            string methodName = "::setAmplifierNumber";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEvent.Constructor, className + methodName);

            this.amplifierNumber = value;
            // The caption is the enum name with underscores turned into spaces; for example,
            // Amplifier_0 becomes "Amplifier 0".
            this.groupBoxAmp.Text = value.ToString().Replace('_', ' ');
        }

        #endregion

        #region FORM CONTROL METHODS

        private void textBoxNumericInputRegister0_DoubleClick(object sender, EventArgs e)
        {
            string methodName = "::textBoxNumericInputRegister0_DoubleClick";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEvent.Constructor, className + methodName);

            // Seeds the dialog with this register's cached value for the current amplifier, so
            // pressing OK without editing resends the same value.
            AmplifierControlRegisterChangeForm register0DialogBox = new AmplifierControlRegisterChangeForm(this.AmplifierNumber,
                AudioAmplifierRegisterNumberType.Register_0,
                this.AudioAmplifier.AmplifierControlRegister[(Byte)this.AmplifierNumber].Register[(Byte)AudioAmplifierRegisterNumberType.Register_0]);

            DialogResult result = register0DialogBox.ShowDialog();
            // Only OK writes to the device; Cancel leaves the register untouched. The dialog's
            // value is already below 0x1000000 because its OK handler rejects anything larger.
            if (result == DialogResult.OK)
            {
                AudioAmplifier.SetAmplifierControlRegister(this.AmplifierNumber, AudioAmplifierRegisterNumberType.Register_0,
                    register0DialogBox.RegisterValue); 
            }
            // Disposed after each use because ShowDialog does not dispose a modal form when it
            // closes.
            register0DialogBox.Dispose();
            register0DialogBox = null;
        }

        /// <summary>
        /// Same flow as the register 0 handler, for Register_1.
        /// </summary>
        private void textBoxNumericInputRegister1_DoubleClick(object sender, EventArgs e)
        {
            string methodName = "::textBoxNumericInputRegister1_DoubleClick";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEvent.Constructor, className + methodName);

            AmplifierControlRegisterChangeForm register1DialogBox = new AmplifierControlRegisterChangeForm(this.AmplifierNumber,
                AudioAmplifierRegisterNumberType.Register_1,
                this.AudioAmplifier.AmplifierControlRegister[(Byte)this.AmplifierNumber].Register[(Byte)AudioAmplifierRegisterNumberType.Register_1]);

            DialogResult result = register1DialogBox.ShowDialog();
            if (result == DialogResult.OK)
            {
                AudioAmplifier.SetAmplifierControlRegister(this.AmplifierNumber, AudioAmplifierRegisterNumberType.Register_1,
                    register1DialogBox.RegisterValue);
            }
            register1DialogBox.Dispose();
            register1DialogBox = null;
        }

        /// <summary>
        /// Same flow as the register 0 handler, for Register_2.
        /// </summary>
        private void textBoxNumericInputRegister2_DoubleClick(object sender, EventArgs e)
        {
            string methodName = "::textBoxNumericInputRegister2_DoubleClick";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEvent.Constructor, className + methodName);

            AmplifierControlRegisterChangeForm register2DialogBox = new AmplifierControlRegisterChangeForm(this.AmplifierNumber,
                AudioAmplifierRegisterNumberType.Register_2,
                this.AudioAmplifier.AmplifierControlRegister[(Byte)this.AmplifierNumber].Register[(Byte)AudioAmplifierRegisterNumberType.Register_2]);

            DialogResult result = register2DialogBox.ShowDialog();
            if (result == DialogResult.OK)
            {
                AudioAmplifier.SetAmplifierControlRegister(this.AmplifierNumber, AudioAmplifierRegisterNumberType.Register_2,
                    register2DialogBox.RegisterValue);
            }
            register2DialogBox.Dispose();
            register2DialogBox = null;
        }

        /// <summary>
        /// Same flow as the register 0 handler, for Register_3.
        /// </summary>
        private void textBoxNumericInputRegister3_DoubleClick(object sender, EventArgs e)
        {
            string methodName = "::textBoxNumericInputRegister3_DoubleClick";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEvent.Constructor, className + methodName);

            AmplifierControlRegisterChangeForm register3DialogBox = new AmplifierControlRegisterChangeForm(this.AmplifierNumber,
                AudioAmplifierRegisterNumberType.Register_3, 
                this.AudioAmplifier.AmplifierControlRegister[(Byte)this.AmplifierNumber].Register[(Byte)AudioAmplifierRegisterNumberType.Register_3]);

            DialogResult result = register3DialogBox.ShowDialog();
            if (result == DialogResult.OK)
            {
                AudioAmplifier.SetAmplifierControlRegister(this.AmplifierNumber, AudioAmplifierRegisterNumberType.Register_3,
                    register3DialogBox.RegisterValue);
            }
            register3DialogBox.Dispose();
            register3DialogBox = null;
        }

        #endregion

        #region METHODS TO PRIPERLY SERIALIZE AND RESET THE PROPERTIES

        /// <summary>
        /// Designer reset and serialization pair: AmplifierNumber is written to designer code only
        /// when it is not Amplifier_0, matching the DefaultValue attribute.
        /// </summary>
        public virtual void ResetAmplifierNumber()
        {
            this.AmplifierNumber = AudioAmplifierNumberType.Amplifier_0;
        }

        /// <summary>
        /// This function determines if the current selection value is the default value of Amplifier_0.
        /// </summary>
        /// <returns>Boolean if the AmplifierNumber value is the default value of 0.</returns>
        public virtual Boolean ShouldSerializeAmplifierNumber()
        {
            return !(this.AmplifierNumber == AudioAmplifierNumberType.Amplifier_0);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, then lets the base
            // control release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxAmp = new System.Windows.Forms.GroupBox();
            this.textBoxNumericInputRegister3 = new CommonLibrary.Components.TextBoxNumericInput();
            this.textBoxNumericInputRegister2 = new CommonLibrary.Components.TextBoxNumericInput();
            this.textBoxNumericInputRegister1 = new CommonLibrary.Components.TextBoxNumericInput();
            this.textBoxNumericInputRegister0 = new CommonLibrary.Components.TextBoxNumericInput();
            this.labelAmplifierRegister2 = new System.Windows.Forms.Label();
            this.labelAmplifierRegister3 = new System.Windows.Forms.Label();
            this.labelAmplifierRegister0 = new System.Windows.Forms.Label();
            this.labelAmplifierRegister1 = new System.Windows.Forms.Label();
            this.PanelMain.SuspendLayout();
            this.groupBoxAmp.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.groupBoxAmp);
            this.PanelMain.Enabled = true;
            this.PanelMain.Size = new System.Drawing.Size(156, 126);
            // 
            // groupBoxAmp
            // 
            this.groupBoxAmp.Controls.Add(this.textBoxNumericInputRegister3);
            this.groupBoxAmp.Controls.Add(this.textBoxNumericInputRegister2);
            this.groupBoxAmp.Controls.Add(this.textBoxNumericInputRegister1);
            this.groupBoxAmp.Controls.Add(this.textBoxNumericInputRegister0);
            this.groupBoxAmp.Controls.Add(this.labelAmplifierRegister2);
            this.groupBoxAmp.Controls.Add(this.labelAmplifierRegister3);
            this.groupBoxAmp.Controls.Add(this.labelAmplifierRegister0);
            this.groupBoxAmp.Controls.Add(this.labelAmplifierRegister1);
            this.groupBoxAmp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxAmp.Location = new System.Drawing.Point(0, 0);
            this.groupBoxAmp.Name = "groupBoxAmp";
            this.groupBoxAmp.Size = new System.Drawing.Size(156, 126);
            this.groupBoxAmp.TabIndex = 8;
            this.groupBoxAmp.TabStop = false;
            this.groupBoxAmp.Text = "Amplifier ?";
            // 
            // textBoxNumericInputRegister3
            // 
            this.textBoxNumericInputRegister3.DecimalPlaces = 0;
            this.textBoxNumericInputRegister3.Hexadecimal = true;
            this.textBoxNumericInputRegister3.Location = new System.Drawing.Point(70, 97);
            this.textBoxNumericInputRegister3.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.textBoxNumericInputRegister3.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputRegister3.Name = "textBoxNumericInputRegister3";
            this.textBoxNumericInputRegister3.ReadOnly = true;
            this.textBoxNumericInputRegister3.Size = new System.Drawing.Size(80, 20);
            this.textBoxNumericInputRegister3.TabIndex = 14;
            this.textBoxNumericInputRegister3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNumericInputRegister3.Units = "";
            this.textBoxNumericInputRegister3.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputRegister3.DoubleClick += new System.EventHandler(this.textBoxNumericInputRegister3_DoubleClick);
            // 
            // textBoxNumericInputRegister2
            // 
            this.textBoxNumericInputRegister2.DecimalPlaces = 0;
            this.textBoxNumericInputRegister2.Hexadecimal = true;
            this.textBoxNumericInputRegister2.Location = new System.Drawing.Point(70, 71);
            this.textBoxNumericInputRegister2.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.textBoxNumericInputRegister2.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputRegister2.Name = "textBoxNumericInputRegister2";
            this.textBoxNumericInputRegister2.ReadOnly = true;
            this.textBoxNumericInputRegister2.Size = new System.Drawing.Size(80, 20);
            this.textBoxNumericInputRegister2.TabIndex = 13;
            this.textBoxNumericInputRegister2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNumericInputRegister2.Units = "";
            this.textBoxNumericInputRegister2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputRegister2.DoubleClick += new System.EventHandler(this.textBoxNumericInputRegister2_DoubleClick);
            // 
            // textBoxNumericInputRegister1
            // 
            this.textBoxNumericInputRegister1.DecimalPlaces = 0;
            this.textBoxNumericInputRegister1.Hexadecimal = true;
            this.textBoxNumericInputRegister1.Location = new System.Drawing.Point(70, 45);
            this.textBoxNumericInputRegister1.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.textBoxNumericInputRegister1.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputRegister1.Name = "textBoxNumericInputRegister1";
            this.textBoxNumericInputRegister1.ReadOnly = true;
            this.textBoxNumericInputRegister1.Size = new System.Drawing.Size(80, 20);
            this.textBoxNumericInputRegister1.TabIndex = 12;
            this.textBoxNumericInputRegister1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNumericInputRegister1.Units = "";
            this.textBoxNumericInputRegister1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputRegister1.DoubleClick += new System.EventHandler(this.textBoxNumericInputRegister1_DoubleClick);
            // 
            // textBoxNumericInputRegister0
            // 
            this.textBoxNumericInputRegister0.DecimalPlaces = 0;
            this.textBoxNumericInputRegister0.Hexadecimal = true;
            this.textBoxNumericInputRegister0.Location = new System.Drawing.Point(70, 19);
            this.textBoxNumericInputRegister0.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.textBoxNumericInputRegister0.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputRegister0.Name = "textBoxNumericInputRegister0";
            this.textBoxNumericInputRegister0.ReadOnly = true;
            this.textBoxNumericInputRegister0.Size = new System.Drawing.Size(80, 20);
            this.textBoxNumericInputRegister0.TabIndex = 11;
            this.textBoxNumericInputRegister0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNumericInputRegister0.Units = "";
            this.textBoxNumericInputRegister0.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputRegister0.DoubleClick += new System.EventHandler(this.textBoxNumericInputRegister0_DoubleClick);
            // 
            // labelAmplifierRegister2
            // 
            this.labelAmplifierRegister2.AutoSize = true;
            this.labelAmplifierRegister2.Location = new System.Drawing.Point(6, 74);
            this.labelAmplifierRegister2.Name = "labelAmplifierRegister2";
            this.labelAmplifierRegister2.Size = new System.Drawing.Size(58, 13);
            this.labelAmplifierRegister2.TabIndex = 7;
            this.labelAmplifierRegister2.Text = "Register 2:";
            // 
            // labelAmplifierRegister3
            // 
            this.labelAmplifierRegister3.AutoSize = true;
            this.labelAmplifierRegister3.Location = new System.Drawing.Point(6, 100);
            this.labelAmplifierRegister3.Name = "labelAmplifierRegister3";
            this.labelAmplifierRegister3.Size = new System.Drawing.Size(58, 13);
            this.labelAmplifierRegister3.TabIndex = 9;
            this.labelAmplifierRegister3.Text = "Register 3:";
            // 
            // labelAmplifierRegister0
            // 
            this.labelAmplifierRegister0.AutoSize = true;
            this.labelAmplifierRegister0.Location = new System.Drawing.Point(6, 22);
            this.labelAmplifierRegister0.Name = "labelAmplifierRegister0";
            this.labelAmplifierRegister0.Size = new System.Drawing.Size(58, 13);
            this.labelAmplifierRegister0.TabIndex = 3;
            this.labelAmplifierRegister0.Text = "Register 0:";
            // 
            // labelAmplifierRegister1
            // 
            this.labelAmplifierRegister1.AutoSize = true;
            this.labelAmplifierRegister1.Location = new System.Drawing.Point(6, 48);
            this.labelAmplifierRegister1.Name = "labelAmplifierRegister1";
            this.labelAmplifierRegister1.Size = new System.Drawing.Size(58, 13);
            this.labelAmplifierRegister1.TabIndex = 5;
            this.labelAmplifierRegister1.Text = "Register 1:";
            // 
            // AudioAmplifierUserControlRegisters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AudioAmplifierUserControlRegisters";
            this.Size = new System.Drawing.Size(156, 126);
            this.PanelMain.ResumeLayout(false);
            this.groupBoxAmp.ResumeLayout(false);
            this.groupBoxAmp.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
