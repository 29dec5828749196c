/*
 * Modal dialog that lets the user enter a new value for one register of one amplifier. The caller
 * passes the amplifier, the register and the current value to the constructor, which shows the
 * value in a hexadecimal input box and puts both numbers in the title. After ShowDialog returns
 * OK, the caller reads RegisterValue. It changes only when the OK handler accepts the entered
 * value, so after Cancel it still holds the value passed in.
 */
using CommonLibrary;
using CommonLibrary.Forms;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
//
using AudioAmplifierLibrary.Devices;

namespace AudioAmplifierLibrary
{
    /// <summary>
    /// Dialog built on BaseDialog, with its controls in the inherited PanelMain. Cancel closes
    /// through the button's own DialogResult, while OK closes only after a range check.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AmplifierControlRegisterChangeForm : BaseDialog
    {
        private const string className = "AmplifierControlRegisterChangeForm";

        private const AudioAmplifierNumberType DEFAULT_AMPLIFIER_NUMBER = AudioAmplifierNumberType.Amplifier_0;
        private const AudioAmplifierRegisterNumberType DEFAULT_REGISTER_NUMBER = AudioAmplifierRegisterNumberType.Register_0;
        private const UInt32 DEFAULT_REGISTER_VALUE = 0;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputRegisterValue;

        #region PUBLIC PROPERTIES

        [Category("Values")]
        [Description("The amplifier number")]
        [DefaultValueAttribute(AudioAmplifierNumberType.Amplifier_0)]
        public AudioAmplifierNumberType AmplifierNumber
        {
            get;
            set;
        }

        [Category("Values")]
        [Description("The register number")]
        [DefaultValueAttribute(AudioAmplifierRegisterNumberType.Register_0)]
        public AudioAmplifierRegisterNumberType RegisterNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the value passed in until OK accepts a new one; callers read it after ShowDialog
        /// returns OK.
        /// </summary>
        [Category("Values")]
        [Description("The register value")]
        [DefaultValueAttribute(0L)]
        public UInt32 RegisterValue
        {
            get;
            set;
        }

        #endregion 

        #region CONSTRUCTORS

        /// <summary>
        /// Initializes a new instance of the <see cref="AmplifierControlRegisterChangeForm"/> class.
        /// </summary>
        /// <param name="ampNumber">THe amplifier number to create.</param>
        /// <param name="regNumber">The register number to create.</param>
        /// <param name="regValue">THe register value to create.</param>
        public AmplifierControlRegisterChangeForm(AudioAmplifierNumberType ampNumber,
            AudioAmplifierRegisterNumberType regNumber, UInt32 regValue)
        {
            string methodName = "::AmplifierControlRegisterChangeForm";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEvent.Constructor, className + methodName);

            // InitializeComponent must run first: it creates the input box written to below, and
            // it sets a resource title that the assignment to Text then replaces.
            InitializeComponent();
            this.AmplifierNumber = ampNumber;
            this.RegisterNumber = regNumber;
            this.RegisterValue = regValue;
            // Seeds the input box with the current value, so pressing OK without editing returns
            // that value unchanged.
            textBoxNumericInputRegisterValue.Value = this.RegisterValue;
            // The casts print each enum's underlying number rather than its name in the title.
            Text = "Modify Register " + (Byte)this.RegisterNumber
                   + " of Amplifier " + (Int32)this.AmplifierNumber;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AmplifierControlRegisterChangeForm"/> class.
        /// </summary>
        public AmplifierControlRegisterChangeForm()
        {
            string methodName = "::AmplifierControlRegisterChangeForm";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEvent.Constructor, className + methodName);

            InitializeComponent();
            // With no arguments the three properties keep their default values, so the box and the
            // title show those.
            textBoxNumericInputRegisterValue.Value = this.RegisterValue;
            Text = "Modify Register " + (Byte)this.RegisterNumber
                   + " of Amplifier " + (Int32)this.AmplifierNumber;
        }

        #endregion

        #region CONTROL EVENT METHODS

        /// <summary>
        /// Handles the Click event of the buttonOk control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            string methodName = "::buttonOk_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEvent.Constructor, className + methodName);

            // Only values below 0x1000000 (2^24 = 16777216) are accepted: 0xFFFFFF passes and
            // 0x1000000 does not. The box's minimum is zero, so the cast to UInt32 below stays in
            // range.
            if (textBoxNumericInputRegisterValue.Value < 0x1000000)
            {
                RegisterValue = (UInt32)textBoxNumericInputRegisterValue.Value;

                // Setting DialogResult before Close makes ShowDialog return OK to the caller.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                // On rejection the dialog stays open and the box reverts to the last accepted
                // value instead of clamping.
                textBoxNumericInputRegisterValue.Value = this.RegisterValue;
            }
        }

        #endregion

        #region METHODS TO PRIPERLY SERIALIZE AND RESET THE PROPERTIES

        public virtual void ResetAmplifierNumber()
        {
            AmplifierNumber = AudioAmplifierNumberType.Amplifier_0;
        }

        /// <summary>
        /// The designer and property grid find these Reset and ShouldSerialize pairs by name. A
        /// value is written to designer code only when it differs from the default, and Reset
        /// restores that default.
        /// </summary>
        public virtual Boolean ShouldSerializeAmplifierNumber()
        {
            return !(AmplifierNumber == AudioAmplifierNumberType.Amplifier_0);
        }

        public virtual void ResetRegisterNumber()
        {
            RegisterNumber = AudioAmplifierRegisterNumberType.Register_0;
        }

        public virtual Boolean ShouldSerializeRegisterNumber()
        {
            return !(RegisterNumber == AudioAmplifierRegisterNumberType.Register_0);
        }

        public virtual void ResetRegisterValue()
        {
            RegisterValue = 0;
        }

        public virtual Boolean ShouldSerializeRegisterValue()
        {
            return !(RegisterValue == 0);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, then lets BaseDialog
            // release its own resources.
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
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.textBoxNumericInputRegisterValue = new CommonLibrary.Components.TextBoxNumericInput();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.textBoxNumericInputRegisterValue);
            this.PanelMain.Controls.Add(this.buttonOk);
            this.PanelMain.Controls.Add(this.buttonCancel);
            this.PanelMain.Size = new System.Drawing.Size(266, 44);
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(98, 11);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = CommonLibrary.Properties.Resources.StringOK;
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(179, 11);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = CommonLibrary.Properties.Resources.StringCancel;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // textBoxNumericInputRegisterValue
            // 
            this.textBoxNumericInputRegisterValue.DecimalPlaces = 0;
            this.textBoxNumericInputRegisterValue.Hexadecimal = true;
            this.textBoxNumericInputRegisterValue.Location = new System.Drawing.Point(12, 13);
            this.textBoxNumericInputRegisterValue.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.textBoxNumericInputRegisterValue.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputRegisterValue.Name = "textBoxNumericInputRegisterValue";
            this.textBoxNumericInputRegisterValue.Size = new System.Drawing.Size(80, 20);
            this.textBoxNumericInputRegisterValue.TabIndex = 3;
            this.textBoxNumericInputRegisterValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNumericInputRegisterValue.Units = "";
            this.textBoxNumericInputRegisterValue.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // AmplifierControlRegisterChangeForm
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(266, 44);
            this.Name = className;
            this.Text = CommonLibrary.Properties.Resources.StringModifyRegisterOfAmplifier;
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
