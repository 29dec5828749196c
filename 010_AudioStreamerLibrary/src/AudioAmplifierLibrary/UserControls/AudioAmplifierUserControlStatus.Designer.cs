using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

using CommonLibrary.Devices;
using CommonLibrary.UserControls;
using CommonLibrary.Properties;


namespace AudioAmplifierLibrary.UserControls {
    public partial class AudioAmplifierUserControlStatus {
        //------------------------------------------------------
        //  Component Designer Fields
        //------------------------------------------------------

        #region Component Designer Fields

        private System.ComponentModel.IContainer components = null;

        #endregion Component Designer Fields

        //------------------------------------------------------
        //  Constructors, Destructor, and Dispose
        //------------------------------------------------------

        #region Constructors, Destructor, and Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing ) {
            if ( disposing && ( components != null ) ) components.Dispose();
            base.Dispose( disposing );
        }//end Dispose

        #endregion Constructors, Destructor, and Dispose

        //------------------------------------------------------
        //  Component Designer Methods
        //------------------------------------------------------

        #region Component Designer Methods

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            ( (System.ComponentModel.ISupportInitialize)( this.DataGridViewMain ) ).BeginInit();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelNotConnected
            // 
            this.LabelNotConnected.Location = new System.Drawing.Point( 173, 200 );
            // 
            // LinkLabelWebPage
            // 
            this.LinkLabelWebPage.Location = new System.Drawing.Point( 3, 391 );
            this.LinkLabelWebPage.Size = new System.Drawing.Size( 198, 13 );
            this.LinkLabelWebPage.Text = "Open Lantronix Configuration Web Page";
            // 
            // ButtonConnect
            // 
            this.ButtonConnect.Location = new System.Drawing.Point( 346, 386 );
            // 
            // DataGridViewMain
            // 
            this.DataGridViewMain.Size = new System.Drawing.Size( 424, 239 );
            // 
            // PanelMain
            // 
            this.PanelMain.Enabled = true;
            this.PanelMain.Size = new System.Drawing.Size( 424, 412 );
            // 
            // AutoScaleDimensions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // 
            // Name
            // 
            this.Name = AudioAmplifierUserControlStatus.className;
            ( (System.ComponentModel.ISupportInitialize)( this.DataGridViewMain ) ).EndInit();
            this.PanelMain.ResumeLayout( false );
            this.PanelMain.PerformLayout();
            this.ResumeLayout( false );
        }//end InitializeComponent

        #endregion Component Designer Methods

    }//end AudioAmplifierUserControlStatus
}//end AudioAmplifierLibrary.UserControls
