namespace AudioAmplifierLibrary.UserControls
{
    using System.ComponentModel;

    partial class AudioAmplifierUserControl
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Enabled = true;
            // 
            // AudioAmplifierUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = className;
            this.ResumeLayout(false);

        }

        #endregion
        #region Public Instance Properties
        /// <summary>
        /// Gets or sets the AudioAmplifier device that this UserControl communicates with.
        /// </summary>
        /// <value>The AudioAmplifier device that this UserControl communicates with.</value>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public AudioAmplifierLibrary.Devices.AudioAmplifierDevice AudioAmplifier
        {
            get
            {
                return this.NetworkDevice as AudioAmplifierLibrary.Devices.AudioAmplifierDevice;
            }
            set
            {
                this.NetworkDevice = value;
            }
        }
        #endregion Public Instance Properties
    }
}
