/*
 * Options page for turning on network discovery of four device kinds, each with its own port, and
 * for keeping those choices in the settings stores of four separate libraries. Each kind has a
 * check box and a numeric port box in a bordered panel, and the public Enabled and Port properties
 * are thin wrappers over those controls. LoadOptionSettings copies stored values into the controls
 * and SaveOptionSettings copies them back and saves each store. RestoreDefaultOptionSettings
 * resets all four stores, then reloads. Every step after the base calls runs in a try block whose
 * errors are only traced.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.UserControls.Options;
using LogSourceLibrary.LogSource;

namespace ObneVex.UserControls.Options {
    /// <summary>
    /// Telvotec startup Option Details Telvotec Device Discovery User Control
    /// </summary>
    [ComVisible(false)]
    public class OptionDetailsTelvotecDeviceDiscoveryUserControl : OptionDetailsNetworkDeviceDiscoveryUserControl {

        #region Private Members

        private const string className = "OptionDetailsTelvotecDeviceDiscoveryUserControl";

		/// <summary>
		/// Used as both the tree node label and the page Title in InitializeTreeNode.
		/// </summary>
		public const string DEFAULT_TITLE = "Discovery";

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each device group is an enable check box, a port label and a port box, held in
        /// panelAxisDiscovery, panel1, panelMikroTikDiscovery or panelLantronixDiscovery.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxMikroTikDiscovery;
        protected System.Windows.Forms.Label labelMikroTikDiscoveryPort;
        protected CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputMikroTikDiscoveryPort;
		protected System.Windows.Forms.Label labelIxleniaDiscoveryPort;
		protected CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputIxleniaDiscoveryPort;
        private System.Windows.Forms.CheckBox checkBoxIxleniaDiscovery;
		protected System.Windows.Forms.Label labelAxisDiscoveryPort;
		protected CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputAxisDiscoveryPort;
        private System.Windows.Forms.CheckBox checkBoxAxisDiscovery;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelLantronixDiscovery;
        private System.Windows.Forms.CheckBox checkBoxLantronixDiscovery;
        protected CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputLantronixDiscoveryPort;
        protected System.Windows.Forms.Label labelLantronixDiscovery;
        private System.Windows.Forms.Panel panelMikroTikDiscovery;
        private System.Windows.Forms.Panel panelAxisDiscovery;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds four bordered 178 by 59 panels inside the inherited PanelMain, two by two:
        /// panelAxisDiscovery at (28,61), panel1 at (249,61), panelMikroTikDiscovery at (28,126),
        /// panelLantronixDiscovery at (249,126). Each port box takes whole numbers from 0 to 65535
        /// and starts at 0. Each SetChildIndex call moves a control to index 0, so after the seven
        /// calls panel1 is frontmost and UserControlStartupDiscoveryOptions1 sits behind the other
        /// six. The inherited response wait time box is preset to 4000. Layout is suspended while
        /// children are added and resumed once at the end.
        /// </summary>
        private void InitializeComponent() {
            this.checkBoxMikroTikDiscovery = new System.Windows.Forms.CheckBox();
            this.labelMikroTikDiscoveryPort = new System.Windows.Forms.Label();
            this.textBoxNumericInputMikroTikDiscoveryPort = new CommonLibrary.Components.TextBoxNumericInput();
            this.labelIxleniaDiscoveryPort = new System.Windows.Forms.Label();
            this.textBoxNumericInputIxleniaDiscoveryPort = new CommonLibrary.Components.TextBoxNumericInput();
            this.checkBoxIxleniaDiscovery = new System.Windows.Forms.CheckBox();
            this.labelAxisDiscoveryPort = new System.Windows.Forms.Label();
            this.textBoxNumericInputAxisDiscoveryPort = new CommonLibrary.Components.TextBoxNumericInput();
            this.checkBoxAxisDiscovery = new System.Windows.Forms.CheckBox();
            this.labelLantronixDiscovery = new System.Windows.Forms.Label();
            this.textBoxNumericInputLantronixDiscoveryPort = new CommonLibrary.Components.TextBoxNumericInput();
            this.checkBoxLantronixDiscovery = new System.Windows.Forms.CheckBox();
            this.panelAxisDiscovery = new System.Windows.Forms.Panel();
            this.panelMikroTikDiscovery = new System.Windows.Forms.Panel();
            this.panelLantronixDiscovery = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PanelMain.SuspendLayout();
            this.panelAxisDiscovery.SuspendLayout();
            this.panelMikroTikDiscovery.SuspendLayout();
            this.panelLantronixDiscovery.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextBoxNumericInputDiscoveryResponseWaitTime
            // 
            this.TextBoxNumericInputDiscoveryResponseWaitTime.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxNumericInputDiscoveryResponseWaitTime.Value = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.panel1);
            this.PanelMain.Controls.Add(this.panelLantronixDiscovery);
            this.PanelMain.Controls.Add(this.panelMikroTikDiscovery);
            this.PanelMain.Controls.Add(this.panelAxisDiscovery);
            this.PanelMain.Controls.SetChildIndex(this.UserControlStartupDiscoveryOptions1, 0);
            this.PanelMain.Controls.SetChildIndex(this.TextBoxNumericInputDiscoveryResponseWaitTime, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelDiscoveryResponseWaitTime, 0);
            this.PanelMain.Controls.SetChildIndex(this.panelAxisDiscovery, 0);
            this.PanelMain.Controls.SetChildIndex(this.panelMikroTikDiscovery, 0);
            this.PanelMain.Controls.SetChildIndex(this.panelLantronixDiscovery, 0);
            this.PanelMain.Controls.SetChildIndex(this.panel1, 0);
            // 
            // checkBoxMikroTikDiscovery
            // 
            this.checkBoxMikroTikDiscovery.AutoSize = true;
            this.checkBoxMikroTikDiscovery.Location = new System.Drawing.Point(3, 10);
            this.checkBoxMikroTikDiscovery.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.checkBoxMikroTikDiscovery.Name = "checkBoxMikroTikDiscovery";
            this.checkBoxMikroTikDiscovery.Size = new System.Drawing.Size(124, 17);
            this.checkBoxMikroTikDiscovery.TabIndex = 0;
            this.checkBoxMikroTikDiscovery.Text = "Search for MikroTiks";
            this.checkBoxMikroTikDiscovery.UseVisualStyleBackColor = true;
            // 
            // labelMikroTikDiscoveryPort
            // 
            this.labelMikroTikDiscoveryPort.AutoSize = true;
            this.labelMikroTikDiscoveryPort.Location = new System.Drawing.Point(0, 36);
            this.labelMikroTikDiscoveryPort.Name = "labelMikroTikDiscoveryPort";
            this.labelMikroTikDiscoveryPort.Size = new System.Drawing.Size(120, 13);
            this.labelMikroTikDiscoveryPort.TabIndex = 34;
            this.labelMikroTikDiscoveryPort.Text = "MikroTik Discovery Port";
            // 
            // textBoxNumericInputMikroTikDiscoveryPort
            // 
            this.textBoxNumericInputMikroTikDiscoveryPort.DecimalPlaces = 0;
            this.textBoxNumericInputMikroTikDiscoveryPort.Location = new System.Drawing.Point(126, 33);
            this.textBoxNumericInputMikroTikDiscoveryPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.textBoxNumericInputMikroTikDiscoveryPort.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputMikroTikDiscoveryPort.Name = "textBoxNumericInputMikroTikDiscoveryPort";
            this.textBoxNumericInputMikroTikDiscoveryPort.Size = new System.Drawing.Size(45, 20);
            this.textBoxNumericInputMikroTikDiscoveryPort.TabIndex = 33;
            this.textBoxNumericInputMikroTikDiscoveryPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxNumericInputMikroTikDiscoveryPort.Units = "";
            this.textBoxNumericInputMikroTikDiscoveryPort.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelIxleniaDiscoveryPort
            // 
            this.labelIxleniaDiscoveryPort.AutoSize = true;
            this.labelIxleniaDiscoveryPort.Location = new System.Drawing.Point(0, 36);
            this.labelIxleniaDiscoveryPort.Name = "labelIxleniaDiscoveryPort";
            this.labelIxleniaDiscoveryPort.Size = new System.Drawing.Size(102, 13);
            this.labelIxleniaDiscoveryPort.TabIndex = 37;
            this.labelIxleniaDiscoveryPort.Text = "Ixlenia Discovery Port";
            // 
            // textBoxNumericInputIxleniaDiscoveryPort
            // 
            this.textBoxNumericInputIxleniaDiscoveryPort.DecimalPlaces = 0;
            this.textBoxNumericInputIxleniaDiscoveryPort.Location = new System.Drawing.Point(126, 33);
            this.textBoxNumericInputIxleniaDiscoveryPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.textBoxNumericInputIxleniaDiscoveryPort.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputIxleniaDiscoveryPort.Name = "textBoxNumericInputIxleniaDiscoveryPort";
            this.textBoxNumericInputIxleniaDiscoveryPort.Size = new System.Drawing.Size(45, 20);
            this.textBoxNumericInputIxleniaDiscoveryPort.TabIndex = 36;
            this.textBoxNumericInputIxleniaDiscoveryPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxNumericInputIxleniaDiscoveryPort.Units = "";
            this.textBoxNumericInputIxleniaDiscoveryPort.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // checkBoxIxleniaDiscovery
            // 
            this.checkBoxIxleniaDiscovery.AutoSize = true;
            this.checkBoxIxleniaDiscovery.Location = new System.Drawing.Point(3, 10);
            this.checkBoxIxleniaDiscovery.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.checkBoxIxleniaDiscovery.Name = "checkBoxIxleniaDiscovery";
            this.checkBoxIxleniaDiscovery.Size = new System.Drawing.Size(178, 17);
            this.checkBoxIxleniaDiscovery.TabIndex = 35;
            this.checkBoxIxleniaDiscovery.Text = "Search for Ixlenia audio streamers";
            this.checkBoxIxleniaDiscovery.UseVisualStyleBackColor = true;
            // 
            // labelAxisDiscoveryPort
            // 
            this.labelAxisDiscoveryPort.AutoSize = true;
            this.labelAxisDiscoveryPort.Location = new System.Drawing.Point(0, 36);
            this.labelAxisDiscoveryPort.Name = "labelAxisDiscoveryPort";
            this.labelAxisDiscoveryPort.Size = new System.Drawing.Size(98, 13);
            this.labelAxisDiscoveryPort.TabIndex = 40;
            this.labelAxisDiscoveryPort.Text = "Axis Discovery Port";
            // 
            // textBoxNumericInputAxisDiscoveryPort
            // 
            this.textBoxNumericInputAxisDiscoveryPort.DecimalPlaces = 0;
            this.textBoxNumericInputAxisDiscoveryPort.Location = new System.Drawing.Point(126, 33);
            this.textBoxNumericInputAxisDiscoveryPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.textBoxNumericInputAxisDiscoveryPort.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputAxisDiscoveryPort.Name = "textBoxNumericInputAxisDiscoveryPort";
            this.textBoxNumericInputAxisDiscoveryPort.Size = new System.Drawing.Size(45, 20);
            this.textBoxNumericInputAxisDiscoveryPort.TabIndex = 39;
            this.textBoxNumericInputAxisDiscoveryPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxNumericInputAxisDiscoveryPort.Units = "";
            this.textBoxNumericInputAxisDiscoveryPort.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // checkBoxAxisDiscovery
            // 
            this.checkBoxAxisDiscovery.AutoSize = true;
            this.checkBoxAxisDiscovery.Location = new System.Drawing.Point(3, 10);
            this.checkBoxAxisDiscovery.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.checkBoxAxisDiscovery.Name = "checkBoxAxisDiscovery";
            this.checkBoxAxisDiscovery.Size = new System.Drawing.Size(140, 17);
            this.checkBoxAxisDiscovery.TabIndex = 38;
            this.checkBoxAxisDiscovery.Text = "Search for Axis cameras";
            this.checkBoxAxisDiscovery.UseVisualStyleBackColor = true;
            // 
            // labelLantronixDiscovery
            // 
            this.labelLantronixDiscovery.AutoSize = true;
            this.labelLantronixDiscovery.Location = new System.Drawing.Point(0, 36);
            this.labelLantronixDiscovery.Name = "labelLantronixDiscovery";
            this.labelLantronixDiscovery.Size = new System.Drawing.Size(122, 13);
            this.labelLantronixDiscovery.TabIndex = 43;
            this.labelLantronixDiscovery.Text = "Lantronix Discovery Port";
            // 
            // textBoxNumericInputLantronixDiscoveryPort
            // 
            this.textBoxNumericInputLantronixDiscoveryPort.DecimalPlaces = 0;
            this.textBoxNumericInputLantronixDiscoveryPort.Location = new System.Drawing.Point(126, 33);
            this.textBoxNumericInputLantronixDiscoveryPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.textBoxNumericInputLantronixDiscoveryPort.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputLantronixDiscoveryPort.Name = "textBoxNumericInputLantronixDiscoveryPort";
            this.textBoxNumericInputLantronixDiscoveryPort.Size = new System.Drawing.Size(45, 20);
            this.textBoxNumericInputLantronixDiscoveryPort.TabIndex = 42;
            this.textBoxNumericInputLantronixDiscoveryPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxNumericInputLantronixDiscoveryPort.Units = "";
            this.textBoxNumericInputLantronixDiscoveryPort.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // checkBoxLantronixDiscovery
            // 
            this.checkBoxLantronixDiscovery.AutoSize = true;
            this.checkBoxLantronixDiscovery.Location = new System.Drawing.Point(3, 10);
            this.checkBoxLantronixDiscovery.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.checkBoxLantronixDiscovery.Name = "checkBoxLantronixDiscovery";
            this.checkBoxLantronixDiscovery.Size = new System.Drawing.Size(121, 17);
            this.checkBoxLantronixDiscovery.TabIndex = 41;
            this.checkBoxLantronixDiscovery.Text = "Search for Lantronix";
            this.checkBoxLantronixDiscovery.UseVisualStyleBackColor = true;
            // 
            // panelAxisDiscovery
            // 
            this.panelAxisDiscovery.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAxisDiscovery.Controls.Add(this.checkBoxAxisDiscovery);
            this.panelAxisDiscovery.Controls.Add(this.textBoxNumericInputAxisDiscoveryPort);
            this.panelAxisDiscovery.Controls.Add(this.labelAxisDiscoveryPort);
            this.panelAxisDiscovery.Location = new System.Drawing.Point(28, 61);
            this.panelAxisDiscovery.Name = "panelAxisDiscovery";
            this.panelAxisDiscovery.Size = new System.Drawing.Size(178, 59);
            this.panelAxisDiscovery.TabIndex = 44;
            // 
            // panelMikroTikDiscovery
            // 
            this.panelMikroTikDiscovery.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMikroTikDiscovery.Controls.Add(this.checkBoxMikroTikDiscovery);
            this.panelMikroTikDiscovery.Controls.Add(this.textBoxNumericInputMikroTikDiscoveryPort);
            this.panelMikroTikDiscovery.Controls.Add(this.labelMikroTikDiscoveryPort);
            this.panelMikroTikDiscovery.Location = new System.Drawing.Point(28, 126);
            this.panelMikroTikDiscovery.Name = "panelMikroTikDiscovery";
            this.panelMikroTikDiscovery.Size = new System.Drawing.Size(178, 59);
            this.panelMikroTikDiscovery.TabIndex = 45;
            // 
            // panelLantronixDiscovery
            // 
            this.panelLantronixDiscovery.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLantronixDiscovery.Controls.Add(this.checkBoxLantronixDiscovery);
            this.panelLantronixDiscovery.Controls.Add(this.textBoxNumericInputLantronixDiscoveryPort);
            this.panelLantronixDiscovery.Controls.Add(this.labelLantronixDiscovery);
            this.panelLantronixDiscovery.Location = new System.Drawing.Point(249, 126);
            this.panelLantronixDiscovery.Name = "panelLantronixDiscovery";
            this.panelLantronixDiscovery.Size = new System.Drawing.Size(178, 59);
            this.panelLantronixDiscovery.TabIndex = 46;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.checkBoxIxleniaDiscovery);
            this.panel1.Controls.Add(this.textBoxNumericInputIxleniaDiscoveryPort);
            this.panel1.Controls.Add(this.labelIxleniaDiscoveryPort);
            this.panel1.Location = new System.Drawing.Point(249, 61);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(178, 59);
            this.panel1.TabIndex = 47;
            // 
            // OptionDetailsTelvotecDeviceDiscoveryUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = className;
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.panelAxisDiscovery.ResumeLayout(false);
            this.panelAxisDiscovery.PerformLayout();
            this.panelMikroTikDiscovery.ResumeLayout(false);
            this.panelMikroTikDiscovery.PerformLayout();
            this.panelLantronixDiscovery.ResumeLayout(false);
            this.panelLantronixDiscovery.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

         }

        /// <summary>
        /// The hidden, non-browsable attributes keep the designer from writing this runtime value
        /// into InitializeComponent or showing it in the property grid; the same holds for the
        /// other five properties.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool AxisDiscoveryEnabled {
            get { return this.checkBoxAxisDiscovery.Checked; }
            set { this.checkBoxAxisDiscovery.Checked = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public int AxisDiscoveryPort {
            // The box allows only whole numbers from 0 to 65535, which fit in int, so the cast
            // keeps the value unchanged.
            get { return (int)this.textBoxNumericInputAxisDiscoveryPort.Value; }
            set { this.textBoxNumericInputAxisDiscoveryPort.Value = (decimal)value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool IxleniaDiscoveryEnabled {
            get { return this.checkBoxIxleniaDiscovery.Checked; }
            set { this.checkBoxIxleniaDiscovery.Checked = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public int IxleniaDiscoveryPort {
            get { return (int)this.textBoxNumericInputIxleniaDiscoveryPort.Value; }
            set { this.textBoxNumericInputIxleniaDiscoveryPort.Value = (decimal)value; }
        }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool LantronixDiscoveryEnabled {
            get { return this.checkBoxLantronixDiscovery.Checked; }
            set { this.checkBoxLantronixDiscovery.Checked = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public int LantronixDiscoveryPort {
            get { return (int)this.textBoxNumericInputLantronixDiscoveryPort.Value; }
            set { this.textBoxNumericInputLantronixDiscoveryPort.Value = (decimal)value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool MikroTikDiscoveryEnabled {
            get { return this.checkBoxMikroTikDiscovery.Checked; }
            set { this.checkBoxMikroTikDiscovery.Checked = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public int MikroTikDiscoveryPort {
            get { return (int)this.textBoxNumericInputMikroTikDiscoveryPort.Value; }
            set { this.textBoxNumericInputMikroTikDiscoveryPort.Value = (decimal)value; }
        }

        #endregion

        #region Constructor

        public OptionDetailsTelvotecDeviceDiscoveryUserControl() {
            string methodName = "::OptionDetailsTelvotecDeviceDiscoveryUserControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)SourceLibrary.InformationEvent.UserControlConstructor, className + methodName);
            
            // The Enabled and Port properties read these controls, so they must not be used before
            // InitializeComponent has created them.
            InitializeComponent();
        }

        #endregion

        #region Base Class Members

		public override void LoadOptionSettings() {
		
            string methodName = "::LoadOptionSettings";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)SourceLibrary.InformationEvent.UserControlMethodEnter, className + methodName);

            // The base settings and the startup discovery options load before the try block, so an
            // error in them is not caught here.
            base.LoadOptionSettings();
            this.UserControlStartupDiscoveryOptions1.LoadSettings();

            try {

                // Each pair comes from a different library's settings store, in the order
                // VideoStreamerLibrary, AudioStreamerLibrary, RouterLibrary,
                // SerialPortServerLibrary. If one assignment throws, controls already set keep
                // their new values and the rest keep their old ones.
                this.AxisDiscoveryEnabled = VideoStreamerLibrary.Properties.Settings.Default.SettingDefaultAxisDiscoveryEnabled;
                this.AxisDiscoveryPort = VideoStreamerLibrary.Properties.Settings.Default.SettingDefaultAxisDiscoveryPort;

                this.IxleniaDiscoveryEnabled = AudioStreamerLibrary.Properties.Settings.Default.SettingDefaultIxleniaDiscoveryEnabled;
                this.IxleniaDiscoveryPort = AudioStreamerLibrary.Properties.Settings.Default.SettingDefaultIxleniaDiscoveryPort;

                this.MikroTikDiscoveryEnabled = RouterLibrary.Properties.Settings.Default.SettingDefaultMikroTikDiscoveryEnabled;
                this.MikroTikDiscoveryPort = RouterLibrary.Properties.Settings.Default.SettingDefaultMikroTikDiscoveryPort;

                this.LantronixDiscoveryEnabled = SerialPortServerLibrary.Properties.Settings.Default.SettingDefaultLantronixDiscoveryEnabled;
                this.LantronixDiscoveryPort = SerialPortServerLibrary.Properties.Settings.Default.SettingDefaultLantronixDiscoveryPort;
            }
            catch (Exception e) {
                // The error is traced and swallowed, so the method returns normally even when
                // loading stopped part way.
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)ErrorEvent.ErrorDuringMethodExecution, className + methodName + ": Error loading option settings: " + e.ToString());
            }
        }

		public override void SaveOptionSettings() {

            string methodName = "::SaveOptionSettings";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)SourceLibrary.InformationEvent.UserControlMethodEnter, className + methodName);

            // As in loading, the base and startup options are saved outside the try block, before
            // the device values.
            base.SaveOptionSettings();
            this.UserControlStartupDiscoveryOptions1.SaveSettings();

            try {

                // All four stores are written before any is saved. An exception while writing
                // skips every Save, while one during saving leaves earlier stores saved and later
                // ones unsaved.
                VideoStreamerLibrary.Properties.Settings.Default.SettingDefaultAxisDiscoveryEnabled = this.AxisDiscoveryEnabled;
                VideoStreamerLibrary.Properties.Settings.Default.SettingDefaultAxisDiscoveryPort = this.AxisDiscoveryPort;

                AudioStreamerLibrary.Properties.Settings.Default.SettingDefaultIxleniaDiscoveryEnabled = this.IxleniaDiscoveryEnabled;
                AudioStreamerLibrary.Properties.Settings.Default.SettingDefaultIxleniaDiscoveryPort = this.IxleniaDiscoveryPort;

                RouterLibrary.Properties.Settings.Default.SettingDefaultMikroTikDiscoveryEnabled = this.MikroTikDiscoveryEnabled;
                RouterLibrary.Properties.Settings.Default.SettingDefaultMikroTikDiscoveryPort = this.MikroTikDiscoveryPort;

                SerialPortServerLibrary.Properties.Settings.Default.SettingDefaultLantronixDiscoveryEnabled = this.LantronixDiscoveryEnabled;
                SerialPortServerLibrary.Properties.Settings.Default.SettingDefaultLantronixDiscoveryPort = this.LantronixDiscoveryPort;


                // save the settings
                VideoStreamerLibrary.Properties.Settings.Default.Save();
                AudioStreamerLibrary.Properties.Settings.Default.Save();
                RouterLibrary.Properties.Settings.Default.Save();
                SerialPortServerLibrary.Properties.Settings.Default.Save();
            
            }
            catch (Exception e) {
                // Traced only; the method returns normally.
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)ErrorEvent.ErrorDuringMethodExecution, className + methodName + ": Error saving option settings: " + e.ToString());
            }
        }

		public override void RestoreDefaultOptionSettings() {
		
            string methodName = "::RestoreDefaultOptionSettings";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)SourceLibrary.InformationEvent.UserControlMethodEnter, className + methodName);
		
					
			try {
				
                // Reset restores each store's default values. LoadOptionSettings then pushes them
                // into the controls and also reloads the base and startup discovery settings.
                VideoStreamerLibrary.Properties.Settings.Default.Reset();
                AudioStreamerLibrary.Properties.Settings.Default.Reset();
                RouterLibrary.Properties.Settings.Default.Reset();
                SerialPortServerLibrary.Properties.Settings.Default.Reset();
                
                // Skipped if any Reset throws, leaving the controls showing the values from before
                // the call.
                LoadOptionSettings();
            
            }
            catch (Exception e) {
			
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)ErrorEvent.ErrorDuringMethodExecution, className + methodName + ": Error restoring default option settings: " + e.ToString());
			}
		}
		
        #endregion
		
		#region Protected Members

		/// <summary>
		/// Replaces TreeNodeDetails with a new node named treeNodeDiscovery; the Text assignment
		/// repeats what the TreeNode constructor already set.
		/// </summary>
		protected override void InitializeTreeNode() {
            string methodName = "::InitializeTreeNode";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)SourceLibrary.InformationEvent.UserControlMethodEnter, className + methodName);

            //
            // Tree Node
            //
            TreeNodeDetails = new TreeNode(DEFAULT_TITLE);
            this.TreeNodeDetails.Name = "treeNodeDiscovery";
            this.TreeNodeDetails.Text = DEFAULT_TITLE;

            // Title uses the same constant, so the node label and page title change together when
            // DEFAULT_TITLE is edited.
            Title = DEFAULT_TITLE;
        }
		
		#endregion
	}
}
