/*
 * Dialog that collects a new serial number for the pan/tilt unit. The text box takes at most
 * MoxaDevice.SERIAL_NUMBER_LENGTH characters. OK is enabled only when exactly that many are
 * present, so a typed entry can only be confirmed at full length.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using CommonLibrary;
using PanTiltLibrary.Devices;

namespace PanTiltLibrary.Forms
{
    /// <summary>
    /// Asks for the pan/tilt unit's new serial number, SERIAL_NUMBER_LENGTH characters.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class PanTiltFormSerialNumberChange : PanTiltDeviceDialog
    {
        private const string className = "PanTiltFormSerialNumberChange";

        private Label labelSerialNumber;
        private TextBox textBoxSerialNumber;
        private Button buttonOk;
        private Button buttonCancel;

        /// <summary>
        /// Gets the serial number entered.
        /// </summary>
        public string SerialNumber
        {
            // Returned as typed, not trimmed, so spaces count toward the length.
            get { return textBoxSerialNumber.Text; }
        }

        public PanTiltFormSerialNumberChange()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::PanTiltFormSerialNumberChange");
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelSerialNumber = new Label();
            this.textBoxSerialNumber = new TextBox();
            this.buttonOk = new Button();
            this.buttonCancel = new Button();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();

            this.labelSerialNumber.AutoSize = true;
            this.labelSerialNumber.Location = new System.Drawing.Point(12, 15);
            this.labelSerialNumber.Text = "New serial number:";

            this.textBoxSerialNumber.Location = new System.Drawing.Point(120, 12);
            this.textBoxSerialNumber.MaxLength = MoxaDevice.SERIAL_NUMBER_LENGTH;
            this.textBoxSerialNumber.Size = new System.Drawing.Size(100, 20);
            this.textBoxSerialNumber.TextChanged += new EventHandler(this.textBoxSerialNumber_TextChanged);

            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Enabled = false;
            this.buttonOk.Location = new System.Drawing.Point(64, 45);
            this.buttonOk.Text = "OK";

            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(145, 45);
            this.buttonCancel.Text = "Cancel";

            this.PanelMain.Controls.Add(this.labelSerialNumber);
            this.PanelMain.Controls.Add(this.textBoxSerialNumber);
            this.PanelMain.Controls.Add(this.buttonOk);
            this.PanelMain.Controls.Add(this.buttonCancel);
            this.PanelMain.Dock = DockStyle.Fill;
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(234, 80);
            this.Name = className;
            this.Text = "Change Serial Number";
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// MaxLength already stops typed or pasted text from going over the length, so this check
        /// mainly catches text that is too short.
        /// </summary>
        private void textBoxSerialNumber_TextChanged(object sender, EventArgs e)
        {
            // The unit takes a serial number of exactly SERIAL_NUMBER_LENGTH characters.
            buttonOk.Enabled = (textBoxSerialNumber.Text.Length == MoxaDevice.SERIAL_NUMBER_LENGTH);
        }
    }
}
