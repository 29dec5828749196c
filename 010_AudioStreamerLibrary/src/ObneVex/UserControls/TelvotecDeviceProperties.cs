/*
 * Extends the read-only network device properties panel with one more read-only row for the unit's
 * type. The label and text box sit near the bottom of PanelMain, whose height is raised to 244 to
 * hold them. Callers set and read the type through TelvotecType, which goes straight to the text
 * box.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CommonLibrary.UserControls;

namespace ObneVex.UserControls
{
    /// <summary>
    /// The read-only device properties panel with the TELVOTEC type added.
    /// </summary>
    [ComVisible(false)]
    public class TelvotecDeviceProperties : NetworkDevicePropertiesReadOnlyUserControl
    {
        private Label labelTelvotecType;
        private TextBox textBoxTelvotecType;

        public TelvotecDeviceProperties()
        {
            InitializeComponent();
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public String TelvotecType
        {
            get { return textBoxTelvotecType.Text; }
            set { textBoxTelvotecType.Text = value; }
        }

        private void InitializeComponent()
        {
            this.labelTelvotecType = new System.Windows.Forms.Label();
            this.textBoxTelvotecType = new System.Windows.Forms.TextBox();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTelvotecType
            // 
            this.labelTelvotecType.AutoSize = true;
            this.labelTelvotecType.Location = new System.Drawing.Point(0, 202);
            this.labelTelvotecType.Name = "labelTelvotecType";
            this.labelTelvotecType.Text = "Type:";
            // 
            // textBoxTelvotecType
            // 
            this.textBoxTelvotecType.Location = new System.Drawing.Point(6, 218);
            this.textBoxTelvotecType.Name = "textBoxTelvotecType";
            this.textBoxTelvotecType.ReadOnly = true;
            this.textBoxTelvotecType.Size = new System.Drawing.Size(128, 20);
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.labelTelvotecType);
            this.PanelMain.Controls.Add(this.textBoxTelvotecType);
            this.PanelMain.Size = new System.Drawing.Size(139, 244);
            this.Name = "TelvotecDeviceProperties";
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
