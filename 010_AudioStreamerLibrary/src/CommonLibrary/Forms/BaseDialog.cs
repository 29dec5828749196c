/*
 * Turns the shared base form into a fixed-size dialog with no taskbar entry, icon, minimize box or
 * maximize box, but with the title-bar help button, and docks PanelMain to fill the client area.
 */
#region Using Directives
using System;
using System.Diagnostics;
using System.Windows.Forms;

#endregion

namespace CommonLibrary.Forms
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class BaseDialog : BaseForm
    {
        #region Constants

        private const string className = "BaseDialog";

        #endregion

        #region Designer generated code
        System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Size = new System.Drawing.Size(284, 262);
            // 
            // BaseDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = className;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Base Dialog";
            this.ResumeLayout(false);

        }
        #endregion


        #region Constructors
        public BaseDialog()
        {
            const string methodName = "::BaseDialog";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);    

            // The base constructor has already created PanelMain, so this InitializeComponent can
            // dock and resize it. The help button only shows because the minimize and maximize
            // boxes are off.
            InitializeComponent();
        }
        #endregion

        protected bool IsInDesignMode()
        {
            const string methodName = "::IsInDesignMode";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);    

            // True when the running executable's path contains that name, in any letter case.
            if (Application.ExecutablePath.IndexOf("devenv.exe", StringComparison.OrdinalIgnoreCase) > -1) 
            {
                return true;
            }
            return false;
        }

    }
}
