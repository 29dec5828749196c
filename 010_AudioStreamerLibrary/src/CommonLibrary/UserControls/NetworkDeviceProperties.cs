/*
 * A Windows Forms user control for editing an IP address, a control port and an optional stream
 * port, built on BaseUserControl, whose PanelMain holds the child controls. InitializeComponent
 * lays out the children and wires their change events to private handlers. Those handlers re-raise
 * the changes through the three public events. The public properties read and write the child
 * controls directly, so the values live only in those controls. EnableStreamPort and
 * DisableStreamPort show or hide the stream port pair and retitle the port label, and they can set
 * the control height to one of two fixed values.
 */
namespace CommonLibrary.UserControls
{
    #region Imported Namespaces

    using CommonLibrary.Components;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    #endregion

    /// <summary>
    /// A common network property control.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class NetworkDeviceProperties : BaseUserControl
    {
        #region Class Constants

        /// <summary>
        /// Prefixed to each method name in trace messages, so every trace line from this control
        /// carries it.
        /// </summary>
        const string className = "NetworkDeviceProperties";

        /// <summary>
        /// Applied only when DisableStreamPort is passed true; the stream port label starts at y
        /// 82, so a height of 83 cuts the control off just below the control port box and hides the
        /// whole stream port area.
        /// </summary>
        const int STREAM_PORT_DISABLED_HEIGHT = 83;
        /// <summary>
        /// Applied only when EnableStreamPort is passed true; the stream port box sits at y 98 and
        /// is 20 high, ending at 118, which fits inside 125.
        /// </summary>
        const int STREAM_PORT_ENABLED_HEIGHT = 125;

        #endregion Class Constants

        #region Controls

        /// <summary>
        /// Created in InitializeComponent and passed to the four octet boxes' constructors; Dispose
        /// disposes it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected TextBoxIPv4Address textBoxIpAddress;
        /// <summary>
        /// The four octet boxes are placed inside textBoxIpAddress rather than PanelMain; only the
        /// first keeps its tab stop, so tabbing enters the address at the first octet.
        /// </summary>
        private CommonLibrary.Components.TextBoxIpAddressOctet IpAddressOctet1;
        private CommonLibrary.Components.TextBoxIpAddressOctet IpAddressOctet2;
        private CommonLibrary.Components.TextBoxIpAddressOctet IpAddressOctet3;
        private CommonLibrary.Components.TextBoxIpAddressOctet IpAddressOctet4;
        protected System.Windows.Forms.Label labelPort;
        protected System.Windows.Forms.Label labelIpAddress;
        protected System.Windows.Forms.Label labelStreamPort;
        protected CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputControlPort;
        protected CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputStreamPort;

        #endregion Controls

        #region Events

        /// <summary>
        /// Backing delegate for IpAddressChanged; the accessors below update it, and the change
        /// handler reads it directly to raise the event.
        /// </summary>
        EventHandler ipAddressChanged;
        public event System.EventHandler IpAddressChanged
        {
            // Lock-free subscribe: it combines the new handler with the delegate read earlier and
            // stores the result only if the field still holds that delegate. If another thread has
            // changed the field in between, CompareExchange returns the newer delegate, the
            // comparison fails, and the loop combines again onto it so that no subscription is
            // lost.
            add
            {
                EventHandler topHandler = ipAddressChanged;
                EventHandler currentHandler;
                do
                {
                    currentHandler = topHandler;
                    EventHandler newHandler =
                        (EventHandler)Delegate.Combine(currentHandler, value);
                    topHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(
                       ref ipAddressChanged, newHandler, currentHandler);
                }
                while (topHandler != currentHandler);
            }
            // Same retry pattern for unsubscribing; Delegate.Remove yields null when the last
            // handler goes, and the field is then null again, so the handler's null check skips
            // raising the event.
            remove
            {
                EventHandler topHandler = ipAddressChanged;
                EventHandler currentHandler;
                do
                {
                    currentHandler = topHandler;
                    EventHandler newHandler =
                            (EventHandler)Delegate.Remove(currentHandler, value);
                    topHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(
                       ref ipAddressChanged, newHandler, currentHandler);
                }
                while (topHandler != currentHandler);
            }
        }

        /// <summary>
        /// Backing delegate for ControlPortChanged, updated with the same compare-and-swap retry
        /// loop as IpAddressChanged.
        /// </summary>
        EventHandler controlPortChanged;
        public event System.EventHandler ControlPortChanged
        {
            add
            {
                EventHandler topHandler = controlPortChanged;
                EventHandler currentHandler;
                do
                {
                    currentHandler = topHandler;
                    EventHandler newHandler =
                        (EventHandler)Delegate.Combine(currentHandler, value);
                    topHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(
                       ref controlPortChanged, newHandler, currentHandler);
                }
                while (topHandler != currentHandler);
            }
            remove
            {
                EventHandler topHandler = controlPortChanged;
                EventHandler currentHandler;
                do
                {
                    currentHandler = topHandler;
                    EventHandler newHandler =
                            (EventHandler)Delegate.Remove(currentHandler, value);
                    topHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(
                       ref controlPortChanged, newHandler, currentHandler);
                }
                while (topHandler != currentHandler);
            }
        }

        /// <summary>
        /// Backing delegate for StreamPortChanged, updated with the same compare-and-swap retry
        /// loop as IpAddressChanged.
        /// </summary>
        EventHandler streamPortChanged;
        public event System.EventHandler StreamPortChanged
        {
            add
            {
                EventHandler topHandler = streamPortChanged;
                EventHandler currentHandler;
                do
                {
                    currentHandler = topHandler;
                    EventHandler newHandler =
                        (EventHandler)Delegate.Combine(currentHandler, value);
                    topHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(
                       ref streamPortChanged, newHandler, currentHandler);
                }
                while (topHandler != currentHandler);
            }
            remove
            {
                EventHandler topHandler = streamPortChanged;
                EventHandler currentHandler;
                do
                {
                    currentHandler = topHandler;
                    EventHandler newHandler =
                            (EventHandler)Delegate.Remove(currentHandler, value);
                    topHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(
                       ref streamPortChanged, newHandler, currentHandler);
                }
                while (topHandler != currentHandler);
            }
        }

        #endregion Events

        #region Properties

        /// <summary>
        /// Hidden from the designer and not serialized, so the address is set only at run time;
        /// reads and writes go straight to textBoxIpAddress.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string IpAddress
        {
            get
            {
                return textBoxIpAddress.IpAddress;
            }
            set
            {
                textBoxIpAddress.IpAddress = value;
            }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ControlPort
        {
            get
            {
                // The designer sets Value, Minimum and Maximum as decimals with zero decimal
                // places and a range of 0 to 65535, so the cast to int always fits.
                return (int)textBoxNumericInputControlPort.Value;
            }
            set
            {
                textBoxNumericInputControlPort.Value = (int)value;
            }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int StreamPort
        {
            get
            {
                // Same range of 0 to 65535 as the control port, so the cast to int always fits.
                return (int)textBoxNumericInputStreamPort.Value;
            }
            set
            {
                textBoxNumericInputStreamPort.Value = (int)value;
            }
        }

        #endregion Properties

        #region Constructor(s)
        /// <summary>
        /// Default constructor.
        /// </summary>
        public NetworkDeviceProperties()
        {
            string methodName = "::NetworkDeviceProperties()";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                  (int)Debugging.TraceLevels.Event,
                                  className + methodName);
            // Must run before any property or method is used, because they all dereference the
            // child controls it creates.
            InitializeComponent();
        }
        #endregion Constructor(s)

        #region Public Methods

        /// <summary>
        /// Runs the base class Disable and then blanks the address. The comparison skips the
        /// assignment when the box is already empty.
        /// </summary>
        public void Disable()
        {
            const string methodName = "::Disable";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                  (int)Debugging.TraceLevels.Event,
                                  className + methodName);

            base.Disable();

            if (textBoxIpAddress.IpAddress != string.Empty)
            {
                textBoxIpAddress.IpAddress = string.Empty;
            }
        }

        public void EnableStreamPort()
        {
            const string methodName = "::EnableStreamPort";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                  (int)Debugging.TraceLevels.Event,
                                  className + methodName);

            // Forwards with resize false, so the height stays as it is and the caller must size
            // the control itself.
            EnableStreamPort(false);
        }

        public void EnableStreamPort(bool resize)
        {
            const string methodName = "::EnableStreamPort";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                  (int)Debugging.TraceLevels.Event,
                                  className + methodName);

            // Enable state and visibility are switched together for both the box and its label, so
            // the pair always appears as one unit.
            SetControlEnableState(textBoxNumericInputStreamPort, true);
            SetControlVisibleState(textBoxNumericInputStreamPort, true);

            SetControlEnableState(labelStreamPort, true);
            SetControlVisibleState(labelStreamPort, true);

            // With a second port shown, the first one is renamed so the two can be told apart;
            // this replaces the designer text "Port:".
            SetControlText(labelPort, "Control Port");

            if (resize)
            {
                this.Height = STREAM_PORT_ENABLED_HEIGHT;
            }
        }

        public void DisableStreamPort()
        {
            const string methodName = "::DisableStreamPort";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                  (int)Debugging.TraceLevels.Event,
                                  className + methodName);

            // Forwards with resize false, leaving the height unchanged.
            DisableStreamPort(false);
        }

        public void DisableStreamPort(bool resize)
        {
            const string methodName = "::DisableStreamPort";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                  (int)Debugging.TraceLevels.Event,
                                  className + methodName);

            // Hides and disables the stream port box and label, the mirror image of
            // EnableStreamPort.
            SetControlEnableState(textBoxNumericInputStreamPort, false);
            SetControlVisibleState(textBoxNumericInputStreamPort, false);

            SetControlEnableState(labelStreamPort, false);
            SetControlVisibleState(labelStreamPort, false);

            // With only one port left, the label drops the "Control" qualifier.
            SetControlText(labelPort, "Port");

            if (resize)
            {
                this.Height = STREAM_PORT_DISABLED_HEIGHT;
            }
        }

        #endregion Public Methods

        #region Event Handlers

        /// <summary>
        /// Handles an IP Address text changed event.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">Any event parameters.</param>
        private void textBoxIpAddress_IpAddressTextChanged(object sender, EventArgs e)
        {
            const string methodName = "::textBoxIpAddress_IpAddressTextChanged";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                  (int)Debugging.TraceLevels.Event,
                                  className + methodName);

            // The field is null when nobody subscribes. The sender passed on is the child
            // textBoxIpAddress, not this user control.
            if (ipAddressChanged != null)
            {
                ipAddressChanged(sender, e);
            }
        }

        /// <summary>
        /// Handles a control port changed event.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">Any event parameters.</param>
        private void textBoxNumericInputControlPort_ValueChanged(object sender, EventArgs e)
        {
            const string methodName = "::textBoxNumericInputControlPort_ValueChanged";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                  (int)Debugging.TraceLevels.Event,
                                  className + methodName);

            // Forwards the child's sender and arguments unchanged, so subscribers receive
            // textBoxNumericInputControlPort as the sender.
            if (controlPortChanged != null)
            {
                controlPortChanged(sender, e);
            }
        }

        /// <summary>
        /// Handles a stream port changed event.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">Any event parameters.</param>
        private void textBoxNumericInputStreamPort_ValueChanged(object sender, EventArgs e)
        {
            const string methodName = "::textBoxNumericInputStreamPort_ValueChanged";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                  (int)Debugging.TraceLevels.Event,
                                  className + methodName);

            // Forwards the child's sender and arguments unchanged, so subscribers receive
            // textBoxNumericInputStreamPort as the sender.
            if (streamPortChanged != null)
            {
                streamPortChanged(sender, e);
            }
        }

        #endregion Event Handlers

        #region Non-Visual Control Initialization

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container holds the four octet boxes that were constructed with it; it is
            // disposed only on the managed path.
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
            this.components = new System.ComponentModel.Container();
            this.labelPort = new System.Windows.Forms.Label();
            this.labelIpAddress = new System.Windows.Forms.Label();
            this.labelStreamPort = new System.Windows.Forms.Label();
            this.textBoxNumericInputStreamPort = new CommonLibrary.Components.TextBoxNumericInput();
            this.textBoxNumericInputControlPort = new CommonLibrary.Components.TextBoxNumericInput();
            this.textBoxIpAddress = new CommonLibrary.UserControls.TextBoxIPv4Address();
            this.IpAddressOctet1 = new CommonLibrary.Components.TextBoxIpAddressOctet(this.components);
            this.IpAddressOctet2 = new CommonLibrary.Components.TextBoxIpAddressOctet(this.components);
            this.IpAddressOctet3 = new CommonLibrary.Components.TextBoxIpAddressOctet(this.components);
            this.IpAddressOctet4 = new CommonLibrary.Components.TextBoxIpAddressOctet(this.components);
            this.PanelMain.SuspendLayout();
            this.textBoxIpAddress.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.PanelMain.Controls.Add(this.textBoxNumericInputStreamPort);
            this.PanelMain.Controls.Add(this.labelIpAddress);
            this.PanelMain.Controls.Add(this.labelPort);
            this.PanelMain.Controls.Add(this.textBoxNumericInputControlPort);
            this.PanelMain.Controls.Add(this.textBoxIpAddress);
            this.PanelMain.Controls.Add(this.labelStreamPort);
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Size = new System.Drawing.Size(139, 128);
            // 
            // labelPort
            // 
            this.labelPort.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(3, 42);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(29, 13);
            this.labelPort.TabIndex = 12;
            this.labelPort.Text = "Port:";
            // 
            // labelIpAddress
            // 
            this.labelIpAddress.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelIpAddress.AutoSize = true;
            this.labelIpAddress.Location = new System.Drawing.Point(3, 1);
            this.labelIpAddress.Name = "labelIpAddress";
            this.labelIpAddress.Size = new System.Drawing.Size(61, 13);
            this.labelIpAddress.TabIndex = 10;
            this.labelIpAddress.Text = "IP Address:";
            // 
            // labelStreamPort
            // 
            this.labelStreamPort.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelStreamPort.AutoSize = true;
            this.labelStreamPort.Location = new System.Drawing.Point(3, 82);
            this.labelStreamPort.Name = "labelStreamPort";
            this.labelStreamPort.Size = new System.Drawing.Size(65, 13);
            this.labelStreamPort.TabIndex = 14;
            this.labelStreamPort.Text = "Stream Port:";
            // 
            // textBoxNumericInputStreamPort
            // 
            this.textBoxNumericInputStreamPort.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxNumericInputStreamPort.DecimalPlaces = 0;
            this.textBoxNumericInputStreamPort.Location = new System.Drawing.Point(6, 98);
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
            this.textBoxNumericInputStreamPort.TabIndex = 17;
            this.textBoxNumericInputStreamPort.Units = "";
            this.textBoxNumericInputStreamPort.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputStreamPort.ValueChanged += new System.EventHandler(this.textBoxNumericInputStreamPort_ValueChanged);
            // 
            // textBoxNumericInputControlPort
            // 
            this.textBoxNumericInputControlPort.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxNumericInputControlPort.DecimalPlaces = 0;
            this.textBoxNumericInputControlPort.Location = new System.Drawing.Point(6, 58);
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
            this.textBoxNumericInputControlPort.TabIndex = 16;
            this.textBoxNumericInputControlPort.Units = "";
            this.textBoxNumericInputControlPort.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputControlPort.ValueChanged += new System.EventHandler(this.textBoxNumericInputControlPort_ValueChanged);
            // 
            // textBoxIpAddress
            // 
            this.textBoxIpAddress.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxIpAddress.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxIpAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBoxIpAddress.Controls.Add(this.IpAddressOctet1);
            this.textBoxIpAddress.Controls.Add(this.IpAddressOctet2);
            this.textBoxIpAddress.Controls.Add(this.IpAddressOctet3);
            this.textBoxIpAddress.Controls.Add(this.IpAddressOctet4);
            this.textBoxIpAddress.Location = new System.Drawing.Point(6, 18);
            this.textBoxIpAddress.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxIpAddress.Name = "textBoxIpAddress";
            this.textBoxIpAddress.Size = new System.Drawing.Size(128, 20);
            this.textBoxIpAddress.TabIndex = 11;
            this.textBoxIpAddress.IpAddressChanged += new System.EventHandler(this.textBoxIpAddress_IpAddressTextChanged);
            // 
            // IpAddressOctet1
            // 
            this.IpAddressOctet1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.IpAddressOctet1.Location = new System.Drawing.Point(4, 2);
            this.IpAddressOctet1.MaxLength = 3;
            this.IpAddressOctet1.Name = "IpAddressOctet1";
            this.IpAddressOctet1.Size = new System.Drawing.Size(20, 13);
            this.IpAddressOctet1.TabIndex = 8;
            this.IpAddressOctet1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IpAddressOctet2
            // 
            this.IpAddressOctet2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.IpAddressOctet2.Location = new System.Drawing.Point(32, 2);
            this.IpAddressOctet2.MaxLength = 3;
            this.IpAddressOctet2.Name = "IpAddressOctet2";
            this.IpAddressOctet2.Size = new System.Drawing.Size(20, 13);
            this.IpAddressOctet2.TabIndex = 9;
            this.IpAddressOctet2.TabStop = false;
            this.IpAddressOctet2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IpAddressOctet3
            // 
            this.IpAddressOctet3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.IpAddressOctet3.Location = new System.Drawing.Point(64, 2);
            this.IpAddressOctet3.MaxLength = 3;
            this.IpAddressOctet3.Name = "IpAddressOctet3";
            this.IpAddressOctet3.Size = new System.Drawing.Size(20, 13);
            this.IpAddressOctet3.TabIndex = 10;
            this.IpAddressOctet3.TabStop = false;
            this.IpAddressOctet3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IpAddressOctet4
            // 
            this.IpAddressOctet4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.IpAddressOctet4.Location = new System.Drawing.Point(100, 2);
            this.IpAddressOctet4.MaxLength = 3;
            this.IpAddressOctet4.Name = "IpAddressOctet4";
            this.IpAddressOctet4.Size = new System.Drawing.Size(20, 13);
            this.IpAddressOctet4.TabIndex = 11;
            this.IpAddressOctet4.TabStop = false;
            this.IpAddressOctet4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // NetworkDeviceProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "NetworkDeviceProperties";
            this.Size = new System.Drawing.Size(139, 128);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.textBoxIpAddress.ResumeLayout(false);
            this.textBoxIpAddress.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion Non-Visual Control Initialization
    }
}
