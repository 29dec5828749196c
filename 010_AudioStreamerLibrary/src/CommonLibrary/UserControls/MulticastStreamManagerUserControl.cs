/*
 * Provides a WinForms base control for editing the endpoints of a multicast stream device. It
 * holds one IMulticastStreamDevice and forwards reads and writes, by index, of each endpoint's
 * enable state, group name, IP address and port to that device. It also exposes the device's
 * remote address and port as the broadcast endpoint. Every forwarding method first checks that a
 * streamer is assigned; if none is, it traces a warning and returns a neutral value such as -1,
 * false or an empty string. Device property-changed events are marshalled onto the UI thread
 * before they reach an overridable handler, and the mode property sets the device's broadcast
 * flag.
 */
namespace CommonLibrary.UserControls
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Net;
    using System.Windows.Forms;

    using CommonLibrary.BaseTypes;
    using CommonLibrary.Devices;
    using CommonLibrary.Forms;

    #endregion Using Directives

    /// <summary>
    /// Most members are protected or virtual so that a derived control can build its editing UI on
    /// them. The control takes ownership of whatever streamer is assigned and disposes it together
    /// with itself.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class MulticastStreamManagerUserControl : BaseUserControl
    {
        #region Public Methods and Operators

        /// <summary>
        /// Each Reset method follows the designer's Reset&lt;Property&gt; naming pattern, so the
        /// property grid can restore a default. It writes back the matching constant.
        /// </summary>
        public void ResetDefaultMulticastEnabledState()
        {
            this.DefaultMulticastEnabledState = DEFAULT_MULTICAST_ENABLED_STATE;
        }

        public void ResetDefaultMulticastGroupName()
        {
            this.DefaultMulticastGroupName = DEFAULT_MULTICAST_GROUP_NAME;
        }

        public void ResetDefaultMulticastIpAddress()
        {
            this.DefaultMulticastIpAddress = DEFAULT_MULTICAST_IP_ADDRESS;
        }

        public void ResetDefaultMulticastPort()
        {
            this.DefaultMulticastPort = DEFAULT_MULTICAST_PORT;
        }

        /// <summary>
        /// Returns true only when the enabled state differs from the false default, so the designer
        /// writes the property only after it has been switched on.
        /// </summary>
        public bool ShouldSerializeDefaultMulticastEnabledState()
        {
            return (this.DefaultMulticastEnabledState != DEFAULT_MULTICAST_ENABLED_STATE);
        }

        public int ShouldSerializeDefaultMulticastPort()
        {
            return (DEFAULT_MULTICAST_PORT);
        }

        public string ShouldSerializeDefaultMulticastGroupName()
        {
            return (DEFAULT_MULTICAST_GROUP_NAME);
        }

        public string ShouldSerializeDefaultMulticastIpAddress()
        {
            return (DEFAULT_MULTICAST_IP_ADDRESS);
        }

        #endregion Public Methods and Operators

        #region Fields

        /// <summary>
        /// Used as the prefix of every trace message in this class and as the control's Name in
        /// InitializeComponent.
        /// </summary>
        private const string className = "MulticastStreamManagerUserControl";

        /// <summary>
        /// The default multicast enabled state.
        /// </summary>
        protected const bool DEFAULT_MULTICAST_ENABLED_STATE = false;

        /// <summary>
        /// The default multicast group name.
        /// </summary>
        protected const string DEFAULT_MULTICAST_GROUP_NAME = "Multicast Group";

        /// <summary>
        /// The default multicast ip address.
        /// </summary>
        protected const string DEFAULT_MULTICAST_IP_ADDRESS = "229.1.1.1";

        /// <summary>
        /// The default multicast port.
        /// </summary>
        protected const int DEFAULT_MULTICAST_PORT = 3030;

        #endregion Fields

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the MulticastStreamManagerUserControl class.
        /// </summary>
        public MulticastStreamManagerUserControl()
        {
            string MethodName = "::MulticastStreamManagerUserControl";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

            // The order matters here. The layout is built first, and then initializeProperties
            // creates the property-changed delegate that setMulticastStreamer later subscribes,
            // and loads the four defaults.
            this.InitializeComponent();

            this.initializeProperties();
        } // End of Constructor

        #endregion Constructors and Destructors

        /// <summary>
        /// The broadcast field type strings.
        /// </summary>
        protected enum BroadcastFieldType
        {
            group_name,

            ip_address,

            port
            
        }

        /// <summary>
        /// The multicast manager field type strings.
        /// </summary>
        protected enum MulticastManagerFieldType
        {
            group_name,

            /// <summary>
            /// Only the multicast field set has an enabled entry, which matches the per-index
            /// enable state getter and setter further down. The broadcast endpoint has no such
            /// flag.
            /// </summary>
            enabled,

            ip_address,

            port
        }

        #region Public Properties

        /// <summary>
        /// Gets or sets the default multicast enabled state.
        /// </summary>
        [Category("Values")]
        [DefaultValue(DEFAULT_MULTICAST_ENABLED_STATE)]
        [Description("The default multicast enabled state.")]
        public bool DefaultMulticastEnabledState { get; set; }

        /// <summary>
        /// Gets or sets the default multicast group name.
        /// </summary>
        [Category("Values")]
        [DefaultValue(DEFAULT_MULTICAST_GROUP_NAME)]
        [Description("The default multicast group name.")]
        public string DefaultMulticastGroupName { get; set; }

        /// <summary>
        /// Gets or sets the default multicast ip address.
        /// </summary>
        [Category("Values")]
        [DefaultValue(DEFAULT_MULTICAST_IP_ADDRESS)]
        [Description("The default multicast IP address.")]
        public string DefaultMulticastIpAddress { get; set; }

        /// <summary>
        /// Gets or sets the default multicast port.
        /// </summary>
        [Category("Values")]
        [DefaultValue(DEFAULT_MULTICAST_PORT)]
        [Description("The default multicast port.")]
        public int DefaultMulticastPort { get; set; }

        /// <summary>
        /// This property is hidden from the designer and never serialized, so the streamer can only
        /// be assigned in code at run time.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IMulticastStreamDevice MulticastStreamer
        {
            get
            {
                return this.multicastStreamer;
            }

            set
            {
                // Assigning the same instance again is ignored, which avoids unsubscribing and
                // resubscribing the property-changed handler on the same device.
                if (this.multicastStreamer != value)
                {
                    // The old device is unsubscribed before the new one is stored. The current
                    // mode is not pushed to the new device: its BroadcastEnabled changes only when
                    // MulticastStreamerMode itself changes.
                    this.setMulticastStreamer(value);
                }
            }
        }

        /// <summary>
        /// Gets the multicast streamer device count.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int MulticastStreamerEndPointCount
        {
            get
            {
                // With no streamer this reports 0 instead of throwing. AddMulticastEndPoint relies
                // on that when it numbers group names and decides whether to force the first
                // endpoint on.
                if (this.MulticastStreamer == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4
                        , "MulticastStreamManagerUserControl::MulticastStreamerDeviceCount: MulticastStreamer == null");
                    return 0;
                }

                return this.MulticastStreamer.EndPointCount;
            }
        }

        /// <summary>
        /// This property is virtual and not designer-serialized. A derived control can override it
        /// to react to a mode switch, for example by showing or hiding the broadcast fields.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public virtual MulticastStreamerModeType MulticastStreamerMode
        {
            get
            {
                return this.multicastStreamerMode;
            }

            set
            {
                // A value equal to the current mode is ignored, so MulticastStreamerModeChanged
                // fires only on a real change.
                if (this.multicastStreamerMode != value)
                {
                    this.setMulticastStreamerMode(value);
                }
            }
        }

        #endregion Public Properties

        #region IDisposable Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Clean up any components being used.
            if (disposing && (this.components != null))
            {
                // Designer components are released only on the explicit Dispose path (disposing
                // true), not from a finalizer.
                this.components.Dispose();
            }

            //  must call the base class
            base.Dispose(disposing);
            
            // This runs after base.Dispose and regardless of the disposing flag. The assigned
            // streamer is disposed whenever the control is, so the streamer must not be shared
            // with anything that outlives this control.
            this.dispose();
        }

        #endregion IDisposable Methods

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Dock = DockStyle.Fill;
            this.PanelMain.Size = new System.Drawing.Size(381, 345);
            // 
            // MulticastStreamManagerUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = className;
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code

        #region Public Methods

        /// <summary>
        /// The three list and option methods are virtual hooks. The base versions only trace, so
        /// loading, saving and option handling have to come from a derived control.
        /// </summary>
        public virtual void LoadMulticastList()
        {
            string methodName = "::LoadMulticastList";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose
                , 16
                , className + methodName);
        }

        public virtual void SaveMulticastList()
        {
            string methodName = "::SaveMulticastList";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose
                , 16
                , className + methodName);
        }

        public virtual void LoadOptionSettings()
        {
            string methodName = "::LoadOptionSettings";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose
                , 16
                , className + methodName);
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// This builds a new endpoint from the Default* properties, makes its address unique among
        /// existing endpoints that use the same port, and then adds it. It returns the add
        /// overload's result, or -1 when no streamer is assigned.
        /// </summary>
        protected virtual int AddMulticastEndPoint()
        {
            string methodName = "::AddMulticastEndPoint";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose
                , 16
                , className + methodName);

            if (this.multicastStreamer == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4
                    , className + methodName +
                    ": MulticastEndpointList == null");
                return -1;
            }

            MulticastEndPoint endPoint = new MulticastEndPoint();

            // Every endpoint after the first starts in DefaultMulticastEnabledState, which is
            // false unless changed.
            endPoint.Enabled = this.DefaultMulticastEnabledState;

            // Enable the default endpoint on the first endpoint added
            if (this.MulticastStreamerEndPointCount <= 0)
            {
                // With an empty list (or a count of 0), the first endpoint is always enabled, so a
                // fresh list never starts with nothing active.
                endPoint.Enabled = true;
            }

            endPoint.Port = this.DefaultMulticastPort;

            // The group name is numbered one past the current count. With two endpoints present,
            // the new one is named "Multicast Group 3" under the default name.
            endPoint.GroupName = this.DefaultMulticastGroupName + " " + (this.MulticastStreamerEndPointCount + 1)
                .ToString();

            endPoint.AddressString = this.DefaultMulticastIpAddress;

            // Make sure not duplicate
            int flag = 1;
            int index = 0;
            // The scan restarts from the beginning after every change of address. This ensures the
            // new address is compared against every existing endpoint, not just those after the
            // last collision.
            while (index < this.multicastStreamer.EndPointCount)
            {
                // An endpoint counts as a duplicate only when both the address string and the port
                // match. The same address on another port is kept.
                if (this.multicastStreamer.EndPointList[index].AddressString == endPoint.AddressString
                    && this.multicastStreamer.EndPointList[index].Port == this.DefaultMulticastPort)
                {
                    // Setting index to 0 restarts the scan. Because flag is incremented before it
                    // is used, the first replacement last octet is 2, then 3, and so on.
                    index = 0;
                    ++flag;
                    endPoint.AddressString = endPoint.AddressString.Substring(
                        0
                        , endPoint.AddressString.LastIndexOf('.') + 1) + flag.ToString();
                }
                else
                {
                    ++index;
                }
            }

            // This hands off to the overload, which does the actual insertion on the device.
            return this.AddMulticastEndPoint(endPoint);
        } // End of method

        /// <summary>
        /// Adds a prepared endpoint without any defaulting or duplicate check. It returns the
        /// device's AddEndPoint result, or -1 when there is no streamer.
        /// </summary>
        protected virtual int AddMulticastEndPoint(MulticastEndPoint endPoint)
        {
            string methodName = "::AddMulticastEndPoint";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose
                , 16
                , className + methodName);

            if (this.multicastStreamer == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4
                    , className + methodName +
                    ": MulticastEndpointList == null");
                return (-1);
            }

            // Whatever index or code AddEndPoint returns is passed straight back to the caller.
            return this.multicastStreamer.AddEndPoint(endPoint);
        } // End of method

        /// <summary>
        /// The index is not range-checked here. It goes unchanged to the device's InsertEndPoint,
        /// and with no streamer the call does nothing.
        /// </summary>
        protected virtual void InsertMulticastEndPoint(int index
            , MulticastEndPoint endPoint)
        {
            string methodName = "::InsertMulticastEndPoint";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose
                , 16
                , className + methodName);

            if (this.multicastStreamer == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning
                    , 4
                    , className + methodName +
                    ": MulticastEndpointList == null");
                return;
            }

            this.multicastStreamer.InsertEndPoint(index, endPoint);
        } // End of method

        /// <summary>
        /// As with insert, the index goes unchecked to the device, and the call is silently skipped
        /// (apart from a trace) when no streamer is assigned.
        /// </summary>
        protected virtual void RemoveMulticastEndPoint(int index)
        {
            string methodName = "::RemoveMulticastEndPoint";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose
                , 16
                , className + methodName);

            if (this.multicastStreamer == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4
                    , className + methodName +
                    ": multicastStreamer == null");
                return;
            }

            this.multicastStreamer.RemoveEndPoint(index);
        } // End of method

        /// <summary>
        /// This is the only endpoint getter that validates its index itself. It returns null for a
        /// missing streamer, a null endpoint list, or an index outside 0 to count minus 1.
        /// </summary>
        protected MulticastEndPoint GetMulticastEndPoint(int index)
        {
            string methodName = "::GetMulticastEndPoint";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose
                , 16
                , className + methodName);

            if (this.multicastStreamer == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4
                    , className + methodName +
                    ": multicastStreamer == null");
                return null;
            }

            if (this.multicastStreamer.EndPointList == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4
                    , className + methodName +
                    ": multicastStreamer == null");
                return null;
            }

            // The upper bound comes from MulticastStreamerEndPointCount, which is the device's
            // EndPointCount. With three endpoints, only indices 0, 1 and 2 get through.
            if (index < 0 || index >= this.MulticastStreamerEndPointCount)
            {
                Debugging.TRACE_EVENT(
                    TraceEventType.Warning
                    , 4
                    , className + methodName +
                    ": index < 0 || index >= this.MulticastStreamerEndPointCount");
                return null;
            }

            // The list element is returned directly from the device's EndPointList.
            return this.multicastStreamer.EndPointList[index];
        } // End of method

        /// <summary>
        /// The per-index getters and setters below pass the index straight to the device's own
        /// methods. Range handling is therefore up to the device; this class only guards against a
        /// missing streamer.
        /// </summary>
        protected virtual bool GetMulticastEndPointEnableState(int index)
        {
            string methodName = "::GetMulticastEndPointEnableState";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose
                , 16
                , className + methodName);

            if (this.multicastStreamer == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4
                    , className + methodName +
                    ": multicastStreamer == null");
                // With no streamer the endpoint reads as disabled.
                return false;
            }

            return this.multicastStreamer.GetEndPointEnableState(index);
        } // End of method

        protected virtual void SetMulticastEndPointEnableState(int index
            , bool value)
        {
            string methodName = "::SetMulticastEndPointEnableState";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose
                , 16
                , className + methodName);

            if (this.multicastStreamer == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4
                    , className + methodName +
                    ": multicastStreamer == null");
                return;
            }

            this.multicastStreamer.SetEndPointEnableState(index, value);
        } // End of method

        protected string GetMulticastEndPointGroupName(int index)
        {
            string methodName = "::GetMulticastEndPointGroupName";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose
                , 16
                , className + methodName);

            if (this.multicastStreamer == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4
                    , className + methodName +
                    ": multicastStreamer == null");
                // An empty string stands for "no group name available" when there is no streamer.
                return string.Empty;
            }

            return this.multicastStreamer.GetEndPointGroupName(index);
        } // End of method

        protected virtual void SetMulticastEndPointGroupName(int index
            , string value)
        {
            string methodName = "::SetMulticastEndPointGroupName";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose
                , 16
                , className + methodName);

            if (this.multicastStreamer == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4
                    , className + methodName +
                    ": multicastStreamer == null");
                return;
            }

            this.multicastStreamer.SetEndPointGroupName(index, value);
        } // End of method

        protected string GetMulticastEndPointIpAddress(int index)
        {
            string methodName = "::GetMulticastEndPointIpAddress";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose
                , 16
                , className + methodName);

            if (this.multicastStreamer == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4
                    , className + methodName +
                    ": multicastStreamer == null");
                // An empty string stands for "no address available" when there is no streamer.
                return string.Empty;
            }

            return this.multicastStreamer.GetEndPointIpAddress(index);
        } // End of method

        protected virtual void SetMulticastEndPointIpAddress(int index
            , string value)
        {
            string methodName = "::SetMulticastEndPointIpAddress";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose
                , 16
                , className + methodName);

            if (this.multicastStreamer == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4
                    , className + methodName +
                    ": multicastStreamer == null");
                return;
            }

            this.multicastStreamer.SetEndPointIpAddress(index, value);
        } // End of method

        protected int GetMulticastEndPointPort(int index)
        {
            string methodName = "::GetMulticastEndPointPort";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose
                , 16
                , className + methodName);

            if (this.multicastStreamer == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4
                    , className + methodName +
                    ": multicastStreamer == null");
                // -1 is used because it lies outside the valid port range 0 to 65535, so callers
                // can tell it apart from a real port.
                return (-1);
            }

            return this.multicastStreamer.GetEndPointPort(index);
        } // End of method

        protected virtual void SetMulticastEndPointPort(int index, int value)
        {
            string methodName = "::SetMulticastEndPointPort";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose
                , 16
                , className + methodName);

            if (this.multicastStreamer == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4
                    , className + methodName +
                    ": multicastStreamer == null");
                return;
            }

            this.multicastStreamer.SetEndPointPort(index, value);
        } // End of method

        /// <summary>
        /// The broadcast endpoint is not an entry in the endpoint list. It is the device's single
        /// RemoteIpAddress and RemotePort pair, read and written by these four methods.
        /// </summary>
        protected string GetBroadcastEndPointIpAddress()
        {
            string methodName = "::GetBroadcastEndPointIpAddress";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose
                , 16
                , className + methodName);

            if (this.multicastStreamer == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4
                    , className + methodName +
                    ": multicastStreamer == null");
                return string.Empty;
            }

            return this.multicastStreamer.RemoteIpAddress;
        } // End of method

        protected virtual void SetBroadcastEndPointIpAddress(string value)
        {
            string methodName = "::SetBroadcastEndPointIpAddress";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose
                , 16
                , className + methodName);

            if (this.multicastStreamer == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4
                    , className + methodName +
                    ": multicastStreamer == null");
                return;
            }

            this.multicastStreamer.RemoteIpAddress = value;
        } // End of method

        protected int GetBroadcastEndPointPort()
        {
            string methodName = "::GetBroadcastEndPointPort";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose
                , 16
                , className + methodName);

            if (this.multicastStreamer == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4
                    , className + methodName +
                    ": multicastStreamer == null");
                // -1 again signals "no streamer", as in GetMulticastEndPointPort.
                return (-1);
            }

            return this.multicastStreamer.RemotePort;
        } // End of method

        protected virtual void SetBroadcastEndPointPort(int value)
        {
            string methodName = "::SetBroadcastEndPointPort";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose
                , 16
                , className + methodName);

            if (this.multicastStreamer == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4
                    , className + methodName +
                    ": multicastStreamer == null");
                return;
            }

            this.multicastStreamer.RemotePort = value;
        } // End of method

        /// <summary>
        /// Validates form only: the value must be four dot-separated parts, each parsing to 0
        /// through 255. Every rejection shows a modal error dialog before false is returned, so
        /// this must run on the UI thread.
        /// </summary>
        protected bool IsMulticastIpAddressValid(string value)
        {
            string methodName = "::IsMulticastIpAddressValid";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose
                , 16
                , className + methodName);

            string errorText;

            if (string.IsNullOrEmpty(value))
            {
                errorText = "Multicast IP address cannot be null or empty.";
                this.ShowDataError(errorText);
                return (false);
            }

            // A value with no dot, such as "229", is reported as a format error rather than as a
            // wrong octet count.
            if (!value.Contains("."))
            {
                errorText = "Invalid multicast IP address format: " + value;
                this.ShowDataError(errorText);
                return (false);
            }

            string[] octetStrings = value.Split(new char[] { '.' });

            // "229.1.1" (three parts) and "229.1.1.1.1" (five parts) are both rejected here.
            if (octetStrings.Length != 4)
            {
                errorText = "Invalid multicast IP address octet count: " +
                            value;
                this.ShowDataError(errorText);
                return (false);
            }

            foreach (string octetString in octetStrings)
            {
                int octetInt = 0;

                bool conversionOk = int.TryParse(
                    octetString
                    , out octetInt);

                if (!conversionOk || octetInt < 0 || octetInt > 255)
                {
                    errorText = "Multicast IP address octet out of range: " +
                                octetString;
                    this.ShowDataError(errorText);
                    return (false);
                }
            }

            return true;
        }

        /// <summary>
        /// Accepts any integer from 0 through 65535 inclusive. A null, empty or non-numeric string
        /// fails TryParse and shows the same out-of-range dialog.
        /// </summary>
        protected bool IsMulticastPortValid(string value)
        {
            string methodName = "::IsMulticastPortValid";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose
                , 16
                , className + methodName);

            bool conversionOk = false;
            int port = 0;

            conversionOk = int.TryParse(
                value
                , out port);

            if (!conversionOk || port < 0 || port > 65535)
            {
                string errorText = "Multicast port out of range: " + value;
                this.ShowDataError(errorText);
                return (false);
            }

            return true;
        }

        /// <summary>
        /// Returns true for every input, without consulting the address or port validators.
        /// </summary>
        protected bool IsMulticastEndPointValid(string ipAddress, string port)
        {
            string methodName = "::IsMulticastEndPointValid";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose
                , 16
                , className + methodName);

            return true;
        } // End of method
        
        /// <summary>
        /// Computes the broadcast address of this host's first IPv4 address under the given dotted
        /// subnet mask. It ORs each host octet with the complement of the matching mask octet, and
        /// returns an empty string if anything throws.
        /// </summary>
        protected string CalculateBroadcastIpAddress(string subnetMask)
        {
            string methodName = "::CalculateBroadcastIpAddress";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose
                , 16
                , className + methodName);

            string broadcastIpAddress = string.Empty;

            try
            {
                List<IPAddress> addressList = new List<IPAddress>();

                addressList.Clear();

                var hostName = Dns.GetHostName();

                addressList.AddRange(Dns.GetHostAddresses(hostName));

                string address = IPAddress.Broadcast.ToString();

                foreach (var item in addressList)
                {
                    // Only the first address that passes the IPv4 check is used, in the order DNS
                    // returns them.
                    if (CommonUtilities.IsValidIpVersion4Address(item.ToString()))
                    {
                        address = item.ToString();
                        break;
                    }
                }

                string[] unmasked = subnetMask.Split(new char[] { '.' });

                string[] octets = address.Split(new char[] { '.' });

                string[] bitComplementStrings = new string[octets.Length];

                byte[] unmaskedBytes = new byte[unmasked.Length];
                byte[] bitComplementBytes = new byte[bitComplementStrings.Length];

                for (int i = 0; i < unmasked.Length; i++)
                {
                    unmaskedBytes[i] = byte.Parse(unmasked[i]);

                    // Take the 1s complement of the octet.
                    unmaskedBytes[i] = (byte)~unmaskedBytes[i];
                }

                for (int i = 0; i < bitComplementBytes.Length; i++)
                {
                    bitComplementBytes[i] = byte.Parse(octets[i]);

                    // Perform an OR operation to get the result.
                    bitComplementBytes[i] =
                        (byte)(bitComplementBytes[i] | unmaskedBytes[i]);

                    bitComplementStrings[i] = bitComplementBytes[i].ToString();
                }

                broadcastIpAddress = string.Join(".", bitComplementStrings);
            }
            catch (Exception ex)
            {
                // Any failure, including a mask with fewer than four parts that runs past
                // unmaskedBytes, is only traced. The caller then receives the empty string.
                Debugging.TRACE_EVENT(
                    TraceEventType.Error
                    , 2
                    , className + methodName + ": " +
                    ex.ToString());
            }

            return broadcastIpAddress;
        } // End of Method

        /// <summary>
        /// Virtual, so a derived control can attach extra device events. The base only hooks
        /// DevicePropertyChangedEvent to the delegate created in initializeProperties.
        /// </summary>
        protected virtual void OnSubscribeMulticastStreamerDeviceEvents(
            IMulticastStreamDevice value)
        {
            string methodName = "::OnSubscribeMulticastStreamerDeviceEvents";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16
                , className + methodName
                );

            if (value != null)
            {
                value.DevicePropertyChangedEvent +=
                    this.DevicePropertyChangedHandlerMulticastStreamer;
            }
        } // End of Method

        /// <summary>
        /// This must remove the same delegate instance that was added, which is why the handler is
        /// stored in a field rather than created anew each time.
        /// </summary>
        protected virtual void OnUnsubscribeMulticastStreamerEvents(
            IMulticastStreamDevice value)
        {
            string methodName = "::OnUnsubscribeMulticastStreamerEvents";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16
                , className + methodName
                );

            if (value != null)
            {
                value.DevicePropertyChangedEvent -=
                this.DevicePropertyChangedHandlerMulticastStreamer;
            }
        } // End of Method

        /// <summary>
        /// Shows a modal error dialog owned by the form that hosts this control, positioned with
        /// GetChildFormCenterLocation from the owner and the dialog size. Execution blocks until
        /// the user closes it.
        /// </summary>
        protected void ShowDataError(string errorMessage)
        {
            string methodName = "::ShowDataError";

            Debugging.TRACE_EVENT(TraceEventType.Warning, 16
                , className + methodName + ": " + errorMessage
                );

            string errorCaption = "Input Out of Range";
            MessageBoxIcon messageBoxIcon = MessageBoxIcon.Error;
            MessageBoxButtons buttons = MessageBoxButtons.OK;

            MessageDialog errorForm = new MessageDialog(errorMessage, errorCaption, buttons, messageBoxIcon);
            errorForm.Owner = this.FindForm();
            errorForm.StartPosition = FormStartPosition.Manual;
            errorForm.Location = this.GetChildFormCenterLocation(errorForm.Owner, errorForm.Size);

            errorForm.ShowDialog();
        }
        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Handle the multicast streamer property changed event.
        /// </summary>
        protected virtual void HandleMulticastStreamerDevicePropertyChangedEvent()
        {
            // Reached only through onMulticastStreamerDevicePropertyChanged, and always on the UI
            // thread. The base version reads the current streamer and does nothing further,
            // leaving any display refresh to an override.
            string methodName =
                "::HandleMulticastStreamerDevicePropertyChangedEvent";

                Debugging.TRACE_EVENT(TraceEventType.Verbose, 16
                    , className + methodName
                    );

            IMulticastStreamDevice device = this.MulticastStreamer;
        }

        private void initializeProperties()
        {
            string methodName = "::initializeProperties";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16
                , className + methodName
                );

            // If the setter actually runs here, no streamer is assigned yet. Only the field is
            // stored, a warning is traced and the mode event is raised.
            this.MulticastStreamerMode = MulticastStreamerModeType.Unicast;

            // The delegate must exist before any streamer is assigned, because
            // setMulticastStreamer subscribes exactly this instance and BeginInvoke reuses it.
            this.DevicePropertyChangedHandlerMulticastStreamer =
                new DevicePropertyChangedHandler(
                this.onMulticastStreamerDevicePropertyChanged);

            this.DefaultMulticastEnabledState = DEFAULT_MULTICAST_ENABLED_STATE;

            this.DefaultMulticastGroupName = DEFAULT_MULTICAST_GROUP_NAME;

            this.DefaultMulticastIpAddress = DEFAULT_MULTICAST_IP_ADDRESS;

            this.DefaultMulticastPort = DEFAULT_MULTICAST_PORT;
        }

        private void dispose()
        {
            string methodName = "::dispose";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16
                , className + methodName
                );

            // Disposes the streamer without unsubscribing from its events first.
            if (this.MulticastStreamer != null)
            {
                this.MulticastStreamer.Dispose();
            }
        } // End of method

        private void setMulticastStreamerMode(
            MulticastStreamerModeType value)
        {
            string methodName = "::setMulticastStreamerMode";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16
                , className + methodName
                );

            // The field is stored before the device is checked, so the mode is remembered even
            // when no streamer is assigned.
            this.multicastStreamerMode = value;

            if (this.MulticastStreamer == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4
                    , className + methodName +
                    ": multicastStreamer == null");
            }
            else if (value == MulticastStreamerModeType.Broadcast)
            {
                // Broadcast is the only mode that turns the device's broadcast flag on. Every
                // other mode, including Unicast, turns it off.
                this.MulticastStreamer.BroadcastEnabled = true;
            }
            else
            {
                this.MulticastStreamer.BroadcastEnabled = false;
            }

            // This event is raised on every real mode change, even without a streamer, and always
            // with null event arguments.
            if (this.MulticastStreamerModeChanged != null)
            {
                this.MulticastStreamerModeChanged.Invoke(this, null);
            }
        } // End of Method

        private void setMulticastStreamer(IMulticastStreamDevice value)
        {
            string methodName = "::setMulticastStreamer";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16
                , className + methodName
                );

            // Unsubscribing first means the outgoing device can no longer call back into this
            // control. A null old device is skipped inside the helper.
            this.OnUnsubscribeMulticastStreamerEvents(this.multicastStreamer);

            this.multicastStreamer = value;

            this.OnSubscribeMulticastStreamerDeviceEvents(value);
        } // End of method

        private void onMulticastStreamerDevicePropertyChanged(
            object sender,
            EventArgs e)
        {
            string methodName = "::onMulticastStreamerDevicePropertyChanged";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose
                , 16
                , className + methodName);

            // Device events may arrive on a worker thread. The handler re-posts itself to the UI
            // thread so the virtual handler can touch controls.
            if (this.InvokeRequired)
            {
                try
                {
                    // BeginInvoke queues the same delegate with the original arguments without
                    // waiting. On the UI thread InvokeRequired is false, so that second pass
                    // reaches the else branch.
                    this.BeginInvoke(
                        this.DevicePropertyChangedHandlerMulticastStreamer
                        , new object[] { sender, e });
                }
                catch (Exception ex)
                {
                    string exceptionMessage = ": BeginInvoke Exception: " +
                                              ex.ToString();

                    // If BeginInvoke throws (for instance before the window handle exists), the
                    // event is only traced and is not delivered.
                    Debugging.TRACE_EVENT(
                        TraceEventType.Error
                        , 2
                        , className + methodName + exceptionMessage);
                }
            }
            else
            {
                // When already on the UI thread, the virtual handler is called directly.
                this.HandleMulticastStreamerDevicePropertyChangedEvent();
            }
        } // End of method

        #endregion Private Methods

        #region Protected Fields

        /// <summary>
        /// Holds the single delegate instance used for subscribing, unsubscribing and re-posting
        /// device property changes. It is set once in initializeProperties.
        /// </summary>
        protected CommonLibrary.Devices.DevicePropertyChangedHandler DevicePropertyChangedHandlerMulticastStreamer;

        #endregion Protected Fields

        #region Private Fields

        /// <summary>
        /// The backing store for MulticastStreamerMode. It is written only through
        /// setMulticastStreamerMode.
        /// </summary>
        private MulticastStreamerModeType multicastStreamerMode;
        /// <summary>
        /// The current device. It is null until assigned, and every forwarding method checks for
        /// that.
        /// </summary>
        private IMulticastStreamDevice multicastStreamer;

        #endregion Private Fields

        #region Events

        /// <summary>
        /// Raised after each real change of MulticastStreamerMode, with this control as sender and
        /// null arguments.
        /// </summary>
        public event EventHandler MulticastStreamerModeChanged;

        #endregion Events
    } // End of class
}
