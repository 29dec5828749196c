/*
 * Provides an empty tools page for a Telvotec device: PanelMain holds only a flow layout panel
 * that fills it and scrolls. No child controls are added here. Device changes are traced and then
 * handled entirely by the base control.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonLibrary;

namespace ObneVex.UserControls
{
    [ComVisible(false)]
    public class TelvotecUserControlTools : TelvotecUserControl
    {
        private const string className = "TelvotecUserControlTools"; // used for debugging

        #region -- Controls and Components ------------------------------------------------------------------------

        // components fot this control
        private IContainer components = null;

        /// <summary>
        /// Docked to fill the 450x349 PanelMain. AutoScroll makes it show scroll bars once the
        /// controls placed in it outgrow that area.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanelMain;

        #endregion -- Controls and Components ---------------------------------------------------------------------

        public TelvotecUserControlTools()
        {
            String methodName = "::TelvotecUserControlTools";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.C_INIT, className + methodName);

            InitializeComponent();
        }

        /// <summary>
        /// Adds only a trace entry; all device handling comes from the base control.
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {
            String methodName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.C_INIT, className + methodName);

            // now let the base class initialize
            base.OnNetworkDevicePropertyChanged();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is created nowhere in this class, so this check guards
            // against disposing a null container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanelMain = new System.Windows.Forms.FlowLayoutPanel();
            this.PanelMain.SuspendLayout();
            this.flowLayoutPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.flowLayoutPanelMain);
            this.PanelMain.Size = new System.Drawing.Size(450, 349);
            // 
            // flowLayoutPanelMain
            // 
            this.flowLayoutPanelMain.AutoScroll = true;
            this.flowLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelMain.Name = "flowLayoutPanelMain";
            this.flowLayoutPanelMain.Size = new System.Drawing.Size(450, 349);
            this.flowLayoutPanelMain.TabIndex = 52;
            // 
            // TelvotecUserControlTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = className;
            this.Size = new System.Drawing.Size(450, 349);
            this.PanelMain.ResumeLayout(false);
            this.flowLayoutPanelMain.ResumeLayout(false);
            this.flowLayoutPanelMain.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code
    }
}
