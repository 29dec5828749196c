/*
 * Copies two source trees, chart and demo, into fixed destination folders, either from the buttons
 * or for FormAutoCopy through the path-and-mode constructor. CopyChartData checks each ticked
 * source, creates a missing destination and passes the pair to CopyChartDataSub. That method walks
 * the tree recursively, maps each entry with GetDestPath and applies the mode selected in the
 * combo box. NetworkUpdate, held in the update field, makes CopyChartDataSub move files instead of
 * copying them. Each tree's progress is written to its own result label.
 */
using System;
using System.IO;
using System.Windows.Forms;


namespace ChartCopyTool
{
    public partial class FormChartCopy : Form
    {
        /// <summary>
        /// Backs NetworkUpdate; when true, files are moved out of the source rather than copied.
        /// </summary>
        private bool update;
        private string data_src;

        public bool NetworkUpdate
        {
            get { return update; }
            set { update = value; }
        }

        public string DataSource
        {
            get { return data_src; }
            set { data_src = value; }
        }

        public FormChartCopy()
        {
            InitializeComponent();
            // Index 0 is Add, so the interactive form starts in the mode that never touches
            // existing destination files.
            comboBox_mode.SelectedIndex = 0;
            NetworkUpdate = false;
        }

        public FormChartCopy(string path, int mode)
        {
            InitializeComponent();
            comboBox_mode.SelectedIndex = 0;
            // SelectedIndex is set first so that a mode SetParameter rejects leaves Add selected.
            SetParameter(path, mode);
        }

        private void SetParameter(string path, int mode)
        {
            // Expects a base folder holding the two trees; for base X the text boxes become
            // X\CHARTS and X\Demo.
            if (Directory.Exists(path))
            {
                textBox_chart.Text = Path.Combine(path, "CHARTS");
                textBox_demo.Text = Path.Combine(path, "Demo");
            }
            else
            {
                textBox_chart.Text = "";
                textBox_demo.Text = "";
            }

            // Unticks each tree whose folder is absent, so CopyChartData skips it rather than
            // reporting a missing source. The empty text from the else branch also counts as
            // absent, so both are unticked and CopyChartData returns false.
            if (!Directory.Exists(textBox_chart.Text))
            {
                checkBox_chart.Checked = false;
            }

            if (!Directory.Exists(textBox_demo.Text))
            {
                checkBox_demo.Checked = false;
            }

            // Only 0, 1 and 2 match the combo entries Add, OverWrite and Replace, so a mode of 5
            // keeps Add.
            if (0 <= mode && mode <= 2)
            {
                comboBox_mode.SelectedIndex = mode;
            }
        }

        private void button_chart_Click(object sender, EventArgs e)
        {
            if (folder_chart.ShowDialog() == DialogResult.OK)
            {
                textBox_chart.Text = folder_chart.SelectedPath;
            }
        }

        private void button_demo_Click(object sender, EventArgs e)
        {
            if (folder_demo.ShowDialog() == DialogResult.OK)
            {
                textBox_demo.Text = folder_demo.SelectedPath;
            }
        }

        private void button_copy_Click(object sender, EventArgs e)
        {
            // The result is not used here, so the outcome appears only in the result labels.
            CopyChartData();
        }

        /// <summary>
        /// Returns false when a ticked source is missing or nothing is ticked. It also returns
        /// false at once when a copy throws, so a failed chart copy stops the demo copy from being
        /// tried. A missing chart source still lets the demo tree run.
        /// </summary>
        public bool CopyChartData()
        {
            bool rslt = true;
            
            string chart_src = textBox_chart.Text;
            string demo_src = textBox_demo.Text;
            
            string chart_dst = @"D:\DataApplication\charts";
            string demo_dst = @"D:\DataApplication\demo";

            // Refresh repaints immediately because the copy does not return to the message loop
            // until it ends.
            label_chart_result.Text = "                    ";
            label_chart_result.Refresh();
            label_demo_result.Text = "                    ";
            label_demo_result.Refresh();

            if (checkBox_chart.Checked)
            {
                // The destination is created before the source is checked, so it can appear even
                // when nothing is copied. An exception from CreateDirectory is outside the try and
                // reaches the caller.
                if (!Directory.Exists(chart_dst))
                {
                    label_chart_result.Text = "                    ";
                    label_chart_result.Text = "Dst Not Found !";
                    label_chart_result.Refresh();
                    Directory.CreateDirectory(chart_dst);
                }

                if (!Directory.Exists(chart_src))
                {
                    label_chart_result.Text = "                    ";
                    label_chart_result.Text = "Src Not Found !";
                    label_chart_result.Refresh();
                    rslt = false;
                }
                else
                {
                    label_chart_result.Text = "                    ";
                    label_chart_result.Text = "Now Copying ...";
                    label_chart_result.Refresh();

                    // Any exception ends the whole method with false and leaves the files copied
                    // so far in place.
                    try
                    {
                        CopyChartDataSub(chart_src, chart_dst);
                    }
                    catch (Exception ex)
                    {
                        label_chart_result.Text = "                    ";
                        label_chart_result.Text = "Copy Failed ! " + ex.Message;
                        label_chart_result.Refresh();
                        return false;
                    }

                    label_chart_result.Text = "                    ";
                    label_chart_result.Text = "Copy Complete !";
                    label_chart_result.Refresh();
                }
            }

            if (checkBox_demo.Checked)
            {
                if (!Directory.Exists(demo_dst))
                {
                    label_demo_result.Text = "                    ";
                    label_demo_result.Text = "Dst Not Found !";
                    label_demo_result.Refresh();
                    Directory.CreateDirectory(demo_dst);
                }

                if (!Directory.Exists(demo_src))
                {
                    label_demo_result.Text = "                    ";
                    label_demo_result.Text = "Src Not Found !";
                    label_demo_result.Refresh();
                    rslt = false;
                }
                else
                {
                    label_demo_result.Text = "                    ";
                    label_demo_result.Text = "Now Copying ...";
                    label_demo_result.Refresh();

                    try
                    {
                        CopyChartDataSub(demo_src, demo_dst);
                    }
                    catch (Exception ex)
                    {
                        label_demo_result.Text = "                    ";
                        label_demo_result.Text = "Copy Failed ! " + ex.Message;
                        label_demo_result.Refresh();
                        return false;
                    }

                    label_demo_result.Text = "                    ";
                    label_demo_result.Text = "Copy Complete !";
                    label_demo_result.Refresh();
                }
            }

            // Without this, a run with nothing ticked would report success.
            if (!checkBox_chart.Checked && !checkBox_demo.Checked)
            {
                rslt = false;
            }

            return rslt;
        }

        /// <summary>
        /// Recursive copy of one tree. Mode is the combo index: 0 Add, 1 OverWrite, 2 Replace. In
        /// Add an existing destination file is left untouched; in OverWrite it is overwritten, and
        /// Replace has emptied the destination before.
        /// </summary>
        private void CopyChartDataSub(string src_path, string dst_path)
        {
            const int OverWrite = 1;
            const int Replace   = 2;
            string[] src_dirs, src_files;
            string dest_name;
            // Read again from the combo box on every recursive call rather than passed down.
            int mode = comboBox_mode.SelectedIndex;

            // A source that does not exist produces no work and no exception.
            if (Directory.Exists(src_path))
            {
                // パスからディレクトリの一覧を取得する
                src_dirs = Directory.GetDirectories(src_path);

                // Runs at every level. At the top it empties the destination tree, and in a
                // subfolder just created above it recreates the folder empty. Directory.Delete
                // throws if dst_path is absent, so callers create it first.
                if (mode == Replace)
                {
                    Directory.Delete(dst_path, true);
                    Directory.CreateDirectory(dst_path);
                }

                // 読み込んだディレクトリの数だけ繰り返し
                foreach (string s in src_dirs)
                {
                    // パスからディレクトリの名前のみ切り取る
                    dest_name = GetDestPath(s, dst_path);

                    // ディレクトリの名前をパスの一部として合成
                    if (!Directory.Exists(dest_name))
                    {
                        Directory.CreateDirectory(dest_name);
                    }

                    CopyChartDataSub(s, dest_name);
                }

                // パスからファイルの一覧を取得する
                src_files = Directory.GetFiles(src_path);

                // 読み込んだファイルの数だけ繰り返し
                foreach (string s in src_files)
                {
                    dest_name = GetDestPath(s, dst_path);

                    // ファイルが存在するとき
                    if (File.Exists(dest_name))
                    {
                        // Mode 0 (Add) falls through, leaving the existing destination file and,
                        // in update mode, the source file too.
                        if (mode == OverWrite)
                        {
                            if (update == true)
                            {
                                // The existing file is deleted first because File.Move fails when
                                // its target exists.
                                File.Delete(dest_name);
                                File.Move(s, dest_name);
                            }
                            else
                            {
                                File.Copy(s, dest_name, true);
                            }
                        }
                    }
                    else
                    {
                        // In update mode new files are moved, which empties the source tree of
                        // files but keeps its folders.
                        if (update == true)
                        {
                            File.Move(s, dest_name);
                        }
                        else
                        {
                            // File.Copy without overwrite throws on an existing target, a case the
                            // File.Exists check above has already taken.
                            File.Copy(s, dest_name);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Joins dst_dir with the last name in src_path (separated by a backslash or the host's
        /// separator), e.g. C:\a\b with D:\x gives D:\x\b. A trailing separator is ignored.
        /// Empty input returns dst_dir.
        /// </summary>
        private string GetDestPath(string src_path, string dst_dir)
        {
            string[] paths;
            string dest_name;
            string[] separator = new string[] { (@"\"), Path.DirectorySeparatorChar.ToString() };

            dest_name = dst_dir;
            paths = src_path.Split(separator, StringSplitOptions.RemoveEmptyEntries);

            if (paths.Length > 0)
            {
                dest_name = Path.Combine(dst_dir, paths[paths.Length - 1]);
            }

            return dest_name;
        }

        private void button_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
