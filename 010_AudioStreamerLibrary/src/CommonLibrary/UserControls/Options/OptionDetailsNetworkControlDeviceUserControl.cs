/*
 * Builds an options page of labelled inputs on the inherited PanelMain and exposes each input as a
 * typed property, so derived pages read and write connection settings through the properties
 * rather than the controls. Numeric properties convert between int and the input's decimal Value,
 * and the name and description pass text straight through. The constructor runs
 * InitializeComponent first, and every accessor depends on the controls it creates.
 */
namespace CommonLibrary.UserControls.Options
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;

    /// <summary>
    /// Options page with the connection settings every network control device has: name,
    /// description, ports, socket time-out and buffer size, response time-out and retries, and
    /// the status interval. Each device library's page derives from it and loads and saves these
    /// values in its own settings.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class OptionDetailsNetworkControlDeviceUserControl : OptionDetailsUserControl
    {
        /// <summary>
        /// Hides the base class constant; it prefixes trace messages and becomes the control's Name
        /// at the end of InitializeComponent.
        /// </summary>
        private new const string className = "OptionDetailsNetworkControlDeviceUserControl";

        /// <summary>
        /// Protected so that a derived page can move, relabel or read these controls directly.
        /// </summary>
        protected System.Windows.Forms.Label LabelControlPort;
        protected CommonLibrary.Components.TextBoxNumericInput TextBoxNumericInputControlPort;
        protected System.Windows.Forms.Label LabelWebPagePort;
        protected CommonLibrary.Components.TextBoxNumericInput TextBoxNumericInputWebPagePort;
        protected System.Windows.Forms.Label LabelSocketTimeOut;
        protected CommonLibrary.Components.TextBoxNumericInput TextBoxNumericInputSocketTimeOut;
        protected System.Windows.Forms.Label LabelSocketBufferSize;
        protected CommonLibrary.Components.TextBoxNumericInput TextBoxNumericInputSocketBufferSize;
        protected System.Windows.Forms.Label LabelResponseTimeOut;
        protected CommonLibrary.Components.TextBoxNumericInput TextBoxNumericInputResponseTimeOut;
        protected System.Windows.Forms.Label LabelMsecResponseTimeOut;
        protected System.Windows.Forms.Label labelResponseTimeOutRetries;
        protected CommonLibrary.Components.TextBoxNumericInput TextBoxNumericInputResponseTimeOutRetries;
        protected System.Windows.Forms.Label LabelStatusTimerInterval;
        protected CommonLibrary.Components.TextBoxNumericInput TextBoxNumericInputStatusTimerInterval;
        protected System.Windows.Forms.Label LabelMsecStatusTimerInterval;
        protected System.Windows.Forms.Label LabelDeviceName;
        protected System.Windows.Forms.TextBox TextBoxDeviceName;
        protected System.Windows.Forms.Label LabelDeviceDescription;
        protected System.Windows.Forms.TextBox TextBoxDeviceDescription;

        public OptionDetailsNetworkControlDeviceUserControl()
        {
            // Traced before the controls exist, so nothing here may touch them.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::OptionDetailsNetworkControlDeviceUserControl");

            InitializeComponent();
        }

        /// <summary>
        /// Hidden from the designer and not serialised, so a form never stores a port value in its
        /// generated code.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int RemotePort
        {
            // Casting a decimal to int drops any fraction, so 80.6 would read as 80, although the
            // input is set to no decimal places.
            get { return (int)TextBoxNumericInputControlPort.Value; }
            set { TextBoxNumericInputControlPort.Value = (decimal)value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int WebPagePort
        {
            get { return (int)TextBoxNumericInputWebPagePort.Value; }
            set { TextBoxNumericInputWebPagePort.Value = (decimal)value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SocketTimeOut
        {
            get { return (int)TextBoxNumericInputSocketTimeOut.Value; }
            set { TextBoxNumericInputSocketTimeOut.Value = (decimal)value; }
        }

        /// <summary>
        /// Backed by the input labelled "Send Buffer Size", whose field is named SocketBufferSize.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SendBufferSize
        {
            get { return (int)TextBoxNumericInputSocketBufferSize.Value; }
            set { TextBoxNumericInputSocketBufferSize.Value = (decimal)value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ResponseTimeoutTimerInterval
        {
            get { return (int)TextBoxNumericInputResponseTimeOut.Value; }
            set { TextBoxNumericInputResponseTimeOut.Value = (decimal)value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ResponseTimeoutRetries
        {
            // This input's range is set to 0–100, while the other numeric inputs use 0–65535.
            get { return (int)TextBoxNumericInputResponseTimeOutRetries.Value; }
            set { TextBoxNumericInputResponseTimeOutRetries.Value = (decimal)value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int StatusTimerInterval
        {
            get { return (int)TextBoxNumericInputStatusTimerInterval.Value; }
            set { TextBoxNumericInputStatusTimerInterval.Value = (decimal)value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DeviceName
        {
            // Returns the text exactly as typed, which can be empty.
            get { return TextBoxDeviceName.Text; }
            set { TextBoxDeviceName.Text = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DeviceDescription
        {
            get { return TextBoxDeviceDescription.Text; }
            set { TextBoxDeviceDescription.Text = value; }
        }

        /// <summary>
        /// Creates the controls and adds them to PanelMain while layout is suspended, so the panel
        /// lays out once at the end. The left column puts labels at x 0 and inputs at x 124; the
        /// right column uses x 230 and 354; rows step 26 pixels down from y 34. TabIndex runs 1–9
        /// through ports, timeouts, buffer size, retries, status interval, name and description.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelControlPort = new System.Windows.Forms.Label();
            this.TextBoxNumericInputControlPort = new CommonLibrary.Components.TextBoxNumericInput();
            this.LabelWebPagePort = new System.Windows.Forms.Label();
            this.TextBoxNumericInputWebPagePort = new CommonLibrary.Components.TextBoxNumericInput();
            this.LabelSocketTimeOut = new System.Windows.Forms.Label();
            this.TextBoxNumericInputSocketTimeOut = new CommonLibrary.Components.TextBoxNumericInput();
            this.LabelSocketBufferSize = new System.Windows.Forms.Label();
            this.TextBoxNumericInputSocketBufferSize = new CommonLibrary.Components.TextBoxNumericInput();
            this.LabelResponseTimeOut = new System.Windows.Forms.Label();
            this.TextBoxNumericInputResponseTimeOut = new CommonLibrary.Components.TextBoxNumericInput();
            this.LabelMsecResponseTimeOut = new System.Windows.Forms.Label();
            this.labelResponseTimeOutRetries = new System.Windows.Forms.Label();
            this.TextBoxNumericInputResponseTimeOutRetries = new CommonLibrary.Components.TextBoxNumericInput();
            this.LabelStatusTimerInterval = new System.Windows.Forms.Label();
            this.TextBoxNumericInputStatusTimerInterval = new CommonLibrary.Components.TextBoxNumericInput();
            this.LabelMsecStatusTimerInterval = new System.Windows.Forms.Label();
            this.LabelDeviceName = new System.Windows.Forms.Label();
            this.TextBoxDeviceName = new System.Windows.Forms.TextBox();
            this.LabelDeviceDescription = new System.Windows.Forms.Label();
            this.TextBoxDeviceDescription = new System.Windows.Forms.TextBox();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            //
            // PanelMain
            //
            this.PanelMain.Controls.Add(this.LabelControlPort);
            this.PanelMain.Controls.Add(this.TextBoxNumericInputControlPort);
            this.PanelMain.Controls.Add(this.LabelWebPagePort);
            this.PanelMain.Controls.Add(this.TextBoxNumericInputWebPagePort);
            this.PanelMain.Controls.Add(this.LabelSocketTimeOut);
            this.PanelMain.Controls.Add(this.TextBoxNumericInputSocketTimeOut);
            this.PanelMain.Controls.Add(this.LabelSocketBufferSize);
            this.PanelMain.Controls.Add(this.TextBoxNumericInputSocketBufferSize);
            this.PanelMain.Controls.Add(this.LabelResponseTimeOut);
            this.PanelMain.Controls.Add(this.TextBoxNumericInputResponseTimeOut);
            this.PanelMain.Controls.Add(this.LabelMsecResponseTimeOut);
            this.PanelMain.Controls.Add(this.labelResponseTimeOutRetries);
            this.PanelMain.Controls.Add(this.TextBoxNumericInputResponseTimeOutRetries);
            this.PanelMain.Controls.Add(this.LabelStatusTimerInterval);
            this.PanelMain.Controls.Add(this.TextBoxNumericInputStatusTimerInterval);
            this.PanelMain.Controls.Add(this.LabelMsecStatusTimerInterval);
            this.PanelMain.Controls.Add(this.LabelDeviceName);
            this.PanelMain.Controls.Add(this.TextBoxDeviceName);
            this.PanelMain.Controls.Add(this.LabelDeviceDescription);
            this.PanelMain.Controls.Add(this.TextBoxDeviceDescription);
            //
            // LabelControlPort
            //
            this.LabelControlPort.Location = new System.Drawing.Point(0, 37);
            this.LabelControlPort.Name = "LabelControlPort";
            this.LabelControlPort.Size = new System.Drawing.Size(120, 13);
            this.LabelControlPort.Text = "Control Port";
            this.LabelControlPort.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // TextBoxNumericInputControlPort
            //
            this.TextBoxNumericInputControlPort.DecimalPlaces = 0;
            this.TextBoxNumericInputControlPort.Location = new System.Drawing.Point(124, 34);
            this.TextBoxNumericInputControlPort.Maximum = 65535M;
            this.TextBoxNumericInputControlPort.Minimum = 0M;
            this.TextBoxNumericInputControlPort.Name = "TextBoxNumericInputControlPort";
            this.TextBoxNumericInputControlPort.Size = new System.Drawing.Size(50, 20);
            this.TextBoxNumericInputControlPort.TabIndex = 1;
            this.TextBoxNumericInputControlPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBoxNumericInputControlPort.Units = "";

            //
            // LabelWebPagePort
            //
            this.LabelWebPagePort.Location = new System.Drawing.Point(0, 63);
            this.LabelWebPagePort.Name = "LabelWebPagePort";
            this.LabelWebPagePort.Size = new System.Drawing.Size(120, 13);
            this.LabelWebPagePort.Text = "Web Page Port";
            this.LabelWebPagePort.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // TextBoxNumericInputWebPagePort
            //
            this.TextBoxNumericInputWebPagePort.DecimalPlaces = 0;
            this.TextBoxNumericInputWebPagePort.Location = new System.Drawing.Point(124, 60);
            this.TextBoxNumericInputWebPagePort.Maximum = 65535M;
            this.TextBoxNumericInputWebPagePort.Minimum = 0M;
            this.TextBoxNumericInputWebPagePort.Name = "TextBoxNumericInputWebPagePort";
            this.TextBoxNumericInputWebPagePort.Size = new System.Drawing.Size(50, 20);
            this.TextBoxNumericInputWebPagePort.TabIndex = 2;
            this.TextBoxNumericInputWebPagePort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBoxNumericInputWebPagePort.Units = "";

            //
            // LabelSocketTimeOut
            //
            this.LabelSocketTimeOut.Location = new System.Drawing.Point(0, 89);
            this.LabelSocketTimeOut.Name = "LabelSocketTimeOut";
            this.LabelSocketTimeOut.Size = new System.Drawing.Size(120, 13);
            this.LabelSocketTimeOut.Text = "Socket Timeout";
            this.LabelSocketTimeOut.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // TextBoxNumericInputSocketTimeOut
            //
            this.TextBoxNumericInputSocketTimeOut.DecimalPlaces = 0;
            this.TextBoxNumericInputSocketTimeOut.Location = new System.Drawing.Point(124, 86);
            this.TextBoxNumericInputSocketTimeOut.Maximum = 65535M;
            this.TextBoxNumericInputSocketTimeOut.Minimum = 0M;
            this.TextBoxNumericInputSocketTimeOut.Name = "TextBoxNumericInputSocketTimeOut";
            this.TextBoxNumericInputSocketTimeOut.Size = new System.Drawing.Size(50, 20);
            this.TextBoxNumericInputSocketTimeOut.TabIndex = 3;
            this.TextBoxNumericInputSocketTimeOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBoxNumericInputSocketTimeOut.Units = "";

            //
            // LabelSocketBufferSize
            //
            this.LabelSocketBufferSize.Location = new System.Drawing.Point(0, 115);
            this.LabelSocketBufferSize.Name = "LabelSocketBufferSize";
            this.LabelSocketBufferSize.Size = new System.Drawing.Size(120, 13);
            this.LabelSocketBufferSize.Text = "Send Buffer Size";
            this.LabelSocketBufferSize.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // TextBoxNumericInputSocketBufferSize
            //
            this.TextBoxNumericInputSocketBufferSize.DecimalPlaces = 0;
            this.TextBoxNumericInputSocketBufferSize.Location = new System.Drawing.Point(124, 112);
            this.TextBoxNumericInputSocketBufferSize.Maximum = 65535M;
            this.TextBoxNumericInputSocketBufferSize.Minimum = 0M;
            this.TextBoxNumericInputSocketBufferSize.Name = "TextBoxNumericInputSocketBufferSize";
            this.TextBoxNumericInputSocketBufferSize.Size = new System.Drawing.Size(50, 20);
            this.TextBoxNumericInputSocketBufferSize.TabIndex = 4;
            this.TextBoxNumericInputSocketBufferSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBoxNumericInputSocketBufferSize.Units = "";

            //
            // LabelResponseTimeOut
            //
            this.LabelResponseTimeOut.Location = new System.Drawing.Point(230, 37);
            this.LabelResponseTimeOut.Name = "LabelResponseTimeOut";
            this.LabelResponseTimeOut.Size = new System.Drawing.Size(120, 13);
            this.LabelResponseTimeOut.Text = "Response Timeout";
            this.LabelResponseTimeOut.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // TextBoxNumericInputResponseTimeOut
            //
            this.TextBoxNumericInputResponseTimeOut.DecimalPlaces = 0;
            this.TextBoxNumericInputResponseTimeOut.Location = new System.Drawing.Point(354, 34);
            this.TextBoxNumericInputResponseTimeOut.Maximum = 65535M;
            this.TextBoxNumericInputResponseTimeOut.Minimum = 0M;
            this.TextBoxNumericInputResponseTimeOut.Name = "TextBoxNumericInputResponseTimeOut";
            this.TextBoxNumericInputResponseTimeOut.Size = new System.Drawing.Size(50, 20);
            this.TextBoxNumericInputResponseTimeOut.TabIndex = 5;
            this.TextBoxNumericInputResponseTimeOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBoxNumericInputResponseTimeOut.Units = "";

            //
            // LabelMsecResponseTimeOut
            //
            this.LabelMsecResponseTimeOut.AutoSize = true;
            this.LabelMsecResponseTimeOut.Location = new System.Drawing.Point(405, 37);
            this.LabelMsecResponseTimeOut.Name = "LabelMsecResponseTimeOut";
            this.LabelMsecResponseTimeOut.Text = "msec";

            //
            // labelResponseTimeOutRetries
            //
            this.labelResponseTimeOutRetries.Location = new System.Drawing.Point(230, 63);
            this.labelResponseTimeOutRetries.Name = "labelResponseTimeOutRetries";
            this.labelResponseTimeOutRetries.Size = new System.Drawing.Size(120, 13);
            this.labelResponseTimeOutRetries.Text = "Retry Attempts";
            this.labelResponseTimeOutRetries.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // TextBoxNumericInputResponseTimeOutRetries
            //
            this.TextBoxNumericInputResponseTimeOutRetries.DecimalPlaces = 0;
            this.TextBoxNumericInputResponseTimeOutRetries.Location = new System.Drawing.Point(354, 60);
            this.TextBoxNumericInputResponseTimeOutRetries.Maximum = 100M;
            this.TextBoxNumericInputResponseTimeOutRetries.Minimum = 0M;
            this.TextBoxNumericInputResponseTimeOutRetries.Name = "TextBoxNumericInputResponseTimeOutRetries";
            this.TextBoxNumericInputResponseTimeOutRetries.Size = new System.Drawing.Size(50, 20);
            this.TextBoxNumericInputResponseTimeOutRetries.TabIndex = 6;
            this.TextBoxNumericInputResponseTimeOutRetries.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBoxNumericInputResponseTimeOutRetries.Units = "";

            //
            // LabelStatusTimerInterval
            //
            this.LabelStatusTimerInterval.Location = new System.Drawing.Point(230, 89);
            this.LabelStatusTimerInterval.Name = "LabelStatusTimerInterval";
            this.LabelStatusTimerInterval.Size = new System.Drawing.Size(120, 13);
            this.LabelStatusTimerInterval.Text = "Status Interval";
            this.LabelStatusTimerInterval.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // TextBoxNumericInputStatusTimerInterval
            //
            this.TextBoxNumericInputStatusTimerInterval.DecimalPlaces = 0;
            this.TextBoxNumericInputStatusTimerInterval.Location = new System.Drawing.Point(354, 86);
            this.TextBoxNumericInputStatusTimerInterval.Maximum = 65535M;
            this.TextBoxNumericInputStatusTimerInterval.Minimum = 0M;
            this.TextBoxNumericInputStatusTimerInterval.Name = "TextBoxNumericInputStatusTimerInterval";
            this.TextBoxNumericInputStatusTimerInterval.Size = new System.Drawing.Size(50, 20);
            this.TextBoxNumericInputStatusTimerInterval.TabIndex = 7;
            this.TextBoxNumericInputStatusTimerInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBoxNumericInputStatusTimerInterval.Units = "";

            //
            // LabelMsecStatusTimerInterval
            //
            this.LabelMsecStatusTimerInterval.AutoSize = true;
            this.LabelMsecStatusTimerInterval.Location = new System.Drawing.Point(405, 89);
            this.LabelMsecStatusTimerInterval.Name = "LabelMsecStatusTimerInterval";
            this.LabelMsecStatusTimerInterval.Text = "msec";

            //
            // LabelDeviceName
            //
            this.LabelDeviceName.Location = new System.Drawing.Point(180, 115);
            this.LabelDeviceName.Name = "LabelDeviceName";
            this.LabelDeviceName.Size = new System.Drawing.Size(120, 13);
            this.LabelDeviceName.Text = "Device Name";
            this.LabelDeviceName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // TextBoxDeviceName
            //
            this.TextBoxDeviceName.Location = new System.Drawing.Point(304, 112);
            this.TextBoxDeviceName.Name = "TextBoxDeviceName";
            this.TextBoxDeviceName.Size = new System.Drawing.Size(135, 20);
            this.TextBoxDeviceName.TabIndex = 8;

            //
            // LabelDeviceDescription
            //
            this.LabelDeviceDescription.Location = new System.Drawing.Point(180, 141);
            this.LabelDeviceDescription.Name = "LabelDeviceDescription";
            this.LabelDeviceDescription.Size = new System.Drawing.Size(120, 13);
            this.LabelDeviceDescription.Text = "Description";
            this.LabelDeviceDescription.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // TextBoxDeviceDescription
            //
            this.TextBoxDeviceDescription.Location = new System.Drawing.Point(304, 138);
            this.TextBoxDeviceDescription.Name = "TextBoxDeviceDescription";
            this.TextBoxDeviceDescription.Size = new System.Drawing.Size(135, 20);
            this.TextBoxDeviceDescription.TabIndex = 9;
            //
            // OptionDetailsNetworkControlDeviceUserControl
            //
            this.Name = className;
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
