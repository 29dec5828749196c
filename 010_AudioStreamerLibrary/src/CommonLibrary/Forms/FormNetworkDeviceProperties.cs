/*
 * Dialog for entering a network device's IP address, its control port and, optionally, its stream
 * port. The fields belong to an embedded NetworkDeviceProperties control, and the dialog's
 * properties read and write that control directly. The constructors seed the fields and set
 * whether the stream port row is shown, which also resizes the form. On load, the first entries of
 * the saved address and port lists replace the seeded values. When the dialog closes with OK, the
 * current values are written back as single-entry lists and the settings are saved, and the OK
 * button is enabled only while the address change handler finds a valid IPv4 address.
 */
namespace CommonLibrary.Forms
{
    #region -- Imported Namespaces --
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using CommonLibrary.Properties;
    using CommonLibrary.UserControls;
    #endregion -- Imported Namespaces --

    /// <summary>
    /// Built on BaseDialog; the embedded control and both buttons are placed in the inherited
    /// PanelMain.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class FormNetworkDeviceProperties : BaseDialog
    {
        #region -- Constants --
        private const String className = "FormNetworkDeviceProperties"; //used for Debugging
        #endregion -- Constants --

        #region -- Fields --
        /// <summary>
        /// Mirrors whether the stream port row is shown; setStreamPortVisible compares against it
        /// so that repeated changes are skipped.
        /// </summary>
        private bool streamPortVisible;
        #endregion -- Fields --   

        #region -- Constructors --
        public FormNetworkDeviceProperties()
        {
            String methodName = "::FormNetworkDeviceProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            InitializeComponent();

            //set defaults
            IpAddress = "192.168.1.140";
            // A port of 0 means no port: saveAllLists does not store it.
            ControlPort = 0;

            //now for the initial state on streamport
            streamPortVisible = true;
            // The field was just set to the opposite value so the setter's equality check cannot
            // return early; this makes the setter actually call DisableStreamPort and recompute
            // the form height.
            StreamPortVisible = false;
        }

        public FormNetworkDeviceProperties(String ipAddress)
        {
            String methodName = "::FormNetworkDeviceProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            InitializeComponent();

            //set defaults
            IpAddress = ipAddress;
            ControlPort = 0;

            //now for the initial state on streamport
            streamPortVisible = true;
            StreamPortVisible = false;
        }

        public FormNetworkDeviceProperties(String ipAddress, int port)
        {
            String methodName = "::FormNetworkDeviceProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            InitializeComponent();

            //set defaults
            IpAddress = ipAddress;
            ControlPort = port;

            //now for the initial state on streamport
            streamPortVisible = true;
            StreamPortVisible = false;
        }

        public FormNetworkDeviceProperties(String ipAddress, int controlPort, int streamPort)
        {
            String methodName = "::FormNetworkDeviceProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            InitializeComponent();

            //set defaults
            IpAddress = ipAddress;
            ControlPort = controlPort;
            // This is the only constructor that seeds the stream port, and the only one that shows
            // the stream port row.
            StreamPort = streamPort;

            //now for the initial state on streamport
            streamPortVisible = false;
            // Same approach as the other constructors, inverted: the field starts false, so
            // setting true runs EnableStreamPort and resizes the form.
            StreamPortVisible = true;
        }
        #endregion -- Constructors --

        #region -- Properties --
        [Category("Values")]
        [Description("IP Address")]
        [Browsable(true)]
        [DefaultValue("")]
        public String IpAddress
        {
            get 
            {
                return networkDeviceProperties.IpAddress;
            }
            set
            {
                // This property does no checking itself; the dialog tests for IPv4 form in the
                // address change handler and again when saving.
                networkDeviceProperties.IpAddress = value;
            }
        }

        [Category("Values")]
        [Description("Control port")]
        [Browsable(true)]
        [DefaultValue("")]
        public int ControlPort
        {
            get
            {
                return networkDeviceProperties.ControlPort;
            }
            set
            {
                networkDeviceProperties.ControlPort = value;
            }
        }

        [Category("Values")]
        [Description("Stream port")]
        [Browsable(true)]
        [DefaultValue("")]
        public int StreamPort
        {
            get
            {
                return networkDeviceProperties.StreamPort;
            }
            set
            {
                networkDeviceProperties.StreamPort = value;
            }
        }

        [Category("Values")]
        [Description("Stream Port Visible")]
        [Browsable(true)]
        [DefaultValue("")]
        public bool StreamPortVisible
        {
            get
            {
                return streamPortVisible;
            }
            set
            {
                // Setting goes through setStreamPortVisible, which also resizes the form; reading
                // returns the mirrored field, not the control's own state.
                setStreamPortVisible(value);
            }
        }
        #endregion -- Properties --  

        #region -- Event Handlers --
        protected override void OnLoad(EventArgs e)
        {
            String methodName = "::OnLoad";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            base.OnLoad(e);

            // Runs after the constructors, so saved settings override the values passed to them
            // whenever the saved lists have entries.
            loadAllLists();
        }
        
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            String methodName = "::OnFormClosing";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            base.OnFormClosing(e);

            // Cancel, or any other way of closing that leaves DialogResult as something other than
            // OK, leaves the saved lists untouched.
            if (DialogResult != DialogResult.OK)
            {
                return;
            }

            // Saves the values the fields hold at the moment of closing.
            saveAllLists();
        }

        private void networkDeviceProperties_IpAddressChanged(object sender, EventArgs e)
        {
            String methodName = "::networkDeviceProperties_IpAddressChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Runs each time the embedded control reports an address change; OK is enabled for a
            // valid IPv4 address and disabled otherwise.
            if (CommonUtilities.IsValidIpVersion4Address(networkDeviceProperties.IpAddress))
            {
                SetControlEnableState(buttonOk, true);
            }
            else
            {
                SetControlEnableState(buttonOk, false);
            }
        }

        /// <summary>
        /// Only traced; port edits have no effect on the OK button.
        /// </summary>
        private void networkDeviceProperties_StreamPortChanged(object sender, EventArgs e)
        {
            String methodName = "::networkDeviceProperties_StreamPortChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
        }

        private void networkDeviceProperties_ControlPortChanged(object sender, EventArgs e)
        {
            String methodName = "::networkDeviceProperties_ControlPortChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
        }        
        #endregion -- Event Handlers --

        #region -- Non-Events --
        private void setStreamPortVisible(bool value)
        {
            String methodName = "::setStreamPortVisible";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Returns early when nothing changes, so the control is not toggled and the form
            // height is not recomputed.
            if (streamPortVisible == value)
            {
                return;
            }

            streamPortVisible = value;

            //must be done in this order
            if (value)
            {
                networkDeviceProperties.EnableStreamPort(true);
            }
            else
            {
                networkDeviceProperties.DisableStreamPort(true);
            }
            // The height is read only after the control has been enabled or disabled, so any
            // height change made by that call is included; for example, a control height of 128
            // makes the form 128 + 64 = 192.
            this.Height = networkDeviceProperties.Height + 64;
        }

        /// <summary>
        /// Reads the first entry of each saved list in turn: address, then control port, then
        /// stream port. An empty list or an empty first entry ends the chain, so a missing address
        /// also leaves both ports at their constructor values. If int.Parse meets a non-numeric
        /// entry it throws; the exception is caught and traced, and the values already applied stay
        /// in place.
        /// </summary>
        private void loadAllLists()
        {
            String methodName = "::loadAllLists";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            try
            {
                //***** ADDRESS *****
                StringCollection addrColl = Settings.Default.SettingIpAddressList;
                List<String> tmpAddrList = new List<String>();
                for (int i = 0; i < addrColl.Count; ++i)
                {
                    tmpAddrList.Add(addrColl[i]);
                }

                // A null or empty first entry is treated the same as an empty list.
                if ((tmpAddrList.Count > 0) && (tmpAddrList[0] != null) && (tmpAddrList[0] != String.Empty))
                { 
                    IpAddress = tmpAddrList[0];
                }
                else
                {
                    return;
                }

                //now for ports
                StringCollection cPortColl = Settings.Default.SettingControlPortList;
                List<String> tmpControlPortList = new List<String>();
                for (int i = 0; i < cPortColl.Count; ++i)
                {
                    tmpControlPortList.Add(cPortColl[i]);
                }

                if ((tmpControlPortList.Count > 0) && (tmpControlPortList[0] != null) && (tmpControlPortList[0] != String.Empty))
                {
                    // For example, a saved first entry of "5000" sets ControlPort to 5000; the
                    // stream port list is read only after this step succeeds.
                    ControlPort = int.Parse(tmpControlPortList[0]);
                }
                else
                {
                    return;
                }

                StringCollection sPortColl = Settings.Default.SettingStreamPortList;
                List<String> tmpStreamPortList = new List<String>();
                for (int i = 0; i < sPortColl.Count; ++i)
                {
                    tmpStreamPortList.Add(sPortColl[i]);
                }

                if ((tmpStreamPortList.Count > 0) && (tmpStreamPortList[0] != null) && (tmpStreamPortList[0] != String.Empty))
                {
                    StreamPort = int.Parse(tmpStreamPortList[0]);
                }
                else
                {
                    return;
                }
            }
            catch (Exception exp)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, 2,
                    className + methodName + ": " + exp.ToString());
            }
        }

        /// <summary>
        /// Replaces each saved list with at most one entry built from the current value, then saves
        /// all settings once. The address is stored only if it is valid IPv4, and a port only when
        /// its text is not "0". A zero port therefore leaves its list empty, and the next
        /// loadAllLists stops at that point. An exception in any step is traced and Save is
        /// skipped, although lists cleared before the failure are already empty in memory.
        /// </summary>
        private void saveAllLists()
        {
            String methodName = "::saveAllLists";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            try
            {
                //***** ADDRESS *****
                StringCollection addrColl = Settings.Default.SettingIpAddressList;
                addrColl.Clear();
                List<String> tmpAddrList = new List<String>();
                tmpAddrList.Add(IpAddress);
                for (int i = 0; i < tmpAddrList.Count; ++i)
                {
                    if (CommonUtilities.IsValidIpVersion4Address(tmpAddrList[i]))
                    {
                        addrColl.Add(tmpAddrList[i]);
                    }
                }

                //Control Port
                StringCollection cPortColl = Settings.Default.SettingControlPortList;
                cPortColl.Clear();
                List<String> tmpControlPortList = new List<String>();
                tmpControlPortList.Add(ControlPort.ToString());
                for (int i = 0; i < tmpControlPortList.Count; ++i)
                {
                    // Comparing the text with "0" is the same as testing the port for zero,
                    // because int.ToString gives "0" only for zero.
                    if(tmpControlPortList[i] != "0")                    
                        cPortColl.Add(tmpControlPortList[i]);
                }

                //Stream Port
                StringCollection sPortColl = Settings.Default.SettingStreamPortList;
                sPortColl.Clear();
                List<String> tmpStreamPortList = new List<String>();
                tmpStreamPortList.Add(StreamPort.ToString());
                for (int i = 0; i < tmpStreamPortList.Count; ++i)
                {
                    if (tmpStreamPortList[i] != "0")
                        sPortColl.Add(tmpStreamPortList[i]);
                }

                Settings.Default.Save();
            }
            catch (Exception exp)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, 2, 
                    className + methodName + ": " + exp.ToString());
            }
        }
        #endregion -- Non-Events --                

        #region -- Component Designer generated code --
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Embedded control that holds the real address and port fields; each value property of the
        /// dialog reads or writes it.
        /// </summary>
        private CommonLibrary.UserControls.NetworkDeviceProperties networkDeviceProperties;
        /// <summary>
        /// The designer creates this button disabled; only the address change handler enables it.
        /// </summary>
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.networkDeviceProperties = new UserControls.NetworkDeviceProperties();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.buttonOk);
            this.PanelMain.Controls.Add(this.buttonCancel);
            this.PanelMain.Controls.Add(this.networkDeviceProperties);
            this.PanelMain.Size = new System.Drawing.Size(206, 164);
            // 
            // networkDeviceProperties
            // 
            this.networkDeviceProperties.BackColor = System.Drawing.Color.Transparent;
            this.networkDeviceProperties.Dock = System.Windows.Forms.DockStyle.Top;
            this.networkDeviceProperties.Location = new System.Drawing.Point(0, 0);
            this.networkDeviceProperties.Margin = new System.Windows.Forms.Padding(1);
            this.networkDeviceProperties.Name = "networkDeviceProperties";
            this.networkDeviceProperties.Size = new System.Drawing.Size(206, 128);
            this.networkDeviceProperties.TabIndex = 0;
            this.networkDeviceProperties.IpAddressChanged += new System.EventHandler(this.networkDeviceProperties_IpAddressChanged);
            this.networkDeviceProperties.ControlPortChanged += new System.EventHandler(this.networkDeviceProperties_ControlPortChanged);
            this.networkDeviceProperties.StreamPortChanged += new System.EventHandler(this.networkDeviceProperties_StreamPortChanged);
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Enabled = false;
            this.buttonOk.Location = new System.Drawing.Point(26, 132);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = global::CommonLibrary.Properties.Resources.StringOK;
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(107, 132);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = global::CommonLibrary.Properties.Resources.StringCancel;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormNetworkDeviceProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(206, 164);
            this.Name = className;
            this.ShowInTaskbar = true;
            this.Text = global::CommonLibrary.Properties.Resources.StringEnterDeviceAddress;
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion -- Component Designer generated code --        
    }
}
