/*
 * Adds two options to the general environment options page: a check box for the warning shown when
 * the tour dialog is closed while a tour runs, and a combo box listing the thumbnail media types.
 * The constructor fills the combo box once from the media type enum. LoadOptionSettings and
 * SaveOptionSettings move both values between the controls and the application settings, each
 * after the base page has handled its own options. RestoreDefaultOptionSettings resets the
 * settings store first and only then calls the base.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.UserControls.Options;
using VideoStreamerLibrary.AxisProtocol;

namespace ObneVex.UserControls.Options
{
    [ComVisibleAttribute(false)]
    public class OptionDetailsTelvotecGeneralEnvironmentUserControl : OptionDetailsGeneralEnvironmentUserControl
    {
        private const string className = "OptionDetailsTelvotecGeneralEnvironmentUserControl"; // used for debugging

        #region -- Controls and Components ------------------------------------------------------------------------

        // components fot this control
        private IContainer components = null;

        /// <summary>
        /// Backing control for ShowWarningOnTourDialogClose; its Checked state is the value that is
        /// loaded and saved.
        /// </summary>
        private CheckBox checkBoxShowWarningOnTourDialogClose;
        /// <summary>
        /// Holds the hyphenated media type names; the selected entry's text is what gets stored in
        /// the settings.
        /// </summary>
        private ComboBox comboBoxThumbnailMediaType;
        private Label labelThumbnailMediaType;

        #endregion -- Controls and Components ---------------------------------------------------------------------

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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxShowWarningOnTourDialogClose = new System.Windows.Forms.CheckBox();
            this.comboBoxThumbnailMediaType = new System.Windows.Forms.ComboBox();
            this.labelThumbnailMediaType = new System.Windows.Forms.Label();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.labelThumbnailMediaType);
            this.PanelMain.Controls.Add(this.comboBoxThumbnailMediaType);
            this.PanelMain.Controls.Add(this.checkBoxShowWarningOnTourDialogClose);
            this.PanelMain.Size = new System.Drawing.Size(446, 349);
            this.PanelMain.Controls.SetChildIndex(this.checkBoxShowWarningOnTourDialogClose, 0);
            this.PanelMain.Controls.SetChildIndex(this.comboBoxThumbnailMediaType, 0);
            this.PanelMain.Controls.SetChildIndex(this.labelThumbnailMediaType, 0);
            // 
            // checkBoxShowWarningOnTourDialogClose
            // 
            this.checkBoxShowWarningOnTourDialogClose.AutoSize = true;
            this.checkBoxShowWarningOnTourDialogClose.Location = new System.Drawing.Point(17, 83);
            this.checkBoxShowWarningOnTourDialogClose.Name = "checkBoxShowWarningOnTourDialogClose";
            this.checkBoxShowWarningOnTourDialogClose.Size = new System.Drawing.Size(317, 17);
            this.checkBoxShowWarningOnTourDialogClose.TabIndex = 8;
            this.checkBoxShowWarningOnTourDialogClose.Text = "Show warning when tour dialog is closed while tour is running.";
            this.checkBoxShowWarningOnTourDialogClose.UseVisualStyleBackColor = true;
            // 
            // comboBoxThumbnailMediaType
            // 
            this.comboBoxThumbnailMediaType.FormattingEnabled = true;
            this.comboBoxThumbnailMediaType.Location = new System.Drawing.Point(136, 107);
            this.comboBoxThumbnailMediaType.Name = "comboBoxThumbnailMediaType";
            this.comboBoxThumbnailMediaType.Size = new System.Drawing.Size(107, 21);
            this.comboBoxThumbnailMediaType.TabIndex = 19;
            this.comboBoxThumbnailMediaType.Text = "Thumbnail Media Type";
            // 
            // labelThumbnailMediaType
            // 
            this.labelThumbnailMediaType.AutoSize = true;
            this.labelThumbnailMediaType.Location = new System.Drawing.Point(17, 110);
            this.labelThumbnailMediaType.Name = "labelThumbnailMediaType";
            this.labelThumbnailMediaType.Size = new System.Drawing.Size(113, 13);
            this.labelThumbnailMediaType.TabIndex = 20;
            this.labelThumbnailMediaType.Text = "Thumbnail media type:";
            // 
            // OptionDetailsTelvotecGeneralEnvironmentUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = className;
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code

        /// <summary>
        /// Hidden from the designer and from serialization, so the check box state is never written
        /// into designer code.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShowWarningOnTourDialogClose
        {
            get { return checkBoxShowWarningOnTourDialogClose.Checked; }
            set { checkBoxShowWarningOnTourDialogClose.Checked = value; }
        }

        public OptionDetailsTelvotecGeneralEnvironmentUserControl()
        {
            String methodName = "::OptionDetailsTelvotecGeneralEnvironmentUserControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.C_INIT, className + methodName);

            InitializeComponent();

            // fill the combobox with the names of the media types
            string[] names;
            // Uses the enum member names rather than their values, so the combo box items are
            // plain strings.
            names = Enum.GetNames(typeof(MediaTypeStringType));
            // Clears any existing entries so the list holds each enum name exactly once.
            comboBoxThumbnailMediaType.Items.Clear();
            foreach (string name in names)
            {
                // Underscores become hyphens, so a name such as "A_B" is shown and stored as
                // "A-B". Values read back from settings must use the hyphenated form to match an
                // item.
                comboBoxThumbnailMediaType.Items.Add(name.Replace('_', '-'));
            }
        }

        public override void LoadOptionSettings()
        {
            String methodName = "::LoadOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.C_INIT, className + methodName);

            // Base options load first, so this page's values are applied on top of them.
            base.LoadOptionSettings();

            // A failed settings read is only traced, and the controls keep whatever they showed
            // before.
            try
            {
                ShowWarningOnTourDialogClose = Properties.Settings.Default.SettingShowTourIsRunningWarningOnTourDialogClose;
                // Selects the item equal to the stored string; a string that matches no entry
                // selects nothing.
                comboBoxThumbnailMediaType.SelectedItem = Properties.Settings.Default.SettingDefaultThumbnailMediaType;
            }
            catch (Exception e)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.C_APP_EXCEPTION, className + methodName + ": Error loading option settings: " + e.ToString());
            }
        }

        public override void SaveOptionSettings()
        {
            String methodName = "::SaveOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.C_INIT, className + methodName);

            base.SaveOptionSettings();

            try
            {
                Properties.Settings.Default.SettingShowTourIsRunningWarningOnTourDialogClose = ShowWarningOnTourDialogClose;
                // The items are strings, so the cast holds. When no item is selected, SelectedItem
                // is null and null is stored.
                Properties.Settings.Default.SettingDefaultThumbnailMediaType = (string)comboBoxThumbnailMediaType.SelectedItem;

                // Persists the settings assigned above; if this throws, the error is traced and
                // the in-memory values stay changed.
                Properties.Settings.Default.Save();
            }
            catch (Exception e)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.C_APP_EXCEPTION, className + methodName + ": Error saving option settings: " + e.ToString());
            }
        }

        public override void RestoreDefaultOptionSettings()
        {
            String methodName = "::RestoreDefaultOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.C_INIT, className + methodName);

            try
            {
                // Reset returns every setting in this Settings class to its default, not just the
                // two used on this page.
                Properties.Settings.Default.Reset();
            }
            catch (Exception e)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.C_APP_EXCEPTION, className + methodName + ": Error restoring default option settings: " + e.ToString());
            }

            // Runs after the reset, so the base page restores its options once the store already
            // holds defaults.
            base.RestoreDefaultOptionSettings();
        }
    }
}
