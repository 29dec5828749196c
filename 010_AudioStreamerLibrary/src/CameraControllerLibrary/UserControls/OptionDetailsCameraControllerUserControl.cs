/*
 * Options page for camera controller defaults that moves values between the application's stored
 * default settings and the network device fields it inherits. LoadOptionSettings fills the fields
 * from the settings. SaveOptionSettings writes them back and persists the settings file.
 * RestoreDefaultOptionSettings resets the stored settings and then reloads them so the page shows
 * the defaults. Each of the three traces failures instead of throwing, and InitializeTreeNode
 * builds the tree entry that carries the page title.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.UserControls.Options;

namespace CameraControllerLibrary.UserControls
{
    [ComVisibleAttribute(false)]
    public class OptionDetailsCameraControllerUserControl : OptionDetailsNetworkControlDeviceUserControl
    {
        #region Constants

        private const string className = "OptionDetailsCameraControllerUserControl";

        /// <summary>
        /// Used by both the designer code and InitializeTreeNode, so the page title and its tree
        /// node text stay the same.
        /// </summary>
        public const string DEFAULT_TITLE = "Camera Controller";


        #endregion


        #region Attributes

        /// <summary>
        /// Container for components
        /// </summary>
        private System.ComponentModel.IContainer components;


        #endregion


        #region Constructors


        #endregion


        #region Properties


        #endregion


        #region Methods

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // PanelMain
            // 
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // OptionDetailsCameraControllerUserControl
            // 
            this.PanelMain.Size = new System.Drawing.Size(447, 350);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = OptionDetailsCameraControllerUserControl.className;
            this.Size = new System.Drawing.Size(447, 350);
            this.Title = DEFAULT_TITLE;
            
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public OptionDetailsCameraControllerUserControl()
        {
            string strMethodName =  "::OptionDetailsCameraControllerUserControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethodName);

            // The designer setup also assigns DEFAULT_TITLE to Title.
            InitializeComponent();
        }

        public override void LoadOptionSettings()
        {
            string strMethodName = "::LoadOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethodName);

            // A failure here is only traced. Fields assigned before the failing line keep their
            // new values, so the page can end up partly loaded.
            try
            {
                DeviceName = Properties.Settings.Default.SettingDefaultDeviceName;
                DeviceDescription = Properties.Settings.Default.SettingDefaultDeviceDescription;

                RemotePort = (int)Properties.Settings.Default.SettingDefaultPort;

                ResponseTimeoutTimerInterval = (int)Properties.Settings.Default.SettingDefaultResponseTimeout;
                ResponseTimeoutRetries = (int)Properties.Settings.Default.SettingDefaultRetryAttempts;
                SendBufferSize = (int)Properties.Settings.Default.SettingDefaultSendBufferSize;
                SocketTimeOut = (int)Properties.Settings.Default.SettingDefaultSocketTimeout;
                StatusTimerInterval = (int)Properties.Settings.Default.SettingDefaultStatusTimerInterval;
                WebPagePort = (int)Properties.Settings.Default.SettingDefaultWebPagePort;
            }
            catch (Exception e)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + strMethodName + ": Error loading option settings: " + e.ToString());
            }
        }

        public override void SaveOptionSettings()
        {
            string strMethodName = "::SaveOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethodName);

            try
            {
                // Each field is copied into the in-memory settings before Save runs. If an
                // assignment throws, Save is skipped, so nothing from this call is persisted.
                Properties.Settings.Default.SettingDefaultDeviceName = DeviceName;
                Properties.Settings.Default.SettingDefaultDeviceDescription = DeviceDescription;

                Properties.Settings.Default.SettingDefaultPort = RemotePort;

                Properties.Settings.Default.SettingDefaultResponseTimeout = ResponseTimeoutTimerInterval;
                Properties.Settings.Default.SettingDefaultRetryAttempts = ResponseTimeoutRetries;
                Properties.Settings.Default.SettingDefaultSendBufferSize = SendBufferSize;
                Properties.Settings.Default.SettingDefaultSocketTimeout = SocketTimeOut;
                Properties.Settings.Default.SettingDefaultStatusTimerInterval = StatusTimerInterval;
                Properties.Settings.Default.SettingDefaultWebPagePort = WebPagePort;

                // Persists the settings; without this call the assignments above last only for the
                // current process.
                Properties.Settings.Default.Save();

            }
            catch (Exception e)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + strMethodName + ": Error saving option settings: " + e.ToString());
            }
        }

        public override void RestoreDefaultOptionSettings()
        {
            string strMethodName = "::RestoreDefaultOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethodName);

            try
            {
                // Reset returns the stored settings to their default values. The reload that
                // follows copies those defaults into the page fields, which would otherwise still
                // show the old values.
                Properties.Settings.Default.Reset();
                LoadOptionSettings();
            }
            catch (Exception e)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + strMethodName + ": Error restoring default option settings: " + e.ToString());
            }
        }

        protected override void InitializeTreeNode()
        {
            string strMethodName = "::InitializeTreeNode";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethodName);

            // The node text and Title both come from DEFAULT_TITLE, and the Name acts as the
            // node's key within a TreeNodeCollection.
            TreeNodeDetails = new TreeNode(DEFAULT_TITLE);
            TreeNodeDetails.Name = "treeNodeCameraController";
            TreeNodeDetails.Text = DEFAULT_TITLE;
            Title = DEFAULT_TITLE;
        }

        #endregion
    }
}
