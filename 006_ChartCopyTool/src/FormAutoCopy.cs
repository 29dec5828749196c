/*
 * Runs an unattended copy with no user input. The constructor builds a FormChartCopy that is never
 * shown and uses it to hold the path, mode and update flag. Its CopyChartData runs on a
 * BackgroundWorker once this window appears. When the worker finishes, the completion handler
 * fills the bar and reports the outcome. After a successful run in network-update mode it also
 * removes the source folder, then closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.IO;

namespace ChartCopyTool
{
    public partial class FormAutoCopy : System.Windows.Forms.Form
    {
        /// <summary>
        /// Hidden form whose text boxes, check boxes and mode combo supply everything CopyChartData
        /// reads.
        /// </summary>
        private FormChartCopy fcc;

        public FormAutoCopy(string path, int mode, int update)
        {
            InitializeComponent();
            fcc = new FormChartCopy(path, mode);
            // Any nonzero value makes the copy move files instead of copying them, and the
            // completion handler checks the same flag before deleting DataSource.
            if (update != 0)
            {
                fcc.NetworkUpdate = true;
            }
            fcc.DataSource = path;
            // The designer wires only DoWork, so the completion handler is attached here, before
            // Shown can start the worker.
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            progressBar1.MarqueeAnimationSpeed = 50;
        }

        private void FormCopying_Shown(object sender, EventArgs e)
        {
            // RunWorkerAsync throws while the worker is busy, so a repeated Shown is ignored.
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The bool from CopyChartData becomes e.Result, and an exception thrown here reaches
            // the completion handler as e.Error instead.
            e.Result = fcc.CopyChartData();
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //挙動をわかりやすいように、プログレスバーはストップさせて
            //バーをMax出力してFormを閉じる
            progressBar1.Style = ProgressBarStyle.Continuous;
            // With the default Maximum of 100 and Value still 0 from the marquee, this takes ten
            // steps of 10.
            while (progressBar1.Value < progressBar1.Maximum)
            {
                Thread.Sleep(1);
                progressBar1.Increment(10);
            }

            if (e.Error != null)
            {
                MessageBox.Show(
                "ChartCopyTool Failed.",
                "Copy Error",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            }
            else if ((bool)e.Result)
            {
                if (fcc.NetworkUpdate)
                {
                    label_copying.Text = "ChartCopyTool Succeeded.";
                    label_copying.ForeColor = System.Drawing.Color.Red;
                    label_copying.Refresh();
                    // Blocks for two seconds so the red text that Refresh painted stays visible
                    // before Close, in place of a message box.
                    Thread.Sleep(2000);
                }
                else
                {
                    MessageBox.Show(
                    "ChartCopyTool Succeeded.",
                    "Copy OK",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show(
                "ChartCopyTool Failed.",
                "Copy NG",
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            }

            // Runs only after a successful copy, so in update mode the source folder is kept when
            // the copy failed.
            if (fcc.NetworkUpdate && e.Error == null && (bool)e.Result)
            {
                try
                {
                    Directory.Delete(fcc.DataSource, true);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
            this.Close();
        }
    }
}
