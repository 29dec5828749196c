/*
 * Provides the options page for pan-tilt device settings, adding FTP and Telnet ports, a
 * moving-status timer interval, a user name, a password and a stow-on-disconnect flag to the
 * network device fields it inherits. LoadOptionSettings copies the application settings into the
 * controls. SaveOptionSettings copies the controls back into the settings and persists them.
 * RestoreDefaultOptionSettings resets the settings and then reloads them. The extended properties
 * read and write the controls directly, so the controls hold the only live copy of these values
 * between load and save.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.UserControls.Options;

namespace PanTiltLibrary.UserControls
{
    ///<summary>UserControl for managing Send/Receive settings saved within PanTilt library.</summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class OptionDetailsPanTiltUserControl : OptionDetailsNetworkControlDeviceUserControl
    {
        //Private constants
        private const string className = "OptionDetailsPanTiltUserControl";
        /// <summary>
        /// Used as the tree node text and the Title when the node is built, so this one constant
        /// sets the caption the user sees.
        /// </summary>
        public const string DEFAULT_TITLE = "Pan-Tilt";

        ///<summary>Constructor.</summary>
        public OptionDetailsPanTiltUserControl()
            : base()
        {
            string methodName = "::OptionDetailsPanTiltUserControl";
            // The trace text is the class name followed by "::" and the method name, for example
            // "OptionDetailsPanTiltUserControl::OptionDetailsPanTiltUserControl".
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // This call builds the extra controls and sets the designer size of 447 by 350. The
            // assignment below must come after it, or the designer size would overwrite the
            // standard size.
            InitializeComponent();

            //Default to standard size
            Size = OptionDetailsUserControl.DEFAULT_OPTIONDETAILS_SIZE;
        }

        ///<summary>Load option settings.</summary>
        public override void LoadOptionSettings()
        {
            string methodName = "::LoadOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // If any assignment throws, the rest are skipped while earlier ones stay in the
            // controls. The page can then show a mix of new and old values, and the error is only
            // traced, not rethrown.
            try
            {
                DeviceName = Properties.Settings.Default.SettingDefaultDeviceName;
                DeviceDescription = Properties.Settings.Default.SettingDefaultDeviceDescription;

                RemotePort = Properties.Settings.Default.SettingDefaultPort;

                ResponseTimeoutTimerInterval = Properties.Settings.Default.SettingDefaultResponseTimeout;
                ResponseTimeoutRetries = Properties.Settings.Default.SettingDefaultRetryAttempts;
                SendBufferSize = Properties.Settings.Default.SettingDefaultSendBufferSize;
                SocketTimeOut = Properties.Settings.Default.SettingDefaultSocketTimeout;
                StatusTimerInterval = Properties.Settings.Default.SettingDefaultStatusTimerInterval;
                WebPagePort = Properties.Settings.Default.SettingDefaultWebPagePort;

                //Extended properties
                FtpPort = Properties.Settings.Default.SettingDefaultFtpPort;
                // The stored double goes through the property's decimal conversion into the
                // control, which is set up in the designer with zero decimal places.
                MovingStatusTimerInterval = Properties.Settings.Default.SettingDefaultMovingStatusTimerInterval;
                TelnetPort = Properties.Settings.Default.SettingDefaultTelnetPort;
                Password = Properties.Settings.Default.SettingDefaultPassword;
                UserName = Properties.Settings.Default.SettingDefaultUserName;
                // The stow flag has no wrapping property, so it moves straight between the setting
                // and the check box.
                checkBoxStowOnClose.Checked = Properties.Settings.Default.SettingDefaultStowOnClose;
            }
            //Catch and release
            catch (Exception ex)
            {
                //Trace message
                Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + methodName + ": Error loading option settings: " + ex.ToString());
            }
        }

        ///<summary>Save option settings.</summary>
        public override void SaveOptionSettings()
        {
            string methodName = "::SaveOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // A failure partway through leaves the earlier setting values changed in memory. The
            // Save call below is then skipped, so nothing from this call is persisted.
            try
            {
                Properties.Settings.Default.SettingDefaultDeviceName = DeviceName;
                Properties.Settings.Default.SettingDefaultDeviceDescription = DeviceDescription;

                Properties.Settings.Default.SettingDefaultPort = RemotePort;

                Properties.Settings.Default.SettingDefaultResponseTimeout = ResponseTimeoutTimerInterval;
                Properties.Settings.Default.SettingDefaultRetryAttempts = ResponseTimeoutRetries;
                Properties.Settings.Default.SettingDefaultSendBufferSize = SendBufferSize;
                Properties.Settings.Default.SettingDefaultSocketTimeout = SocketTimeOut;
                Properties.Settings.Default.SettingDefaultStatusTimerInterval = StatusTimerInterval;
                Properties.Settings.Default.SettingDefaultWebPagePort = WebPagePort;

                //Extended properties
                Properties.Settings.Default.SettingDefaultFtpPort = FtpPort;
                Properties.Settings.Default.SettingDefaultMovingStatusTimerInterval = MovingStatusTimerInterval;
                Properties.Settings.Default.SettingDefaultTelnetPort = TelnetPort;
                Properties.Settings.Default.SettingDefaultPassword = Password;
                Properties.Settings.Default.SettingDefaultUserName = UserName;
                Properties.Settings.Default.SettingDefaultStowOnClose = checkBoxStowOnClose.Checked;
                // Persists all the values assigned above in a single step. Without this call they
                // would only live in memory for the current run.
                Properties.Settings.Default.Save();
            }
            //Catch and release
            catch (Exception ex)
            {
                //Trace message
                Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + methodName + ": Error saving option settings: " + ex.ToString());
            }
        }

        ///<summary>Restore default option settings.</summary>
        public override void RestoreDefaultOptionSettings()
        {
            string methodName = "::RestoreDefaultOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            try
            {
                // Reset returns the stored settings to their defaults. The reload below then
                // pushes those defaults into the controls, which would otherwise still show the
                // old values. LoadOptionSettings traces its own errors rather than passing them
                // up.
                Properties.Settings.Default.Reset();

                //Load into form display
                LoadOptionSettings();
            }
            //Catch and release
            catch (Exception ex)
            {
                //Trace message
                Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + methodName + ": Error restoring default option settings: " + ex.ToString());
            }
        }

        ///<summary>Instantiate tree node object.</summary>
        protected override void InitializeTreeNode()
        {
            string methodName = "::InitializeTreeNode";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            //Instantiate node
            TreeNodeDetails = new TreeNode(DEFAULT_TITLE);
            // The Name acts as the key for finding this node within a TreeNodeCollection, while
            // Text is what the tree displays.
            TreeNodeDetails.Name = "treeNodePanTilt";
            TreeNodeDetails.Text = DEFAULT_TITLE;

            //Set Title
            Title = DEFAULT_TITLE;
        }

        #region Extended Properties

        //Extended properties
        [System.ComponentModel.Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Advanced)]
        public Int32 FtpPort
        {
            get
            {
                // The cast to int drops any fractional part of the decimal value. For example, 21
                // gives 21.
                return (int)textBoxNumericInputFtpPort.Value;
            }
            set
            {
                textBoxNumericInputFtpPort.Value = value;
            }
        }

        [System.ComponentModel.Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Advanced)]
        public Double MovingStatusTimerInterval
        {
            get
            {
                // The value is cast to int and then widened to Double, so a control value of 250
                // returns 250.0 and any fraction is lost.
                return (int)textBoxNumericInputMovingStatusTimerInterval.Value;
            }
            set
            {
                // The explicit double-to-decimal conversion throws OverflowException for NaN,
                // infinity or values beyond decimal's range. Callers such as LoadOptionSettings
                // catch and trace that error.
                textBoxNumericInputMovingStatusTimerInterval.Value = (decimal)value;
            }
        }

        [System.ComponentModel.Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Advanced)]
        public Int32 TelnetPort
        {
            get
            {
                // This works like FtpPort: the decimal value is truncated to int, and the control
                // is set up with zero decimal places.
                return (int)textBoxNumericInputTelnetPort.Value;
            }
            set
            {
                textBoxNumericInputTelnetPort.Value = value;
            }
        }

        [System.ComponentModel.Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Advanced)]
        public String Password
        {
            get
            {
                // Returns the text exactly as typed. Setting null leaves the box empty, so this
                // returns an empty string rather than null.
                return textBoxPassword.Text;
            }
            set
            {
                textBoxPassword.Text = (String)value;
            }
        }

        [System.ComponentModel.Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Advanced)]
        public String UserName
        {
            get
            {
                // This mirrors Password: it returns the box text unchanged, and setting null gives
                // an empty string.
                return textBoxUserName.Text;
            }
            set
            {
                textBoxUserName.Text = (String)value;
            }
        }
        #endregion Extended Properties
    }
}
