/*
 * Shows a dialog around a preset list control and ties the presets' lifetime to the dialog. The
 * presets are loaded into the control when the form loads. On closing, the dialog result decides
 * what happens: OK always saves. Cancel with unsaved changes asks the user whether to save,
 * discard, or stay in the dialog.
 */
namespace AudioStreamerLibrary.Forms
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    using AudioStreamerLibrary.UserControls.Presets;

    using CommonLibrary;
    using CommonLibrary.Forms;

    [ComVisible(false)]
    public class FormAudioPresetListManager : BaseDialog
    {
        #region Methods

        public FormAudioPresetListManager()
        {
            string method = "::FormAudioPresetListManager";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);

            this.InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            string method = "::OnLoad";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);
            base.OnLoad(e);

            // Runs after base.OnLoad, so the presets are reloaded each time the form is loaded.
            presetListManagerUserControl.LoadAudioPresets();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            string method = "::OnFormClosing";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);

            if (this.DialogResult == DialogResult.OK)
            {
                // OK saves without checking Modified, so an unchanged list is written again.
                presetListManagerUserControl.SaveAudioPresets();
            }
            else if(this.DialogResult == DialogResult.Cancel && presetListManagerUserControl.Modified)
            {
                // Yes saves and returns OK. No leaves Cancel and drops the edits. Cancel keeps the
                // dialog open.
                DialogResult result = this.ShowSaveDataDialog("The audio preset data was modified. Would you like to save the changes?");
                if (result == DialogResult.Yes)
                {
                    presetListManagerUserControl.SaveAudioPresets();
                    // Switching the result to OK lets the caller see that the data was saved even
                    // though the user pressed Cancel.
                    this.DialogResult = DialogResult.OK;
                }
                else if (result == DialogResult.Cancel)
                {
                    // Setting e.Cancel aborts the close, and the base handler still runs
                    // afterwards.
                    e.Cancel = true;
                }
            }

            base.OnFormClosing(e);
        }

        #endregion

        #region Dispose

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

        #region Windows Form Designer generated code

        private IContainer components = null;
        private PresetListManagerUserControl presetListManagerUserControl;

        #endregion

        private void InitializeComponent()
        {
            this.presetListManagerUserControl = new PresetListManagerUserControl();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.presetListManagerUserControl);
            this.PanelMain.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.PanelMain.Size = new System.Drawing.Size(615, 612);
            // 
            // presetListManagerUserControl
            // 
            this.presetListManagerUserControl.BackColor = System.Drawing.Color.Transparent;
            this.presetListManagerUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.presetListManagerUserControl.Location = new System.Drawing.Point(0, 0);
            this.presetListManagerUserControl.Margin = new System.Windows.Forms.Padding(0);
            this.presetListManagerUserControl.MinimumSize = new System.Drawing.Size(462, 440);
            this.presetListManagerUserControl.Name = "presetListManagerUserControl";
            this.presetListManagerUserControl.Size = new System.Drawing.Size(615, 612);
            this.presetListManagerUserControl.TabIndex = 0;
            // 
            // FormAudioPresetListManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 612);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.MaximumSize = new System.Drawing.Size(633, 2451);
            this.MinimumSize = new System.Drawing.Size(633, 578);
            this.Name = "FormAudioPresetListManager";
            this.Text = "Audio Preset List Manager";
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Member Variables

        /// <summary>
        /// Prefix for every trace message from this form.
        /// </summary>
        private const string className = "FormAudioPresetListManager";

        #endregion
    }
}
