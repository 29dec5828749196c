/*
 * Options page for the router connection defaults. LoadOptionSettings copies nine values from the
 * shared Properties.Settings.Default into the inherited device properties, and SaveOptionSettings
 * copies them back and persists them. RestoreDefaultOptionSettings resets the settings store and
 * then reloads. Each of these three methods traces any exception and swallows it, so a failure
 * part way through keeps whatever was assigned before it. InitializeTreeNode sets the tree node
 * and title for this page.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.UserControls.Options;

namespace RouterLibrary.UserControls
{
    /// <summary>
    /// Options page that keeps the router connection defaults in the application settings.
    /// </summary>
    [ComVisible(false)]
    public class OptionDetailsRouterUserControl : OptionDetailsNetworkControlDeviceUserControl
    {
        /// <summary>
        /// Used as the prefix of every trace message and, in InitializeComponent, as the control's
        /// Name.
        /// </summary>
        private const string className = "OptionDetailsRouterUserControl";
        /// <summary>
        /// Used as the text of the tree node and as the Title, both in InitializeTreeNode and in
        /// InitializeComponent.
        /// </summary>
        public const string DEFAULT_TITLE = "Router";

        private System.ComponentModel.IContainer components;

        public OptionDetailsRouterUserControl()
        {
            string strMethodName = "::OptionDetailsRouterUserControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethodName);

            InitializeComponent();
        }

        // Load option settings from the local storage location
        public override void LoadOptionSettings()
        {
            string strMethodName = "::LoadOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethodName);

            try
            {
                // When nothing has been saved, the setting defaults apply: RemotePort becomes
                // 8728, the response timeout 1000, retries 1, the send buffer 1024, the socket
                // timeout 3000, the status interval 9000 and the web page port 801.
                DeviceName = Properties.Settings.Default.SettingDefaultDeviceName;
                DeviceDescription = Properties.Settings.Default.SettingDefaultDeviceDescription;
                RemotePort = Properties.Settings.Default.SettingDefaultPort;
                ResponseTimeoutTimerInterval = Properties.Settings.Default.SettingDefaultResponseTimeout;
                ResponseTimeoutRetries = Properties.Settings.Default.SettingDefaultRetryAttempts;
                SendBufferSize = Properties.Settings.Default.SettingDefaultSendBufferSize;
                SocketTimeOut = Properties.Settings.Default.SettingDefaultSocketTimeout;
                StatusTimerInterval = Properties.Settings.Default.SettingDefaultStatusTimerInterval;
                WebPagePort = Properties.Settings.Default.SettingDefaultWebPagePort;
            }
            catch (Exception e)
            {
                // A stored value that cannot be cast, or a settings failure, ends the load here,
                // and properties assigned above keep their new values.
                Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + strMethodName + ": Error loading option settings: " + e.ToString());
            }
        }

        // Save dialog settings
        public override void SaveOptionSettings()
        {
            string strMethodName = "::SaveOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethodName);

            try
            {
                // Only these nine settings are written. Discovery, backup address, FTP, Telnet,
                // user name and password keep their stored values.
                Properties.Settings.Default.SettingDefaultDeviceName = DeviceName;
                Properties.Settings.Default.SettingDefaultDeviceDescription = DeviceDescription;
                Properties.Settings.Default.SettingDefaultPort = RemotePort;
                Properties.Settings.Default.SettingDefaultResponseTimeout = ResponseTimeoutTimerInterval;
                Properties.Settings.Default.SettingDefaultRetryAttempts = ResponseTimeoutRetries;
                Properties.Settings.Default.SettingDefaultSendBufferSize = SendBufferSize;
                Properties.Settings.Default.SettingDefaultSocketTimeout = SocketTimeOut;
                Properties.Settings.Default.SettingDefaultStatusTimerInterval = StatusTimerInterval;
                Properties.Settings.Default.SettingDefaultWebPagePort = WebPagePort;

                // Save writes the user-scoped values to the user's settings file; without it the
                // changes last only while this process runs.
                Properties.Settings.Default.Save();
            }
            catch (Exception e)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + strMethodName + ": Error saving option settings: " + e.ToString());
            }
        }

        // Restore dialog settings
        public override void RestoreDefaultOptionSettings()
        {
            string strMethodName = "::RestoreDefaultOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethodName);

            try
            {
                // Reset returns every setting of the Settings class to its default, not only the
                // nine on this page. LoadOptionSettings then shows those defaults, and loading
                // before the reset would show the old values.
                Properties.Settings.Default.Reset();
                LoadOptionSettings();
            }
            catch (Exception e)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + strMethodName + ": Error restoring default option settings: " + e.ToString());
            }
        }

        // Initialize the required treenode
        protected override void InitializeTreeNode()
        {
            string strMethodName = "::InitializeTreeNode";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethodName);

            TreeNodeDetails = new TreeNode(DEFAULT_TITLE);
            TreeNodeDetails.Name = "treeNodeRouter";
            TreeNodeDetails.Text = DEFAULT_TITLE;
            Title = DEFAULT_TITLE;
        }

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // components may be null and is only disposed during managed disposal; the base class
            // then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Sizes PanelMain and the control to 447 by 350 while layout is suspended, so the panel is
        /// laid out once when layout resumes.
        /// </summary>
        private void InitializeComponent()
        {
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // OptionDetailsRouterUserControl
            // 
            this.PanelMain.Size = new System.Drawing.Size(447, 350);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = className;
            this.Size = new System.Drawing.Size(447, 350);
            this.Title = DEFAULT_TITLE;
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
