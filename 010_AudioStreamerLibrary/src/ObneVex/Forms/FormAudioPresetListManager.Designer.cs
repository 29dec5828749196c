namespace ObneVex.Forms
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class FormAudioPresetListManager
        : CommonLibrary.Forms.BaseDialog
    {
        #region Instance Variable Declarations

        private const string className = "FormAudioPresetListManager";

        private System.ComponentModel.IContainer components;
        private AudioStreamerLibrary.UserControls.Presets.PresetListManagerUserControl presetListManagerUserControl;
        #endregion

        #region Constructors & Destructors

        public FormAudioPresetListManager()
        {
            string methodName = "::FormAudioPresetListManager";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            InitializeComponent();
        }
        #endregion

        #region Control Event Handlers

        /// <summary>
        /// Raises the Load event.
        /// </summary>
        /// <param name="e">
        /// An <see cref="System.EventArgs"/> that contains the event data.
        /// </param>
        protected override void OnLoad(System.EventArgs e)
        {
            string methodName = "::OnLoad";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            base.OnLoad(e);
            presetListManagerUserControl.LoadAudioPresets();
        }

        protected override void OnFormClosing(
            System.Windows.Forms.FormClosingEventArgs e)
        {
            string methodName = "::OnFormClosing";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            if (DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                presetListManagerUserControl.SaveAudioPresets();
            }
            else if (DialogResult == System.Windows.Forms.DialogResult.Cancel)
            {
                if (presetListManagerUserControl.Modified)
                {
                    System.Windows.Forms.DialogResult dialogResult =
                        ShowSaveDataDialog("The audio preset data was modified. Would you like to save the changes?");

                    if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        presetListManagerUserControl.SaveAudioPresets();
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    else if (dialogResult == System.Windows.Forms.DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }
            }

            base.OnFormClosing(e);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region InitializeComponent

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.presetListManagerUserControl = new AudioStreamerLibrary.UserControls.Presets.PresetListManagerUserControl();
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
            this.ClientSize = new System.Drawing.Size(627, 612);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.MaximumSize = new System.Drawing.Size(633, 2451);
            this.MinimumSize = new System.Drawing.Size(633, 578);
            this.Name = className;
            this.Text = "Audio Preset List Manager";
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
