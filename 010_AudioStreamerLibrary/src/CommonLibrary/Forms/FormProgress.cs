/*
 * Shows a progress dialog in one of three modes: a marquee bar, a hidden continuous bar, or a bar
 * that steps from 0 up to a final count. Callers advance it with PerformStep, optionally passing
 * status text, and each step raises progressCount alongside the bar. TimerProgressStart hides the
 * Abort button and starts a one-second timer. Each tick steps the dialog and closes it once
 * progressCount passes progressMax.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace CommonLibrary.Forms
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class FormProgress : BaseDialog
    {
        private const string className = "FormProgress";
        /// <summary>
        /// Counted separately from the bar, so steps are still tallied in marquee mode, where the
        /// bar's Value is not used.
        /// </summary>
        private int progressCount;
        private int progressMax;

        #region Constructors
            /// <exclude/>
            public FormProgress(string title, bool allowAbort, bool infinite)
            {
                string location = className + "::FormProgress";
                Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_SECTION.APP, location);

                InitializeComponent();
                progressCount = 0;
                // No int can exceed Int32.MaxValue, so the timer tick never closes a form built by
                // this constructor.
                progressMax = Int32.MaxValue;
                this.Text = title;
                buttonAbort.Visible = allowAbort;

                // Initialize the progress style
                progressBar.Value = progressBar.Minimum + 1;
                if (infinite)
                {
                    progressBar.Visible = true;
                    progressBar.Style = ProgressBarStyle.Marquee;
                }
                else
                {
                    progressBar.Visible = false;
                    progressBar.Style = ProgressBarStyle.Continuous;
                }

            }
            
            /// <exclude/>
            public FormProgress(string title, bool allowAbort, int countFinal)
            {
                string location = className + "::FormProgress";
                Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_SECTION.APP, location);

                InitializeComponent();
                progressCount = 0;
                progressMax = countFinal;

                progressBar.Minimum = 0;
                progressBar.Maximum = countFinal;
                progressBar.Step = 1;
                // Min keeps the start value inside the range: countFinal 0 gives Value 0 instead
                // of 1, which would be above Maximum.
                progressBar.Value = Math.Min(progressBar.Minimum + 1, progressBar.Maximum);

                this.Text = title;
                buttonAbort.Visible = allowAbort;
            }
        #endregion

        #region Local Public Methods
        public void PerformStep()
        {
            String location = className + "::PerformStep()";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_SECTION.APP, location);
            progressCount++;
            // Marquee animation ignores Value, so stepping it would show nothing; only the counter
            // advances.
            if (progressBar.Style != ProgressBarStyle.Marquee)
            {
                progressBar.PerformStep();
            }
        }
        public void PerformStep(string text)
        {
            String location = className + "::PerformStep(String)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_SECTION.APP, location);
            // The text box starts hidden in the designer and is shown on the first step that
            // carries text.
            SetControlVisibleState(textBoxProgress, true);
            textBoxProgress.Text = text;
            this.PerformStep();
        }

        public void TimerProgressStart()
        {
            String location = className + "::TimerProgressStart";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_SECTION.APP, location);

            // Hide Abort Button - Starts Refresh
            buttonAbort.Visible = false;
            timerProgress.Start();
        }
        
        #endregion

        #region Control Event Handlers
            private void timerProgress_Tick(object sender, EventArgs e)
            {
                String location = className + "::timerProgress_Tick";
                Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_SECTION.APP, location);

                this.PerformStep();

                // If complete, cancel this dialog, and indicate this via the result
                if (progressCount > progressMax)
                {
                    // The timer is stopped before Close so no further tick reaches the form while
                    // it closes.
                    timerProgress.Stop();   // Stop Timer
                    Close();                // Close this Form
                }
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
        #endregion



        #region Designer generated code
        private System.ComponentModel.IContainer components;
        private ProgressBar progressBar;
        private Button buttonAbort;
        private Timer timerProgress;
        private TextBox textBoxProgress;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.buttonAbort = new System.Windows.Forms.Button();
            this.timerProgress = new System.Windows.Forms.Timer(this.components);
            this.textBoxProgress = new System.Windows.Forms.TextBox();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.progressBar);
            this.PanelMain.Controls.Add(this.buttonAbort);
            this.PanelMain.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.PanelMain.Size = new System.Drawing.Size(451, 86);
            // 
            // progressBar
            // 
            this.progressBar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressBar.Location = new System.Drawing.Point(8, 21);
            this.progressBar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.progressBar.MarqueeAnimationSpeed = 20;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(435, 28);
            this.progressBar.TabIndex = 0;
            // 
            // buttonAbort
            // 
            this.buttonAbort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.buttonAbort.Location = new System.Drawing.Point(175, 57);
            this.buttonAbort.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Size = new System.Drawing.Size(101, 28);
            this.buttonAbort.TabIndex = 1;
            this.buttonAbort.TabStop = false;
            this.buttonAbort.Text = "Abort";
            this.buttonAbort.UseVisualStyleBackColor = true;
            // 
            // timerProgress
            // 
            this.timerProgress.Interval = 1000;
            this.timerProgress.Tick += new System.EventHandler(this.timerProgress_Tick);
            // 
            // textBoxProgress
            // 
            this.textBoxProgress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxProgress.Location = new System.Drawing.Point(483, 84);
            this.textBoxProgress.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxProgress.Name = "textBoxProgress";
            this.textBoxProgress.ReadOnly = true;
            this.textBoxProgress.Size = new System.Drawing.Size(73, 15);
            this.textBoxProgress.TabIndex = 2;
            this.textBoxProgress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxProgress.Visible = false;
            // 
            // FormProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(451, 86);
            this.ControlBox = false;
            this.Controls.Add(this.textBoxProgress);
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = "FormProgress";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Progress";
            this.Controls.SetChildIndex(this.PanelMain, 0);
            this.Controls.SetChildIndex(this.textBoxProgress, 0);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

}
