/*
 * Adds a "Debug" page to the options dialog. The page has buttons that open the trace-log folder
 * and the per-user settings folder, plus read-only boxes showing the current UI culture's English
 * name and IETF tag. Each button works out a directory, checks that it exists, and opens it
 * through Process.Start; a missing folder or a failed start shows a modal error dialog centred on
 * the owning form. The page builds on OptionDetailsUserControl, which supplies PanelMain,
 * TreeNodeDetails, Title and GetChildFormCenterLocation.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CommonLibrary.Devices;

namespace CommonLibrary.UserControls.Options
{
    [ComVisible(false)]
    public class OptionDetailsGeneralDebugUserControl : OptionDetailsUserControl
    {
        #region Declarations

        /// <summary>
        /// Used both as the trace-message prefix and as this control's Name in InitializeComponent.
        /// </summary>
        private const string className = "OptionDetailsGeneralDebugUserControl";

        //------------------------------------------------------------------------------------------
        public const string DEFAULT_TITLE = "Debug";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button buttonOpenSettingsFolder;
        private System.Windows.Forms.Button buttonOpenTraceLogFolder;
        private System.Windows.Forms.Panel panelLanguage;
        private System.Windows.Forms.Label labelDisplayLanguage;
        private System.Windows.Forms.TextBox textBoxIetfLanguageTag;
        private System.Windows.Forms.Label labelIetfLanguageTag;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelName;

        #endregion Declarations

        #region Constructors

        //==========================================================================================
        //----------------------------------------------------------------------
        public OptionDetailsGeneralDebugUserControl()
        {
            string methodName = "::OptionDetailsGeneralDebugUserControl";

            // Trace Event method entry
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Call Initialize method
            InitializeComponent();

            // Load display language settings.
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentUICulture;
            // The culture is read once in the constructor, so a later change to CurrentUICulture
            // is not shown until a new instance is created.
            this.textBoxIetfLanguageTag.Text = ci.IetfLanguageTag;
            this.textBoxName.Text = ci.EnglishName;
        }

        #endregion Constructors

        #region Methods


        //==========================================================================================
        //----------------------------------------------------------------------
        protected override void InitializeTreeNode()
        {
            string methodName = "::InitializeTreeNode";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // The node text, page title and constant are all the same value, so the tree entry and
            // page heading always match.
            this.TreeNodeDetails = new TreeNode( DEFAULT_TITLE );
            this.TreeNodeDetails.Name = "treeNodeGeneralDebug";
            this.TreeNodeDetails.Text = DEFAULT_TITLE;
            Title = DEFAULT_TITLE;
        }

        //------------------------------------------------------------------------------------------
        private void buttonOpenTraceLogFolder_Click(object sender, EventArgs e)
        {
            string methodName = "::buttonOpenTraceLogFolder_Click";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // The path comes from the shared Debugging class; when the folder does not exist, only
            // that path is reported.
            string dir = Debugging.GET_TRACE_LOGFILE_PATH();
            if (System.IO.Directory.Exists(dir))
            {
                Process process = null;
                try
                {
                    // Passing a directory path to Process.Start opens it through the Windows
                    // shell, which shows it in Explorer.
                    process = System.Diagnostics.Process.Start(dir);
                }
                catch (Exception ex)
                {
                    // The exception message is included so the user sees why the shell failed to
                    // open the folder.
                    string err = "An error occurred trying to open the following directory in Windows Explorer: " + dir + Environment.NewLine + " Exception: " + ex.Message;

                    string message = err;
                    string caption = "Directory Error";
                    MessageBoxIcon icon = MessageBoxIcon.Error;
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    Forms.MessageDialog form = new Forms.MessageDialog(message, caption, buttons, icon);
                    form.Owner = this.FindForm();
                    form.StartPosition = FormStartPosition.Manual;
                    // Manual start position lets this location take effect, centring the dialog on
                    // the owning form.
                    form.Location = GetChildFormCenterLocation(form.Owner, form.Size);
                    form.ShowDialog();

                    if (process != null)
                        process.Close();
                }

            }
            else
            {
                string err = "An error occurred trying to open the following directory in Windows Explorer: " + dir;

                string message = err;
                string caption = "Directory Error";
                MessageBoxIcon icon = MessageBoxIcon.Error;
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                Forms.MessageDialog form = new Forms.MessageDialog(message, caption, buttons, icon);
                form.Owner = this.FindForm();
                form.StartPosition = FormStartPosition.Manual;
                form.Location = GetChildFormCenterLocation(form.Owner, form.Size);
                form.ShowDialog();
            }
        }

        //------------------------------------------------------------------------------------------
        private void buttonOpenSettingsFolder_Click(object sender, EventArgs e)
        {
            string methodName = "::buttonOpenSettingsFolder_Click";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Opens the configuration at the per-user roaming-and-local level, whose FilePath
            // points at the user's local settings file.
            System.Configuration.Configuration localConf = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.PerUserRoamingAndLocal);
            string configPath = localConf.FilePath;
            string dir = configPath.Substring(0, configPath.LastIndexOf('\\'));

            // The same existence check and error handling as the trace-log button apply to the
            // settings folder.
            if (System.IO.Directory.Exists(dir))
            {
                Process process = null;
                try
                {
                    process = System.Diagnostics.Process.Start(dir);
                }
                catch (Exception ex)
                {
                    string err = "An error occurred trying to open the following directory in Windows Explorer: " + dir + Environment.NewLine + " Exception: " + ex.Message;

                    string message = err;
                    string caption = "Directory Error";
                    MessageBoxIcon icon = MessageBoxIcon.Error;
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    Forms.MessageDialog form = new Forms.MessageDialog(message, caption, buttons, icon);
                    form.Owner = this.FindForm();
                    form.StartPosition = FormStartPosition.Manual;
                    form.Location = GetChildFormCenterLocation(form.Owner, form.Size);
                    form.ShowDialog();

                    if (process != null)
                        process.Close();
                }

            }
            else
            {
                string err = "An error occurred trying to open the following directory in Windows Explorer: " + dir;

                string message = err;
                string caption = "Directory Error";
                MessageBoxIcon icon = MessageBoxIcon.Error;
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                Forms.MessageDialog form = new Forms.MessageDialog(message, caption, buttons, icon);
                form.Owner = this.FindForm();
                form.StartPosition = FormStartPosition.Manual;
                form.Location = GetChildFormCenterLocation(form.Owner, form.Size);
                form.ShowDialog();
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on explicit disposal, then lets the base control
            // release PanelMain and its own resources.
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
        //----------------------------------------------------------------------
        private void InitializeComponent()
        {
            this.buttonOpenSettingsFolder = new System.Windows.Forms.Button();
            this.buttonOpenTraceLogFolder = new System.Windows.Forms.Button();
            this.panelLanguage = new System.Windows.Forms.Panel();
            this.labelDisplayLanguage = new System.Windows.Forms.Label();
            this.textBoxIetfLanguageTag = new System.Windows.Forms.TextBox();
            this.labelIetfLanguageTag = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.PanelMain.SuspendLayout();
            this.panelLanguage.SuspendLayout();
            this.SuspendLayout();
            //
            // PanelMain
            //
            this.PanelMain.Controls.Add(this.panelLanguage);
            this.PanelMain.Controls.Add(this.buttonOpenSettingsFolder);
            this.PanelMain.Controls.Add(this.buttonOpenTraceLogFolder);
            this.PanelMain.Controls.SetChildIndex(this.buttonOpenTraceLogFolder, 0);
            this.PanelMain.Controls.SetChildIndex(this.buttonOpenSettingsFolder, 0);
            this.PanelMain.Controls.SetChildIndex(this.panelLanguage, 0);
            // 
            // buttonOpenSettingsFolder
            // 
            this.buttonOpenSettingsFolder.Location = new System.Drawing.Point(151, 37);
            this.buttonOpenSettingsFolder.Name = "buttonOpenSettingsFolder";
            this.buttonOpenSettingsFolder.Size = new System.Drawing.Size(128, 23);
            this.buttonOpenSettingsFolder.TabIndex = 11;
            this.buttonOpenSettingsFolder.Text = "Open Settings Folder";
            this.buttonOpenSettingsFolder.UseVisualStyleBackColor = true;
            this.buttonOpenSettingsFolder.Click += new System.EventHandler(this.buttonOpenSettingsFolder_Click);
            // 
            // buttonOpenTraceLogFolder
            // 
            this.buttonOpenTraceLogFolder.Location = new System.Drawing.Point(17, 37);
            this.buttonOpenTraceLogFolder.Name = "buttonOpenTraceLogFolder";
            this.buttonOpenTraceLogFolder.Size = new System.Drawing.Size(128, 23);
            this.buttonOpenTraceLogFolder.TabIndex = 10;
            this.buttonOpenTraceLogFolder.Text = "Open Trace Log Folder";
            this.buttonOpenTraceLogFolder.UseVisualStyleBackColor = true;
            this.buttonOpenTraceLogFolder.Click += new System.EventHandler(this.buttonOpenTraceLogFolder_Click);
            // 
            // panelLanguage
            // 
            this.panelLanguage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLanguage.Controls.Add(this.labelDisplayLanguage);
            this.panelLanguage.Controls.Add(this.textBoxIetfLanguageTag);
            this.panelLanguage.Controls.Add(this.labelIetfLanguageTag);
            this.panelLanguage.Controls.Add(this.textBoxName);
            this.panelLanguage.Controls.Add(this.labelName);
            this.panelLanguage.Location = new System.Drawing.Point(17, 73);
            this.panelLanguage.Name = "panelLanguage";
            this.panelLanguage.Size = new System.Drawing.Size(262, 78);
            this.panelLanguage.TabIndex = 12;
            // 
            // labelDisplayLanguage
            // 
            this.labelDisplayLanguage.AutoSize = true;
            this.labelDisplayLanguage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDisplayLanguage.Location = new System.Drawing.Point(0, 1);
            this.labelDisplayLanguage.Name = "labelDisplayLanguage";
            this.labelDisplayLanguage.Size = new System.Drawing.Size(108, 13);
            this.labelDisplayLanguage.TabIndex = 4;
            this.labelDisplayLanguage.Text = "Display Language";
            // 
            // textBoxIetfLanguageTag
            // 
            this.textBoxIetfLanguageTag.Location = new System.Drawing.Point(107, 50);
            this.textBoxIetfLanguageTag.Name = "textBoxIetfLanguageTag";
            this.textBoxIetfLanguageTag.ReadOnly = true;
            this.textBoxIetfLanguageTag.Size = new System.Drawing.Size(150, 20);
            this.textBoxIetfLanguageTag.TabIndex = 3;
            this.textBoxIetfLanguageTag.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelIetfLanguageTag
            // 
            this.labelIetfLanguageTag.AutoSize = true;
            this.labelIetfLanguageTag.Location = new System.Drawing.Point(1, 53);
            this.labelIetfLanguageTag.Name = "labelIetfLanguageTag";
            this.labelIetfLanguageTag.Size = new System.Drawing.Size(103, 13);
            this.labelIetfLanguageTag.TabIndex = 2;
            this.labelIetfLanguageTag.Text = "IETF Language Tag";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(107, 24);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.ReadOnly = true;
            this.textBoxName.Size = new System.Drawing.Size(150, 20);
            this.textBoxName.TabIndex = 1;
            this.textBoxName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(1, 27);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(35, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Name";
            // 
            // OptionDetailsGeneralDebugUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = OptionDetailsGeneralDebugUserControl.className;
            this.Size = new System.Drawing.Size(447, 350);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.panelLanguage.ResumeLayout(false);
            this.panelLanguage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion Methods
    }
}
