/*
 * Builds a dialog for adding a network streaming device from an IP address, a control port and a
 * stream port. The constructor must run InitializeComponent before initializeProperties, because
 * the second step writes defaults and help text into controls the first one creates. Those
 * defaults come from constants on IxleniaStreamingDevice, so the help text and the preloaded port
 * values always agree. UpdateNetworkDevice builds a new IxleniaStreamingDevice from the current
 * box values and stores it in the inherited NetworkDevice property. Dispose releases the
 * components container and then lets the base form release its own controls.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;

using CommonLibrary;
using AudioStreamerLibrary.Devices;

namespace AudioStreamerLibrary.Forms
{
    /// <summary>
    /// Keeps this form out of COM type exposure even if the assembly is COM-visible.
    /// </summary>
    [ComVisible(false)]
    public class FormAddNewAudioStreamer : CommonLibrary.Forms.FormAddNewDevice
    {
        /// <summary>
        /// Used as the prefix of every trace message here, and also assigned to the form's Name in
        /// InitializeComponent.
        /// </summary>
        private const string className = "FormAddNewAudioStreamer";
        /// <summary>
        /// Preloaded into the inherited IP address box by initializeProperties so the dialog opens
        /// with a usable address already filled in.
        /// </summary>
        private const string defaultIxleniaAddress = "192.168.30.79";

        //
        // this holds a reference to the components contained in this component

        #region Component Management

        // holds a reference to any components contained in this object for managed disposal
        private System.ComponentModel.IContainer components;

        #endregion

        //
        // Component Member Variables
        //
        #region Component Member Variables

        // holds the controls to display for the options
        private System.Windows.Forms.Label labelStreamPort;

        // control port
        private System.Windows.Forms.Label labelPort;
        /// <summary>
        /// Both numeric boxes are limited in InitializeComponent to whole numbers from 0 to 65535,
        /// the valid TCP/UDP port range.
        /// </summary>
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputControlPort;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputStreamPort;

        #endregion

        //
        // Constructor
        //
        #region Constructors & Destructor

        public FormAddNewAudioStreamer()
        {
            // display status
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::FormAddNewAudioStreamer");

            // initialize the components in this object
            InitializeComponent();

            // initialize the local properties of this object
            initializeProperties();
        }
        #endregion

        //
        // Component Events
        //
        #region Component Events

        // this is called whenever the OK button has been clicked
        // this updates the NetworkDevice with device specific controls on this control
        protected override void UpdateNetworkDevice()
        {
            // display status
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::UpdateNetworkDevice");

            // set the device specific settings in the network device
            AudioStreamerLibrary.Devices.IxleniaStreamingDevice networkDevice = new AudioStreamerLibrary.Devices.IxleniaStreamingDevice();

            // store all of the setting
            networkDevice.RemoteIpAddress = textBoxIpAddress.IpAddress;
            // The decimal box value is cast to int; with zero decimal places and a 65535 maximum
            // the cast cannot lose digits or overflow. The stream box feeds both RtpStreamPort and
            // RemotePort, while only ControlPort reads the control box.
            networkDevice.RtpStreamPort = (int)textBoxNumericInputStreamPort.Value;
            networkDevice.RemotePort = (int)textBoxNumericInputStreamPort.Value;
            networkDevice.ControlPort = (int)textBoxNumericInputControlPort.Value;

            // updata the network device variable
            this.NetworkDevice = networkDevice;
        }
        #endregion

        #region private void initializeProperties()

        // this initializes the properties in this object to their default values
        private void initializeProperties()
        {
            // display status
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::initializeProperties");

            // set the help title and message
            HelpTitle = "Add New Ixlenia Help";
            // The defaults are embedded with ToString, so the help text follows any change to the
            // device constants without further edits.
            HelpMessage = "Enter the IP Address, control port and stream port of the Ixlenia you would like to add." +
                          " The default control port is " + IxleniaStreamingDevice.DEFAULT_TCP_CONTROL_PORT.ToString() + " and the default stream port is " + IxleniaStreamingDevice.IXLENIA_DEFAULT_RTP_STREAMING_PORT.ToString();

            // set the default IP Address
            textBoxIpAddress.IpAddress = defaultIxleniaAddress;
            // These overwrite the zero values that InitializeComponent gave both boxes.
            textBoxNumericInputControlPort.Value = IxleniaStreamingDevice.DEFAULT_TCP_CONTROL_PORT;
            textBoxNumericInputStreamPort.Value = IxleniaStreamingDevice.IXLENIA_DEFAULT_RTP_STREAMING_PORT;
            

            // enable the ok button
            buttonOk.Enabled = true;
        }
        #endregion

        //
        // Component Initialization
        //
        #region Component Initialization

        #region protected override void Dispose(bool disposing)

        /// <summary>
        /// overridden method that is called when this object is disposed
        /// </summary>
        /// <param name="disposing">true if called from the Dispose() method, or false if called from the Finalize() method</param>
        protected override void Dispose(bool disposing)
        {
            // With disposing false the call comes from the finalizer, where other managed objects
            // may already be finalized, so the container is touched only on an explicit Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Must run last so the inherited controls, including the OK and Cancel buttons and the
            // IP box, are released after this form's own resources.
            base.Dispose(disposing);
        }
        #endregion

        #region private void InitializeComponent() ** AUTO GENERATED **

        /// <summary>
        /// this method is called to initialize the components in this object
        /// </summary>
        private void InitializeComponent()
        {
            this.labelStreamPort = new System.Windows.Forms.Label();
            this.labelPort = new System.Windows.Forms.Label();
            this.textBoxNumericInputControlPort = new CommonLibrary.Components.TextBoxNumericInput();
            this.textBoxNumericInputStreamPort = new CommonLibrary.Components.TextBoxNumericInput();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(55, 99);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(136, 99);
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.labelPort);
            this.PanelMain.Controls.Add(this.textBoxNumericInputControlPort);
            this.PanelMain.Controls.Add(this.labelStreamPort);
            this.PanelMain.Controls.Add(this.textBoxNumericInputStreamPort);
            this.PanelMain.Size = new System.Drawing.Size(225, 134);
            this.PanelMain.Controls.SetChildIndex(this.textBoxNumericInputStreamPort, 0);
            this.PanelMain.Controls.SetChildIndex(this.labelStreamPort, 0);
            this.PanelMain.Controls.SetChildIndex(this.textBoxNumericInputControlPort, 0);
            this.PanelMain.Controls.SetChildIndex(this.labelPort, 0);
            this.PanelMain.Controls.SetChildIndex(this.buttonOk, 0);
            this.PanelMain.Controls.SetChildIndex(this.buttonCancel, 0);
            this.PanelMain.Controls.SetChildIndex(this.labelIpAddress, 0);
            this.PanelMain.Controls.SetChildIndex(this.textBoxIpAddress, 0);
            // 
            // labelStreamPort
            // 
            this.labelStreamPort.AutoSize = true;
            this.labelStreamPort.Location = new System.Drawing.Point(12, 69);
            this.labelStreamPort.Name = "labelStreamPort";
            this.labelStreamPort.Size = new System.Drawing.Size(65, 13);
            this.labelStreamPort.TabIndex = 18;
            this.labelStreamPort.Text = "Stream Port:";
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(44, 43);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(29, 13);
            this.labelPort.TabIndex = 16;
            this.labelPort.Text = "Port:";
            // 
            // textBoxNumericInputControlPort
            // 
            this.textBoxNumericInputControlPort.DecimalPlaces = 0;
            this.textBoxNumericInputControlPort.Location = new System.Drawing.Point(87, 40);
            this.textBoxNumericInputControlPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.textBoxNumericInputControlPort.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputControlPort.Name = "textBoxNumericInputControlPort";
            this.textBoxNumericInputControlPort.Size = new System.Drawing.Size(128, 20);
            this.textBoxNumericInputControlPort.TabIndex = 20;
            this.textBoxNumericInputControlPort.Units = "";
            this.textBoxNumericInputControlPort.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // textBoxNumericInputStreamPort
            // 
            this.textBoxNumericInputStreamPort.DecimalPlaces = 0;
            this.textBoxNumericInputStreamPort.Location = new System.Drawing.Point(87, 66);
            this.textBoxNumericInputStreamPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.textBoxNumericInputStreamPort.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputStreamPort.Name = "textBoxNumericInputStreamPort";
            this.textBoxNumericInputStreamPort.Size = new System.Drawing.Size(128, 20);
            this.textBoxNumericInputStreamPort.TabIndex = 21;
            this.textBoxNumericInputStreamPort.Units = "";
            this.textBoxNumericInputStreamPort.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // FormAddNewAudioStreamer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(225, 134);
            this.Name = className;
            this.Text = "Add New Audio Streamer";
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #endregion
    }
}
