/*
 * Hosts a device list user control in a dialog and hands it to the base form as
 * NetworkDeviceManager, so base-form code and the overrides here work on the same object. On load
 * the stored list is read and discovery is started. On closing, the control's modified flag and
 * the form's DialogResult decide whether to prompt, save, or reload the stored list.
 * DeviceListModified keeps the outcome for whoever opened the form. Manager state changes only
 * switch the status label in the status strip.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.UserControls;

using ObneVex.Properties;
using ObneVex.UserControls;

namespace ObneVex.Forms
{
    [ComVisible(false)]
    public class TelvotecDeviceFormListManager : TelvotecDeviceFormMain
    {
        /// <summary>
        /// Prefixed to each method tag so trace lines show which class logged them.
        /// </summary>
        private const string className = "TelvotecDeviceFormListManager";

        private System.ComponentModel.IContainer components = null;
        private ObneVex.UserControls.TelvotecDeviceListManager telvotecDeviceListManager;

        //
        // Public Properties
        //
        public bool DeviceListModified { get; private set; }  

        #region Construction

        public TelvotecDeviceFormListManager() : base()
        {
            string MethodTag = "::TelvotecDeviceFormListManager";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            InitializeComponent();

            DeviceListModified = false;
            // Must follow InitializeComponent, which creates the control. Until this runs, the
            // null checks in LoadSettings, SaveSettings and OnLoad only log a warning and return.
            NetworkDeviceManager = telvotecDeviceListManager;
        }

        #endregion Construction

        #region Overriden Methods

        #region device configuration

        protected override void LoadSettings()
        {
            string MethodTag = "::LoadSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            // load the network device list user control
            if (NetworkDeviceManager == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, MethodStatusTraceEventID, className + MethodTag);
                return;
            }
            
            // Reads the stored list into the control and discards any edits made since the last
            // save.
            NetworkDeviceManager.LoadNetworkDeviceList();
        }

        protected override void SaveSettings()
        {
            string MethodTag = "::SaveSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            if (NetworkDeviceManager == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, MethodStatusTraceEventID, className + MethodTag);
                return;
            }

            NetworkDeviceManager.SaveNetworkDeviceList();
        }

        protected override void OnNetworkDeviceManagerStateChanged()
        {
            string MethodTag = "::UpdateState: ";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            // set the control text string based on what the state of device 
            // configuration is...
            SelectedNetworkDeviceName = String.Empty;
            ToolStripStatusLabelDeviceName.Visible = false;

            // Only Waiting_For_Port and Searching show the label, with the enum name as its text;
            // for example, Waiting_For_Port shows "Waiting For Port". Every other state hides the
            // label, and SelectedNetworkDeviceName is cleared in all cases.
            switch (NetworkDeviceManagerState)
            {
                default:
                    ToolStripStatusLabelStatus.Visible = false;
                    break;

                case NetworkDeviceManagerStateType.Waiting_For_Port:
                case NetworkDeviceManagerStateType.Searching:

                    SetControlText(ToolStripStatusLabelStatus, NetworkDeviceManagerState.ToString().Replace('_', ' '));
                    ToolStripStatusLabelStatus.Visible = true;

                    break;
            }
        }

        #endregion device configuration

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            string MethodTag = "::OnFormClosing: ";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            // Taken from the user control before the result is checked. The property therefore
            // shows the edits even when the form closes with OK or another result that skips the
            // prompt.
            DeviceListModified = telvotecDeviceListManager.DeviceListModified;

            // if the device list is modified and user is closing the form, then
            // prompt with warning - should we save?
            if (DialogResult == DialogResult.Cancel)
            {
                if (DeviceListModified)
                {

                    // The answer replaces the form's DialogResult, so Yes, No or Cancel is what
                    // the caller sees instead of the original Cancel.
                    DialogResult = ShowSaveDataDialog("The device list was modified. Would you like to save the changes?");

                    if (DialogResult == DialogResult.Yes)
                    {
                        SaveSettings();
                    }
                    else if (DialogResult == DialogResult.Cancel)
                    {
                        // Cancel on the prompt keeps the form open, and the unsaved edits stay in
                        // the control.
                        e.Cancel = true;
                    }
                    else
                    {
                        // Any other answer drops the edits: the flag is cleared and the stored
                        // list is reloaded over them.
                        DeviceListModified = false;
                        LoadSettings();
                    }
                }
            }
            else if (DialogResult == DialogResult.Ignore)
            {
                // Ignore drops the edits without asking, the same way as a No answer.
                DeviceListModified = false;
                LoadSettings();
            }

            // else don't care about changes to device list

            // and close the form
            base.OnFormClosing(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            string MethodTag = "::OnLoad";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            // load the network device list user control
            LoadSettings();

            // and automatically discover devices
            if (NetworkDeviceManager == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, MethodStatusTraceEventID, className + MethodTag);
                return;
            }

            // Runs only when a manager is set; LoadSettings has already read the stored list into
            // it.
            NetworkDeviceManager.StartDiscovery();
        }

        #endregion Overriden Methods

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the hosted list control belongs to the
            // form's Controls and is disposed with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the list control to fill PanelMain, which the base form provides, and sets the
        /// dialog's size and start position.
        /// </summary>
        private void InitializeComponent()
        {
            this.telvotecDeviceListManager = new ObneVex.UserControls.TelvotecDeviceListManager();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.telvotecDeviceListManager);
            this.PanelMain.Size = new System.Drawing.Size(683, 269);
            // 
            // telvotecDeviceListManager
            // 
            this.telvotecDeviceListManager.BackColor = System.Drawing.Color.Transparent;
            this.telvotecDeviceListManager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.telvotecDeviceListManager.Location = new System.Drawing.Point(0, 0);
            this.telvotecDeviceListManager.Margin = new System.Windows.Forms.Padding(1);
            this.telvotecDeviceListManager.Name = "telvotecDeviceListManager";
            this.telvotecDeviceListManager.Size = new System.Drawing.Size(683, 269);
            this.telvotecDeviceListManager.TabIndex = 0;
            // 
            // TelvotecDeviceFormListManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(683, 295);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(699, 333);
            this.Name = "TelvotecDeviceFormListManager";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TELVOTEC Device Manager";
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
