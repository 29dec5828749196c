namespace RouterLibrary.UserControls
{
    using System.ComponentModel;

    partial class RouterUserControlEdit
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerReboot = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // labelStreamPort
            // 
            this.labelStreamPort.Visible = false;
            // 
            // textBoxStreamPort
            // 
            this.textBoxStreamPort.Visible = false;
            // 
            // timerReboot
            // 
            this.timerReboot.Tick += new System.EventHandler(this.timerReboot_Tick);
            // 
            // RouterUserControlEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RouterUserControlEdit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Public Instance Properties
        /// <summary>
        /// Gets or sets the MikroTik router device that this UserControl communicates with.
        /// </summary>
        /// <value>The MikroTik router device that this UserControl communicates with.</value>
        [Category("Values")]
        [Description("MikroTik device that this UserControl communicates with")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public RouterLibrary.Devices.MikroTikRouterDevice MikroTik
        {
            get
            {
                return this.NetworkDevice as RouterLibrary.Devices.MikroTikRouterDevice;
            }
            set
            {
                this.NetworkDevice = value;
            }
        }
        #endregion Public Instance Properties


        #region Instance Fields
        private string className = "RouterUserControlEdit";

        private CommonLibrary.Forms.FormProgress formProgress;
        private int rebootWaitCounter;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timerReboot;
        #endregion Instance Fields
    }
}
