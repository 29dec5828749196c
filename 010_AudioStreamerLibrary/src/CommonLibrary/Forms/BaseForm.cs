/*
 * Serves as the base window that other forms derive from. InitializeComponent builds PanelMain as
 * the container for child controls, and AddControl, Enable and Disable all act on that panel. A
 * set of helpers changes the enabled, visible or text state of controls and tool strip items, and
 * they accept null. The help, warning, error, save-data and close-confirmation prompts are built
 * from MessageDialog instances owned by this form. The closing prompt and the window's saved
 * position and size are read from and written to the application's Settings.Default.
 */
#region Using Directives

using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using CommonLibrary.Properties;

#endregion

namespace CommonLibrary.Forms
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class BaseForm : System.Windows.Forms.Form
    {
        #region Constants

        const string className = "BaseForm";

        const bool DEFAULT_WARNING_ON_FORM_CLOSING_ENABLED = false;


        #endregion


        #region Fields

        protected bool LeftMouseButtonIsDown;
        /// <summary>
        /// Holds the single non-modal help window. OnHelpButtonClicked reuses it while it is open
        /// and creates a new one after it has been closed and disposed.
        /// </summary>
        private MessageDialog helpDialog;        

        /// <summary>
        /// The zero point and zero size mark "nothing saved" in LoadSettings, so a stored value
        /// equal to them is not applied.
        /// </summary>
        protected static System.Drawing.Point PointZero = new System.Drawing.Point(0, 0);
        protected static System.Drawing.Size SizeZero = new System.Drawing.Size(0, 0);

        #endregion

        #region Properties

        /// <summary>
        /// Hides the inherited Controls with a property that returns the same collection. The
        /// attributes keep it out of the property grid while the designer still serializes its
        /// contents.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new Control.ControlCollection Controls
        {
            get { return base.Controls; }
        }

        [DefaultValue("")]
        [Category("Values")]
        [Description("The message displayed when help button is pressed")]
        protected string HelpMessage { get; set; }

        [Category("Values")]
        [DefaultValue("")]
        [Description("Title of the help dialog box")]
        protected string HelpTitle { get; set; }

        [DefaultValue(false)]
        [Category("Values")]
        [Description("Show Warning When Form Closing")]
        protected bool WarningOnFormClosingEnabled { get; set; }

        #endregion

        #region Constructors

        public BaseForm()
        {
            const string methodName = @"::BaseForm";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);    

            // InitializeComponent must run first so that PanelMain exists before anything uses it.
            // initializeProperties then replaces the empty help text with the resource string.
            InitializeComponent();
            initializeProperties();
        }

        #endregion

        #region Methods
        public virtual void AddControl(Control control)
        {
            const string methodName = "::Enable";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // A null control is ignored. Controls are added to PanelMain rather than to the form,
            // so Enable and Disable reach them.
            if (control != null)
            {
                PanelMain.Controls.Add(control);
            }

        }

        public virtual void Disable()
        {
            const string methodName = "::Disable";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Disabling the panel also makes every control inside it unusable, because in Windows
            // Forms a child reports itself disabled when its parent is. Controls placed outside
            // PanelMain are not affected.
            SetControlEnableState(PanelMain, false);
        }

        public virtual void Enable()
        {
            const string methodName = "::Enable";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            SetControlEnableState(PanelMain, true);

        }

        protected Point GetChildFormCenterLocation(System.Drawing.Size childFormSize)
        {
            const string methodName = "::GetChildFormCenterLocation";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);            

            // Centers the child over this form using the form's outer size and its location.
            // Example: a 400x300 form at (100, 50) and a 200x100 child give offsets of 100 and
            // 100, so the child goes to (200, 150). A child larger than the form gets negative
            // offsets and starts above or to the left of the form.
            int widthOffset = (this.Width - childFormSize.Width) / 2;
            int heightOffset = (this.Height - childFormSize.Height) / 2;
            Point childFormLocation = new Point(Location.X + widthOffset, Location.Y + heightOffset);

            return childFormLocation;
        }

        protected void SetControlEnableState(System.Windows.Forms.ToolStripItem toolStripItem, bool state)
        {
            const string methodName = "::SetControlEnableState";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // A null item is logged as a warning and otherwise ignored, so callers need not check
            // first. The property is written only when it differs from the requested value. Every
            // SetControl overload below follows the same pattern.
            if (toolStripItem == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName + @": toolStripItem == null");
                return;
            }
            else if (toolStripItem.Enabled != state)
            {
                toolStripItem.Enabled = state;
            }

        }

        protected void SetControlEnableState(Control control, bool state)
        {
            const string methodName = "::SetControlEnableState";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            if (control == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName + @": control == null");
                return;
            }
            else if (control.Enabled != state)
            {
                control.Enabled = state;
            }

        }

        protected void SetControlText(System.Windows.Forms.ToolStripItem toolStripItem, string text)
        {
            const string methodName = "::SetControlText";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            if (toolStripItem == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName + @": toolStripItem == null");
                return;
            }
            else if (toolStripItem.Text != text)
            {
                toolStripItem.Text = text;
            }

        }

        protected void SetControlText(Control control, string text)
        {
            const string methodName = "::SetEnableState";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            if (control == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName + @": control == null");
                return;
            }
            else if (control.Text != text)
            {
                control.Text = text;
            }


        }

        protected void SetControlVisibleState(System.Windows.Forms.ToolStripItem toolStripItem, bool state)
        {
            const string methodName = "::SetControlVisibleState";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            if (toolStripItem == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName + @": toolStripItem == null");
                return;
            }
            else if (toolStripItem.Visible != state)
            {
                toolStripItem.Visible = state;
            }
        }

        protected void SetControlVisibleState(Control control, bool state)
        {
            const string methodName = "::SetControlVisibleState";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            if (control == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName + @": control == null");
                return;
            }
            else if (control.Visible  != state)
            {
                control.Visible  = state;
            }
        }

        /// <summary>
        /// resize an image
        /// </summary>
        /// <returns>image</returns>
        protected  Image ResizeImage(Image img, int percentage)
        {
            //get the size of the image
            int width = img.Width;
            int height = img.Height;

            //calculate the size for the new image
            float p = percentage / 100f;
            // Both sides are scaled by the same factor and truncated. Example: 640x480 at 50 gives
            // 320x240, and 33 applied to a 100-pixel side gives 33. A negative percentage, or one
            // small enough to make a side 0, makes the Bitmap constructor throw. A null img throws
            // at the first line.
            int newWidth = (int)(width * p);
            int newHeight = (int)(height * p);

            //create the image canvas
            Bitmap resized = new Bitmap(newWidth, newHeight);

            //draws a new image to the canvas
            using (Graphics gr = Graphics.FromImage(resized))
            {
                gr.DrawImage(img, 0, 0, newWidth, newHeight);
            }

            // The caller owns the returned bitmap and must dispose it. The source image is only
            // drawn from.
            return resized;
        }

        protected override void OnHelpButtonClicked(CancelEventArgs e)
        {
            const string methodName = "::OnHelpButtonClicked";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            base.OnHelpButtonClicked(e);
            // Setting Cancel after the base call stops the form's default help handling, so only
            // the message window below appears.
            e.Cancel = true;

            if (helpDialog == null || helpDialog.IsDisposed)
            {
                MessageBoxIcon icon = MessageBoxIcon.Information;
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                helpDialog = new MessageDialog(HelpMessage, HelpTitle, buttons, icon);
                helpDialog.MaximumSize = new System.Drawing.Size(1000, 1000);
                helpDialog.Owner = this;
                // With Manual start position the computed location takes effect. The dialog's
                // current size is used to center it over this form.
                helpDialog.StartPosition = FormStartPosition.Manual;
                helpDialog.Location = GetChildFormCenterLocation(helpDialog.Size);
                // Show is non-modal, so the user can keep working in the form while help stays
                // open, and Owner keeps the help window above this form.
                helpDialog.Show();
            }
            else
            {
                helpDialog.BringToFront();
            }


        }

        protected bool ShowCancelClosingDialog()
        {
            const string methodName = "::ShowCancelClosingDialog";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);    

            //call the overloaded function
            return ShowCancelClosingDialog(Resources.StringExitApplication, Resources.StringExitWarning); 
        }

        protected bool ShowCancelClosingDialog(string caption, string message)
        {
            const string methodName = "::ShowCancelClosingDialog";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // The result means "cancel the close". It stays false, which lets the form close, when
            // the warning setting is off, when the user answers Yes, or when anything throws.
            bool result = false;
            try
            {
                bool showWarning = Settings.Default.SettingShowWarningWhenClosing;
                if (showWarning)
                {
                    MessageBoxIcon icon = MessageBoxIcon.Exclamation;
                    MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                    MessageDialog dialog = new MessageDialog(message, caption, buttons, icon, true);
                    dialog.Owner = this;
                    dialog.StartPosition = FormStartPosition.CenterParent;
                    DialogResult dialogResult = dialog.ShowDialog();
                    if (dialogResult == DialogResult.Yes)
                    {
                        // On Yes, the dialog's show-this-dialog choice is saved only if it differs
                        // from the current setting. Once the setting is false, later calls return
                        // false without asking.
                        if (showWarning != dialog.ShowThisDialog)
                        {
                            Settings.Default.SettingShowWarningWhenClosing = dialog.ShowThisDialog;
                            Settings.Default.Save();
                        }
                    }
                    else
                    {
                        // Any answer other than Yes, including dismissing the dialog, cancels the
                        // close.
                        result = true;
                    }
                }
            }
            catch (Exception e)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + methodName + ": " + e.ToString());
            }

            return result;
        }

        protected DialogResult ShowSaveDataDialog(string message)
        {
            const string methodName = "::ShowSaveDataDialog";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            string caption = Resources.StringDataModified;
            MessageBoxIcon icon = MessageBoxIcon.Exclamation;
            MessageBoxButtons buttons = MessageBoxButtons.YesNoCancel;
            MessageDialog dialog = new MessageDialog(message, caption, buttons, icon);
            dialog.Owner = this;
            dialog.StartPosition = FormStartPosition.CenterParent;
            // The dialog is modal, and the caller receives Yes, No or Cancel and decides what each
            // one means.
            DialogResult dialogResult = dialog.ShowDialog();

            return dialogResult;
        }

        protected DialogResult ShowWarningDialog(string message)
        {
            const string methodName = "::ShowWarningDialog";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

           string caption = Resources.StringWarning;
           MessageBoxIcon icon = MessageBoxIcon.Exclamation;
           MessageBoxButtons buttons = MessageBoxButtons.OKCancel;
           // The instruction text is appended on a new line, telling the user that OK means
           // continue and Cancel means quit.
           MessageDialog dialog = new MessageDialog(message + Environment.NewLine + Resources.StringPressOKToContinueOrCancelToQuit, caption, buttons, icon);
           dialog.Owner = this;
           dialog.StartPosition = FormStartPosition.CenterParent;
           DialogResult dialogResult = dialog.ShowDialog();

            return dialogResult;
        }

        /// <summary>
        /// Virtual so that derived forms can change how errors are shown.
        /// </summary>
        protected virtual DialogResult ShowErrorDialog(string message)
        {
            const string methodName = "::ShowErrorDialog";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            string caption = Resources.StringError;
            MessageBoxIcon icon = MessageBoxIcon.Error;
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            MessageDialog dialog = new MessageDialog(message, caption, buttons, icon);
            dialog.Owner = this;
            dialog.StartPosition = FormStartPosition.CenterParent;
            DialogResult dialogResult = dialog.ShowDialog();

            return dialogResult;
        }

        protected DialogResult ShowNotImplementedDialog()
        {
            const string methodName = "::ShowNotImplementedDialog";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // The same resource text serves as both the caption and the message.
            string caption = Resources.StringNotImplemented;
            string message = Resources.StringNotImplemented;
            MessageBoxIcon icon = MessageBoxIcon.Error;
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            MessageDialog dialog = new MessageDialog(message, caption, buttons, icon);
            dialog.Owner = this;
            dialog.StartPosition = FormStartPosition.CenterParent;
            DialogResult dialogResult = dialog.ShowDialog();

            return dialogResult;

        }


        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            const string methodName = "::OnFormClosing";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);    

            //e.g. user trying to close via title bar, or Alt + F4
            if (WarningOnFormClosingEnabled)
            {
                // Assigned before the base call so that FormClosing handlers see the choice and
                // can still change it. This assignment replaces any Cancel value set earlier.
                e.Cancel = ShowCancelClosingDialog();
            }

            base.OnFormClosing(e);
        }

        protected virtual void LoadSettings()
        {
            const string methodName = "::LoadSettings";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);    

            #region Properties
            try
            {
                //Window Size and Location
                System.Drawing.Point location = Settings.Default.SettingFormMainPosition;
                // Both settings keys are fixed, so every derived form that calls LoadSettings or
                // SaveSettings reads and writes the same stored size and position.
                System.Drawing.Size size = Settings.Default.SettingFormMainSize;

                // A zero value means nothing has been saved yet, so the designer size and start
                // position stay. As a result, a window actually saved at (0, 0) is not restored
                // there.
                if (size != SizeZero)
                {
                    this.Size = size;
                }

                if (location != PointZero)
                {
                    this.Location = location;
                }

                
            }
            catch (Exception exception)
            {
                // Errors are only logged, and the form keeps its current size and position.
                Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + methodName + @": Error loading settings: " + exception.ToString());                
            }

            #endregion
        }

        protected virtual void SaveSettings()
        {
            const string methodName = "::SaveSettings";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            #region Properties
            try
            {
                //Window Size and Location
                Settings.Default.SettingFormMainPosition = this.Location;
                Settings.Default.SettingFormMainSize = this.Size;


                // Save persists both values. A failure here is logged and otherwise ignored.
                Settings.Default.Save();                
            }
            catch (Exception exception)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + methodName + @": Error saving settings: " + exception.ToString());                
            }

            #endregion
        }

        private void initializeProperties()
        {
            const string methodName = "::initializeProperties";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);    

            // Both values start as the not-implemented text until a derived form sets its own
            // help.
            HelpMessage = Resources.StringNotImplemented;
            HelpTitle = Resources.StringNotImplemented;
        }

        public virtual void ResetHelpMessage()
        {
            HelpMessage = Resources.StringNotImplemented;       
        }

        /// <summary>
        /// Together with ResetHelpMessage, this follows the ShouldSerialize and Reset naming that
        /// the Windows Forms designer looks for. The value counts as changed when it differs from
        /// the not-implemented text.
        /// </summary>
        public virtual bool ShouldSerializeHelpMessage()
        {
            return HelpMessage != Resources.StringNotImplemented;
        }

        public virtual void ResetHelpTitle()
        {
            HelpTitle = Resources.StringNotImplemented;
        }

        public virtual bool ShouldSerializeHelpTitle()
        {
            return HelpTitle != Resources.StringNotImplemented;
        }

        public virtual void ResetWarningOnFormClosingEnabled()
        {
            WarningOnFormClosingEnabled = DEFAULT_WARNING_ON_FORM_CLOSING_ENABLED;
        }

        public virtual bool ShouldSerializeWarningOnFormClosingEnabled()
        {
            // Only true is treated as non-default, which matches
            // DEFAULT_WARNING_ON_FORM_CLOSING_ENABLED.
            return WarningOnFormClosingEnabled;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

        System.ComponentModel.IContainer components;
        protected System.Windows.Forms.Panel PanelMain;

        /// <summary>
        /// PanelMain starts small at the origin and is not docked. Derived designers such as
        /// BaseDialog set its Dock and Size.
        /// </summary>
        private void InitializeComponent()
        {
            this.PanelMain = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.BackColor = System.Drawing.Color.Transparent;
            this.PanelMain.Location = new System.Drawing.Point(0, 0);
            this.PanelMain.Margin = new System.Windows.Forms.Padding(4);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.Size = new System.Drawing.Size(85, 52);
            this.PanelMain.TabIndex = 0;
            // 
            // BaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(379, 322);
            this.Controls.Add(this.PanelMain);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "BaseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Base Form";
            this.ResumeLayout(false);

        }


        #endregion
    }
}
