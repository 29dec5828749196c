/*
 * Puts the soft-limit, speed-limit and deceleration-limit panels on one scrolling page with shared
 * Apply and Undo buttons. Each panel's PanTiltPropertyModified event runs one handler, which turns
 * both buttons on while any panel holds an unapplied edit. Apply and Undo forward to every panel's
 * ApplyChanges or UndoChanges and then turn both buttons off. A new controller is handed to each
 * child panel before the base class reacts, and the page is enabled only while that controller is
 * connected.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.Devices;

namespace PanTiltLibrary.UserControls
{
    /// <summary>
    /// The pan/tilt unit's limits page: soft limits, speed limits and deceleration limits, with
    /// apply and undo as on the pan and tilt page.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class MoxaUserControlLimits : PanTiltUserControl
    {
        private const string className = "MoxaUserControlLimits";

        private MoxaUserControlSoftLimits moxaUserControlSoftLimits;
        private MoxaUserControlSpeedLimits moxaUserControlSpeedLimits;
        private MoxaUserControlDecelerationLimits moxaUserControlDecelerationLimits;
        private Button buttonApplyChanges;
        private Button buttonUndoChanges;

        public MoxaUserControlLimits()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::MoxaUserControlLimits");
            InitializeComponent();
        }

        /// <summary>
        /// Positions come from the child panels' sizes at construction: soft limits on the left,
        /// speed limits to its right, deceleration limits under speed, and the buttons below soft
        /// limits. Both buttons start disabled since nothing is edited yet.
        /// </summary>
        private void InitializeComponent()
        {
            this.moxaUserControlSoftLimits = new MoxaUserControlSoftLimits();
            this.moxaUserControlSpeedLimits = new MoxaUserControlSpeedLimits();
            this.moxaUserControlDecelerationLimits = new MoxaUserControlDecelerationLimits();
            this.buttonApplyChanges = new Button();
            this.buttonUndoChanges = new Button();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();

            this.moxaUserControlSoftLimits.Location = new System.Drawing.Point(3, 3);
            this.moxaUserControlSpeedLimits.Location = new System.Drawing.Point(this.moxaUserControlSoftLimits.Right + 3, 3);
            this.moxaUserControlDecelerationLimits.Location = new System.Drawing.Point(this.moxaUserControlSoftLimits.Right + 3, this.moxaUserControlSpeedLimits.Bottom + 3);
            this.moxaUserControlSoftLimits.PanTiltPropertyModified += new EventHandler(this.moxaUserControlLimits_PanTiltPropertyModified);
            this.moxaUserControlSpeedLimits.PanTiltPropertyModified += new EventHandler(this.moxaUserControlLimits_PanTiltPropertyModified);
            this.moxaUserControlDecelerationLimits.PanTiltPropertyModified += new EventHandler(this.moxaUserControlLimits_PanTiltPropertyModified);

            this.buttonApplyChanges.Text = "Apply";
            this.buttonApplyChanges.Enabled = false;
            this.buttonApplyChanges.Location = new System.Drawing.Point(3, this.moxaUserControlSoftLimits.Bottom + 3);
            this.buttonApplyChanges.Click += new EventHandler(this.buttonApplyChanges_Click);
            this.buttonUndoChanges.Text = "Undo";
            this.buttonUndoChanges.Enabled = false;
            this.buttonUndoChanges.Location = new System.Drawing.Point(this.buttonApplyChanges.Right + 6, this.buttonApplyChanges.Top);
            this.buttonUndoChanges.Click += new EventHandler(this.buttonUndoChanges_Click);

            this.PanelMain.AutoScroll = true;
            this.PanelMain.Controls.Add(this.moxaUserControlSoftLimits);
            this.PanelMain.Controls.Add(this.moxaUserControlSpeedLimits);
            this.PanelMain.Controls.Add(this.moxaUserControlDecelerationLimits);
            this.PanelMain.Controls.Add(this.buttonApplyChanges);
            this.PanelMain.Controls.Add(this.buttonUndoChanges);
            this.Name = className;
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Only children implementing IPanTiltUserControl get the controller, so the buttons are
        /// skipped. This runs before base.OnNetworkDeviceChanged, so the panels already hold the
        /// new controller when the base reacts.
        /// </summary>
        protected override void OnNetworkDeviceChanged()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::OnNetworkDeviceChanged");
            foreach (Control control in this.PanelMain.Controls)
            {
                if (control is IPanTiltUserControl)
                {
                    (control as IPanTiltUserControl).PanTiltController = PanTiltController;
                }
            }
            base.OnNetworkDeviceChanged();
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::OnNetworkDevicePropertyChanged");
            if (PanTiltController == null || PanTiltController.ConnectionState != ConnectionStateType.Connected)
            {
                Disable();
                return;
            }

            Enable();
        }

        private void buttonApplyChanges_Click(object sender, EventArgs e)
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::buttonApplyChanges_Click");
            foreach (Control control in this.PanelMain.Controls)
            {
                if (control is MoxaUserControlPropertyLimits)
                {
                    (control as MoxaUserControlPropertyLimits).ApplyChanges();
                }
            }
            SetControlEnableState(buttonApplyChanges, false);
            SetControlEnableState(buttonUndoChanges, false);
        }

        private void buttonUndoChanges_Click(object sender, EventArgs e)
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::buttonUndoChanges_Click");
            foreach (Control control in this.PanelMain.Controls)
            {
                if (control is MoxaUserControlPropertyLimits)
                {
                    (control as MoxaUserControlPropertyLimits).UndoChanges();
                }
            }
            SetControlEnableState(buttonApplyChanges, false);
            SetControlEnableState(buttonUndoChanges, false);
        }

        /// <summary>
        /// Re-scans every panel rather than trusting the sender, so reverting one panel keeps the
        /// buttons on while another still has changes. The loop stops at the first modified panel.
        /// </summary>
        private void moxaUserControlLimits_PanTiltPropertyModified(object sender, EventArgs e)
        {
            bool modified = false;
            foreach (Control control in this.PanelMain.Controls)
            {
                MoxaUserControlPropertyLimits limits = control as MoxaUserControlPropertyLimits;
                if (limits != null && (limits.PanHasBeenModified || limits.TiltHasBeenModified))
                {
                    modified = true;
                    break;
                }
            }
            SetControlEnableState(buttonApplyChanges, modified);
            SetControlEnableState(buttonUndoChanges, modified);
        }
    }
}
