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
    public partial class TelvotecSpotlightToolStrip : TelvotecDeviceToolStrip
    {
        // class name - used for debugging.
        private const string className = "TelvotecSpotlightToolStrip";

        // Required designer variable.
        private System.ComponentModel.IContainer components;
        private CommonLibrary.Components.ToolStripControlHostPictureBoxBinaryState toolStripButtonPowerToggle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private SpotlightBeamToolStripControlHost SpotlightBeamToolStripControlHost;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private SpotlightStrobeToolStripControlHost SpotlightStrobeToolStripControlHost;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private SpotlightStrobeDiscreteToolStripControlHost SpotlightStrobeDiscreteToolStripControlHost;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private SpotlightZoomToolStripControlHost SpotlightZoomToolStripControlHost;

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

            // Call the base Control class dispose method.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStripButtonPowerToggle = new CommonLibrary.Components.ToolStripControlHostPictureBoxBinaryState();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.SpotlightStrobeToolStripControlHost = new SpotlightLibrary.Components.SpotlightStrobeToolStripControlHost();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.SpotlightStrobeDiscreteToolStripControlHost = new SpotlightLibrary.Components.SpotlightStrobeDiscreteToolStripControlHost();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.SpotlightBeamToolStripControlHost = new SpotlightLibrary.Components.SpotlightBeamToolStripControlHost();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.SpotlightZoomToolStripControlHost = new SpotlightLibrary.Components.SpotlightZoomToolStripControlHost();
            this.SuspendLayout();
            // 
            // toolStripButtonPowerToggle
            // 
            this.toolStripButtonPowerToggle.AutoSize = false;
            this.toolStripButtonPowerToggle.Enabled = false;
            this.toolStripButtonPowerToggle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPowerToggle.Image = SpotlightLibrary.Properties.Resources.beam_off;
            this.toolStripButtonPowerToggle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonPowerToggle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPowerToggle.Name = "ToolStripControlHostButtonBinaryState";
            this.toolStripButtonPowerToggle.Size = DefaulButtontSize;
            this.toolStripButtonPowerToggle.Click += new System.EventHandler(this.toolStripButtonPowerToggle_Click);
            this.toolStripButtonPowerToggle.FalseStateToolTipText = "Turn Spotlight Power On";
            this.toolStripButtonPowerToggle.TrueStateToolTipText = "Turn Spotlight Power Off";
            this.toolStripButtonPowerToggle.FalseStateImage = SpotlightLibrary.Properties.Resources.beam_off;
            this.toolStripButtonPowerToggle.TrueStateImage = SpotlightLibrary.Properties.Resources.beam_on;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 32);
            // 
            // SpotlightStrobeToolStripControlHost
            // 
            this.SpotlightStrobeToolStripControlHost.Enabled = true;
            this.SpotlightStrobeToolStripControlHost.AutoSize = true;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 32);
            // 
            // SpotlightStrobeDiscreteToolStripControlHost
            // 
            this.SpotlightStrobeDiscreteToolStripControlHost.Enabled = true;
            this.SpotlightStrobeDiscreteToolStripControlHost.AutoSize = true;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 32);
            // 
            // SpotlightBeamToolStripControlHost
            // 
            this.SpotlightBeamToolStripControlHost.Enabled = true;
            this.SpotlightBeamToolStripControlHost.AutoSize = true;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 32);
            // 
            // SpotlightZoomToolStripControlHost
            // 
            this.SpotlightZoomToolStripControlHost.Enabled = true;
            this.SpotlightZoomToolStripControlHost.AutoSize = true;
            // 
            // TelvotecSpotlightToolStrip
            // 
            this.Items.Add(this.toolStripButtonPowerToggle);
            this.Items.Add(this.toolStripSeparator1);
            this.Items.Add(this.SpotlightBeamToolStripControlHost);
            this.Items.Add(this.toolStripSeparator2);
            this.Items.Add(this.SpotlightStrobeDiscreteToolStripControlHost);
            this.Items.Add(this.toolStripSeparator3);
            this.Items.Add(this.SpotlightZoomToolStripControlHost);

            // form settings
            Text = "Maxa Beam";

            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code

        /// <summary>
        /// Returns the value of the base NetworkDeviceToolStrip's inherited Focused property,
        /// except that if the toolstrip has one of its child controls selected, the property
        /// also returns true.
        /// </summary>
        public override bool Focused
        {
            get
            {
                try
                {
                    return (base.Focused
                        | SpotlightBeamToolStripControlHost.Focused
                        | SpotlightStrobeDiscreteToolStripControlHost.Focused);
                }
                catch (Exception) { return false; }
            }
        }
    }
}
