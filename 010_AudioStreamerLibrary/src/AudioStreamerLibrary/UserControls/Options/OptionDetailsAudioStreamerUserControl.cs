/*
 * Provides the audio streamer page of an options dialog. It extends the generic
 * network-control-device options page with a stream port box and two buttons, and those buttons
 * open the preset list manager and the audio file list manager as modal dialogs.
 * LoadOptionSettings copies the application settings into the inherited properties and into
 * StreamerStreamPort, and SaveOptionSettings copies them back and persists them.
 * RestoreDefaultOptionSettings resets the settings store and then calls LoadOptionSettings so the
 * controls show the defaults. All three methods trace any exception instead of throwing it.
 * InitializeTreeNode gives the page its tree node and title, both drawn from DEFAULT_TITLE.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using System.Diagnostics;
using System.ComponentModel;

namespace AudioStreamerLibrary.UserControls.Options
{
    /// <summary>
    /// Keeps this user control out of COM type exposure.
    /// </summary>
    [ComVisible(false)]
    public class OptionDetailsAudioStreamerUserControl : CommonLibrary.UserControls.Options.OptionDetailsNetworkControlDeviceUserControl
    {
        /// <summary>
        /// Prefixes every trace message written by this control and is also assigned to the
        /// control's Name.
        /// </summary>
        private const string className = "OptionDetailsAudioStreamerUserControl";  // holds the name of this class for use in debugging

        /// <summary>
        /// Used as the page Title in InitializeComponent, and as both the text and the Title set by
        /// InitializeTreeNode, so the page heading and its tree entry match.
        /// </summary>
        public const string DEFAULT_TITLE = "Audio Streamer";
        
        //
        // this holds a reference to the components contained in this component

        #region Component Management

        // holds a reference to any components contained in this object for managed disposal
        private System.ComponentModel.IContainer components;

        // holds the controls to display for the options
        private System.Windows.Forms.Label labelStreamerStreamPort;
        /// <summary>
        /// Limited in InitializeComponent to whole numbers from 0 to 65535; StreamerStreamPort
        /// reads and writes this box directly and keeps no separate field.
        /// </summary>
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputStreamerStreamPort;
        
        #endregion

        //
        // Component Events
        //
        #region Component Events

        /// <summary>
        /// overridden method that is called when this object is disposed
        /// </summary>
        /// <param name="disposing">true if called from the Dispose() method, or false if called from the Finalize() method</param>
        protected override void Dispose(bool disposing)
        {
            // A false disposing value means a finalizer call, in which the managed container must
            // not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call releases the inherited controls such as the device name, port and
            // timeout boxes.
            base.Dispose(disposing);
        }

        #endregion

        //
        // Component Initialization
        //
        #region Component Initialization

        private System.Windows.Forms.Button buttonDropDownList;
        /// <summary>
        /// Both buttons are created, placed at the top right and wired to their Click handlers in
        /// InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Button buttonPresetList;

        #region private void InitializeComponent() ** AUTO GENERATED ** 

        /// <summary>
        /// this method is called to initialize the components in this object
        /// </summary>
        private void InitializeComponent()
        {
            this.labelStreamerStreamPort = new System.Windows.Forms.Label();
            this.textBoxNumericInputStreamerStreamPort = new CommonLibrary.Components.TextBoxNumericInput();
            this.buttonDropDownList = new System.Windows.Forms.Button();
            this.buttonPresetList = new System.Windows.Forms.Button();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelWebPagePort
            // 
            this.LabelWebPagePort.Location = new System.Drawing.Point(38, 89);
            // 
            // TextBoxNumericInputWebPagePort
            // 
            this.TextBoxNumericInputWebPagePort.Location = new System.Drawing.Point(124, 86);
            // 
            // LabelSocketBufferSize
            // 
            this.LabelSocketBufferSize.Location = new System.Drawing.Point(23, 141);
            // 
            // TextBoxNumericInputSocketBufferSize
            // 
            this.TextBoxNumericInputSocketBufferSize.Location = new System.Drawing.Point(124, 138);
            // 
            // LabelSocketTimeOut
            // 
            this.LabelSocketTimeOut.Location = new System.Drawing.Point(31, 115);
            // 
            // TextBoxNumericInputSocketTimeOut
            // 
            this.TextBoxNumericInputSocketTimeOut.Location = new System.Drawing.Point(124, 112);
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.buttonDropDownList);
            this.PanelMain.Controls.Add(this.buttonPresetList);
            this.PanelMain.Controls.Add(this.labelStreamerStreamPort);
            this.PanelMain.Controls.Add(this.textBoxNumericInputStreamerStreamPort);
            this.PanelMain.Size = new System.Drawing.Size(447, 350);
            this.PanelMain.Controls.SetChildIndex(this.TextBoxNumericInputResponseTimeOutRetries, 0);
            this.PanelMain.Controls.SetChildIndex(this.labelResponseTimeOutRetries, 0);
            this.PanelMain.Controls.SetChildIndex(this.TextBoxNumericInputSocketTimeOut, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelSocketTimeOut, 0);
            this.PanelMain.Controls.SetChildIndex(this.TextBoxNumericInputSocketBufferSize, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelSocketBufferSize, 0);
            this.PanelMain.Controls.SetChildIndex(this.TextBoxDeviceName, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelDeviceName, 0);
            this.PanelMain.Controls.SetChildIndex(this.TextBoxDeviceDescription, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelDeviceDescription, 0);
            this.PanelMain.Controls.SetChildIndex(this.TextBoxNumericInputControlPort, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelControlPort, 0);
            this.PanelMain.Controls.SetChildIndex(this.TextBoxNumericInputWebPagePort, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelWebPagePort, 0);
            this.PanelMain.Controls.SetChildIndex(this.TextBoxNumericInputResponseTimeOut, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelResponseTimeOut, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelMsecResponseTimeOut, 0);
            this.PanelMain.Controls.SetChildIndex(this.TextBoxNumericInputStatusTimerInterval, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelStatusTimerInterval, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelMsecStatusTimerInterval, 0);
            this.PanelMain.Controls.SetChildIndex(this.textBoxNumericInputStreamerStreamPort, 0);
            this.PanelMain.Controls.SetChildIndex(this.labelStreamerStreamPort, 0);
            this.PanelMain.Controls.SetChildIndex(this.buttonPresetList, 0);
            this.PanelMain.Controls.SetChildIndex(this.buttonDropDownList, 0);
            // 
            // labelStreamerStreamPort
            // 
            this.labelStreamerStreamPort.AutoSize = true;
            this.labelStreamerStreamPort.Location = new System.Drawing.Point(56, 63);
            this.labelStreamerStreamPort.Name = "labelStreamerStreamPort";
            this.labelStreamerStreamPort.Size = new System.Drawing.Size(62, 13);
            this.labelStreamerStreamPort.TabIndex = 7;
            this.labelStreamerStreamPort.Text = "Stream Port";
            // 
            // textBoxNumericInputStreamerStreamPort
            // 
            this.textBoxNumericInputStreamerStreamPort.DecimalPlaces = 0;
            this.textBoxNumericInputStreamerStreamPort.Location = new System.Drawing.Point(124, 60);
            this.textBoxNumericInputStreamerStreamPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.textBoxNumericInputStreamerStreamPort.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputStreamerStreamPort.Name = "textBoxNumericInputStreamerStreamPort";
            this.textBoxNumericInputStreamerStreamPort.Size = new System.Drawing.Size(45, 20);
            this.textBoxNumericInputStreamerStreamPort.TabIndex = 6;
            this.textBoxNumericInputStreamerStreamPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxNumericInputStreamerStreamPort.Units = "";
            this.textBoxNumericInputStreamerStreamPort.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // buttonDropDownList
            // 
            this.buttonDropDownList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDropDownList.Location = new System.Drawing.Point(347, 164);
            this.buttonDropDownList.Name = "buttonDropDownList";
            this.buttonDropDownList.Size = new System.Drawing.Size(90, 23);
            this.buttonDropDownList.TabIndex = 29;
            this.buttonDropDownList.Text = "Drop Down List";
            this.buttonDropDownList.UseVisualStyleBackColor = true;
            this.buttonDropDownList.Click += new System.EventHandler(this.buttonDropDownList_Click);
            // 
            // buttonPresetList
            // 
            this.buttonPresetList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPresetList.Location = new System.Drawing.Point(251, 165);
            this.buttonPresetList.Name = "buttonPresetList";
            this.buttonPresetList.Size = new System.Drawing.Size(90, 23);
            this.buttonPresetList.TabIndex = 28;
            this.buttonPresetList.Text = "Preset List";
            this.buttonPresetList.UseVisualStyleBackColor = true;
            this.buttonPresetList.Click += new System.EventHandler(this.buttonPresetList_Click);
            // 
            // OptionDetailsAudioStreamerUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = className;
            this.Size = new System.Drawing.Size(447, 350);
            this.Title = DEFAULT_TITLE;
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        //
        // Streaming Device Specific Properties
        //
        #region Streaming Device Specific Properties
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int StreamerStreamPort
        {
            // The value is truncated from decimal to int; zero decimal places and a 65535 ceiling
            // keep it whole and within int range.
            get { return (int)textBoxNumericInputStreamerStreamPort.Value; }
            // Writing this property updates the box immediately, which is how LoadOptionSettings
            // shows the saved stream port.
            set { textBoxNumericInputStreamerStreamPort.Value = (decimal)value; }
        }

        #endregion

        //
        // Constructors & Destructor
        //
        #region Constructors & Destructor

        public OptionDetailsAudioStreamerUserControl()
        {
            // display status
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::OptionDetailsAudioStreamerUserControl");

            // initialize
            InitializeComponent();
        }

        #endregion

        //
        // Methods
        //
        #region Methods

        #region public override void LoadOptionSettings()

        public override void LoadOptionSettings()
        {
            // display status
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::LoadOptionSettings");

            // load the option settings
            try
            {
                // load the values from the program settings
                DeviceName = AudioStreamerLibrary.Properties.Settings.Default.SettingDefaultDeviceName;
                // Every setting is loaded inside one try block, so an exception on one assignment
                // keeps the values already loaded and skips the rest. For example, a failure on
                // the stream port setting leaves the other nine fields loaded and the stream box
                // unchanged.
                DeviceDescription = AudioStreamerLibrary.Properties.Settings.Default.SettingDefaultDeviceDescription;
                // The control port setting goes to RemotePort, and SaveOptionSettings writes
                // RemotePort back into the same setting, so the round trip stays consistent.
                RemotePort = AudioStreamerLibrary.Properties.Settings.Default.SettingDefaultControlPort;
                ResponseTimeoutTimerInterval = AudioStreamerLibrary.Properties.Settings.Default.SettingDefaultResponseTimeout;
                ResponseTimeoutRetries = AudioStreamerLibrary.Properties.Settings.Default.SettingDefaultRetryAttempts;
                SendBufferSize = AudioStreamerLibrary.Properties.Settings.Default.SettingDefaultSendBufferSize;
                SocketTimeOut = AudioStreamerLibrary.Properties.Settings.Default.SettingDefaultSocketTimeout;
                StatusTimerInterval = AudioStreamerLibrary.Properties.Settings.Default.SettingDefaultStatusTimerInterval;
                WebPagePort = AudioStreamerLibrary.Properties.Settings.Default.SettingDefaultWebPagePort;
                // The only value here that lands in a control added by this class rather than the
                // base page.
                StreamerStreamPort = AudioStreamerLibrary.Properties.Settings.Default.SettingDefaultStreamPort;
            }
            catch (Exception ex)
            {
                // display status
                CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + "::LoadOptionSettings: Error loading option settings: " + ex.ToString());
            }
        }

        #endregion

        #region public override void SaveOptionSettings()

        /// <summary>
        /// Mirrors LoadOptionSettings field by field, so any new setting must be added to both
        /// methods to survive a save and reload.
        /// </summary>
        public override void SaveOptionSettings()
        {
            // display status
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::SaveOptionSettings");

            // save the option settings
            try
            {
                // save the values in the program settings
                AudioStreamerLibrary.Properties.Settings.Default.SettingDefaultDeviceName = DeviceName;
                // If any assignment throws, the remaining ones are skipped and Save is never
                // reached, so nothing from that attempt is persisted.
                AudioStreamerLibrary.Properties.Settings.Default.SettingDefaultDeviceDescription = DeviceDescription;
                AudioStreamerLibrary.Properties.Settings.Default.SettingDefaultControlPort = RemotePort;
                AudioStreamerLibrary.Properties.Settings.Default.SettingDefaultResponseTimeout = ResponseTimeoutTimerInterval;
                AudioStreamerLibrary.Properties.Settings.Default.SettingDefaultRetryAttempts = ResponseTimeoutRetries;
                AudioStreamerLibrary.Properties.Settings.Default.SettingDefaultSendBufferSize = SendBufferSize;
                AudioStreamerLibrary.Properties.Settings.Default.SettingDefaultSocketTimeout = SocketTimeOut;
                AudioStreamerLibrary.Properties.Settings.Default.SettingDefaultStatusTimerInterval = StatusTimerInterval;
                AudioStreamerLibrary.Properties.Settings.Default.SettingDefaultWebPagePort = WebPagePort;
                AudioStreamerLibrary.Properties.Settings.Default.SettingDefaultStreamPort = StreamerStreamPort;

                // Without Save the new values exist only in the in-memory settings object for the
                // current run.
                AudioStreamerLibrary.Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                // display status
                CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + "::SaveOptionSettings: Error saving option settings: " + ex.ToString());
            }
        }

        #endregion

        #region public override void RestoreDefaultOptionSettings()

        /// <summary>
        /// The order matters: Reset restores the stored settings to their defaults, and the
        /// following reload pushes those defaults into the controls. Without the reload, the page
        /// would keep showing the old values.
        /// </summary>
        public override void RestoreDefaultOptionSettings()
        {
            // display status
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::RestoreDefaultOptionSettings");

            // restore the option settings
            try
            {
                // restore the default option settings
                AudioStreamerLibrary.Properties.Settings.Default.Reset();
                // re-load the option settings
                LoadOptionSettings();
            }
            catch (Exception ex)
            {
                // display status
                CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + "::RestoreDefaultOptionSettings: Error restoring default option settings: " + ex.ToString());
            }
        }

        #endregion

        #region protected override void InitializeTreeNode()

        /// <summary>
        /// Replaces TreeNodeDetails with a new node each time it runs, so a node created earlier is
        /// not reused.
        /// </summary>
        protected override void InitializeTreeNode()
        {
            // display status
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::InitializeTreeNode");

            // initialize the tree node for this control
            TreeNodeDetails = new TreeNode( DEFAULT_TITLE );
            // A TreeNode's Name serves as its key in TreeNodeCollection lookups such as Find and
            // ContainsKey.
            TreeNodeDetails.Name = "treeNodeAudioStreamer";
            TreeNodeDetails.Text = DEFAULT_TITLE;
            // Keeps the page heading in step with the tree node text.
            Title = DEFAULT_TITLE;
        }

        #endregion

        #region private void buttonPresetList_Click(object sender, EventArgs e)

        /// <summary>
        /// Opens the preset list manager as a modal dialog, owned by the form that hosts this page.
        /// </summary>
        private void buttonPresetList_Click(object sender, EventArgs e)
        {
            //
            // display form for managing the preset list of output channels
            // The user may:
            // add, edit, or delete preset list entries
            // use the export and import commands to save preset lists to, or load preset lists from xml files.

            //
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::buttonPresetList_Click");

            // display the form to manage the preset list
            try
            {
                // create the form
                AudioStreamerLibrary.Forms.FormAudioPresetListManager formAudioPresetListManager = new AudioStreamerLibrary.Forms.FormAudioPresetListManager();

                // initialize
                formAudioPresetListManager.Owner = FindForm();
                // Manual start position is required, or Windows Forms would ignore the Location
                // set on the next line; the inherited helper computes a point that centers the
                // dialog over its owner.
                formAudioPresetListManager.StartPosition = FormStartPosition.Manual;
                formAudioPresetListManager.Location = GetChildFormCenterLocation(formAudioPresetListManager.Owner, formAudioPresetListManager.Size);
    
                // display as a Dialog
                formAudioPresetListManager.ShowDialog();

                // clean up
                formAudioPresetListManager.Dispose();
                // ShowDialog does not dispose the form when it closes, so the explicit Dispose
                // call frees its window handle and controls.
                formAudioPresetListManager = null;
            }
            catch (Exception)
            {
                // Any failure while creating or showing the dialog is traced and swallowed, so the
                // options page remains usable.
                CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + "::buttonPresetList_Click");
            }
        }

        #endregion

        #region private void buttonDropDownList_Click(object sender, EventArgs e)

        /// <summary>
        /// Opens the audio file list manager modally with the hosting form as owner; the dialog
        /// appears at its default start position, and this handler has no exception handling around
        /// the call.
        /// </summary>
        private void buttonDropDownList_Click(object sender, EventArgs e)
        {
            //
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::buttonDropDownList_Click");

            // create the form
            AudioStreamerLibrary.Forms.FormAudioFileListManager formAudioFileListManager = new AudioStreamerLibrary.Forms.FormAudioFileListManager();

            // initialize
            formAudioFileListManager.Owner = FindForm();

            // display as a Dialog
            formAudioFileListManager.ShowDialog();

            // clean up
            formAudioFileListManager.Dispose();
            // Because ShowDialog leaves the form undisposed, the Dispose call above is needed to
            // release its resources.
            formAudioFileListManager = null;
        }

        #endregion

        #endregion
    }
}
