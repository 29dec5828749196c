using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Timers;

using NAudio.Wave;

using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.Forms;

using AudioStreamerLibrary.AudioIo;
using AudioStreamerLibrary.IxleniaProtocol;
using AudioStreamerLibrary.Properties;

using ConfigType = AudioStreamerLibrary.IxleniaProtocol.ConfigType;
using DeviceInfoType = AudioStreamerLibrary.IxleniaProtocol.DeviceInfoType;
using DiscoverType = AudioStreamerLibrary.IxleniaProtocol.DiscoverType;
using TelvotecExtensionsType = AudioStreamerLibrary.IxleniaProtocol.TelvotecExtensionsType;
using IxleniaDiscoveryResponse = AudioStreamerLibrary.IxleniaProtocol.IxleniaDiscoveryResponse;
using CompressionTypesSupportedType = AudioStreamerLibrary.AudioIo.CompressionTypesSupportedType;

namespace AudioStreamerLibrary.Devices
{
  /// <summary>
  /// Device object that drives one streaming device over two connections. The base class owns the
  /// stream socket and ixleniaController owns the control socket. audioStreamProcess produces the
  /// audio packets, and this class forwards them to the stream socket through Send. Most properties
  /// simply pass through to the controller or the stream process. When that object is null they
  /// return a sentinel (0, -1, empty, null, false or unknown) and trace a warning instead of
  /// throwing.
  /// </summary>
  [ComVisible(false)]
  public class IxleniaStreamingDevice : NetworkStreamDevice, IAudioStreamerDevice, IAudioStreamProcess, IMicrophoneInputStream, IIxleniaStreamingClientController, IAudioControllerDevice, IConfigurableNetworkDevice
  {
    // class name for debugging purposes
    private const String className = "IxleniaStreamingDevice";

    // default device description for the streaming device
    public const String DEFAULT_DEVICE_DESCRIPTION                          = "Ixlenia Audio Streamer";

    // volume percentage constants
    public const int    VOLUME_PERCENTAGE_MAXIMUM                           = 100;
    /// <summary>
    /// Volume percentages are kept in the 0..100 range; PlayAudioPreset divides by the maximum to
    /// scale against the limit.
    /// </summary>
    public const int    VOLUME_PERCENTAGE_MINIMUM                           = 0;
    /// <summary>
    /// The leading space lets the unit be appended directly after a number, e.g. "75 %".
    /// </summary>
    public const String VOLUME_PERCENTAGE_UNITS                             = " %";

    // default network protocol for ixlenia streaming
    public const NetworkProtocolType IXLENIA_DEFAULT_MP3_STREAMING_PROTOCOL   = NetworkProtocolType.RTP;

    // Ixlenia communication constants
    public const int DEFAULT_TCP_CONTROL_PORT                               = 12302;
    /// <summary>
    /// The default stream ports differ per protocol. setNetworkProtocol relies on that to tell a
    /// default port apart from a user-chosen one when it remaps.
    /// </summary>
    public const int IXLENIA_DEFAULT_TCP_STREAMING_PORT                       = 2020;
    public const int IXLENIA_DEFAULT_UDP_STREAMING_PORT                       = 3030;
    public const int IXLENIA_DEFAULT_RTP_STREAMING_PORT                       = 4040;
    public const int IXLENIA_DEFAULT_WEB_APP_PORT                             = 8062;

    // timing constants

    // timeout constant for trapping user input
    private const int USER_INTERFACE_UPDATE_RATE                            = 250;

    // time to wait between tries to connect during reset
    private const int RESET_CONNECT_RETRY_DELAY                             = 4000; // four (4) seconds

    /// <summary>
    /// Neither constant is used for validation in this class. ORIGINAL_IXLENIA_STANDARD_FIRMWARE is
    /// compared as an exact string against DeviceVersion, so "08.20" must match the controller's
    /// formatting character for character.
    /// </summary>
    private const string DEFAULT_SUBNET_MASK                                = "255.255.255.0";
    private const string ORIGINAL_IXLENIA_STANDARD_FIRMWARE                   = "08.20";

    #region private member variables

    // controller object for communicating with the device control port
    private IxleniaControlDevice ixleniaController;
    // variables for assisting with streaming
    private int rtpStreamPort;
    /// <summary>
    /// These ports only take effect through base.Connect after a close. Changing them while
    /// connected closes and reopens the stream socket.
    /// </summary>
    private int udpStreamPort;
    private int tcpStreamPort;

    // user interface update timer
    private System.Timers.Timer userInterfaceUpdateTimer;
    /// <summary>
    /// The handler is kept in a field so Dispose can unsubscribe the same delegate instance from
    /// the timer.
    /// </summary>
    private System.Timers.ElapsedEventHandler userInterfaceUpdateTimerElapsedEventHandler;

    // handles the recording, writing, playback, and queuing of audio data for streaming
    private AudioStreamProcess audioStreamProcess;

    #endregion

    #region public events

    /// <summary>
    /// Raised with a null EventArgs; handlers must not dereference it.
    /// </summary>
    public event EventHandler NetworkControlDeviceCommunicationTimeoutEvent;
    /// <summary>
    /// Re-raised with the controller as sender, not this device.
    /// </summary>
    public event NetworkDeviceMessageDelegate NetworkDeviceMessageReceived;
    public event NetworkDeviceMessageDelegate NetworkDeviceMessageSent;

    #endregion

    #region public properties

    #region connection properties

    /// <summary>
    /// Determines if both control and streaming sockets are opens (and the
    /// controller is no longer starting up)
    /// </summary>
    public override ConnectionStateType ConnectionState 
    {
      // While the controller is still starting up, its state is reported, so a half-open device
      // never appears connected just because the stream socket opened first. Once StartupComplete
      // is true, only the stream socket state counts.
      get
      {
        // if the control service is not yet fully connected & no exception has occurred...
        if((ixleniaController != null) && (!ixleniaController.StartupComplete))
        {
          // return the state of the control service connection
          return ixleniaController.ConnectionState;
        }

        // otherwise, just return the state of the streaming service connection
        return base.ConnectionState; 
      }
      // Assigns only on an actual change, so any change handling in the base does not fire for a
      // repeated value.
      protected set 
      {
        if(base.ConnectionState != value)
        {
          base.ConnectionState = value;
        }
      }
    }

    /// <summary>
    /// Gets/Sets the ixlenia device control port
    /// </summary>
    public int ControlPort 
    {
      get 
      {
        // Returns 0 when there is no controller yet; callers cannot tell this from a real port 0.
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::ControlPort.get: ixleniaController == null"
            );
          return 0;
        }

        // get the port from the controller
        return ixleniaController.RemotePort; 
      }
      // Silently ignored without a controller. This matters during construction, where ControlPort
      // is set before the controller exists.
      set 
      { 
        // if the ixlenia controller is currently valid...
        if(ixleniaController != null)
        {
          // The change check avoids closing and reopening a live control connection for an
          // unchanged value.
          if(ixleniaController.RemotePort != value)
          {
            // change the controller port
            this.setControlPort(value);
          }
        }
      }
    }

    /// <summary>
    /// Gets/Sets the ixlenia device control network protocol
    /// </summary>
    public NetworkProtocolType ControlNetworkProtocol
    {
      get 
      {
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::ControlNetworkProtocol.get: ixleniaController == null"
            );
          return NetworkProtocolType.unknown;
        }

        // get the protocol type from the controller
        return ixleniaController.NetworkProtocol; 
      }
      set 
      { 
        // if the ixlenia controller is currently valid...
        if(ixleniaController != null)
        {
          // setControlNetworkProtocol may also move the control port between 12302 and 12301.
          // Assigning the protocol can therefore change ControlPort too.
          if(ixleniaController.NetworkProtocol != value)
          {
            // change the network protocol type
            this.setControlNetworkProtocol(value);
          }
        }
      }
    }

    /// <summary>
    /// Gets/Sets the remote IP address of the streaming device
    /// </summary>
    public override string RemoteIpAddress
    {
      get
      {
        return base.RemoteIpAddress;
      }

      set
      {
        // setRemoteIpAddress stops any playback and restarts it afterwards. It does not reconnect
        // the socket itself.
        if(base.RemoteIpAddress != value)
        {
          // change the host name
          this.setRemoteIpAddress(value);
        }
      }
    }

    /// <summary>
    /// gets/sets the device streaming port
    /// </summary>
    public override int RemotePort
    {
      get
      {
        return base.RemotePort;
      }

      set
      {
        // A change while connected closes and reopens the stream socket through setRemotePort.
        if(base.RemotePort != value)
        {
          // change the socket port number
          this.setRemotePort(value);
        }
      }
    }

    /// <summary>
    /// Gets/Sets the ixlenia device stream network protocol
    /// </summary>
    public override NetworkProtocolType NetworkProtocol 
    {
      get 
      {
        // get the protocol type of the stream
        return base.NetworkProtocol; 
      }
      // A change while connected reconnects the stream socket and may also rewrite RemotePort to
      // the new protocol's default.
      set 
      { 
        // if the protocol type is changing...
        if(base.NetworkProtocol != value)
        {
          // change the network protocol type
          this.setNetworkProtocol(value);
        }
      }
    }

    /// <summary>
    /// Gets/Sets the RTP socket stream port on the Ixlenia
    /// </summary>
    public int RtpStreamPort
    {
      get
      {
        return rtpStreamPort;
      }

      set
      {
        // These per-protocol port setters reconnect the stream socket even though only the field
        // changes. Whether base.Connect uses the field is decided outside this class.
        if(rtpStreamPort != value)
        {
          this.setRtpStreamPort(value);
        }
      }
    }

    /// <summary>
    /// Gets/Sets the UDP socket stream port on the Ixlenia
    /// </summary>
    public int UdpStreamPort
    {
      get
      {
        return udpStreamPort;
      }

      set
      {
        if(udpStreamPort != value)
        {
          this.setUdpStreamPort(value);
        }
      }
    }

    /// <summary>
    /// Gets/Sets the TCP socket stream port on the Ixlenia
    /// </summary>
    public int TcpStreamPort
    {
      get
      {
        return tcpStreamPort;
      }

      set
      {
        if(tcpStreamPort != value)
        {
          this.setTcpStreamPort(value);
        }
      }
    }

    #endregion

    #region general device properties

    /// <summary>
    /// Gets the Ixlenia controller DHCP configuration.
    /// </summary>
    public AddressConfigurationType DhcpConfiguration
    {
      get 
      { 
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::DhcpConfiguration.get: ixleniaController == null"
            );
          return AddressConfigurationType.unknown;
        }

        // get the DHCP configuration from the controller
        return ixleniaController.DhcpConfiguration;
      }
    }

    /// <summary>
    /// Gets the ip address of the ixlenia device
    /// </summary>
    public string InternalIpAddress
    {
      get 
      { 
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::InternalIpAddress.get: ixleniaController == null"
            );
          return String.Empty;
        }

        // get the IP address from the controller
        return ixleniaController.InternalIpAddress;
      }
    }

    /// <summary>
    /// Gets the subnet masks associated with the ixlenia device
    /// </summary>
    public string SubnetMask
    {
      get 
      { 
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::SubnetMask.get: ixleniaController == null"
            );
          return String.Empty;
        }

        // get the subnet mask from the controller
        return ixleniaController.SubnetMask;
      }
    }

    /// <summary>
    /// Gets the IP address of the ixlenia device gateway
    /// </summary>
    public string IpGatewayAddress
    {
      get 
      { 
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::IpGatewayAddress.get: ixleniaController == null"
            );
          return String.Empty;
        }

        // get the gateway address from the controller
        return ixleniaController.IpGatewayAddress;
      }
    }

    /// <summary>
    /// Gets the maximum allowable length of the ixlenia device name
    /// </summary>
    public int DeviceNameMaxLength
    {
      get
      {
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::DeviceNameMaxLength.get: ixleniaController == null"
            );
          // Sentinel values throughout this region are -1 for numbers and null for objects. Check
          // before using them as sizes, loop bounds or references.
          return -1;
        }
        
        // get the maximum name length from the controller
        return ixleniaController.DeviceNameMaxLength;
      }
    }

    /// <summary>
    /// Gets whether the device is being reset
    /// </summary>
    public bool DeviceResetInProgress
    {
      get
      {
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::ResetInProgress.get: ixleniaController == null"
            );
          return false;
        }

        return ixleniaController.DeviceResetInProgress;
      }
    }

    /// <summary>
    /// Gets device reset interval time.
    /// </summary>
    public double DeviceResetTimerInterval
    {
      get
      {
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::DeviceResetTimerInterval.get: ixleniaController == null"
            );
          return -1D;
        }
        return ixleniaController.DeviceResetTimerInterval;
      }
    }
    /// <summary>
    /// Gets the list of preset's urls - the ixlenia can have up to three (3) preset's urls
    /// </summary>
    public List<string> StreamSourceList
    {
      get
      {
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::StreamSourceList.get: ixleniaController == null"
            );
          // Returns null, not an empty list, when there is no controller.
          return null;
        }
        return ixleniaController.StreamSourceList;
      }
    }

    /// <summary>
    /// Gets the maximum number of allowed source urls
    /// </summary>
    public int MaximumStreamSourceCount
    {
      get
      {
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::MaximumStreamSourceCount.get: ixleniaController == null"
            );
          return -1;
        }
        return ixleniaController.MaximumStreamSourceCount;
      }
    }

    /// <summary>
    /// Gets whether the Ixlenia Exstreamer firmware supports query configuration and query device information
    /// </summary>
    public bool DetailsSupported
    {
      get 
      {
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::DetailsSupported.get: ixleniaController == null"
            );
          return false;
        }
        return ixleniaController.DetailsSupported;
      }
    }

    /// <summary>
    /// Gets the Exstreamer firmware type - standard, advanced, or unknown.
    /// </summary>
    public ExstreamerFirmwareType ExstreamerFirmware
    {
      get
      {
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::ExstreamerFirmware.get: ixleniaController == null"
            );
          return ExstreamerFirmwareType.Unknown;
        }
        
        // get the firmware type from the controller
        return ixleniaController.ExstreamerFirmware;
      }
    }

    /// <summary>
    /// Gets the device configuration
    /// </summary>
    public ConfigType Config
    {
      get
      {
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::Config.get: ixleniaController == null"
            );
          return null;
        }

        // get the configuration from the controller
        return ixleniaController.Config;
      }
    }

    /// <summary>
    /// Gets extension element for the addition of TELVOTEC specific information
    /// </summary>
    public TelvotecExtensionsType Extensions
    {
      get
      {
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::Extensions.get: ixleniaController == null"
            );
          return null;
        }

        // get the extensions from the controller
        return ixleniaController.Extensions;
      }
    }

    /// <summary>
    /// Gets device information details
    /// </summary>
    public DeviceInfoType DeviceInfo
    {
      get
      {
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::DeviceInfo.get: ixleniaController == null"
            );
          return null;
        }

        // get the device information from the controller
        return ixleniaController.DeviceInfo;
      }
    }

    /// <summary>
    /// Gets the discovery type associated with the backing store
    /// </summary>
    public DiscoverType Discovery
    {
      get
      {
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::Discovery.get: ixleniaController == null"
            );
          return null;
        }

        // get the discovery information from the controller
        return ixleniaController.Discovery;
      }
    }

    /// <summary>
    /// Gets the device version - used to identify features enabled/disabled
    /// </summary>
    public String DeviceVersion
    {
      get
      {
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::DeviceVersion.get: ixleniaController == null"
            );
          return String.Empty;
        }

        // get the device version from the controller
        return ixleniaController.DeviceVersion;
      }
    }

    /// <summary>
    /// Gets/Sets the device name
    /// </summary>
    public override string DeviceName
    {
      get
      {
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::DeviceName.get: ixleniaController == null"
            );
          return String.Empty;
        }

        // get the device name from the controller
        return ixleniaController.DeviceName;
      }

      set
      {
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::DeviceName.set: ixleniaController == null"
            );
          return;
        }

        // set the device name in the controller
        ixleniaController.DeviceName = value;
      }
    }

    /// <summary>
    /// Gets/Sets the mac address of the device
    /// </summary>
    public override string MacAddress
    {
      // returns the MacAddress
      get
      {
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::MacAddress.get: ixleniaController == null"
            );
          return String.Empty;
        }
        
        // get the mac address from the controller
        return ixleniaController.MacAddress;
      }

      set
      {
        // if the ixlenia controller is currently valid...
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::MacAddress.set: ixleniaController == null"
            );
          return;
        }

        // set the mac address for the controller
        ixleniaController.MacAddress = value;
      }
    }

    /// <summary>
    /// Gets/Sets the web web page port
    /// </summary>
    public override Int32 WebPagePort
    {
      get
      {
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::WebPagePort.get: ixleniaController == null"
            );
          return -1;
        }
        // get the web page port from the controller
        return ixleniaController.WebPagePort;
      }

      set
      {
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::WebPagePort.set: ixleniaController == null"
            );
          return;
        }

        // set the web page port in the controller
        ixleniaController.WebPagePort = value;
      }
    }

    /// <summary>
    /// Gets/sets the ResponseTimeoutTimerInterval
    /// </summary>
    public double ResponseTimeoutTimerInterval
    {
      get
      {
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::ResponseTimeoutTimerInterval.get: ixleniaController == null"
            );
          return -1d;
        }
        // get the response timeout from the controller
        return ixleniaController.ResponseTimeoutTimerInterval;
      }

      set
      {
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::ResponseTimeoutTimerInterval.set: ixleniaController == null"
            );
          return;
        }

        // set the response timeout in the controller
        ixleniaController.ResponseTimeoutTimerInterval = value;
      }
    }

    /// <summary>
    /// Gets/sets the StatusTimerInterval
    /// </summary>
    public double StatusTimerInterval
    {
      get
      {
        if(this.ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::StatusTimerInterval.get: ixleniaController == null"
            );
          return -1d;
        }

        // get the status timer interval from the controller
        return ixleniaController.StatusTimerInterval;
      }

      set
      {
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::StatusTimerInterval.set: ixleniaController == null"
            );
          return;
        }
        ixleniaController.StatusTimerInterval = value;
      }
    }

    /// <summary>
    /// Gets/sets the device volume percentage
    /// </summary>
    public int VolumePercentage
    {
      get
      {
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::VolumePercentage.get: ixleniaController == null"
            );
          return -1;
        }
        return ixleniaController.VolumePercentage;
      }
      set
      {
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::VolumePercentage.set: ixleniaController == null"
            );
          return;
        }
        ixleniaController.VolumePercentage = value;
      }
    }

    /// <summary>
    /// Gets/sets the device volume limit percentage
    /// </summary>
    public int VolumePercentageLimit
    {
      get
      {
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::VolumePercentageLimit.get: ixleniaController == null"
            );
          return -1;
        }
        return ixleniaController.VolumePercentageLimit;
      }
      set
      {
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::VolumePercentageLimit.set: ixleniaController == null"
            );
          return;
        }
        ixleniaController.VolumePercentageLimit = value;
      }
    }

    /// <summary>
    /// Gets/sets the device mute status
    /// </summary>
    public bool Mute
    {
      get
      {
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::Mute.get: ixleniaController == null"
            );
          return false;
        }
        return ixleniaController.Mute;
      }
      set
      {
        if(ixleniaController == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::Mute.set: ixleniaController == null"
            );
          return;
        }
        ixleniaController.Mute = value;
      }
    }

    #endregion

    #region audio stream properties

    /// <summary>
    /// Gets aggregate max sample
    /// </summary>
    public float AggregateMaxSample
    {
      get
      {
        if(audioStreamProcess == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::AudioFilePath.get: audioStreamProcess == null"
            );
          return 0f;
        }

        // get the aggregate max sample from the stream process
        return audioStreamProcess.AggregateMaxSample;
      }
    }
    /// <summary>
    /// Gets audio stream properties
    /// </summary>
    public AudioStreamPropertiesType AudioStreamProperties
    {
      get
      {
        if(audioStreamProcess == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::AudioFilePath.get: audioStreamProcess == null"
            );
          return null;
        }

        // get the stream properties from the stream process
        return audioStreamProcess.AudioStreamProperties;
      }
    }

    /// <summary>
    /// Gets audio streaming statistical information
    /// </summary>
    public AudioStreamStatisticsType AudioStreamStatistics
    {
      get
      {
        if(audioStreamProcess == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::AudioFilePath.get: audioStreamProcess == null"
            );
          return null;
        }

        // get the stream statistics from the stream process
        return audioStreamProcess.AudioStreamStatistics;
      }
    }

    /// <summary>
    /// Gets the audio file path
    /// </summary>
    public string AudioFilePath
    {
      get
      {
        if(audioStreamProcess == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::AudioFilePath.get: audioStreamProcess == null"
            );
          return String.Empty;
        }

        // get the file path name from the stream process
        return audioStreamProcess.AudioFilePath;
      }
    }

    /// <summary>
    /// Gets audio file type
    /// </summary>
    public RtpPayloadType AudioFileType
    {
      get
      {
        if(audioStreamProcess == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::AudioFileType.get: audioStreamProcess == null"
            );
          return RtpPayloadType.unknown;
        }
        return audioStreamProcess.AudioFileType;
      }
    }

    /// <summary>
    /// Gets audio stream state
    /// </summary>
    public AudioStateType AudioStreamState
    {
      get
      {
        if(audioStreamProcess == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::AudioStreamState.get: audioStreamProcess == null"
            );
          // With no stream process the device reports Stopped. The setters that read this property
          // therefore skip their stop-and-restart step.
          return AudioStateType.Stopped;
        }
        return audioStreamProcess.AudioStreamState;
      }
    }

    /// <summary>
    /// Gets/sets whether playback repeats current file
    /// </summary>
    public bool Repeat
    {
      get
      {
        if(audioStreamProcess == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::Repeat.get: audioStreamProcess == null"
            );
          return false;
        }
        return audioStreamProcess.Repeat;
      }
      set
      {
        if(audioStreamProcess == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::Repeat.set: audioStreamProcess == null"
            );
          return;
        }
        audioStreamProcess.Repeat = value;
      }
    }

    /// <summary>
    /// Gets/sets the microphone RTP timestamp delta
    /// </summary>
    public int MicrophoneRtpTimeStampDelta
    {
      get
      {
        if(audioStreamProcess == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::MicrophoneRtpTimeStampDelta.get: audioStreamProcess == null"
            );
          return 0;
        }
        // get the microphone RTP timestamp delta from the stream process
        return audioStreamProcess.MicrophoneRtpTimeStampDelta;
      }

      set
      {
        if(audioStreamProcess == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::MicrophoneRtpTimeStampDelta.set: audioStreamProcess == null"
            );
          return;
        }

        // set the microphone RTP timestamp delta in the stream process
        audioStreamProcess.MicrophoneRtpTimeStampDelta = value;
      }
    }

    /// <summary>
    /// Gets/sets the microphone RTP frame duration (in milliseconds)
    /// </summary>
    public double MicrophoneRtpFrameDuration
    {
      get
      {
        if(audioStreamProcess == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::MicrophoneRtpFrameDuration.get: audioStreamProcess == null"
            );
          return 0d;
        }

        // get the microphone RTP frame duration from the stream process
        return audioStreamProcess.MicrophoneRtpFrameDuration;
      }

      set
      {
        if(audioStreamProcess == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::MicrophoneRtpFrameDuration.set: audioStreamProcess == null"
            );
          return;
        }

        // set the microphone RTP frame duration in the stream process
        audioStreamProcess.MicrophoneRtpFrameDuration = value;
      }
    }

    /// <summary>
    /// Gets/sets the microphone RTP frame size (in bytes)
    /// </summary>
    public int MicrophoneRtpFrameSize
    {
      get
      {
        if(audioStreamProcess == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::MicrophoneRtpFrameSize.get: audioStreamProcess == null"
            );
          return 0;
        }

        // get the microphone RTP frame size from the stream process
        return audioStreamProcess.MicrophoneRtpFrameSize;
      }

      set
      {
        if(audioStreamProcess == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::MicrophoneRtpFrameSize.set: audioStreamProcess == null"
            );
          return;
        }

        // set the microphone RTP frame size in the stream process
        audioStreamProcess.MicrophoneRtpFrameSize = value;
      }
    }

    /// <summary>
    /// Gets/sets the microphone input buffer size
    /// </summary>
    public int MicrophoneInputBufferSize
    {
      get
      {
        if(audioStreamProcess == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::MicrophoneInputBufferSize.get: audioStreamProcess == null"
            );
          return 0;
        }

        // get the microphone input buffer size from the stream process
        return audioStreamProcess.MicrophoneInputBufferSize;
      }

      set
      {
        if(audioStreamProcess == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::MicrophoneInputBufferSize.set: audioStreamProcess == null"
            );
          return;
        }

        // set the microphone input buffer size in the stream process
        audioStreamProcess.MicrophoneInputBufferSize = value;
      }
    }

    /// <summary>
    /// Gets/sets the microphone input buffer count
    /// </summary>
    public int MicrophoneInputBufferCount
    {
      get
      {
        if(audioStreamProcess == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::MicrophoneInputBufferCount.get: audioStreamProcess == null"
            );
          return 0;
        }

        // get the microphone input buffer count from the stream process
        return audioStreamProcess.MicrophoneInputBufferCount;
      }

      set
      {
        if(audioStreamProcess == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::MicrophoneInputBufferCount.set: audioStreamProcess == null"
            );
          return;
        }

        // set the microphone input buffer count in the stream process
        audioStreamProcess.MicrophoneInputBufferCount = value;
      }
    }

    /// <summary>
    /// Gets microphone block align in native PCM format
    /// </summary>
    public int MicrophoneBlockAlign
    {
      get
      {
        if(audioStreamProcess == null)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            "IxleniaStreamingDevice::MicrophoneBlockAlign.get: audioStreamProcess == null"
            );
          return 0;
        }

        // get the microphone block align from the stream process
        return audioStreamProcess.MicrophoneBlockAlign;
      }
    }

    #endregion

    #endregion

    #region public functions

    #region constructors

    /// <summary>
    /// The parameterless constructor does nothing here. Setup happens in the InitializeProperties
    /// override, which is expected to be called by the base constructor.
    /// </summary>
    public IxleniaStreamingDevice() : base()
    {
      string className = "::IxleniaStreamingDevice()";
      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );
    }

    /// <summary>
    /// Initializes the object based upon a discovery response
    /// record received from a Ixlenia device.
    /// </summary>
    /// <param name="discoveryResponse">a discovery response received from a Ixlenia</param>
    public IxleniaStreamingDevice(IxleniaDiscoveryResponse discoveryResponse) : base()
    {
      // The order of assignments matters. Each property setter may stop playback or reconnect, but
      // none does so here because nothing is connected yet.
      string className = "::IxleniaStreamingDevice(IxleniaDiscoveryResponse)";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      // extract the ip address from the response
      this.RemoteIpAddress    = discoveryResponse.IpAddress;

      // extract the mac address from the response
      this.MacAddress         = discoveryResponse.MacAddress;
      
      // extract the device name from the response
      this.DeviceName         = discoveryResponse.DeviceName;

      // extract The stream port from the response
      this.RtpStreamPort      = discoveryResponse.StreamPort;

      // set the port to be used in the base's Connect() method
      this.RemotePort         = discoveryResponse.StreamPort;

      // update the control port
      this.ControlPort        = discoveryResponse.ControlPort;

      // WebPagePort is forced to 0 for devices built from discovery. ToString and ToStringArray
      // will then report 0 until settings or InitializeProperties overwrite it.
      this.DeviceDescription  = discoveryResponse.DeviceDescription;
      this.WebPagePort        = 0;
    }

    #endregion

    #region functions

    /// <summary>
    /// Initializes the control device object and connects to the Ixlenia
    /// </summary>
    public override void Connect()
    {
      string className = "::Connect()";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      // The stream socket is opened first, then the control socket. The UI timer and the audio
      // thread start only when both succeed, so a failed connect leaves neither running.
      try
      {
        // connect the streaming port
        base.Connect();

        // let's open the ports by instantiating the ixlenia controller object
        this.openControllerPort();

        // ...and start the user interface update cycle
        this.userInterfaceUpdateTimer.Start();

        // start the audio thread
        this.audioStreamProcess.StartThread();
      }
      catch(System.TimeoutException timeoutException)
      {
        // The controller state is captured before Close, because Close resets connection states.
        // Restoring it afterwards keeps the specific failure, e.g. Cannot_Connect, visible to
        // callers of ConnectionState.
        ConnectionStateType savedConnectionState = this.ixleniaController.ConnectionState;

        this.Close(this.DeviceDescription + ": " + timeoutException.Message);

        this.ConnectionState = savedConnectionState;

        Debugging.TRACE_EVENT(
          TraceEventType.Warning,
          Debugging.WARNING,
          IxleniaStreamingDevice.className + className + ": " + timeoutException.Message);
        // Rethrown as a new TimeoutException carrying only the message, so callers can still catch
        // timeouts separately from other connection errors.
        throw new System.TimeoutException(timeoutException.Message);
      }
      catch(Exception connectionException)
      {
        // Same save/close/restore sequence as the timeout branch, for any other connection
        // failure.
        ConnectionStateType savedConnectionState = this.ixleniaController.ConnectionState;
        
        this.Close(this.DeviceDescription + ": " + connectionException.Message);
        
        this.ConnectionState = savedConnectionState;

        Debugging.TRACE_EVENT(
          TraceEventType.Warning,
          Debugging.WARNING,
          IxleniaStreamingDevice.className + className + ": " + connectionException.Message
          );
          throw new Exception(connectionException.Message);
      }
    }

    /// <summary>
    /// Updates RemoteIpAddress, NetworkProtocol, and RtpStreamPort, UdpStreamPort, or TcpStreamPort,
    /// depending upon the network protocol, then initializes the control device object and connects
    /// to the Ixlenia
    /// </summary>
    /// <param name="ipAddress">new ip address of device</param>
    /// <param name="streamPort">new stream port of device</param>
    /// <param name="streamNetworkProtocolType">new stream network protocol of device</param>
    public override void Connect(string ipAddress, int streamPort, NetworkProtocolType streamNetworkProtocolType)
    {
      string className = "::Connect(String, int, NetworkConnectionType)";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      // The IP is set first so that a protocol change which reconnects targets the new address.
      this.RemoteIpAddress = ipAddress;

      this.NetworkProtocol = streamNetworkProtocolType;

      // The port goes into the per-protocol field matching the chosen protocol. Unknown and any
      // other value are treated as RTP, e.g. (unknown, 5000) sets RtpStreamPort to 5000.
      switch(this.NetworkProtocol)
      {

      case NetworkProtocolType.RTP:
        this.RtpStreamPort = streamPort;
        break;

      case NetworkProtocolType.TCP:
        this.TcpStreamPort = streamPort;
        break;

      case NetworkProtocolType.UDP:
        this.UdpStreamPort = streamPort;
        break;

      case NetworkProtocolType.unknown: // assume RTP
        this.RtpStreamPort = streamPort;
        break;

      default:
        this.RtpStreamPort = streamPort;
        break;
      }

      // RemotePort is set after the protocol on purpose. The protocol setter may replace a default
      // port with another default, and this assignment restores the caller's port.
      this.RemotePort = streamPort;

      this.Connect();
    }

    /// <summary>
    /// Updates RemoteIpAddress, NetworkProtocol, and RtpStreamPort, UdpStreamPort, or TcpStreamPort,
    /// depending upon the stream network protocol, ControlPort, and ControlNetworProtocol, then
    /// initializes the control device object and connects to the Ixlenia
    /// </summary>
    /// <param name="ipAddress">new ip address of device</param>
    /// <param name="streamPort">new stream port of device</param>
    /// <param name="streamNetworkProtocolType">new stream network protocol of device</param>
    /// <param name="controlPort">new control port of device</param>
    /// <param name="controlNetworkProtocolType">new control network protocol of device</param>
    public void Connect(string ipAddress, int streamPort, NetworkProtocolType streamNetworkProtocolType, int controlPort, NetworkProtocolType controlNetworkProtocolType)
    {
      // Same sequence as the three-argument overload, plus the control endpoint. The control
      // protocol is set after ControlPort and may move a default control port between 12302 and
      // 12301.
      string className = "::Connect(String ipAddress, int streamPort, NetworkConnectionType networkConnectionType)";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      this.RemoteIpAddress = ipAddress;

      this.NetworkProtocol = streamNetworkProtocolType;

      switch(this.NetworkProtocol)
      {

      case NetworkProtocolType.RTP:
        this.RtpStreamPort = streamPort;
        break;

      case NetworkProtocolType.TCP:
        this.TcpStreamPort = streamPort;
        break;

      case NetworkProtocolType.UDP:
        this.UdpStreamPort = streamPort;
        break;

      case NetworkProtocolType.unknown: // assume RTP
        this.RtpStreamPort = streamPort;
        break;

      default:
        this.RtpStreamPort = streamPort;
        break;
      }

      this.RemotePort = streamPort;

      this.ControlPort = controlPort;

      this.ControlNetworkProtocol = controlNetworkProtocolType;

      this.Connect();
    }

    /// <summary>
    /// Closes socket connection to an endpoint and then reconnects to the same endpoint
    /// </summary>
    public override void Reconnect()
    {
      // Only the controller is closed here; base.Reconnect handles the stream socket.
      string className =  "::Reconnect";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      // close the controller connection
      this.ixleniaController.Close(IxleniaStreamingDevice.className + className);

      base.Reconnect();
    }

    /// <summary>
    /// Closes the TCP connection
    /// </summary>
    /// <param name="reason">a reason for the closing</param>
    public override void Close(string reason)
    {
      // Teardown order is audio process first, then the device buffer clear and the UI timer, then
      // the control socket, then the stream socket. ClearTransmitBuffer goes through the
      // controller, so it must run before closeControllerPort.
      string className = "::Close";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      // if we are already closed - ignore the call...
      if(base.Disposed)
      {
        // Once disposed, Close returns at once. The members it touches may already be null after
        // Dispose.
        return;
      }

      this.audioStreamProcess.Close();

      this.ClearTransmitBuffer();

      this.userInterfaceUpdateTimer.Stop();

      this.closeControllerPort();

      base.Close(reason);
    }

    /// <summary>
    /// Disposes contained objects
    /// </summary>
    public override void Dispose()
    {
      // The controller is disposed before the base stream socket and the audio process. The timer
      // is unsubscribed before disposal so a pending Elapsed does not signal on a disposed device.
      string className = "::Dispose";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      // A repeat call returns early; audioStreamProcess is null after the first call.
      if(this.Disposed)
      {
        return;
      }

      this.disposeControllerPort();

      base.Dispose();

      this.audioStreamProcess.Dispose();
      this.audioStreamProcess = null;

      if(this.userInterfaceUpdateTimer != null)
      {
        this.userInterfaceUpdateTimer.Stop();
        if(this.userInterfaceUpdateTimerElapsedEventHandler != null)
        {
          this.userInterfaceUpdateTimer.Elapsed -= this.userInterfaceUpdateTimerElapsedEventHandler;
        }
        this.userInterfaceUpdateTimer.Dispose();
        this.userInterfaceUpdateTimer = null;
      }
    }

    /// <summary>
    /// Tests file path
    /// </summary>
    /// <param name="path">path - local, network share, or created through URI</param>
    public static void AssertAudioFilePath(string path)
    {
      string className = "::AssertAudioFilePath";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      // Throws from the stream process if the path is unusable; nothing is caught here.
      AudioStreamProcess.AssertAudioFilePath(path);
    }

    /// <summary>
    /// Flushes device buffer of all audio data
    /// </summary>
    public void FlushBuffer()
    {
      string className = "::FlushBuffer";
      
      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      this.audioStreamProcess.FlushBuffer();
    }

    /// <summary>
    /// Plays audio in buffer
    /// Does not automatically stop playback after playing buffer
    /// </summary>
    public void Play()
    {
      // Plays whatever is already queued and keeps running after the buffer empties. Call Stop to
      // end it.
      string className = "::Play()";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      this.audioStreamProcess.Play();
    }

    /// <summary>
    /// Plays specified file
    /// </summary>
    /// <param name="audioFilePath">path - local, network share, or created through URI</param>
    public void Play(string audioFilePath)
    {
      string className = "::Play(String)";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      this.audioStreamProcess.Play(audioFilePath);
    }

    /// <summary>
    /// Stops playback and sets all properties in one (1) go
    /// </summary>
    /// <param name="audioFilePath"></param>
    /// <param name="volumePercentage"></param>
    /// <param name="repeat"></param>
    public void PlayAudioPreset(string audioFilePath, int volumePercentage, bool repeat)
    {
      // The requested volume is treated as a share of the current limit. For example, 80 % with a
      // 50 % limit gives 80 * 50 / 100 = 40.0, sent as 40. With 33 % and a 70 % limit, 23.1 + 0.5
      // truncates to 23. Adding 0.5 before the int cast rounds to the nearest whole value for
      // these non-negative inputs.
      string className = "::PlayAudioPreset";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      // scale volume percentage to reflect current limit
      Double nonLimitedVolumePercent  = ((Double) (volumePercentage * this.VolumePercentageLimit) / VOLUME_PERCENTAGE_MAXIMUM);
      
      // set the volume to the scaled value
      this.VolumePercentage = (int) (nonLimitedVolumePercent + 0.5);

      // The volume argument passed to the stream process is 0 because the device volume was
      // already set above.
      this.audioStreamProcess.PlayAudioPreset(audioFilePath, 0, repeat);
    }

    /// <summary>
    /// Plays the current alert tone
    /// </summary>
    public void PlayAlertTone()
    {
      string className = "::PlayAlertTone";
      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      this.audioStreamProcess.PlayAlertTone();
    }

    /// <summary>
    /// Plays the embedded resource 
    /// </summary>
    public void PlayEmbeddedResource()
    {
      string className = "::PlayEmbeddedResource";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      this.audioStreamProcess.PlayEmbeddedResource();
    }

    /// <summary>
    /// Plays the last recorded audio
    /// </summary>
    public void PlayLastRecorded()
    {
      string className = "::PlayLastRecorded";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      this.audioStreamProcess.PlayLastRecorded();
    }

    /// <summary>
    /// Plays live microphone input, instead of the audio file path
    /// </summary>
    public void PlayMicrophone()
    {
      string className = "::PlayMicrophone";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      this.audioStreamProcess.PlayMicrophone();
    }

    /// <summary>
    /// Pauses playback
    /// </summary>
    public void Pause()
    {
      string className = "::Pause";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      // Device-side pause is only sent to advanced firmware whose version string is not exactly
      // "08.20". MP3 streams are paused on the device, while other formats are stopped there. The
      // local stream process is paused in every case.
      if(this.ixleniaController != null && this.ExstreamerFirmware == ExstreamerFirmwareType.Standard_Firmware && this.DeviceVersion != ORIGINAL_IXLENIA_STANDARD_FIRMWARE)
      {
        if(this.audioStreamProcess.MP3)
        {
          this.ixleniaController.Pause();
        }
        else
        {
          this.ixleniaController.Stop();
        }
      }

      this.audioStreamProcess.Pause();

      // Raised right away so the UI reflects the paused state without waiting for the 250 ms
      // timer.
      PropertyChanged = true;
      SignalDevicePropertyChangedEvent();
    }

    /// <summary>
    /// Resumes paused playback
    /// </summary>
    public void Resume()
    {
      string className = "::Resume";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      this.audioStreamProcess.Resume();
    }

    /// <summary>
    /// Stops playback
    /// </summary>
    public void Stop()
    {
      string className = "::Stop";
      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      this.audioStreamProcess.Stop();

      // The device is stopped after the local process, so no further packets follow the stop
      // command. The same firmware condition as Pause applies.
      if(this.ixleniaController != null && this.ExstreamerFirmware == ExstreamerFirmwareType.Standard_Firmware && this.DeviceVersion != ORIGINAL_IXLENIA_STANDARD_FIRMWARE)
      {
        this.ixleniaController.Stop();
      }
    }

    /// <summary>
    /// Sends data to the ixlenia device
    /// </summary>
    /// <param name="dataToSend">data to send</param>
    /// <param name="dataLength">length of the data to send</param>
    public override int Send(byte[] dataToSend, int dataLength)
    {
      string className = "::Send";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      int bytesSent = 0;

      // Non-MP3 (WAV) audio may only be sent over RTP. Any other stream protocol throws
      // NotSupportedException before anything is written.
      if(!this.audioStreamProcess.MP3 && this.NetworkProtocol != NetworkProtocolType.RTP)
      {
        throw new System.NotSupportedException("Network protocol must be RTP when streaming WAV audio");
      }

      bytesSent = base.Send(dataToSend, dataLength);

      return bytesSent;
    }

    /// <summary>
    /// Gets a comma separated string of info about the device
    /// </summary>
    /// <returns>a string describing the device</returns>
    public override String ToString()
    {
      string className = "::ToString";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      // Underscores in the state name become spaces, e.g. Cannot_Connect reads "Cannot Connect".
      String status = this.ConnectionState.ToString().Replace('_', ' ');
      String name = this.DeviceName;
      if(name == null)
      {
        name = String.Empty;
      }
      String port = this.RemotePort.ToString();
      // A stream port of 0 is shown as "N/A". ControlPort and WebPagePort print as-is, so -1 can
      // appear when there is no controller.
      if(port == "0")
      {
        port = "N/A";
      }

      // Field order is name, IP, control port, stream port, status, MAC, description and web port.
      // It differs from ToStringArray, which has no status field.
      return name
        + "," + this.RemoteIpAddress
        + "," + this.ControlPort.ToString()
        + "," + port
        + "," + status
        + "," + this.MacAddress
        + "," + this.DeviceDescription
        + "," + this.WebPagePort.ToString();
    }

    /// <summary>
    /// Gets a string array of info about the device
    /// </summary>
    /// <returns>a string array describing the device</returns>
    public override String[] ToStringArray()
    {
      string className = "::ToStringArray";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      // The seven fields are in the order InitializeProperties(StringCollection, int) reads them
      // back. The two methods must change together.
      return new String[]{
                            this.DeviceName,
                            this.RemoteIpAddress,
                            this.ControlPort.ToString(),
                            this.RemotePort.ToString(),
                            this.MacAddress,
                            this.DeviceDescription,
                            this.WebPagePort.ToString()
                          };
    }
    /// <summary>
    /// Initializes the device by extracting property values from a list of strings
    /// </summary>
    /// <param name="propertiesList">a list of property values</param>
    /// <param name="startIndex">index of the first property value in the list</param>
    /// <returns>returns the number of properties processed</returns>
    public override int InitializeProperties(StringCollection propertiesList, int startIndex)
    {
      string className = "::InitializeProperties";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      // Reads exactly seven consecutive entries starting at startIndex and returns 7. A shorter
      // collection throws ArgumentOutOfRangeException partway, after earlier properties have
      // already been applied.
      int i = startIndex;

      this.DeviceName   = propertiesList[i++];

      this.RemoteIpAddress    = propertiesList[i++];

      int port;
      bool valid;
      // A port that does not parse as an integer is skipped and the current value kept. The index
      // still advances so later fields stay aligned.
      valid = Int32.TryParse(propertiesList[i++], out port);
      if(valid)
      {
        // Assigning ControlPort or RemotePort here can reconnect an open socket.
        this.ControlPort        = port;
      }
      valid = Int32.TryParse(propertiesList[i++], out port);
      if(valid)
      {
        this.RemotePort         = port;
      }

      this.MacAddress         = propertiesList[i++];
      this.DeviceDescription  = propertiesList[i++];

      valid = Int32.TryParse(propertiesList[i++], out port);
      if(valid)
      {
        this.WebPagePort        = port;
      }

      return i - startIndex;
    }

    /// <summary>
    /// Sends a custom request to the controller
    /// </summary>
    /// <param name="text">http request text to send</param>
    public void SendCustomCommand(string text)
    {
      String className = "::SendCustomCommand";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );
      
      // No null check here, unlike the query methods. The controller must exist.
      this.ixleniaController.SendCustomCommand(text);
    }

    #region device settings managers

    /// <summary>
    /// Loads the TELVOTEC configuration option settings 
    /// </summary>
    public override void LoadOptionSettings()
    {
      string className = "::LoadOptionSettings";
      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      // Any failure is only traced. Settings applied before the failing line stay in effect and
      // the rest keep their previous values.
      try
      {
        // options specific to the Ixlenia control port/device
        if(this.ixleniaController != null)
        {
          // Controller options are loaded before device options. Later device assignments such as
          // ResponseTimeoutTimerInterval and StatusTimerInterval overwrite any matching values the
          // controller loaded.
          this.ixleniaController.LoadOptionSettings();
        }

        // options specific to the device...

        // name
        if(String.IsNullOrEmpty(this.DeviceName))
        {
          // A name already received, e.g. from discovery, is kept. Only a null or empty name takes
          // the default.
          this.DeviceName = Settings.Default.SettingDefaultDeviceName;
        }

        // description
        this.DeviceDescription = Settings.Default.SettingDefaultDeviceDescription;

        // stream port
        this.RemotePort = Settings.Default.SettingDefaultStreamPort;
        
        // ResponseTimeoutTimerInterval
        this.ResponseTimeoutTimerInterval = Settings.Default.SettingDefaultResponseTimeout;

        // send buffer size
        this.SendBufferSize = Settings.Default.SettingDefaultSendBufferSize;
        
        // socket timeout
        this.SocketTimeOut = Settings.Default.SettingDefaultSocketTimeout;

        // StatusTimerInterval
        this.StatusTimerInterval = Settings.Default.SettingDefaultStatusTimerInterval;

        // webpage port number
        this.WebPagePort = Settings.Default.SettingDefaultWebPagePort;
      }
      catch (Exception exception)
      {
        Debugging.TRACE_EVENT(
          TraceEventType.Error,
          Debugging.ERROR,
          IxleniaStreamingDevice.className + className + ": Error loading option settings: " + exception.ToString()
          );
      }
    }
    #endregion device settings managers

    #endregion

    #region controller-based updaters

    /// <summary>
    /// Initates a transaction to get the device configuration
    /// </summary>
    public void QueryConfig()
    {
      string className = "::QueryConfig";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      if(ixleniaController == null)
      {
        Debugging.TRACE_EVENT(
          TraceEventType.Warning,
          Debugging.WARNING,
          IxleniaStreamingDevice.className + className + ": ixleniaController == null"
          );
        return;
      }
      
      ixleniaController.QueryConfig();
    }

    /// <summary>
    /// Initates a transaction to get the device information.
    /// </summary>
    public void QueryDeviceInfo()
    {
      string className = "::QueryDeviceInfo";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      if(ixleniaController == null)
      {
        Debugging.TRACE_EVENT(
          TraceEventType.Warning,
          Debugging.WARNING,
          IxleniaStreamingDevice.className + className + ": ixleniaController == null"
          );
        return;
      }

      ixleniaController.QueryDeviceInfo();
    }

    /// <summary>
    /// Initates a transaction to get  the device buffer properties.
    /// </summary>
    public void QueryBuffer()
    {
      string className = "::QueryBuffer";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      if(ixleniaController == null)
      {
        Debugging.TRACE_EVENT(
          TraceEventType.Warning,
          Debugging.WARNING,
          IxleniaStreamingDevice.className + className + ": ixleniaController == null"
          );
        return;
      }

      ixleniaController.QueryBuffer();
    }

    /// <summary>
    /// Initates a transaction to get the device audio volume.
    /// </summary>
    public void QueryVolume()
    {
      string className = "::QueryVolume";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );
      
      if(ixleniaController == null)
      {
        Debugging.TRACE_EVENT(
          TraceEventType.Warning,
          Debugging.WARNING,
          IxleniaStreamingDevice.className + className + ": ixleniaController == null"
          );
        return;
      }

      ixleniaController.QueryVolume();
    }

    /// <summary>
    /// Initates a transaction to clear the device buffer.
    /// </summary>
    public void ClearTransmitBuffer()
    {
      string className = "::ClearTransmitBuffer";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      // Called from Close, so the controller must still exist when Close runs. No null check is
      // made here.
      ixleniaController.ClearTransmitBuffer();
    }

    /// <summary>
    /// Initates a transaction to reset the ixlenia device
    /// </summary>
    public void DeviceReset()
    {
      string className = "::DeviceReset";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      if(ixleniaController == null)
      {
        Debugging.TRACE_EVENT(
          TraceEventType.Warning,
          Debugging.WARNING,
          IxleniaStreamingDevice.className + className + "ixleniaController == null"
          );
        return;
      }

      // stop the audio process
      this.audioStreamProcess.Stop();

      Debugging.TRACE_EVENT(
        TraceEventType.Information,
        Debugging.INFORMATION,
        IxleniaStreamingDevice.className + className + ": reseting Ixlenia!"
        );

      // reset the device
      ixleniaController.DeviceReset();

      // close the connection if the reset is still in progress
      if(ixleniaController.DeviceResetInProgress)
      {
        this.Close(IxleniaStreamingDevice.className + className);
      }
    }

    /// <summary>
    /// Initates a transaction to update the stream source list
    /// </summary>
    /// <param name="url1">a preset source url</param>
    /// <param name="url2">a preset source url</param>
    /// <param name="url3">a preset source url</param>
    public void UpdateStreamSourceList(string url1, string url2, string url3)
    {
      string className = "::UpdateStreamSourceList";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      // Changing the presets can cause a device reset, hence the same close-on-reset check as
      // DeviceReset.
      ixleniaController.UpdateStreamSourceList(url1, url2, url3);

      // close the connection if the reset is still in progress
      if(ixleniaController.DeviceResetInProgress)
      {
        this.Close(IxleniaStreamingDevice.className + className);
      }
    }

    /// <summary>
    /// Initates a transaction to update the configuration
    /// </summary>
    /// <param name="remoteIpAddress">new ip address</param>
    /// <param name="subnetMask">new subnet mask</param>
    /// <param name="deviceName">new device name</param>
    /// <param name="ipGatewayAddress">new gateway address</param>
    /// <param name="dhcpConfiguration">new dhcp configuration</param>
    public void UpdateConfiguration(string remoteIpAddress, string subnetMask, string deviceName, string ipGatewayAddress, AddressConfigurationType dhcpConfiguration)
    {
      string className = "::UpdateConfiguration";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      // A configuration change may restart the device. The connection is closed here and reopened
      // later by the reset timer handler.
      ixleniaController.UpdateConfiguration(remoteIpAddress, subnetMask, deviceName, ipGatewayAddress, dhcpConfiguration);

      // close the connection if the reset is still in progress
      if(ixleniaController.DeviceResetInProgress)
      {
        this.Close(IxleniaStreamingDevice.className + className);
      }
    }

    /// <summary>
    /// Initates a transaction to update the configuration
    /// </summary>
    /// <param name="remoteIpAddress">new ip address</param>
    /// <param name="subnetMask">new subnet mask</param>
    /// <param name="deviceName">new device name</param>
    /// <param name="ipGatewayAddress">new gateway address</param>
    /// <param name="dhcpConfiguration">new dhcp configuration</param>
    /// <param name="webServerPort">web server port number</param>
    /// <param name="url1">a preset source url</param>
    /// <param name="url2">a preset source url</param>
    /// <param name="url3">a preset source url</param>
    public void UpdateConfiguration(string remoteIpAddress, string subnetMask, string deviceName, string ipGatewayAddress, AddressConfigurationType dhcpConfiguration, int webServerPort, string url1, string url2, string url3)
    {
      String className = "::UpdateConfiguration";
      
      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      this.ixleniaController.UpdateConfiguration(remoteIpAddress, subnetMask, deviceName, ipGatewayAddress, dhcpConfiguration, webServerPort, url1, url2, url3);

      // close the connection if the reset is still in progress
      if(ixleniaController.DeviceResetInProgress)
      {
        Close(IxleniaStreamingDevice.className + className);
      }
    }

    /// <summary>
    /// Initates a transaction to set device audio volume to 100%.
    /// </summary>
    public void SetDefaultVolume()
    {
      string className = "::SetDefaultVolume";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      if(this.ixleniaController == null)
      {
        Debugging.TRACE_EVENT(
          TraceEventType.Warning,
          Debugging.WARNING,
          IxleniaStreamingDevice.className + className + ": ixleniaController == null"
          );
        return;
      }
      ixleniaController.SetDefaultVolume();
    }

    #endregion controller-based updaters

    #endregion

    #region private functions

    #region constructors

    /// <summary>
    /// Initializes the backing store
    /// </summary>
    protected override void InitializeProperties()
    {
      string className = "::InitializeProperties";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose, 
        Debugging.VERBOSE, 
        IxleniaStreamingDevice.className + className
        );

      // The stream process must exist before any property setter below runs. The stream setters
      // read AudioStreamState and write OutputStreamNetworkProtocol on it.
      this.audioStreamProcess = new AudioStreamProcess();

      this.audioStreamProcess.PropertyChanged            += new EventHandler(this.audioStreamProcess_PropertyChanged);
      this.audioStreamProcess.SendAudioPacket            += new SendAudioPacketHandler(this.audioStreamProcess_SendAudioPacket);
      this.audioStreamProcess.AudioStreamProcessError    += new AudioStreamProcessErrorHandler(this.audioStreamProcess_AudioStreamProcessError);
      this.audioStreamProcess.SendPlayCommand            += new EventHandler(this.audioStreamProcess_SendPlayCommand);

      // Set before base.InitializeProperties, which may reset it. LoadOptionSettings overwrites it
      // again at the end.
      this.DeviceDescription  = IxleniaStreamingDevice.DEFAULT_DEVICE_DESCRIPTION;

      base.InitializeProperties();

      // instantiate the controller
      this.ixleniaController        = new IxleniaControlDevice();

      // initialize the Ixlenia device event delegate to accept Ixlenia device events
      this.ixleniaController.DevicePropertyChangedEvent              += new DevicePropertyChangedHandler(ixleniaController_DevicePropertyChangedEvent);
      this.ixleniaController.NetworkControlDeviceCommunicationTimeoutEvent += new EventHandler(ixleniaController_CommunicationTimeout);
      this.ixleniaController.ResetTimerEvent                         += new ElapsedEventHandler(ixleniaController_ResetTimerEvent);
      this.ixleniaController.NetworkDeviceMessageReceived            += new NetworkDeviceMessageDelegate(ixleniaController_NetworkDeviceMessageReceived);
      this.ixleniaController.NetworkDeviceMessageSent                += new NetworkDeviceMessageDelegate(ixleniaController_NetworkDeviceMessageSent);

      // set reasonable startup defaults for ports and network protocols 
      this.NetworkProtocol    = IXLENIA_DEFAULT_MP3_STREAMING_PROTOCOL;

      // Default ports follow the default stream protocol. TCP uses control 12302 and stream 2020.
      // UDP uses control 12301 (DEFAULT_TCP_CONTROL_PORT - 1) over UDP and stream 3030. RTP and
      // anything else use control 12302 over TCP and stream 4040.
      if(this.NetworkProtocol == NetworkProtocolType.TCP)
      {
        this.ControlPort            = IxleniaStreamingDevice.DEFAULT_TCP_CONTROL_PORT;
        this.ControlNetworkProtocol = NetworkProtocolType.TCP;

        this.RemotePort         = IxleniaStreamingDevice.IXLENIA_DEFAULT_TCP_STREAMING_PORT;
      }
      else if(this.NetworkProtocol == NetworkProtocolType.UDP)
      {
        this.ControlPort            = IxleniaStreamingDevice.DEFAULT_TCP_CONTROL_PORT - 1;
        this.ControlNetworkProtocol = NetworkProtocolType.UDP;

        this.RemotePort         = IxleniaStreamingDevice.IXLENIA_DEFAULT_UDP_STREAMING_PORT;
      }
      else
      {
        this.ControlPort            = IxleniaStreamingDevice.DEFAULT_TCP_CONTROL_PORT;
        this.ControlNetworkProtocol = NetworkProtocolType.TCP;

        this.RemotePort         = IxleniaStreamingDevice.IXLENIA_DEFAULT_RTP_STREAMING_PORT;
      }
      // All three per-protocol ports get their defaults whatever protocol was chosen, so a later
      // protocol switch finds a sensible port.
      this.RtpStreamPort      = IxleniaStreamingDevice.IXLENIA_DEFAULT_RTP_STREAMING_PORT;
      this.TcpStreamPort      = IxleniaStreamingDevice.IXLENIA_DEFAULT_TCP_STREAMING_PORT;
      this.UdpStreamPort      = IxleniaStreamingDevice.IXLENIA_DEFAULT_UDP_STREAMING_PORT;
      this.WebPagePort        = IxleniaStreamingDevice.IXLENIA_DEFAULT_WEB_APP_PORT;

      // instantiate the user interface update timer
      this.userInterfaceUpdateTimer = new System.Timers.Timer(IxleniaStreamingDevice.USER_INTERFACE_UPDATE_RATE);
      this.userInterfaceUpdateTimerElapsedEventHandler  = new System.Timers.ElapsedEventHandler(this.userInterfaceUpdateTimer_Elapsed);
      this.userInterfaceUpdateTimer.Elapsed    +=  this.userInterfaceUpdateTimerElapsedEventHandler;
      this.userInterfaceUpdateTimer.AutoReset  = true;
      // Enabled is set and then Stop is called, which leaves the timer created but not running.
      // Connect starts it and Close stops it.
      this.userInterfaceUpdateTimer.Enabled    = true;
      this.userInterfaceUpdateTimer.Stop();

      // load default settings
      this.LoadOptionSettings();
    }

    #endregion

    #region setters

    /// <summary>
    /// Sets the remote ip address of the streaming device
    /// </summary>
    /// <param name="value"></param>
    private void setRemoteIpAddress(string value)
    {
      string className = "::setRemoteIpAddress";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      bool wasPlaying = false;

      // Any state other than Stopped, including paused, counts as playing. Playback then restarts
      // through Play() after the change, which resumes from the buffer.
      if(this.AudioStreamState != AudioStateType.Stopped)
      {
        wasPlaying = true;
        this.Stop();
      }
      base.RemoteIpAddress = value;

      if(wasPlaying)
      {
        this.Play();
      }
    }

    /// <summary>
    /// Sets the device remote port number
    /// </summary>
    /// <param name="value"></param>
    private void setRemotePort(int value)
    {
      string className = "::setRemotePort";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      bool wasPlaying = false;

      if(this.AudioStreamState != AudioStateType.Stopped)
      {
        wasPlaying = true;
        this.Stop();
      }

      // The stream socket is only cycled when it is open. Otherwise the new port is stored for the
      // next Connect.
      if(!this.NotConnected)
      {
        base.Close("Closing to set remote Ixlenia stream device port.");

        base.RemotePort = value;

        // If this reconnect throws, the exception propagates out of the property setter and
        // playback is not restarted.
        base.Connect();
      }
      else
      {
        base.RemotePort = value;
      }

      if(wasPlaying)
      {
        this.Play();
      }
    }

    /// <summary>
    /// Sets the RTP port number
    /// </summary>
    /// <param name="value"></param>
    private void setRtpStreamPort(int value)
    {
      string className = "::setRtpStreamPort";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      bool wasPlaying = false;

      if(this.AudioStreamState != AudioStateType.Stopped)
      {
        wasPlaying = true;
        this.Stop();
      }

      if(!this.NotConnected)
      {
        base.Close("Closing to set remote Ixlenia RTP stream port.");

        this.rtpStreamPort = value;

        base.Connect();
      }
      else
      {
        this.rtpStreamPort = value;
      }

      if(wasPlaying)
      {
        this.Play();
      }
    }

    /// <summary>
    /// Sets the UDP port number
    /// </summary>
    /// <param name="value"></param>
    private void setUdpStreamPort(int value)
    {
      string className = "::setUdpStreamPort";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      bool wasPlaying = false;

      if(this.AudioStreamState != AudioStateType.Stopped)
      {
        wasPlaying = true;
        this.Stop();
      }

      if(!this.NotConnected)
      {
        base.Close("Closing to set remote Ixlenia UDP stream port.");

        this.udpStreamPort = value;

        base.Connect();
      }
      else
      {
        this.udpStreamPort = value;
      }

      if(wasPlaying)
      {
        this.Play();
      }
    }

    /// <summary>
    /// Sets the TCP port number
    /// </summary>
    /// <param name="value"></param>
    private void setTcpStreamPort(int value)
    {
      string className = "::setTcpStreamPort";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      bool wasPlaying = false;

      if(this.AudioStreamState != AudioStateType.Stopped)
      {
        wasPlaying = true;
        this.Stop();
      }

      if(!this.NotConnected)
      {
        base.Close("Closing to set remote Ixlenia TCP stream port.");

        this.tcpStreamPort = value;

        base.Connect();
      }
      else
      {
        this.tcpStreamPort = value;
      }

      if(wasPlaying)
      {
        this.Play();
      }
    }

    /// <summary>
    /// Sets the ProtocolType
    /// </summary>
    /// <param name="value">this NetworkProtocolType (TCP or UDP)</param>
    private void setNetworkProtocol(NetworkProtocolType value)
    {
      string className = "::setNetworkProtocol";
      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      bool wasPlaying = false;

      if(this.AudioStreamState != AudioStateType.Stopped)
      {
        wasPlaying = true;
        this.Stop();
      }

      // if there is an open connection to the device...
      if(!this.NotConnected)
      {
        Debugging.TRACE_EVENT(
          TraceEventType.Information,
          Debugging.INFORMATION,
          IxleniaStreamingDevice.className + className + ": " + value.ToString()
          );

        // close the connection
        base.Close("Closing to set remote Ixlenia stream network protocol.");
        // change the protocol type
        base.NetworkProtocol = value;
        
        // Only a port equal to another protocol's default is remapped. For example, 4040 switched
        // to TCP becomes 2020 and 2020 switched to UDP becomes 3030, while a custom port such as
        // 5000 is kept. Remapping happens only while connected. When disconnected, just the
        // protocol changes.
        if(((this.RemotePort == IXLENIA_DEFAULT_UDP_STREAMING_PORT) ||
           (this.RemotePort == IXLENIA_DEFAULT_RTP_STREAMING_PORT)) && (this.NetworkProtocol == NetworkProtocolType.TCP)
          )
        {
          // if the port number is configured for another protocol, it should be changed for TCP
          base.RemotePort = IXLENIA_DEFAULT_TCP_STREAMING_PORT;
        }
        else if(((this.RemotePort == IXLENIA_DEFAULT_TCP_STREAMING_PORT) ||
                (this.RemotePort == IXLENIA_DEFAULT_RTP_STREAMING_PORT)) && (this.NetworkProtocol == NetworkProtocolType.UDP)
          )
        {
          // if the port number is configured for another protocol, it should be changed for UDP
          base.RemotePort = IXLENIA_DEFAULT_UDP_STREAMING_PORT;
        }
        else if(((this.RemotePort == IXLENIA_DEFAULT_TCP_STREAMING_PORT) ||
                (this.RemotePort == IXLENIA_DEFAULT_UDP_STREAMING_PORT)) && (this.NetworkProtocol == NetworkProtocolType.RTP)
          )
        {
          // if the port number is configured for another protocol, it should be changed for RTP
          base.RemotePort = IXLENIA_DEFAULT_RTP_STREAMING_PORT;
        }
        // re-connect the closed socket to the new port
        base.Connect();

        // A failed reconnect is only traced here; the caller sees the state through NotConnected
        // or ConnectionState.
        if(!this.NotConnected)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Information,
            Debugging.INFORMATION,
            IxleniaStreamingDevice.className + className + ": reconnect successful!"
            );
        }
        else
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            IxleniaStreamingDevice.className + className + ": reconnect unsuccessful!"
            );
        }
        // set the flag that a property has changed
        this.PropertyChanged = true;

        // signal that the device host properties will have to be updated...
        this.SignalDevicePropertyChangedEvent();
      }
      else 
      {
        // change the protocol type
        base.NetworkProtocol = value;
      }

      // inform the audio stream process of the network protocol to use when delivering audio
      this.audioStreamProcess.OutputStreamNetworkProtocol = this.NetworkProtocol;

      if(wasPlaying)
      {
        this.Play();
      }
    }
    
    /// <summary>
    /// Sets the port number for the controller
    /// </summary>
    /// <param name="value"></param>
    private void setControlPort(int value)
    {
      string className = "::setControlPort";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      // if ixlenia controller is not valid...
      if(ixleniaController == null)
      {
        // quit
        return;
      }

      // The control socket is cycled only when it is open. Otherwise the port is stored for
      // openControllerPort.
      if(!this.ixleniaController.NotConnected)
      {
        this.ixleniaController.Close("changing control port");

        this.ixleniaController.RemotePort = value;

        this.ixleniaController.Connect();
      }
      else
      {
        this.ixleniaController.RemotePort = value;
      }
    }

    /// <summary>
    /// Sets the ProtocolType
    /// </summary>
    /// <param name="value">this NetworkProtocolType (TCP or UDP)</param>
    private void setControlNetworkProtocol(NetworkProtocolType value)
    {
      string className = "::setControlNetworkProtocol";
      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      bool wasPlaying = false;

      if(this.AudioStreamState != AudioStateType.Stopped)
      {
        wasPlaying = true;
        this.Stop();
      }

      // if there is an open connection to the device...
      if(!this.NotConnected)
      {
        Debugging.TRACE_EVENT(
          TraceEventType.Information,
          Debugging.INFORMATION,
          IxleniaStreamingDevice.className + className + ": " + value.ToString()
          );
        // close the controller connection
        this.closeControllerPort();

        // change the protocol type
        this.ixleniaController.NetworkProtocol = value;

        // Port 12301 with TCP moves to 12302. Port 12302 with UDP moves to 12301. A custom
        // control port is kept.
        if(this.ixleniaController.RemotePort == DEFAULT_TCP_CONTROL_PORT - 1 && this.ixleniaController.NetworkProtocol == NetworkProtocolType.TCP)
        {
          // if the port number is configured for UDP communications, it should be changed
          this.ixleniaController.RemotePort = DEFAULT_TCP_CONTROL_PORT;
        }
        else if(this.ixleniaController.RemotePort == DEFAULT_TCP_CONTROL_PORT && this.ixleniaController.NetworkProtocol == NetworkProtocolType.UDP)
        {
          // if the port number is configured for TCP communications, it should be changed
          this.ixleniaController.RemotePort = DEFAULT_TCP_CONTROL_PORT - 1;
        }

        // re-connect the closed port
        this.openControllerPort();
        
        if(!this.ixleniaController.NotConnected)
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Information,
            Debugging.INFORMATION,
            IxleniaStreamingDevice.className + className + ": reconnect successful!"
            );
        }
        else
        {
          Debugging.TRACE_EVENT(
            TraceEventType.Warning,
            Debugging.WARNING,
            IxleniaStreamingDevice.className + className + ": reconnect unsuccessful!"
            );
        }
        // set the flag that a property has changed
        this.PropertyChanged = true;

        // signal that the device host properties will have to be updated...
        this.SignalDevicePropertyChangedEvent();
      }
      else
      {
        // change the protocol type
        this.ixleniaController.NetworkProtocol = value;
      }

      // if playback was ongoing prior to the method call...
      if(wasPlaying)
      {
        // restart playback
        this.Play();
      }
    }

    #endregion

    #region public controller port and dispatcher functions

    /// <summary>
    /// Opens the controller connection based upon the protocol type
    /// </summary>
    private void openControllerPort()
    {
      // The controller endpoint is copied from this device's properties each time, so changes made
      // while disconnected take effect here.
      string className = "::openControllerPort";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );
      try
      {
        // ControlPort and ControlNetworkProtocol read back from ixleniaController itself, so those
        // two assignments write the controller's own values.
        this.ixleniaController.RemoteIpAddress  = this.RemoteIpAddress;

        this.ixleniaController.RemotePort = this.ControlPort;

        this.ixleniaController.NetworkProtocol = this.ControlNetworkProtocol;

        // then, attempt to connect
        this.ixleniaController.Connect();
      }
      catch(System.TimeoutException timeoutException)
      {
        // On failure the whole device is closed, including the stream socket, with the
        // controller's failure state saved and restored as in Connect.
        ConnectionStateType savedConnectionState = this.ixleniaController.ConnectionState;

        this.Close(this.DeviceDescription + ": " + timeoutException.Message);

        this.ConnectionState = savedConnectionState;

        Debugging.TRACE_EVENT(
          TraceEventType.Warning,
          Debugging.WARNING,
          IxleniaStreamingDevice.className + className + ": " + timeoutException.Message);
        throw new System.TimeoutException(timeoutException.Message);
      }
      catch(Exception connectionException)
      {
        ConnectionStateType savedConnectionState = this.ixleniaController.ConnectionState;
        
        this.Close(this.DeviceDescription + ": " + connectionException.Message);
        
        this.ConnectionState = savedConnectionState;

        Debugging.TRACE_EVENT(
          TraceEventType.Warning,
          Debugging.WARNING,
          IxleniaStreamingDevice.className + className + ": " + connectionException.Message
          );
          throw new Exception(connectionException.Message);
      }
    }

    /// <summary>
    /// Closes the controller tcp connection
    /// </summary>
    private void closeControllerPort()
    {
      string className = "::closeControllerPort";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      // if the ixlenia controller object has been initialized and has an open socket...
      if(this.ixleniaController != null && !this.ixleniaController.NotConnected)
      {
        // close it!
        this.ixleniaController.Close(IxleniaStreamingDevice.className + className);
      }
    }

    /// <summary>
    /// Disposes the controller
    /// </summary>
    private void disposeControllerPort()
    {
      string className = "::disposeControllerPort";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      // The field is not cleared after disposal, so later null checks on ixleniaController still
      // pass.
      if(this.ixleniaController != null)
      {
        this.ixleniaController.Dispose();
      }
    }

    #endregion

    #region event handlers

    #region Ixlenia & audio stream event handlers

    /// <summary>
    /// Forwards message sent event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    private void ixleniaController_NetworkDeviceMessageSent(object sender, NetworkDeviceMessageEventArgs args)
    {
      string className = "::ixleniaController_NetworkDeviceMessageSent";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      if(NetworkDeviceMessageSent != null)
      {
        this.NetworkDeviceMessageSent(sender, args);
      }
    }

    /// <summary>
    /// Forwards message received event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    private void ixleniaController_NetworkDeviceMessageReceived(object sender, NetworkDeviceMessageEventArgs args)
    {
      string className = "::ixleniaController_NetworkDeviceMessageReceived";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      if(NetworkDeviceMessageReceived != null)
      {
        this.NetworkDeviceMessageReceived(sender, args);
      }
    }

    /// <summary>
    /// Responds to socket communication timeout event
    /// </summary>
    private void ixleniaController_CommunicationTimeout(Object sender, EventArgs e)
    {
      string className = "::ixleniaController_CommunicationTimeout";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      if(this.NetworkControlDeviceCommunicationTimeoutEvent != null)
      {
        // Raised with this device as the sender so subscribers see the device rather than the
        // controller.
        this.NetworkControlDeviceCommunicationTimeoutEvent(this, null);
      }
    }

    /// <summary>
    /// Responds to socket reset timeout event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ixleniaController_ResetTimerEvent(object sender, ElapsedEventArgs e)
    {
      string className = "::ixleniaController_ResetTimerEvent";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className);

      // This runs on a timer thread with no caller to report to, so connection failures are only
      // traced. The device stays closed until the next attempt.
      try
      {
        this.Connect();
      }
      catch(Exception exception)
      {
        Debugging.TRACE_EVENT(
          TraceEventType.Error,
          Debugging.ERROR,
          IxleniaStreamingDevice.className + className + ": Exception: " + exception.ToString());
      }
    }

    /// <summary>
    /// Fires a Ixlenia device message event
    /// </summary>
    /// <param name="sender">object which sent the event</param>
    /// <param name="e">arguments associated with the message</param>
    private void userInterfaceUpdateTimer_Elapsed(Object sender, ElapsedEventArgs e)
    {
      string className = "::userInterfaceUpdateTimer_Elapsed";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      // Runs every 250 ms while connected so hosts refresh values that change without an event,
      // such as stream statistics.
      this.SignalDevicePropertyChangedEvent();
    }

    /// <summary>
    /// Function to handle ixlenia device events
    /// </summary>
    /// <param name="sender">sender, unused</param>
    /// <param name="e">arguments</param>
    private void ixleniaController_DevicePropertyChangedEvent(Object sender, EventArgs e)
    {
      string funcName = "::ixleniaController_DevicePropertyChangedEvent";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + funcName
        );

      // if a communication error has occurred...
      if(ixleniaController.ConnectionState == ConnectionStateType.Cannot_Connect && this.ConnectionState != ConnectionStateType.Cannot_Connect)
      {

        this.ConnectionState = ConnectionStateType.Cannot_Connect;

        string message = ": ixleniaController.ConnectionState == ConnectionStateType.Cannot_Connect && this.ConnectionState != ConnectionStateType.Cannot_Connect";
        
        // close down the streaming socket...
        this.Close(IxleniaStreamingDevice.className + funcName + message);
      }
      // otherwise, if the controller has lost its connection while the stream is connected...
      else if(this.ixleniaController.NotConnected && !this.NotConnected && this.ixleniaController.StartupComplete)
      {
        string message = ": ixleniaController.Connected == false && this.Connected == true";

        Debugging.TRACE_EVENT(
          TraceEventType.Warning,
          Debugging.WARNING,
          IxleniaStreamingDevice.className + funcName + message
          );
        
        this.Close(IxleniaStreamingDevice.className + funcName + message);
      }
      else if(!ixleniaController.NotConnected)
      {
        // Companding is only ever switched on here. Nothing in this class turns it back off for
        // other firmware.
        if(ixleniaController.ExstreamerFirmware == ExstreamerFirmwareType.Standard_Firmware)
        {
          // enable companding for the advanced exstreamer
          audioStreamProcess.MicrophoneCompandingEnabled = true;
        }
      }
      
      // Every controller event ends with a property-change signal so hosts refresh even when no
      // branch above applied.
      this.PropertyChanged = true;

      this.SignalDevicePropertyChangedEvent();
    }

    /// <summary>
    /// Handler for audio stream property changed event
    /// </summary>
    /// <param name="sender">unused</param>
    /// <param name="e">unused</param>
    private void audioStreamProcess_PropertyChanged(object sender, EventArgs e)
    {
      string className = "::ixleniaController_DevicePropertyChangedEvent";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      // The flag is only set here; the 250 ms UI timer delivers the signal.
      PropertyChanged = true;
    }
    /// <summary>
    /// Delegate to handle audio streaming data conversion and delivery
    /// </summary>
    /// <param name="dataToSend">audio bytes to send</param>
    /// <param name="dataLength">length of the audio to send</param>
    private void audioStreamProcess_SendAudioPacket(byte[] dataToSend, int dataLength)
    {
      string className = "::audioStreamProcess_SendAudioPacket";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      int bytesSent = 0;

      try
      {
        // Send throws NotSupportedException for WAV over a non-RTP protocol. Only SocketException
        // is caught here, so that error reaches the stream process.
        bytesSent = this.Send(dataToSend, dataLength);
      }
      catch(SocketException)
      {
        // stop the streaming thread
        this.audioStreamProcess.StopThread();

        string message = "SocketException occurred during socket write.";

        Debugging.TRACE_EVENT(
          TraceEventType.Error,
          Debugging.ERROR,
          IxleniaStreamingDevice.className + className + ": " + message
          );

        string caption = "SocketException";
        message += " Press Ok to reset the Ixlenia or Cancel to quit.";
        MessageBoxIcon icon                = MessageBoxIcon.Hand;
        MessageBoxButtons buttons          = MessageBoxButtons.OKCancel;

        // The modal dialog runs on whichever thread raised SendAudioPacket and blocks it until the
        // user answers.
        DialogResult result = new MessageDialog(message, caption, buttons, icon)
                              {
                                StartPosition = FormStartPosition.CenterScreen
                              }
                              .ShowDialog();

        // reset the device...
        if(result == DialogResult.Cancel)
        {
          // stop the streaming thread
          this.audioStreamProcess.StopThread();
        }
        else
        {
          // reconnect to the device
          this.Reconnect();
        }

        // update the display
        PropertyChanged = true;
        // signal that the device host properties will have to be updated...
        this.SignalDevicePropertyChangedEvent();

        return;
      }

      // if no packet was sent...
      if(bytesSent <= 0)
      {
        string message = ": No bytes sent during socket write";

        Debugging.TRACE_EVENT(
          TraceEventType.Error,
          Debugging.ERROR,
          IxleniaStreamingDevice.className + className + message
          );

        // stop the streaming audio data
        this.audioStreamProcess.Stop();
      }
    }

    /// <summary>
    /// Handles errors reported by the audio stream process
    /// </summary>
    /// <param name="exception">the error that occurred</param>
    private void audioStreamProcess_AudioStreamProcessError(Exception exception)
    {
      string className = "::audioStreamProcess_AudioStreamProcessError";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );
      
      // Only NAudio MmException errors, such as an unsupported microphone format, are handled.
      // Other errors from the stream process are neither shown nor traced beyond the verbose
      // entry.
      if((exception is NAudio.MmException))
      {
        String microphoneCompressionType = "unknown";
        // There may be no acquired microphone when the error fires; the text then says "unknown".
        if(MicrophoneDeviceManager.Instance.MicrophoneAcquired != null)
        {
          microphoneCompressionType = MicrophoneDeviceManager.Instance.MicrophoneAcquired.CompressionType.ToString();
        }

        string caption  = "Compression type not supported";
        string message  = "The following compression type is not supported: " +
                        microphoneCompressionType + Environment.NewLine;
        message       += "Press Ok to use " + CompressionTypesSupportedType.PCM.ToString() + " or cancel to abort.";

        MessageBoxIcon icon                = MessageBoxIcon.Hand;
        MessageBoxButtons buttons          = MessageBoxButtons.OKCancel;

        DialogResult result = new MessageDialog(message, caption, buttons, icon)
                              {
                                StartPosition = FormStartPosition.CenterScreen
                              }
                              .ShowDialog();

        message = ": " + caption + ": " + microphoneCompressionType + Environment.NewLine + exception.ToString();
        // OK leaves streaming running and relies on the stream process falling back to PCM. Cancel
        // stops the audio and flags the change.
        if(result == DialogResult.Cancel)
        {
          // stop the streaming audio data
          this.audioStreamProcess.Stop();

          this.PropertyChanged = true;
        }
      }
    }

    /// <summary>
    /// Sends a play command to the Ixlenia when requested by the audio stream process
    /// </summary>
    /// <param name="sender">unused</param>
    /// <param name="e">unused</param>
    private void audioStreamProcess_SendPlayCommand(object sender, EventArgs e)
    {
      string className = "::audioStreamProcess_SendPlayCommand";

      Debugging.TRACE_EVENT(
        TraceEventType.Verbose,
        Debugging.VERBOSE,
        IxleniaStreamingDevice.className + className
        );

      // The device-side play command goes only to advanced firmware whose version is not exactly
      // "08.20", the same rule as Pause and Stop. Otherwise the stream plays without an explicit
      // command.
      if(this.ixleniaController != null && this.ExstreamerFirmware == ExstreamerFirmwareType.Standard_Firmware && this.DeviceVersion != ORIGINAL_IXLENIA_STANDARD_FIRMWARE)
      {
        this.ixleniaController.Play();
      }
    }

    #endregion Ixlenia & audio stream event handlers

    #endregion

    #endregion
  }
}
