/*
 * Keeps two parallel lists, file names and full paths, where index i of one belongs to index i of
 * the other and to row i of the list box. OnLoad fills them from settings unless the caller
 * already supplied names. Add and Remove change both lists together and redraw the box. Closing
 * with OK writes the pairs back to settings.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.Forms;
using AudioStreamerLibrary.Devices;

namespace AudioStreamerLibrary.Forms
{
    /// <summary>
    /// Edits the list of audio files offered for playback: names and paths paired by index. A
    /// caller may fill both lists before showing the form; otherwise the saved list
    /// (SettingAudioFileList, name then path) is shown. OK saves the list.
    /// </summary>
    [ComVisible(false)]
    public class FormAudioFileListManager : BaseForm
    {
        private const string className = "FormAudioFileListManager";

        private ListBox listBoxFiles;
        private Button buttonAdd;
        private Button buttonRemove;
        private Button buttonOk;
        private Button buttonCancel;

        public List<string> AudioFileNameList { get; private set; }
        public List<string> AudioFilePathList { get; private set; }
        /// <summary>Index of the file selected when the form closed, -1 for none.</summary>
        public int SelectedIndex { get { return listBoxFiles.SelectedIndex; } }

        public FormAudioFileListManager()
        {
            string methodName = "::FormAudioFileListManager";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            AudioFileNameList = new List<string>();
            AudioFilePathList = new List<string>();
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            string methodName = "::OnLoad";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            base.OnLoad(e);
            if (AudioFileNameList.Count == 0)
            {
                StringCollection saved = Properties.Settings.Default.SettingAudioFileList;
                // Saved entries alternate name and path, and the loop takes whole pairs only: with
                // 5 entries it reads (0,1) and (2,3) and ignores entry 4, and a null collection
                // adds nothing.
                for (int i = 0; saved != null && i + 1 < saved.Count; i += 2)
                {
                    AudioFileNameList.Add(saved[i]);
                    AudioFilePathList.Add(saved[i + 1]);
                }
            }
            refreshList();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            string methodName = "::OnFormClosing";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Only OK saves; Cancel or the close box leaves the stored list as it was, though the
            // in-memory lists keep any edits.
            if (DialogResult == DialogResult.OK)
            {
                StringCollection saved = new StringCollection();
                for (int i = 0; i < AudioFileNameList.Count; i++)
                {
                    saved.Add(AudioFileNameList[i]);
                    // Written in the same name-then-path order that OnLoad reads.
                    saved.Add(AudioFilePathList[i]);
                }
                Properties.Settings.Default.SettingAudioFileList = saved;
                Properties.Settings.Default.Save();
            }
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Adds a file that the players can stream; an unsupported file is refused with its reason.
        /// </summary>
        public void AddAudioFile(string path)
        {
            // The file is checked before anything is added, so a rejected file throws and leaves
            // both lists unchanged.
            IxleniaStreamingDevice.AssertAudioFilePath(path);
            AudioFileNameList.Add(Path.GetFileName(path));
            AudioFilePathList.Add(path);
            refreshList();
        }

        private void refreshList()
        {
            // The box is rebuilt in list order, which keeps its row index equal to the list index
            // that buttonRemove_Click removes.
            listBoxFiles.Items.Clear();
            foreach (string name in AudioFileNameList)
            {
                listBoxFiles.Items.Add(name);
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Audio files (*.wav;*.mp3)|*.wav;*.mp3|All files (*.*)|*.*";
                dialog.InitialDirectory = Properties.Settings.Default.SettingAudioDirectory;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
                    // FileNotFoundException derives from IOException, so a file that is missing
                    // after selection is also shown in the error dialog.
                    AddAudioFile(dialog.FileName);
                }
                catch (Exception ex) when (ex is NotSupportedException || ex is IOException)
                {
                    ShowErrorDialog(ex.Message);
                }
            }
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            int index = listBoxFiles.SelectedIndex;
            if (index < 0)
                return;
            // Both lists lose the same index, so names and paths stay paired.
            AudioFileNameList.RemoveAt(index);
            AudioFilePathList.RemoveAt(index);
            refreshList();
        }

        /// <summary>
        /// When the form is shown as a dialog, the OK and Cancel buttons' DialogResult values close
        /// it and give OnFormClosing the result it checks; AcceptButton and CancelButton bind them
        /// to Enter and Escape.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBoxFiles = new ListBox();
            this.buttonAdd = new Button();
            this.buttonRemove = new Button();
            this.buttonOk = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            this.listBoxFiles.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listBoxFiles.Location = new System.Drawing.Point(8, 8);
            this.listBoxFiles.Name = "listBoxFiles";
            this.listBoxFiles.Size = new System.Drawing.Size(368, 210);
            this.buttonAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonAdd.Location = new System.Drawing.Point(8, 228);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.Text = "Add...";
            this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
            this.buttonRemove.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonRemove.Location = new System.Drawing.Point(89, 228);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.Click += new EventHandler(this.buttonRemove_Click);
            this.buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(220, 228);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.Text = CommonLibrary.Properties.Resources.StringOK;
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(301, 228);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = CommonLibrary.Properties.Resources.StringCancel;
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(384, 259);
            this.PanelMain.Controls.Add(this.listBoxFiles);
            this.PanelMain.Controls.Add(this.buttonAdd);
            this.PanelMain.Controls.Add(this.buttonRemove);
            this.PanelMain.Controls.Add(this.buttonOk);
            this.PanelMain.Controls.Add(this.buttonCancel);
            this.Name = className;
            this.Text = "Audio File List Manager";
            this.ResumeLayout(false);
        }
    }
}
