/*
 * Declares plain data classes for the status and configuration that a device reports over the
 * standard-firmware HTTP protocol. StatusStates is the root: it holds general version and mode
 * fields as strings, plus one object per configuration area. ControlConfiguration in turn nests a
 * SerialConfiguration. None of these classes has parsing, tracing or other methods. Every setter
 * is private and every constructor is empty, so a new instance holds null for its strings and
 * nested objects and false for its bools. Callers must null-check the nested objects before
 * reading through them.
 */
namespace AudioStreamerLibrary.IxleniaProtocol.HttpProtocolStandardFirmware
{
    /// <summary>
    /// Unlike the parsed types in the protocol namespace, these strings start as null rather than
    /// empty, so concatenating or comparing them needs null handling.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class StatusStates
    {
        //-- General Information --//
        public string ServerVersion { get; private set; }
        /// <summary>
        /// Versions, the MAC and the time values are kept as raw strings; nothing here parses or
        /// validates them.
        /// </summary>
        public string HardwareVersion { get; private set; }
        public string CodecVersion { get; private set; }
        public string Mac { get; private set; }
        public string Ticks { get; private set; }
        public string Time { get; private set; }
        public string FirmwareVersion { get; private set; }
        public string WebApplicationVersion { get; private set; }
        public string BootloaderVersion { get; private set; }
        public string SetupVersion { get; private set; }
        public string SongVersion { get; private set; }
        public string XtVersion { get; private set; }


        //-- Mode Configuration --//
        public string Mode { get; private set; }
        /// <summary>
        /// Mode, Status and the playlist fields are free text; no enum restricts their values.
        /// </summary>
        public string Status { get; private set; }
        public string ViewPlaylist { get; private set; }
        public string Playlists { get; private set; }
        public string Song { get; private set; }


        //-- Configuration --//
        public StreamStatus StreamStatus { get; private set; }
        /// <summary>
        /// These configuration references are all null on a new instance, so any read through them
        /// needs a null check first.
        /// </summary>
        public NetworkConfiguration NetworkConfiguration { get; private set; }
        public StreamingConfiguration StreamingConfiguration { get; private set; }
        public AudioConfiguration AudioConfiguration { get; private set; }
        public PlaylistConfiguration PlaylistConfiguration { get; private set; }
        public WlanConfiguration WlanConfiguration { get; private set; }
        public ControlConfiguration ControlConfiguration { get; private set; }
        public SecurityConfiguration SecurityConfiguration { get; private set; }




        /// <summary>
        /// Assigns nothing, so every property keeps its type's default value.
        /// </summary>
        public StatusStates() : base()
        {
        }
    }

    /// <summary>
    /// Stream figures, including the quasi-peak levels, are held as strings, so numeric comparisons
    /// need parsing first.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class StreamStatus
    {
        public string Bitrate { get; private set; }
        public string SampleRate { get; private set; }
        public string ChannelMode { get; private set; }
        public string Extension { get; private set; }
        public string Emphasis { get; private set; }
        public string Crc { get; private set; }
        public string Admin { get; private set; }
        public string Media { get; private set; }
        public string Buf { get; private set; }
        public string Counter { get; private set; }
        public string Frm { get; private set; }
        public string Crcerr { get; private set; }
        public string QuasiPeakLeft { get; private set; }
        public string QuasiPeakRight { get; private set; }
        public string Ir { get; private set; }





        public StreamStatus() : base()
        {

        }
    }


    /// <summary>
    /// Mostly pairs a configured value with a Current counterpart, such as IpAddress and
    /// CurrentIpAddress. DNS has two configured entries but only one current entry.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class NetworkConfiguration
    {
        public string IpAddress { get; private set; }
        /// <summary>
        /// SonicIp is the only bool in this class.
        /// </summary>
        public bool SonicIp { get; private set; }
        public string CurrentIpAddress { get; private set; }
        public string Netmask { get; private set; }
        public string CurrentNetmask { get; private set; }
        public string Gateway { get; private set; }
        public string CurrentGateway { get; private set; }
        public string Dns1 { get; private set; }
        public string Dns2 { get; private set; }
        public string CurrentDns { get; private set; }       




        public NetworkConfiguration() : base()
        {
            
        }
    }


    [System.Runtime.InteropServices.ComVisible(false)]
    public class StreamingConfiguration
    {
        /// <summary>
        /// Every field here is a string, including ports, thresholds and timeouts, so this type
        /// enforces no ranges.
        /// </summary>
        public string BootTarget { get; private set; }
        public string Mode { get; private set; }
        public string ServerIp { get; private set; }
        public string ServerPort { get; private set; }
        public string ServerPath { get; private set; }
        public string PlaylistlistPath { get; private set; }
        public string TcpStreamingListenPort { get; private set; }
        public string UdpStreamingListenPort { get; private set; }
        public string TcpPriorityStreamingListenPort { get; private set; }
        public string UdpPriorityStreamingListenPort { get; private set; }
        public string PriorityMessageMinimumVolume { get; private set; }
        public string RtpRxPort { get; private set; }
        public string RtpTxPort { get; private set; }
        public string SyncPort { get; private set; }
        public string TcpUdpThreshold { get; private set; }
        public string RtpStartThreshold { get; private set; }
        public string BufferUnderrunMode { get; private set; }
        public string BufferUnderrunTimeout { get; private set; }
        public string NumberOfReconnections { get; private set; }
        public string ConnectionTimeout { get; private set; }
        public string InitSequence { get; private set; }
        public string CodecClockOffset { get; private set; }
        public string FillBufferTime { get; private set; }


        public StreamingConfiguration() : base()
        {
            
        }
    }


    [System.Runtime.InteropServices.ComVisible(false)]
    public class AudioConfiguration
    {
        public string Volume { get; private set; }
        public string Gain { get; private set; }
        /// <summary>
        /// Mute and Lock are bools while CurrentMute is a string, so comparing the configured and
        /// current mute needs a conversion.
        /// </summary>
        public bool Mute { get; private set; }
        public bool Lock { get; private set; }
        public string CurrentVolume { get; private set; }
        public string CurrentMute { get; private set; }
        public string Balance { get; private set; }
        public string CurrentBalance { get; private set; }
        public string Bass { get; private set; }
        public string CurrentBass { get; private set; }
        public string Treble { get; private set; }
        public string CurrentTreble { get; private set; }
        public string Loudness { get; private set; }
        public string CurrentLoudness { get; private set; }
        public string OutputMode { get; private set; }
        public string Configuration { get; private set; }
        public string Store { get; private set; }


        public AudioConfiguration() : base()
        {
            
        }
    }


    [System.Runtime.InteropServices.ComVisible(false)]
    public class PlaylistConfiguration
    {
        public string OwnName { get; private set; }
        /// <summary>
        /// The four on/off options are bools; the delay and the path match and substitution values
        /// stay as text.
        /// </summary>
        public bool Shuffle { get; private set; }
        public bool Repeat { get; private set; }
        public bool ShowCover { get; private set; }
        public bool WalkThroughPlaylists { get; private set; }
        public string InfoUpdateDelay { get; private set; }
        public string PlaylistPathMatchString { get; private set; }
        public string PlaylistPathSubstString { get; private set; }

        
        public PlaylistConfiguration() : base()
        {
            
        }
    }


    [System.Runtime.InteropServices.ComVisible(false)]
    public class WlanConfiguration
    {
        /// <summary>
        /// Wireless settings, all held as strings, including the WEP key.
        /// </summary>
        public string Ssid { get; private set; }
        public string WlanMode { get; private set; }
        public string WepMode { get; private set; }
        public string WepKey { get; private set; }


        public WlanConfiguration() : base()
        {
            
        }
    }


    [System.Runtime.InteropServices.ComVisible(false)]
    public class ControlConfiguration
    {
        /// <summary>
        /// Ports are strings, and the serial settings sit in their own nested object.
        /// </summary>
        public string UdpCommandPort { get; private set; }
        public string TcpCommandPort { get; private set; }
        public string WebServerPort { get; private set; }
        public string IrSource { get; private set; }
        public string IrGateway { get; private set; }
        public string IrPassthrough { get; private set; }
        /// <summary>
        /// Null on a new instance, so reading SerialConfiguration.BaudRate from a StatusStates
        /// needs null checks on ControlConfiguration and on this property.
        /// </summary>
        public SerialConfiguration SerialConfiguration { get; private set; }


        public ControlConfiguration() : base()
        {
            
        }
    }


    [System.Runtime.InteropServices.ComVisible(false)]
    public class SerialConfiguration
    {
        /// <summary>
        /// Serial line parameters are kept as text and are not converted to numeric or enum types
        /// here.
        /// </summary>
        public string BaudRate { get; private set; }
        public string DataBits { get; private set; }
        public string Parity { get; private set; }
        public string StopBits { get; private set; }
        public string FlowControl { get; private set; }
        public string LocalPort { get; private set; }
        public string Destination { get; private set; }
        public string RtsFunction { get; private set; }


        public SerialConfiguration() : base()
        {
            
        }
    }


    [System.Runtime.InteropServices.ComVisible(false)]
    public class SecurityConfiguration
    {
        /// <summary>
        /// Password and licence values are held as ordinary strings, like every other field.
        /// </summary>
        public string PasswordTelnetSerialConfiguration { get; private set; }
        public string PasswordSaveConfiguration { get; private set; }
        public string PasswordViewConfiguration { get; private set; }
        public string PasswordControlCommand { get; private set; }
        public string Password4 { get; private set; }
        public string Password5 { get; private set; }
        public string Password6 { get; private set; }
        public string Licences { get; private set; }


        public SecurityConfiguration() : base()
        {
            
        }
    }
}
