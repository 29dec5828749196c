/*
 * Lets the user pick one audio file: a text box shows the chosen file's name without its folder or
 * extension, and a browse button opens a file dialog filtered to MP3 and WAV files. A path
 * assigned to FilePath, directly or from the dialog, must exist and pass
 * IxleniaStreamingDevice.AssertAudioFilePath; only then is a full path stored in filePath and
 * FilePathChangedEvent raised, while a rejection shows an error dialog. The folder of each file
 * confirmed in the dialog is saved in application settings and becomes the dialog's start folder
 * next time.
 */
namespace AudioStreamerLibrary.UserControls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using CommonLibrary;
    using CommonLibrary.UserControls;
    using CommonLibrary.Forms;
    using AudioStreamerLibrary.Devices;
    using AudioStreamerLibrary.Properties;

    /// <summary>
    /// FilePath holds the full path, while FileName returns only what the text box shows, so the
    /// two differ after a successful selection.
    /// </summary>
    [ComVisible(false)]
    public class AudioFileBrowserUserControl  : BaseUserControl
    {
        #region constants

        private const string className = "AudioFileBrowserUserControl";

        #region DEFAULT_OPEN_FILE_DIALOG_FILTER

        private const string FILTER_SUPPORTED_FILES = "All supported audio files (*.mp3;*.wav)|*.mp3;*.wav";
        private const string FILTER_MP3 = "MP3 audio files (*.mp3)|*.mp3";
        private const string FILTER_WAVE = "Wave audio files (*.wav)|*.wav";
        private const string FILTER_ALL_FILES = "All files (*.*)|*.*";

        /// <summary>
        /// Four description|pattern pairs joined with '|'; the dialog starts on the first, the
        /// combined MP3 and WAV filter.
        /// </summary>
        public const string DEFAULT_OPEN_FILE_DIALOG_FILTER =
            FILTER_SUPPORTED_FILES + "|" +
            FILTER_MP3 + "|" +
            FILTER_WAVE + "|" +
            FILTER_ALL_FILES;

        #endregion

        #region DEFAULT_audioFileName

        private const string DEFAULT_audioFileName       = @"\phoenix_1901_intro.wav";

        #endregion

        #region DEFAULT_AUDIO_FILE_PATH_TEXT

        public const string DEFAULT_AUDIO_FILE_PATH_TEXT = @"Enter Text";

        #endregion

        #endregion

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region controls

        private TextBox textBoxPath;
        private Button buttonBrowse;
        private OpenFileDialog openFileDialog;
        private Label labelAudioFileSelection;

        #endregion

        #region Constructor methods

        public AudioFileBrowserUserControl()
        {
            #region open trace transaction

            const string methodName =
                Method.SCOPE_CLASS_SEPARATOR + "AudioFileBrowserUserControl";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.EVENT_BEGIN,
                className + methodName);

            #endregion

            InitializeComponent();

            FileName = DEFAULT_AUDIO_FILE_PATH_TEXT;

            // InitializeComponent already put the placeholder in the text box, so filePath and the
            // display both start as "Enter Text".
            this.filePath = FileName;
        }

        #endregion

        #region definitions

        /// <summary>
        /// Full path of the last accepted file, or the placeholder; buttonBrowse_Click also keeps
        /// other values here while its dialog is open.
        /// </summary>
        private string filePath;

        #endregion

        #region Dispose method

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

        #endregion

        #region InitializeComponent()

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxPath = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.labelAudioFileSelection = new System.Windows.Forms.Label();
            PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            PanelMain.Controls.Add(this.labelAudioFileSelection);
            PanelMain.Controls.Add(this.textBoxPath);
            PanelMain.Controls.Add(this.buttonBrowse);
            PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            PanelMain.Enabled = true;
            PanelMain.Size = new System.Drawing.Size(298, 41);
            // 
            // textBoxPath
            // 
            this.textBoxPath.Location = new System.Drawing.Point(4, 17);
            this.textBoxPath.Name = "textBoxPath";
            this.textBoxPath.Size = new System.Drawing.Size(260, 20);
            this.textBoxPath.TabIndex = 3;
            this.textBoxPath.Text = DEFAULT_AUDIO_FILE_PATH_TEXT;
            this.textBoxPath.Leave += new System.EventHandler(this.textBoxPath_Leave);
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(269, 15);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(22, 23);
            this.buttonBrowse.TabIndex = 2;
            this.buttonBrowse.Text = "...";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            //
            //  labelAudioFileSelection
            //
            this.labelAudioFileSelection.AutoSize = true;
            this.labelAudioFileSelection.Location = new System.Drawing.Point(2, 0);
            this.labelAudioFileSelection.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAudioFileSelection.Name = "labelAudioFileSelection";
            this.labelAudioFileSelection.Size = new System.Drawing.Size(103, 13);
            this.labelAudioFileSelection.TabIndex = 4;
            this.labelAudioFileSelection.Text = "Audio File Selection:";
            // 
            // AudioFileBrowserUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = className;
            this.Size = new System.Drawing.Size(298, 41);
            PanelMain.ResumeLayout(false);
            PanelMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region EVENT: "FilePathChangedEvent"

        public event EventHandler FilePathChangedEvent;

        #endregion

        #region Properties

        /// <summary>
        /// Assigning the value already held does nothing, with no validation and no event; any
        /// other value goes through setFilePath, which may leave filePath unchanged.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FilePath
        {
            get
            {
                return filePath;
            }
            set
            {
                if (filePath != value)
                {
                    setFilePath(value);
                }
            }
        }

        /// <summary>
        /// Returns the text box content, which after a selection is a bare name, such as alarm for
        /// C:\Audio\alarm.wav, not a usable path. The private setter skips the write while
        /// textBoxPath is still null.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FileName
        {
            get
            {
                return textBoxPath.Text;
            }
            private set
            {
                if (textBoxPath != null)
                {
                    SetControlText(textBoxPath, value);
                }
            }
        }

        #endregion

        #region methods

        #region setFilePath()

        /// <summary>
        /// Validates and shows a new path; a path that does not exist is ignored without changing
        /// filePath or raising the event, and an empty path clears it to the placeholder.
        /// </summary>
        private void setFilePath(String value)
        {
            #region enter trace transaction

            const string methodName = Method.SCOPE_CLASS_SEPARATOR + "setFilePath";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_BEGIN, className + methodName);

            #endregion

            // File.Exists is false for null, empty and missing paths, so all of them end here.
            if (!File.Exists(value))
            {
                #region exit warning trace transaction

                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.EVENT_WARNING, className + methodName +
                                                                                       ": file path does not exist: " + value);

                #endregion

                // An empty path clears the browser back to its placeholder, without the event.
                if (String.IsNullOrEmpty(value))
                {
                    filePath = FileName = DEFAULT_AUDIO_FILE_PATH_TEXT;
                }

                return;
            }

            try
            {
                // Exceptions from this check are sorted by the catches below into format,
                // file-open and other errors, each shown in a modal error dialog.
                IxleniaStreamingDevice.AssertAudioFilePath(value);

                setTextBoxPathText(value);

                // Puts the caret after the last character with nothing selected.
                textBoxPath.SelectionStart = textBoxPath.Text.Length;
                textBoxPath.SelectionLength = 0;
            }
            #region catch NotSupportedException e

            catch (NotSupportedException e)
            {
                #region catch trace transaction

                Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.EVENT_COMPLETE_ERROR,
                                      className + methodName + ": " + e.ToString());

                #endregion

                // After any of the three catches the method returns without storing the path or
                // raising the event.
                string messageText = e.Message + Environment.NewLine +
                                                 "Please select another file.";
                string messageTitle = "Audio Format Error";
                MessageBoxIcon messageIcon = MessageBoxIcon.Error;
                MessageBoxButtons messageButtons = MessageBoxButtons.OK;

                MessageDialog dialog = new MessageDialog(messageText, messageTitle, messageButtons, messageIcon);

                // Owned by the form that holds this control and placed at the centre of that form.
                dialog.Owner = this.FindForm();
                dialog.StartPosition = FormStartPosition.Manual;
                dialog.Location = GetChildFormCenterLocation(dialog.Owner, dialog.Size);

                dialog.ShowDialog();

                // Reapplies the folder and extension trimming to the text currently shown rather
                // than showing the rejected path.
                setTextBoxPathText(textBoxPath.Text);

                return;
            }
            #endregion

            #region catch IOException e

            catch (IOException e)
            {
                #region catch trace transaction

                Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.EVENT_COMPLETE_ERROR,
                                      className + methodName + ": " + e.ToString());

                #endregion

                string messageText = e.Message + Environment.NewLine +
                                                 "Please select another file.";
                string messageTitle = "File Open Error";
                MessageBoxIcon messageIcon = MessageBoxIcon.Error;
                MessageBoxButtons messageButtons = MessageBoxButtons.OK;

                MessageDialog dialog = new MessageDialog(messageText, messageTitle, messageButtons, messageIcon);

                dialog.Owner = this.FindForm();
                dialog.StartPosition = FormStartPosition.Manual;
                dialog.Location = GetChildFormCenterLocation(dialog.Owner, dialog.Size);

                dialog.ShowDialog();

                setTextBoxPathText(textBoxPath.Text);

                return;
            }
            #endregion

            #region catch Exception e

            catch (Exception e)
            {
                #region catch trace transaction

                Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.EVENT_COMPLETE_ERROR,
                                      className + methodName + ": " + e.ToString());

                #endregion

                string messageText = e.Message + Environment.NewLine +
                                                 "Please select another file.";
                string messageTitle = "Unknown Error";
                MessageBoxIcon messageIcon = MessageBoxIcon.Error;
                MessageBoxButtons messageButtons = MessageBoxButtons.OK;

                MessageDialog dialog = new MessageDialog(messageText, messageTitle, messageButtons, messageIcon);

                dialog.Owner = this.FindForm();
                dialog.StartPosition = FormStartPosition.Manual;
                dialog.Location = GetChildFormCenterLocation(dialog.Owner, dialog.Size);

                dialog.ShowDialog();

                setTextBoxPathText(textBoxPath.Text);

                return;
            }
            #endregion

            // Reached only after successful validation, so FilePath holds a validated path.
            filePath = value;

            #region calls event

            // Raised with null EventArgs, so handlers must read FilePath from the sender, not from
            // the arguments.
            if (FilePathChangedEvent != null)
            {
                FilePathChangedEvent(this, null);
            }

            #endregion
        }

        #endregion

        #region setTextBoxPathText()

        /// <summary>
        /// Shows only the file's base name: the part after the last backslash, then the part before
        /// the last dot. Example: C:\Audio\alarm.wav has its last backslash at index 8, giving
        /// alarm.wav, whose last dot at index 5 leaves alarm. Only backslashes count as folder
        /// separators, and a backslash or dot at index 0 is not treated as one.
        /// </summary>
        private void setTextBoxPathText(string value)
        {
            #region enter trace transaction

            const string methodName = Method.SCOPE_CLASS_SEPARATOR + "setTextBoxPathText";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_BEGIN, className + methodName);

            #endregion

            #region Get file name

            int fileNameIndex = value.LastIndexOf('\\');

            if (fileNameIndex > 0 && fileNameIndex < value.Length)
            {
                textBoxPath.Text = value.Substring(fileNameIndex + 1);
            }
            else
            {
                textBoxPath.Text = value;
            }

            #endregion

            #region Extract extension

            fileNameIndex = textBoxPath.Text.LastIndexOf('.');

            if (fileNameIndex > 0 && fileNameIndex < value.Length)
            {
                textBoxPath.Text = textBoxPath.Text.Substring(0, fileNameIndex);
            }

            #endregion
        }

        #endregion

        #endregion

        #region events

        #region textBoxPath_Leave

        /// <summary>
        /// Only traces; leaving the box does not apply typed text to FilePath.
        /// </summary>
        private void textBoxPath_Leave(object sender, EventArgs e)
        {
            #region open trace transaction

            const string methodName = Method.SCOPE_CLASS_SEPARATOR + "textBoxPath_Leave";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_BEGIN, className + methodName);

            #endregion
        }

        #endregion

        #region buttonBrowse_Click

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            #region open trace transaction

            const string methodName = Method.SCOPE_CLASS_SEPARATOR + "buttonBrowse_Click";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_BEGIN, className + methodName);

            #endregion

            openFileDialog.Multiselect = false;
            openFileDialog.Filter = DEFAULT_OPEN_FILE_DIALOG_FILTER;

            // The start folder is the saved directory, or My Music when the saved one does not
            // exist.
            String audioFilePath = Settings.Default.SettingAudioDirectory;

            if (!Directory.Exists(audioFilePath))
            {
                audioFilePath = Environment.GetFolderPath(System.Environment.SpecialFolder.MyMusic);
            }

            // Kept so the stored path can be put back on cancel or rejection.
            string previousFilePath = filePath;

            //NOTE: setting filePath to browse directory
            // NOT the file itself...
            filePath = audioFilePath;

            openFileDialog.InitialDirectory = audioFilePath;

            // Holding the displayed name here means the FilePath setter below sees a difference
            // from the full path the dialog returns, and so it runs setFilePath.
            filePath = textBoxPath.Text;
            DialogResult dr = openFileDialog.ShowDialog();

            // Cancelling restores the path held before.
            if (DialogResult.OK != dr)
            {
                filePath = previousFilePath;
                return;
            }

            //Multi-cast
            FilePath = openFileDialog.FileName;

            // setFilePath changes filePath only on acceptance; if filePath still differs from the
            // chosen file, the selection was rejected and the earlier path is restored.
            if (filePath != openFileDialog.FileName)
            {
                filePath = previousFilePath;
            }

            // The folder of the chosen file, whichever separator its path has, becomes the next
            // start folder.
            openFileDialog.InitialDirectory = Path.GetDirectoryName(openFileDialog.FileName);
            // Cleared so the next dialog opens with no file preselected.
            openFileDialog.FileName = string.Empty;

            audioFilePath = openFileDialog.InitialDirectory;

            // Saved after every confirmed dialog, whether or not the file passed validation.
            Settings.Default.SettingAudioDirectory = audioFilePath;
            Settings.Default.Save();
        }

        #endregion

        #endregion
    }
}
