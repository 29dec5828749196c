/*
 * Base class that gives the library's user controls one fill-docked panel for their children, plus
 * helpers for state, text, images and dialogs. Enable and Disable only toggle the panel's Enabled.
 * Children added through AddControl still go unusable with it, because WinForms treats a disabled
 * parent's children as disabled. The setter helpers skip null targets and write a value only when
 * it differs. The dialog helpers show a MessageDialog modally, owned by and centred on the form
 * that contains the control.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using CommonLibrary.Forms;
using CommonLibrary.Properties;

namespace CommonLibrary.UserControls
{
    /// <summary>
    /// Base of the library's user controls. Their content sits in PanelMain, which fills the
    /// control; Enable and Disable act on that panel.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class BaseUserControl : UserControl
    {
        protected const string className = "BaseUserControl";

        /// <summary>
        /// NetworkDeviceThumbnail changes the docking of this panel and places its own children in
        /// it.
        /// </summary>
        protected System.Windows.Forms.Panel PanelMain;

        /// <summary>
        /// A base constructor runs before the constructor body of a derived class, so PanelMain
        /// already exists when a derived InitializeComponent adds children to it.
        /// </summary>
        public BaseUserControl()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::BaseUserControl");

            this.PanelMain = new System.Windows.Forms.Panel();
            // Layout is suspended while the panel is set up. ResumeLayout(false) resumes it
            // without forcing an immediate layout pass.
            this.SuspendLayout();
            this.PanelMain.BackColor = System.Drawing.Color.Transparent;
            this.PanelMain.Dock = DockStyle.Fill;
            this.PanelMain.Location = new System.Drawing.Point(0, 0);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.TabIndex = 0;
            this.Controls.Add(this.PanelMain);
            this.Name = "BaseUserControl";
            this.ResumeLayout(false);
        }

        public virtual void Enable()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::Enable");

            this.SetControlEnableState(this.PanelMain, true);
        }

        public virtual void Disable()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::Disable");

            this.SetControlEnableState(this.PanelMain, false);
        }

        /// <summary>
        /// Adds to PanelMain, so the control follows Enable and Disable. A null control is ignored.
        /// </summary>
        protected virtual void AddControl(Control control)
        {
            if (control != null)
                this.PanelMain.Controls.Add(control);
        }

        protected virtual void RemoveControl(Control control)
        {
            if (control != null)
                this.PanelMain.Controls.Remove(control);
        }

        /// <summary>
        /// Runs after every layout of the control.
        /// </summary>
        protected virtual void HandleLayout()
        {
        }

        /// <summary>
        /// Base layout runs first, so docking has been applied before HandleLayout reads the sizes.
        /// Subclasses override HandleLayout rather than OnLayout.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);

            this.HandleLayout();
        }

        /// <summary>
        /// Height that the control's content takes.
        /// </summary>
        protected int HeightOfControls { get; set; }

        /// <summary>
        /// Null is ignored, so callers can pass controls that were never created. Enabled is
        /// written only when it would change.
        /// </summary>
        protected void SetControlEnableState(Control control, bool state)
        {
            if (control != null && control.Enabled != state)
                control.Enabled = state;
        }

        protected void SetControlEnableState(ToolStripItem toolStripItem, bool state)
        {
            if (toolStripItem != null && toolStripItem.Enabled != state)
                toolStripItem.Enabled = state;
        }

        protected void SetControlText(Control control, string text)
        {
            if (control != null && control.Text != text)
                control.Text = text;
        }

        protected void SetControlText(ToolStripItem toolStripItem, string text)
        {
            if (toolStripItem != null && toolStripItem.Text != text)
                toolStripItem.Text = text;
        }

        protected void SetControlVisibleState(Control control, bool state)
        {
            if (control != null && control.Visible != state)
                control.Visible = state;
        }

        /// <summary>
        /// Location that centres a child form of the given size on its owner.
        /// </summary>
        protected Point GetChildFormCenterLocation(Form owner, Size childFormSize)
        {
            // Integer division halves the spare room. For example, an 800x600 owner at (100,50)
            // and a 400x300 child give dx 200 and dy 150, so the location is (300,200). A child
            // larger than its owner gets negative offsets and starts above and left of the owner.
            int dx = (owner.Width - childFormSize.Width) / 2;
            int dy = (owner.Height - childFormSize.Height) / 2;

            return new Point(owner.Location.X + dx, owner.Location.Y + dy);
        }

        /// <summary>
        /// A copy of the image scaled to the given percentage, as BaseForm.ResizeImage.
        /// </summary>
        protected Image ResizeImage(Image img, int percentage)
        {
            // For example, 50 percent of a 640x480 image gives p 0.5 and a 320x240 bitmap; the
            // casts drop any fraction. A percentage that leaves a side at 0 makes the Bitmap
            // constructor throw ArgumentException. The caller owns the returned bitmap.
            float p = percentage / 100f;
            Bitmap resized = new Bitmap((int)(img.Width * p), (int)(img.Height * p));
            using (Graphics gr = Graphics.FromImage(resized))
            {
                gr.DrawImage(img, 0, 0, resized.Width, resized.Height);
            }
            return resized;
        }

        protected DialogResult ShowErrorDialog(string message)
        {
            MessageDialog dialog = new MessageDialog(message, Resources.StringError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // FindForm walks up the parents to the containing form, and CenterParent places the
            // dialog over that owner.
            dialog.Owner = this.FindForm();
            dialog.StartPosition = FormStartPosition.CenterParent;
            return dialog.ShowDialog();
        }

        protected DialogResult ShowWarningDialog(string message)
        {
            // The prompt text is added on its own line after the message. The caller reads OK or
            // Cancel from the returned result.
            MessageDialog dialog = new MessageDialog(message + Environment.NewLine + Resources.StringPressOKToContinueOrCancelToQuit, Resources.StringWarning, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            dialog.Owner = this.FindForm();
            dialog.StartPosition = FormStartPosition.CenterParent;
            return dialog.ShowDialog();
        }

        protected DialogResult ShowNotImplementedDialog()
        {
            // The same resource string serves as both message and title.
            MessageDialog dialog = new MessageDialog(Resources.StringNotImplemented, Resources.StringNotImplemented, MessageBoxButtons.OK, MessageBoxIcon.Error);
            dialog.Owner = this.FindForm();
            dialog.StartPosition = FormStartPosition.CenterParent;
            return dialog.ShowDialog();
        }
    }
}
