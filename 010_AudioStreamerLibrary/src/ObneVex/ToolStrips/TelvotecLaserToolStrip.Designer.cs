using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.ToolStrips;

using SpotlightLibrary;
using SpotlightLibrary.Components;
using SpotlightLibrary.Forms;

namespace ObneVex.ToolStrips
{
    public partial class TelvotecLaserToolStrip : TelvotecDeviceToolStrip
    {
        // class name - used for debugging.
        private const string className = "TelvotecLaserToolStrip";

        // Required designer variable.
        private System.ComponentModel.IContainer components;
        private CommonLibrary.Components.ToolStripControlHostPictureBoxBinaryState toolStripButtonPowerToggle;
        private System.Windows.Forms.ToolStripButton toolStripButtonConfigure;

        /// <summary>
        /// <para>
        /// Clean up any resources being used.
        /// </para>
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Call the base Control class dispose method.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// <para>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </para>
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStripButtonPowerToggle = new CommonLibrary.Components.ToolStripControlHostPictureBoxBinaryState();
            this.toolStripButtonConfigure = new System.Windows.Forms.ToolStripButton();
            this.SuspendLayout();
            // 
            // toolStripButtonPowerToggle
            // 
            this.toolStripButtonPowerToggle.AutoSize = false;
            this.toolStripButtonPowerToggle.Enabled = false;
            this.toolStripButtonPowerToggle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPowerToggle.Image = global::CommonLibrary.Properties.Resources.power_is_on;
            this.toolStripButtonPowerToggle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonPowerToggle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPowerToggle.Name = "ToolStripControlHostButtonBinaryState";
            this.toolStripButtonPowerToggle.Size = DefaulButtontSize;
            this.toolStripButtonPowerToggle.Click += new System.EventHandler(this.toolStripButtonPowerToggle_Click);
            this.toolStripButtonPowerToggle.FalseStateToolTipText = "Turn Laser Power On";
            this.toolStripButtonPowerToggle.TrueStateToolTipText = "Turn Laser Power Off";
            this.toolStripButtonPowerToggle.FalseStateImage = SpotlightLibrary.Properties.Resources.beam_off;
            this.toolStripButtonPowerToggle.TrueStateImage = SpotlightLibrary.Properties.Resources.beam_on;
            // 
            // toolStripButtonConfigure
            // 
            this.toolStripButtonConfigure.AutoSize = false;
            this.toolStripButtonConfigure.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonConfigure.Enabled = false;
            this.toolStripButtonConfigure.Image = global::CommonLibrary.Properties.Resources.cogs;
            this.toolStripButtonConfigure.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonConfigure.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonConfigure.Name = "toolStripButtonConfigure";
            this.toolStripButtonConfigure.Size = DefaulButtontSize;
            this.toolStripButtonConfigure.Text = "Configure";
            this.toolStripButtonConfigure.Click += new System.EventHandler(this.toolStripButtonConfigure_Click);
            // 
            // TelvotecLaserToolStrip
            // 
            this.Items.Add(this.toolStripButtonPowerToggle);

            // form settings
            Text = "Laser";
            Visible = false;

            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
