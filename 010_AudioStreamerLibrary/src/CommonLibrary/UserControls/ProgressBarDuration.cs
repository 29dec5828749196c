using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using CommonLibrary.Components;
using CommonLibrary.Devices;
using System.Runtime.InteropServices;
using System.Threading;
using CommonLibrary.Properties;

namespace CommonLibrary.UserControls
{
    /// <summary>
    /// Provide a ProgressBar user control 
    /// </summary>
    [ComVisible(false)]
    public class ProgressBarDuration : NetworkDeviceUserControl
    {
        #region Constants
        private const string className = "ProgressBarDuration";
        #endregion
        #region Public Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        public ProgressBarDuration()
        {
            String methodName = "::ProgressBarDuration";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            InitializeComponent();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Runs the Worker method
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        public virtual void Start()
        {
            String methodName = "::Start";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // The bar cycles through 1 to 60 while the worker runs for Int32.MaxValue one-second
            // steps (about 68 years), so in practice it runs until Stop.
            progressBar1.Minimum = 1;
            progressBar1.Maximum = 60;
            progressBar1.Value = 1;
            progressBar1.Step = 1;
            progressBar1.Visible = true;

            // RunWorkerAsync cannot start while the worker is busy, so a run requested during
            // cancellation is queued instead.
            RunOrQueueWorker(Int32.MaxValue);
        }

        /// <summary>
        /// Runs the Worker method for a specific number of seconds
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        public virtual void Start(int seconds)
        {
            String methodName = "::Start";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            progressBar1.Minimum = 1;
            progressBar1.Maximum = seconds;
            progressBar1.Value = 1;
            progressBar1.Step = 1;
            progressBar1.Visible = true;

            // Each reported step advances the bar by one. Example: Start(5) shows 2, 3 and 4, then
            // resets to 1 on the fourth report.
            RunOrQueueWorker(seconds);
        }

        /// <summary>
        /// Stops the progress bar
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        public virtual void Stop()
        {
            String methodName = "::Stop";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // The queued restart is cleared first, so a Stop issued after a Start during
            // cancellation wins. Maximum is left unchanged.
            restartArgument = null;
            backgroundWorker1.CancelAsync();

            progressBar1.Minimum = 1;
            progressBar1.Value = 1;
            progressBar1.Step = 1;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Runs the worker, or defers the run until a cancelled worker has completed
        /// </summary>
        private void RunOrQueueWorker(int argument)
        {
            // The run is deferred only while a cancelled worker is still finishing;
            // RunWorkerCompleted starts it.
            if (backgroundWorker1.IsBusy && backgroundWorker1.CancellationPending)
            {
                restartArgument = argument;
                return;
            }

            backgroundWorker1.RunWorkerAsync(argument);
        }

        /// <summary>
        /// This event handler defines the work
        /// to be done in the background thread.
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            String methodName = "::backgroundWorker1_DoWork";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            int range = (int)e.Argument;

            int waitFor = 0;

            // A step is reported before each one-second sleep, so the first step is immediate and
            // a cancellation is noticed within about a second.
            while ((waitFor < range) && (!backgroundWorker1.CancellationPending))
            {
                waitFor++;
                backgroundWorker1.ReportProgress(waitFor);
                Thread.Sleep(1000);
            }

            // Check for cancellation.
            if (backgroundWorker1.CancellationPending)
            {
                String message = className + methodName + ": Background worker cancelled by user.";
                Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.UNEXPECTED_INPUT, message);
                
                // Setting Cancel makes RunWorkerCompleted see e.Cancelled.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// This event handler updates the user
        /// interface from the background process
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            String methodName = "::backgroundWorker1_ProgressChanged";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // Reports queued before CancelAsync can still arrive; they are ignored so Stop's reset
            // of the bar is not undone.
            if (backgroundWorker1.CancellationPending)
            {
                String message = className + methodName + ": Background worker cancelled by user.";
                Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.UNEXPECTED_INPUT, message);

                return;
            }

            progressBar1.Value += 1;

            if (progressBar1.Value >= progressBar1.Maximum)
            {
                progressBar1.Value = progressBar1.Minimum;
            }
        }

        /// <summary>
        /// This event handler deals with the results of the
        /// background operation.
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            String methodName = "::backgroundWorker1_RunWorkerCompleted";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // A queued restart takes precedence over logging the cancelled run. The argument is
            // cleared before starting, so completion of the new run does not restart it again.
            if (restartArgument.HasValue)
            {
                int argument = restartArgument.Value;
                restartArgument = null;
                backgroundWorker1.RunWorkerAsync(argument);
                return;
            }

            // First, handle the case where the operation was cancelled.
            if (e.Cancelled)
            {
                String message = className + methodName + ": Background worker cancelled by user.";
                Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.UNEXPECTED_INPUT, message);
            }
            else if (e.Error != null)
            {
                String errorMessage = className + methodName + ": An error occurred in the background worker.";
                Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.CRITICAL_ERROR, errorMessage);
            }
            else
            {
                // On a normal finish the bar returns to its minimum through Stop.
                Stop();
            }
        }
        #endregion

        #region Private Members
        /// <summary>
        /// Container of the progressBar
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Argument of a run requested while the worker was still cancelling
        /// </summary>
        private int? restartArgument;

        /// <summary>
        /// The progress bar showing the elapsed duration
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;

        /// <summary>
        /// The title of the progress bar
        /// </summary>
        private System.Windows.Forms.Label labelTitle;

        /// <summary>
        /// The worker that advances the progress bar
        /// </summary>
        protected System.ComponentModel.BackgroundWorker backgroundWorker1;
        #endregion

        #region Protected Methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Methods

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// Do not modify the contents
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        private void InitializeComponent()
        {
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.labelTitle = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.labelTitle);
            this.PanelMain.Controls.Add(this.progressBar1);
            this.PanelMain.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.PanelMain.Size = new System.Drawing.Size(267, 34);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressBar1.Location = new System.Drawing.Point(49, 6);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(188, 23);
            this.progressBar1.TabIndex = 0;
            // 
            // label1
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(3, 6);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(39, 17);
            this.labelTitle.TabIndex = 1;
            this.labelTitle.Text = "Title:";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // ProgressBarDuration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = className;
            this.Size = new System.Drawing.Size(267, 34);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion Windows Form Designer generated code
        #endregion
    }
}
