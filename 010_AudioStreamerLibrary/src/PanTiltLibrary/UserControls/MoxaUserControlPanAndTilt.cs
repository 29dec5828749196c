/*
 * Hosts a pan-and-tilt settings panel with jog, zero-offset, move-to-coordinates and setpoint
 * editors, an Invert Tilt check box, and Restore, Undo and Apply buttons. When the device changes,
 * OnNetworkDevicePropertyChanged disables the panel unless a controller is connected, and
 * otherwise copies the controller's inversion state into the check box. Every editor raises
 * PanTiltPropertyModified into one handler that rescans PanelMain to decide whether Undo and Apply
 * are usable. Those buttons push UndoChanges or ApplyChanges to each MoxaUserControlPropertyLimits
 * child and then disable themselves again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;			// Needed for the ComVisible attribute

using CommonLibrary;

namespace PanTiltLibrary.UserControls
{
    [ComVisible(false)]
    public class MoxaUserControlPanAndTilt : PanTiltUserControl
    {
        const string className = "MoxaUserControlPanAndTilt";

        /*
         * Constructor / Destructor
         */
        public MoxaUserControlPanAndTilt() : base()
        {
            string functionName = "::MoxaUserControlPanAndTilt";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);

            // Required initialization call to design the window/form 
            InitializeComponent();
        }

        /* 
         * Overrides
         */
        protected override void OnNetworkDevicePropertyChanged()
        {
            string functionName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);

            // NOTE: This is done in this way because we need to make sure that all the controls
            // are properly initialized before we even try to set their states.  So we
            // disable the main window and then access it through the Enable() and Disable()
            // methods.

            if (PanTiltController == null || (PanTiltController).ConnectionState != CommonLibrary.Devices.ConnectionStateType.Connected)
            {
                Disable();
            }
            else {
                Enable();

                // Setting CheckState raises checkBoxInvertTilt_CheckedChanged when the state
                // flips, but the box then matches InvertedStatus, so no command is sent back to
                // the device.
                if ((PanTiltController).InvertedStatus)
                {
                    checkBoxInvertTilt.CheckState = CheckState.Checked;
                }
                else
                {
                    checkBoxInvertTilt.CheckState = CheckState.Unchecked;
                }
            }
        }

        private void buttonRestoreDefaults_Click(object sender, EventArgs e)
        {
            string functionName = "::buttonRestoreDefaults_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);

            // not implemented!
            ShowNotImplementedDialog();
        }

        private void buttonUndoChanges_Click(object sender, EventArgs e)
        {
            string functionName = "::buttonUndoChanges_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);

            // Only direct children of PanelMain are visited, and each limits control among them
            // reverts its own edits.
            foreach (Control control in this.PanelMain.Controls)
            {
                if (control is MoxaUserControlPropertyLimits)
                {
                    (control as MoxaUserControlPropertyLimits).UndoChanges();
                }
            }

            // With nothing pending, both buttons stay disabled until a later modification event
            // re-enables them.
            SetControlEnableState(buttonApplyChanges, false);
            SetControlEnableState(buttonUndoChanges, false);

        }

        private void buttonApplyChanges_Click(object sender, EventArgs e)
        {
            string functionName = "::buttonApplyChanges_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);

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

        /// <summary>
        /// Recomputes the flag from every child rather than from the sender alone. For example, if
        /// Jog is edited and reverted while Zero Offset is still changed, the scan finds Zero
        /// Offset and keeps both buttons enabled.
        /// </summary>
        private void moxaUserControlLimits_PanTiltPropertyModified(object sender, EventArgs e) {

            string functionName = "::moxaUserControlLimits_ValueChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);

            // Here we check to see if any of the controls were modified. If they have then enable the save buttons
            // if they haven't disable them.
            bool modified = false;
            foreach (Control control in this.PanelMain.Controls)
            {
                if (control is MoxaUserControlPropertyLimits)
                {
                    MoxaUserControlPropertyLimits moxaUserControlLimits = control as MoxaUserControlPropertyLimits;
                    if (moxaUserControlLimits.PanHasBeenModified || moxaUserControlLimits.TiltHasBeenModified)
                    {
                        modified = true;        // Just break here - if any control was modified we want to allow the user to apply the changes or undo them
                        break;
                    }
                }
            }

            SetControlEnableState(buttonApplyChanges, modified);
            SetControlEnableState(buttonUndoChanges, modified);
        }

        private void checkBoxInvertTilt_CheckedChanged(object sender, EventArgs e)
        {
            string functionName = "::checkBoxInvertTilt_CheckedChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);

            bool invert = false;
            if (checkBoxInvertTilt.CheckState == CheckState.Checked)
            {
                invert = true;
            }

            // For example, a user uncheck gives false while the device reports true, so false is
            // sent; a device-driven check gives true, which equals InvertedStatus, so nothing is
            // sent.
            if (invert != PanTiltController.InvertedStatus)
            {
                PanTiltController.SetPanAndTiltAxisInversion(invert);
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

        /// <summary>
        /// Each decimal is built from lo, mid, hi and flags words, where a flags value of
        /// -2147483648 sets only the sign bit with scale 0. The editors therefore range from -327
        /// to 327 for pan and -190 to 190 for tilt, except Jog, which uses -125 to 125 on both
        /// axes; every editor starts at 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonRestoreDefaults = new System.Windows.Forms.Button();
            this.buttonUndoChanges = new System.Windows.Forms.Button();
            this.buttonApplyChanges = new System.Windows.Forms.Button();
            this.moxaUserControlMoveToCoordinates = new PanTiltLibrary.UserControls.MoxaUserControlMoveToCoordinates();
            this.moxaUserControlMoveToSetpoint = new PanTiltLibrary.UserControls.MoxaUserControlSetpoints();
            this.checkBoxInvertTilt = new System.Windows.Forms.CheckBox();
            this.moxaUserControlZeroOffset = new PanTiltLibrary.UserControls.MoxaUserControlZeroOffset();
            this.moxaUserControlJog = new PanTiltLibrary.UserControls.MoxaUserControlJog();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.moxaUserControlJog);
            this.PanelMain.Controls.Add(this.moxaUserControlZeroOffset);
            this.PanelMain.Controls.Add(this.buttonApplyChanges);
            this.PanelMain.Controls.Add(this.buttonUndoChanges);
            this.PanelMain.Controls.Add(this.moxaUserControlMoveToCoordinates);
            this.PanelMain.Controls.Add(this.moxaUserControlMoveToSetpoint);
            this.PanelMain.Controls.Add(this.checkBoxInvertTilt);
            this.PanelMain.Controls.Add(this.buttonRestoreDefaults);
            this.PanelMain.Size = new System.Drawing.Size(438, 220);
            // 
            // buttonRestoreDefaults
            // 
            this.buttonRestoreDefaults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRestoreDefaults.Location = new System.Drawing.Point(141, 194);
            this.buttonRestoreDefaults.Name = "buttonRestoreDefaults";
            this.buttonRestoreDefaults.Size = new System.Drawing.Size(94, 23);
            this.buttonRestoreDefaults.TabIndex = 47;
            this.buttonRestoreDefaults.Text = "Restore Defaults";
            this.buttonRestoreDefaults.UseVisualStyleBackColor = true;
            this.buttonRestoreDefaults.Click += new System.EventHandler(this.buttonRestoreDefaults_Click);
            // 
            // buttonUndoChanges
            // 
            this.buttonUndoChanges.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUndoChanges.Enabled = false;
            this.buttonUndoChanges.Location = new System.Drawing.Point(241, 194);
            this.buttonUndoChanges.Name = "buttonUndoChanges";
            this.buttonUndoChanges.Size = new System.Drawing.Size(94, 23);
            this.buttonUndoChanges.TabIndex = 46;
            this.buttonUndoChanges.Text = "Undo Changes";
            this.buttonUndoChanges.UseVisualStyleBackColor = true;
            this.buttonUndoChanges.Click += new System.EventHandler(this.buttonUndoChanges_Click);
            // 
            // buttonApplyChanges
            // 
            this.buttonApplyChanges.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApplyChanges.Enabled = false;
            this.buttonApplyChanges.Location = new System.Drawing.Point(341, 194);
            this.buttonApplyChanges.Name = "buttonApplyChanges";
            this.buttonApplyChanges.Size = new System.Drawing.Size(94, 23);
            this.buttonApplyChanges.TabIndex = 45;
            this.buttonApplyChanges.Text = "Apply Changes";
            this.buttonApplyChanges.UseVisualStyleBackColor = true;
            this.buttonApplyChanges.Click += new System.EventHandler(this.buttonApplyChanges_Click);
            // 
            // moxaUserControlMoveToCoordinates
            // 
            this.moxaUserControlMoveToCoordinates.BackColor = System.Drawing.Color.Transparent;
            this.moxaUserControlMoveToCoordinates.Location = new System.Drawing.Point(3, 3);
            this.moxaUserControlMoveToCoordinates.Margin = new System.Windows.Forms.Padding(1);
            this.moxaUserControlMoveToCoordinates.Name = "moxaUserControlMoveToCoordinates";
            this.moxaUserControlMoveToCoordinates.PanMaximum = new decimal(new int[] {
            327,
            0,
            0,
            0});
            this.moxaUserControlMoveToCoordinates.PanMinimum = new decimal(new int[] {
            327,
            0,
            0,
            -2147483648});
            this.moxaUserControlMoveToCoordinates.PanValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.moxaUserControlMoveToCoordinates.Size = new System.Drawing.Size(170, 66);
            this.moxaUserControlMoveToCoordinates.TabIndex = 43;
            this.moxaUserControlMoveToCoordinates.TiltMaximum = new decimal(new int[] {
            190,
            0,
            0,
            0});
            this.moxaUserControlMoveToCoordinates.TiltMinimum = new decimal(new int[] {
            190,
            0,
            0,
            -2147483648});
            this.moxaUserControlMoveToCoordinates.TiltValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.moxaUserControlMoveToCoordinates.Title = "Move to Coordinates";
            this.moxaUserControlMoveToCoordinates.PanTiltPropertyModified += new System.EventHandler(this.moxaUserControlLimits_PanTiltPropertyModified);
            // 
            // moxaUserControlMoveToSetpoint
            // 
            this.moxaUserControlMoveToSetpoint.BackColor = System.Drawing.Color.Transparent;
            this.moxaUserControlMoveToSetpoint.Location = new System.Drawing.Point(199, 71);
            this.moxaUserControlMoveToSetpoint.Margin = new System.Windows.Forms.Padding(1);
            this.moxaUserControlMoveToSetpoint.Name = "moxaUserControlMoveToSetpoint";
            this.moxaUserControlMoveToSetpoint.PanMaximum = new decimal(new int[] {
            327,
            0,
            0,
            0});
            this.moxaUserControlMoveToSetpoint.PanMinimum = new decimal(new int[] {
            327,
            0,
            0,
            -2147483648});
            this.moxaUserControlMoveToSetpoint.PanValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.moxaUserControlMoveToSetpoint.Size = new System.Drawing.Size(234, 116);
            this.moxaUserControlMoveToSetpoint.TabIndex = 42;
            this.moxaUserControlMoveToSetpoint.TiltMaximum = new decimal(new int[] {
            190,
            0,
            0,
            0});
            this.moxaUserControlMoveToSetpoint.TiltMinimum = new decimal(new int[] {
            190,
            0,
            0,
            -2147483648});
            this.moxaUserControlMoveToSetpoint.TiltValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.moxaUserControlMoveToSetpoint.Title = "Setpoints";
            this.moxaUserControlMoveToSetpoint.PanTiltPropertyModified += new System.EventHandler(this.moxaUserControlLimits_PanTiltPropertyModified);
            // 
            // checkBoxInvertTilt
            // 
            this.checkBoxInvertTilt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxInvertTilt.AutoSize = true;
            this.checkBoxInvertTilt.Location = new System.Drawing.Point(3, 198);
            this.checkBoxInvertTilt.Name = "checkBoxInvertTilt";
            this.checkBoxInvertTilt.Size = new System.Drawing.Size(70, 17);
            this.checkBoxInvertTilt.TabIndex = 48;
            this.checkBoxInvertTilt.Text = "Invert Tilt";
            this.checkBoxInvertTilt.UseVisualStyleBackColor = true;
            this.checkBoxInvertTilt.CheckedChanged += new System.EventHandler(this.checkBoxInvertTilt_CheckedChanged);
            // 
            // moxaUserControlZeroOffset
            // 
            this.moxaUserControlZeroOffset.BackColor = System.Drawing.Color.Transparent;
            this.moxaUserControlZeroOffset.Location = new System.Drawing.Point(3, 71);
            this.moxaUserControlZeroOffset.Margin = new System.Windows.Forms.Padding(1);
            this.moxaUserControlZeroOffset.Name = "moxaUserControlZeroOffset";
            this.moxaUserControlZeroOffset.PanMaximum = new decimal(new int[] {
            327,
            0,
            0,
            0});
            this.moxaUserControlZeroOffset.PanMinimum = new decimal(new int[] {
            327,
            0,
            0,
            -2147483648});
            this.moxaUserControlZeroOffset.PanValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.moxaUserControlZeroOffset.Size = new System.Drawing.Size(170, 98);
            this.moxaUserControlZeroOffset.TabIndex = 49;
            this.moxaUserControlZeroOffset.TiltMaximum = new decimal(new int[] {
            190,
            0,
            0,
            0});
            this.moxaUserControlZeroOffset.TiltMinimum = new decimal(new int[] {
            190,
            0,
            0,
            -2147483648});
            this.moxaUserControlZeroOffset.TiltValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.moxaUserControlZeroOffset.Title = "Zero Offset (Degrees)";
            this.moxaUserControlZeroOffset.PanTiltPropertyModified += new System.EventHandler(this.moxaUserControlLimits_PanTiltPropertyModified);
            // 
            // moxaUserControlJog
            // 
            this.moxaUserControlJog.BackColor = System.Drawing.Color.Transparent;
            this.moxaUserControlJog.Location = new System.Drawing.Point(199, 3);
            this.moxaUserControlJog.Margin = new System.Windows.Forms.Padding(1);
            this.moxaUserControlJog.Name = "moxaUserControlJog";
            this.moxaUserControlJog.PanMaximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.moxaUserControlJog.PanMinimum = new decimal(new int[] {
            125,
            0,
            0,
            -2147483648});
            this.moxaUserControlJog.PanValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.moxaUserControlJog.Size = new System.Drawing.Size(160, 66);
            this.moxaUserControlJog.TabIndex = 50;
            this.moxaUserControlJog.TiltMaximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.moxaUserControlJog.TiltMinimum = new decimal(new int[] {
            125,
            0,
            0,
            -2147483648});
            this.moxaUserControlJog.TiltValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.moxaUserControlJog.Title = "Jog";
            this.moxaUserControlJog.PanTiltPropertyModified += new System.EventHandler(this.moxaUserControlLimits_PanTiltPropertyModified);
            // 
            // MoxaUserControlPanAndTilt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = className;
            this.Size = new System.Drawing.Size(438, 220);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private MoxaUserControlSetpoints moxaUserControlMoveToSetpoint;
        private MoxaUserControlMoveToCoordinates moxaUserControlMoveToCoordinates;
        private System.Windows.Forms.Button buttonRestoreDefaults;
        private System.Windows.Forms.Button buttonUndoChanges;
        private System.Windows.Forms.Button buttonApplyChanges;
        private System.Windows.Forms.CheckBox checkBoxInvertTilt;
        private MoxaUserControlZeroOffset moxaUserControlZeroOffset;
        private MoxaUserControlJog moxaUserControlJog;
    }
}
