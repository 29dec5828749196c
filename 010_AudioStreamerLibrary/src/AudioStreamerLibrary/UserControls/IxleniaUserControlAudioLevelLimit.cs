/*
 * Shows and edits an audio controller's volume percentage limit through a NumericUpDown. The
 * control is disabled unless the controller is connected. Each device property change copies
 * VolumePercentageLimit into the box, and each change to the box writes its value back as an int.
 * The box starts at 100, steps by 5, and keeps the NumericUpDown default range of 0 to 100, which
 * typed values also obey.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.Properties;
using CommonLibrary.UserControls;

namespace AudioStreamerLibrary.UserControls
{
    [ComVisible(false)]
    public class IxleniaUserControlAudioLevelLimit : AudioControllerUserControl
    {
        private const string className = "IxleniaUserControlAudioLevelLimit";
        private IContainer components;
        private NumericUpDown numericUpDownLimit;
        private Label labelLimit;

        public IxleniaUserControlAudioLevelLimit()
        {
            string methodName = "::IxleniaUserControlAudioLevelLimit";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventIdentifier.API_CALL, className + methodName);

            InitializeComponent();
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            string methodName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventIdentifier.API_CALL, className + methodName);

            if ((AudioController == null) || (AudioController.ConnectionState != ConnectionStateType.Connected))
            {
                Disable();
                return;
            }

            Enable();               //may have been disabled after the the errorless state
            // Assigning a different Value raises ValueChanged, so the value just read is written
            // straight back to AudioController.
            numericUpDownLimit.Value = AudioController.VolumePercentageLimit;
        }

        private void numericUpDownLimit_ValueChanged(object sender, EventArgs e)
        {
            string methodName = "::numericUpDownLimit_ValueChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventIdentifier.API_CALL, className + methodName);

            // Applies even while the control is disabled, as long as a controller is set.
            if (AudioController != null)
                AudioController.VolumePercentageLimit = (int)numericUpDownLimit.Value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// The ValueChanged handler is attached here, so every later change to Value, including
        /// those made in code, reaches numericUpDownLimit_ValueChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelLimit = new System.Windows.Forms.Label();
            this.numericUpDownLimit = new System.Windows.Forms.NumericUpDown();
            this.PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimit)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.labelLimit);
            this.PanelMain.Controls.Add(this.numericUpDownLimit);
            this.PanelMain.Size = new System.Drawing.Size(91, 31);
            // 
            // labelLimit
            // 
            this.labelLimit.AutoSize = true;
            this.labelLimit.Location = new System.Drawing.Point(2, 7);
            this.labelLimit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelLimit.Name = "labelLimit";
            this.labelLimit.Size = new System.Drawing.Size(31, 13);
            this.labelLimit.TabIndex = 1;
            this.labelLimit.Text = "Limit:";
            // 
            // numericUpDownLimit
            // 
            this.numericUpDownLimit.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownLimit.Location = new System.Drawing.Point(37, 5);
            this.numericUpDownLimit.Margin = new System.Windows.Forms.Padding(2);
            this.numericUpDownLimit.Name = "numericUpDownLimit";
            this.numericUpDownLimit.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownLimit.TabIndex = 0;
            this.numericUpDownLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownLimit.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownLimit.ValueChanged += new System.EventHandler(this.numericUpDownLimit_ValueChanged);
            // 
            // IxleniaUserControlAudioLevelLimit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Enabled = true;
            this.Name = className;
            this.Size = new System.Drawing.Size(91, 31);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimit)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
