namespace SpotlightLibrary.UserControls
{
    using System.ComponentModel;
    using System.Windows.Forms;

    using CommonLibrary;

    using CommonLibrary.UserControls;
    using CommonLibrary.Components;
    using SpotlightLibrary.Devices;

    partial class MaxaBeamUserControlProgram
    {
        private const string className = "MaxaBeamUserControlProgram";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxProgram = new System.Windows.Forms.GroupBox();
            this.buttonRestoreFactorySettings = new System.Windows.Forms.Button();
            this.buttonStoreInitialPosition = new System.Windows.Forms.Button();
            this.buttonStoreZoomOutMax = new System.Windows.Forms.Button();
            this.buttonStoreZoomInMaximum = new System.Windows.Forms.Button();
            this.buttonZoomStop = new System.Windows.Forms.Button();
            this.buttonZoomOut = new System.Windows.Forms.Button();
            this.buttonZoomIn = new System.Windows.Forms.Button();
            this.PanelMain.SuspendLayout();
            this.groupBoxProgram.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.groupBoxProgram);
            this.PanelMain.Size = new System.Drawing.Size(257, 147);
            // 
            // groupBoxProgram
            // 
            this.groupBoxProgram.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxProgram.Controls.Add(this.buttonRestoreFactorySettings);
            this.groupBoxProgram.Controls.Add(this.buttonStoreInitialPosition);
            this.groupBoxProgram.Controls.Add(this.buttonStoreZoomOutMax);
            this.groupBoxProgram.Controls.Add(this.buttonStoreZoomInMaximum);
            this.groupBoxProgram.Controls.Add(this.buttonZoomStop);
            this.groupBoxProgram.Controls.Add(this.buttonZoomOut);
            this.groupBoxProgram.Controls.Add(this.buttonZoomIn);
            this.groupBoxProgram.Location = new System.Drawing.Point(2, 3);
            this.groupBoxProgram.Name = "groupBoxProgram";
            this.groupBoxProgram.Size = new System.Drawing.Size(249, 137);
            this.groupBoxProgram.TabIndex = 0;
            this.groupBoxProgram.TabStop = false;
            this.groupBoxProgram.Text = "Program Spot, Flood, Initial Positons";
            // 
            // buttonRestoreFactorySettings
            // 
            this.buttonRestoreFactorySettings.Location = new System.Drawing.Point(7, 91);
            this.buttonRestoreFactorySettings.Name = "buttonRestoreFactorySettings";
            this.buttonRestoreFactorySettings.Size = new System.Drawing.Size(90, 37);
            this.buttonRestoreFactorySettings.TabIndex = 6;
            this.buttonRestoreFactorySettings.Text = "Restore Factory Settings";
            this.buttonRestoreFactorySettings.UseVisualStyleBackColor = true;
            this.buttonRestoreFactorySettings.Click += new System.EventHandler(this.buttonRestoreFactorySettings_Click);
            // 
            // buttonStoreInitialPosition
            // 
            this.buttonStoreInitialPosition.Location = new System.Drawing.Point(169, 49);
            this.buttonStoreInitialPosition.Name = "buttonStoreInitialPosition";
            this.buttonStoreInitialPosition.Size = new System.Drawing.Size(75, 36);
            this.buttonStoreInitialPosition.TabIndex = 5;
            this.buttonStoreInitialPosition.Text = "Store Initial Position";
            this.buttonStoreInitialPosition.UseVisualStyleBackColor = true;
            this.buttonStoreInitialPosition.Click += new System.EventHandler(this.buttonStoreInitialPosition_Click);
            // 
            // buttonStoreZoomOutMax
            // 
            this.buttonStoreZoomOutMax.Location = new System.Drawing.Point(88, 49);
            this.buttonStoreZoomOutMax.Name = "buttonStoreZoomOutMax";
            this.buttonStoreZoomOutMax.Size = new System.Drawing.Size(75, 36);
            this.buttonStoreZoomOutMax.TabIndex = 4;
            this.buttonStoreZoomOutMax.Text = "Store Zoom Out Max";
            this.buttonStoreZoomOutMax.UseVisualStyleBackColor = true;
            this.buttonStoreZoomOutMax.Click += new System.EventHandler(this.buttonStoreZoomOutMax_Click);
            // 
            // buttonStoreZoomInMaximum
            // 
            this.buttonStoreZoomInMaximum.Location = new System.Drawing.Point(7, 49);
            this.buttonStoreZoomInMaximum.Name = "buttonStoreZoomInMaximum";
            this.buttonStoreZoomInMaximum.Size = new System.Drawing.Size(75, 36);
            this.buttonStoreZoomInMaximum.TabIndex = 3;
            this.buttonStoreZoomInMaximum.Text = "Store Zoom In Max";
            this.buttonStoreZoomInMaximum.UseVisualStyleBackColor = true;
            this.buttonStoreZoomInMaximum.Click += new System.EventHandler(this.buttonStoreZoomInMaximum_Click);
            // 
            // buttonZoomStop
            // 
            this.buttonZoomStop.Location = new System.Drawing.Point(169, 20);
            this.buttonZoomStop.Name = "buttonZoomStop";
            this.buttonZoomStop.Size = new System.Drawing.Size(75, 23);
            this.buttonZoomStop.TabIndex = 2;
            this.buttonZoomStop.Text = "Zoom Stop";
            this.buttonZoomStop.UseVisualStyleBackColor = true;
            this.buttonZoomStop.Click += new System.EventHandler(this.buttonZoomStop_Click);
            // 
            // buttonZoomOut
            // 
            this.buttonZoomOut.Location = new System.Drawing.Point(88, 20);
            this.buttonZoomOut.Name = "buttonZoomOut";
            this.buttonZoomOut.Size = new System.Drawing.Size(75, 23);
            this.buttonZoomOut.TabIndex = 1;
            this.buttonZoomOut.Text = "Zoom Out";
            this.buttonZoomOut.UseVisualStyleBackColor = true;
            this.buttonZoomOut.Click += new System.EventHandler(this.buttonZoomOut_Click);
            // 
            // buttonZoomIn
            // 
            this.buttonZoomIn.Location = new System.Drawing.Point(7, 20);
            this.buttonZoomIn.Name = "buttonZoomIn";
            this.buttonZoomIn.Size = new System.Drawing.Size(75, 23);
            this.buttonZoomIn.TabIndex = 0;
            this.buttonZoomIn.Text = "Zoom In";
            this.buttonZoomIn.UseVisualStyleBackColor = true;
            this.buttonZoomIn.Click += new System.EventHandler(this.buttonZoomIn_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = className;
            this.Size = new System.Drawing.Size(257, 147);
            this.PanelMain.ResumeLayout(false);
            this.groupBoxProgram.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBox groupBoxProgram;
        private System.Windows.Forms.Button buttonRestoreFactorySettings;
        private System.Windows.Forms.Button buttonStoreInitialPosition;
        private System.Windows.Forms.Button buttonStoreZoomOutMax;
        private System.Windows.Forms.Button buttonStoreZoomInMaximum;
        private System.Windows.Forms.Button buttonZoomStop;
        private System.Windows.Forms.Button buttonZoomOut;
        private System.Windows.Forms.Button buttonZoomIn;
    }
}
