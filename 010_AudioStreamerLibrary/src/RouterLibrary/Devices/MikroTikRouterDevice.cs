/*
 * Controls a router over its API port by queuing command objects and reacting to each answer in
 * ProcessReceivedMessage, which updates cached state and often queues the next commands. Startup
 * is a chain driven by StartupQuery: a hash-challenge login, then reads of addresses, identity,
 * power script, MAC address and DHCP client, then system resources and routes, with each stage
 * re-entered from a response handler. Property setters compare against the cached value, queue set
 * commands when connected and only store locally otherwise; the cached entry ids must be filled by
 * print responses before the set commands that name them. Address and DHCP changes move the
 * device, so the connection target is switched when the router acknowledges the change or when a
 * response times out. A factory-default restore uploads a version-matched backup over FTP on a
 * background worker and loads it, with a static ManualResetEvent letting waiting code resume when
 * particular responses arrive.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.BaseTypes;
using CommonLibrary.Devices;
using CommonLibrary.Protocol;
using CommonLibrary.Forms;

using RouterLibrary.MikroTikProtocol;

namespace RouterLibrary.Devices
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class MikroTikRouterDevice : NetworkControlDevice, IRouterDevice, IConfigurableNetworkDevice
    {
        /// <summary>
        /// Prefix for every trace message this class writes, so its lines can be told apart from
        /// the base class's.
        /// </summary>
        private const string className = "MikroTikRouterDevice";

        public const string DEFAULT_DEVICE_DESCRIPTION = "MikroTik Router";
        /// <summary>
        /// Upper bound in milliseconds for the pause between DHCP client status polls; waitTime
        /// lowers it further when the response timeout is short.
        /// </summary>
        private const int WAIT_TIME = 500;
        private const int WAIT_COUNT = 5;
        private const string LOGIN_USERNAME = "admin";
        private const string LOGIN_PASSWORD = "<password>";
        
        private const string MIKROTIK_DC_ELMO_BACKUP_FILE_NAME = "MikroTik-31121969-1613.backup";
        private const string MIKROTIK_AC_ELMO_BACKUP_FILE_NAME = "MikroTik-15082011-1015.backup";
        private const string MIKROTIK_V33_BACKUP_FILE_NAME = "MikroTik-v3.3.backup";
        private const string MIKROTIK_V417_BACKUP_FILE_NAME = "MikroTik-v4.17.backup";
        private const string MIKROTIK_V46_BACKUP_FILE_NAME = "MikroTik-v4.6.backup";
        private const string MIKROTIK_V56_BACKUP_FILE_NAME = "MikroTik-v5.6.backup";
        private const string MIKROTIK_V58_BACKUP_FILE_NAME = "MikroTik-v5.8.backup";
        private const string MIKROTIK_V59_BACKUP_FILE_NAME = "MikroTik-v5.9.backup";
        /// <summary>
        /// Assigned to DeviceResetTimerInterval in InitializeProperties, giving the router 30000 ms
        /// to come back after a backup load before reset handling gives up.
        /// </summary>
        private const int MIKROTIK_BOOT_TIME = 30000;

        private const string MIKROTIK_BACKUP_IP_ADDRESS = "192.168.1.140";

        /// <summary>
        /// Default control port; InitializeProperties assigns it to RemotePort and the backup-load
        /// acknowledgement restores it when the connection is retargeted.
        /// </summary>
        public const int MIKROTIK_API_PORT = 8728;
        private const int MIKROTIK_FTP_PORT = 21;

        private const int MIKROTIK_SSH_PORT = 22;
        private const int MIKROTIK_TELNET_PORT = 23;
        private const int MIKROTIK_WINBOX_PORT = 8291;
        public const int MIKROTIK_WEB_APP_PORT = 801;

        /// <summary>
        /// Power state assumed after Close and for units whose power script environment has no
        /// entry id.
        /// </summary>
        private const bool DEFAULT_POWER_STATE = true;

        /// <summary>
        /// Appended to "ether" to form InterfaceName; every address, DHCP client and ethernet print
        /// handler ignores entries on any other interface.
        /// </summary>
        private const int ACTUAL_INTERFACE_VALUE = 1;

        private const int MIKROTIK_MAXIMUM_DEVICE_NAME_LENGTH = 59;

        /// <summary>
        /// Reads the version from the last system resource print, so it is -1 until the
        /// post-startup stage or the status timer has produced that response. The setter discards
        /// its value.
        /// </summary>
        public float Version
        {
            get
            {
                if (this.SystemResourcePrintFields == null)
                {
                    return -1F;
                }
                else
                {
                    return this.SystemResourcePrintFields.Version;
                }
            }
            private set
            {
            }
        }

        /// <summary>
        /// Mode last confirmed by the router's answers; the SetAddressConfigurationType methods set
        /// it to unknown while a switch is under way, and response handlers fill it in again.
        /// </summary>
        public AddressConfigurationType DhcpConfiguration { get; private set; }

        /// <summary>
        /// Mask of the address entry matched by the IpAddressGetall handler; setSubnetMask and
        /// UpdateConfiguration also write it directly.
        /// </summary>
        private string subnetMask;
        /// <summary>
        /// This and the following id fields hold router-side entry ids taken from print responses;
        /// set commands name the entry by these ids, so they are only meaningful after the matching
        /// print has been handled, and Close clears most of them.
        /// </summary>
        private string interfaceId;
        private string powerScriptId;
        private string dhcpId;
        private string staticIpGatewayId;
        private string ftpPortId;
        /// <summary>
        /// Gateway of the static default route as read back from the router; while connected,
        /// setStaticIpGateway leaves it alone and only the route print response replaces it.
        /// </summary>
        private string staticIpGateway;

        /// <summary>
        /// Target mode; handlers compare DhcpConfiguration against it to decide whether to enable
        /// or disable the DHCP client or an address entry, and while it is unknown they adopt
        /// whatever mode the router reports.
        /// </summary>
        private AddressConfigurationType desiredDhcpConfiguration;
        /// <summary>
        /// Address the connection should move to once the router acknowledges an address change or
        /// a response times out.
        /// </summary>
        private string desiredRemoteIpAddress;
        /// <summary>
        /// Non-empty only while a temporary address one step from the target is in use; both the
        /// IpAddressGetall handler and the response timeout check it before desiredRemoteIpAddress.
        /// </summary>
        private string tempRemoteIpAddress;

        /// <summary>
        /// Number of "searching..." DHCP statuses seen since the last dhcpEnable; compared against
        /// waitCount to end polling.
        /// </summary>
        private int waitingCount;
        /// <summary>
        /// Set by the route print handler, which marks the last StartupQuery stage as done; cleared
        /// by Close so the next connection repeats it.
        /// </summary>
        private bool postStartupComplete;
        /// <summary>
        /// Set by the file print handler when a backup of the name that matches IsDcUnit exists on
        /// the router; RestoreFactoryDefaults() reads it after its wait.
        /// </summary>
        private bool backupFileIsValid;
        /// <summary>
        /// Static, so one event is shared by all instances; the NAT print, file print and FTP rule
        /// acknowledgement handlers set it to end the timed WaitOne calls in the restore code.
        /// </summary>
        private static ManualResetEvent manualResetEvent;

        /// <summary>
        /// Non-null only while RestoreFactoryDefaults(Control) shows the progress dialog, so the
        /// worker's completion handler can close it on failure.
        /// </summary>
        private FormProgress progressForm;

        /// <summary>
        /// Backup bytes chosen by version in RestoreFactoryDefaults(Control) and written whole to
        /// the FTP upload stream in DoWork.
        /// </summary>
        private byte[] mikroTikBackupFileResource;

        /// <summary>
        /// Created and wired in InitializeProperties; runs the FTP upload and the backup load off
        /// the thread that shows the progress dialog.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorkerFactoryDefaultsRestore;

        /// <summary>
        /// The setter acts only when the endpoint differs; setRemoteEndPoint then routes the
        /// address through setRemoteIpAddress, which sends an address change when connected.
        /// </summary>
        public override NetworkDeviceEndPoint RemoteEndPoint
        {
            get
            {
                return base.RemoteEndPoint;
            }
            set
            {
                if (base.RemoteEndPoint != value)
                {
                    this.setRemoteEndPoint(value);
                }
            }
        }

        /// <summary>
        /// A different value goes to setRemoteIpAddress, which records it as the target and, when
        /// connected, sends an address set to the router rather than only retargeting. Code that
        /// should only retarget the connection writes base.RemoteIpAddress instead.
        /// </summary>
        public override string RemoteIpAddress
        {
            get
            {
                return base.RemoteIpAddress;
            }
            set
            {
                if (base.RemoteIpAddress != value)
                {
                    this.setRemoteIpAddress(value);
                }
            }
        }

        /// <summary>
        /// Same value as RemoteIpAddress; the setter discards its input.
        /// </summary>
        public string InternalIpAddress
        {
            get
            {
                return this.RemoteIpAddress;
            }
            private set
            {
            }
        }

        /// <summary>
        /// A different value goes to setSubnetMask, which sends the mask to the router when
        /// connected and stores it at once either way.
        /// </summary>
        public string SubnetMask
        {
            get
            {
                return this.subnetMask;
            }
            set
            {
                if (this.subnetMask != value)
                {
                    this.setSubnetMask(value);
                }
            }
        }

        /// <summary>
        /// Returns the dynamic default route's gateway in DHCP mode and the static route's gateway
        /// in every other mode, including unknown while a switch is running.
        /// </summary>
        public string IpGatewayAddress
        {
            get
            {
                if (this.DhcpConfiguration == AddressConfigurationType.DHCP)
                {
                    return this.DhcpIpGateway;
                }
                else
                {
                    return this.staticIpGateway;
                }
            }
            private set
            {
            }
        }

        /// <summary>
        /// A different value goes to setStaticIpGateway; when connected the getter keeps returning
        /// the old gateway until the route print response replaces it.
        /// </summary>
        public string StaticIpGateway
        {
            get
            {
                return this.staticIpGateway;
            }
            set
            {
                if (this.staticIpGateway != value)
                {
                    this.setStaticIpGateway(value);
                }
            }
        }

        /// <summary>
        /// A different value goes to setPowerState, which ignores units flagged IsDcUnit; when
        /// connected the getter shows the new state only after the environment print response is
        /// handled.
        /// </summary>
        public override bool PowerState
        {
            get
            {
                return base.PowerState;
            }
            set
            {
                if (base.PowerState != value)
                {
                    this.setPowerState(value);
                }
            }
        }

        /// <summary>
        /// Set by the LoginPasswordCommand handler and cleared by login and Close; StartupQuery
        /// uses it to choose the login stage.
        /// </summary>
        public bool LoggedIn { get; private set; }

        /// <summary>
        /// Replaced on each system resource print response, which the status timer requests on
        /// every tick.
        /// </summary>
        public SystemResourcePrintFieldsType SystemResourcePrintFields { get; private set; }

        /// <summary>
        /// A different value goes to setDeviceName; handlers write base.DeviceName so a name read
        /// from the router is not sent back to it.
        /// </summary>
        public override string DeviceName
        {
            get
            {
                return base.DeviceName;
            }
            set
            {
                if (base.DeviceName != value)
                {
                    this.setDeviceName(value);
                }
            }
        }

        /// <summary>
        /// This property returns the maximum allowable number of characters for the MikroTik's device name.
        /// </summary>
        public int DeviceNameMaxLength
        {
            // Only reports the limit held in MIKROTIK_MAXIMUM_DEVICE_NAME_LENGTH.
            get
            {
                return MIKROTIK_MAXIMUM_DEVICE_NAME_LENGTH;
            }
        }

        /// <summary>
        /// Used both for the API login and as the FTP credentials when the backup is uploaded.
        /// </summary>
        public string MikroTikLoginUsername { get; set; }
        public string MikroTikLoginPassword { get; set; }

        /// <summary>
        /// Port in the FTP upload URL, and the destination port the NAT handler looks for when
        /// finding the forwarding rule to disable.
        /// </summary>
        public int FtpPort { get; set; }

        public int SshPort { get; set; }
        public int TelnetPort { get; set; }
        public int WinboxPort { get; set; }

        /// <summary>
        /// Fixed in InitializeProperties; the print handlers match entries by comparing their
        /// interface or name field against it.
        /// </summary>
        public string InterfaceName { get; private set; }

        /// <summary>
        /// Gateway of the dynamic default route from the last route print; IpGatewayAddress returns
        /// it in DHCP mode.
        /// </summary>
        public string DhcpIpGateway { get; private set; }

        public string InterfaceId
        {
            get
            {
                // An empty id is logged as a warning but still returned, so commands built from it
                // carry an empty id.
                if (this.interfaceId == String.Empty)
                {	//InterfaceId is not set
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, (int)System.Diagnostics.TraceEventType.Warning,
                        MikroTikRouterDevice.className + "::InterfaceId.get() == String.Empty");
                }
                return this.interfaceId;
            }
            private set
            {
                this.interfaceId = value;
            }
        }

        /// <summary>
        /// Null when the environment print had no Id, which is also the case that sets IsDcUnit;
        /// the warning below checks only for the empty string.
        /// </summary>
        public string PowerScriptId
        {
            get
            {
                if (this.powerScriptId == String.Empty)
                {	//PowerId is not set
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, (int)System.Diagnostics.TraceEventType.Warning,
                        MikroTikRouterDevice.className + "::PowerScriptId.get() == String.Empty");
                }
                return this.powerScriptId;
            }
            private set
            {
                this.powerScriptId = value;
            }
        }

        /// <summary>
        /// Id of the DHCP client entry on InterfaceName, used by dhcpEnable and dhcpDisable; Close
        /// does not clear it.
        /// </summary>
        public string DhcpId
        {
            get
            {
                if (this.dhcpId == String.Empty)
                {	//DhcpId is not set
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, (int)System.Diagnostics.TraceEventType.Warning,
                        MikroTikRouterDevice.className + "::DhcpId.get() == String.Empty");
                }
                return this.dhcpId;
            }
            private set
            {
                this.dhcpId = value;
            }
        }

        /// <summary>
        /// Id of the static default route, which setStaticIpGateway names in its route set.
        /// </summary>
        public string StaticIpGatewayId
        {
            get
            {
                if (this.staticIpGatewayId == String.Empty)
                {	//StaticIpGatewayId is not set
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, (int)System.Diagnostics.TraceEventType.Warning,
                        MikroTikRouterDevice.className + "::StaticIpGatewayId.get() == String.Empty");
                }
                return this.staticIpGatewayId;
            }
            private set
            {
                this.staticIpGatewayId = value;
            }
        }

        /// <summary>
        /// Id of the NAT rule forwarding the FTP port; empty when none was found and cleared when
        /// the router acknowledges disabling it.
        /// </summary>
        public string FtpPortId
        {
            get
            {
                return this.ftpPortId;
            }
            private set
            {
                this.ftpPortId = value;
            }
        }

        /// <summary>
        /// Changes go through setStartupComplete, which logs the device summary once both startup
        /// stages are done.
        /// </summary>
        public override bool StartupComplete
        {
            get
            {
                return base.StartupComplete;
            }
            protected set
            {
                if (base.StartupComplete != value)
                {
                    this.setStartupComplete(value);
                }
            }
        }

        /// <summary>
        /// Set by the power script environment handler; chooses the backup file name in
        /// RestoreFactoryDefaults() and makes setPowerState return without sending anything.
        /// </summary>
        public bool IsDcUnit { get; private set; }

        /// <summary>
        /// Name that systemBackupLoad loads and that the ArgumentNameCommand handler compares
        /// against to recognise the load acknowledgement.
        /// </summary>
        public string FactoryDefaultsFileName { get; private set; }

        private int waitTime
        {
            get
            {
                // Pause between DHCP polls: the smaller of WAIT_TIME and a quarter of the response
                // timeout. A 1000 ms timeout gives 250 ms; a 4000 ms timeout gives min(500, 1000)
                // = 500 ms.
                return (int) Math.Min(WAIT_TIME, this.ResponseTimeoutTimerInterval / 4.0);
            }
        }

        private int waitCount
        {
            get
            {
                // Poll budget spanning about 2.5 seconds of "searching..." statuses: 2500 / 250 =
                // 10 polls, or 2500 / 500 = 5 polls.
                return (int) (2500 / this.waitTime);
            }
        }

        /// <summary>
        /// This is the default constructor for MikroTikRouterDevice.
        /// </summary>
        public MikroTikRouterDevice()
            : base()
        {
            string methodName = "::MikroTikRouterDevice()";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                    MikroTikRouterDevice.className + methodName);
        }

        public MikroTikRouterDevice(MikroTikDiscoveryResponse discoveryResponse)
        {
            string methodName = "::MikroTikRouterDevice(MikroTikDiscoveryResponse)";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                    MikroTikRouterDevice.className + methodName);

            // Values go through the overriding setters; while not connected, each of them only
            // stores its value locally.
            this.RemoteIpAddress = discoveryResponse.IpAddress;
            this.MacAddress = discoveryResponse.MacAddress;
            this.DeviceName = discoveryResponse.DeviceName;
            this.RemotePort = discoveryResponse.ControlPort;
            this.DeviceDescription = discoveryResponse.DeviceDescription;
        }

        public override void Connect()
        {
            string methodName = "::Connect";

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            base.Connect();
        }

        /// <summary>
        /// The method Close releases any and all communications links held by the  device.
        /// </summary>
        public override void Close(String reason)
        {
            string methodName = "::Close";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                    MikroTikRouterDevice.className + methodName);

            base.Close(reason);

            // After the base link is closed, login state, cached entry ids and startup flags are
            // reset so the next connection repeats the whole startup chain from login; DhcpId and
            // the address fields keep their values.
            this.LoggedIn = false;

            this.InterfaceId = string.Empty;
            this.PowerScriptId = string.Empty;
            this.StaticIpGatewayId = string.Empty;
            this.FtpPortId = string.Empty;

            // Written through base so no power command is queued on a closed link.
            base.PowerState = DEFAULT_POWER_STATE;
            this.LoggedIn = false;
            this.StartupComplete = false;
            this.postStartupComplete = false;
            this.backupFileIsValid = false;
        }

        public void SetAddressConfigurationTypeToDhcp()
        {
            string methodName = "::SetAddressConfigurationTypeToDhcp";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Start, (int)System.Diagnostics.TraceEventType.Start,
                    MikroTikRouterDevice.className + methodName);

            // Returns without sending anything when the router is already known to be in DHCP
            // mode; an unknown mode still proceeds.
            if (this.DhcpConfiguration == AddressConfigurationType.DHCP)
            {
                string logMessage = ": Attempting to set address configuration to DHCP when it already is.";
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)System.Diagnostics.TraceEventType.Information,
                    MikroTikRouterDevice.className + methodName + logMessage);

                return;
            }

            // The mode stays unknown until the DHCP client status handler confirms it; dhcpEnable
            // queues the enable and a status print whose answer drives the rest of the switch.
            this.DhcpConfiguration = AddressConfigurationType.unknown;
            this.desiredDhcpConfiguration = AddressConfigurationType.DHCP;

            this.dhcpEnable();
        }

        public void SetAddressConfigurationTypeToStatic(String newIpAddress, String newSubnetMask)
        {
            string methodName = "::SetAddressConfigurationTypeToStatic";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Start, (int)System.Diagnostics.TraceEventType.Start,
                    MikroTikRouterDevice.className + methodName);

            // Returns early only when the mode, the address and the mask all already match.
            if ((this.DhcpConfiguration == AddressConfigurationType.Static) && (newIpAddress == this.RemoteIpAddress) && (newSubnetMask == this.SubnetMask))
            {
                string logMessage = ": Attempting to set address configuration to static when it already is.";
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)System.Diagnostics.TraceEventType.Information,
                    MikroTikRouterDevice.className + methodName + logMessage);

                return;
            }

            this.DhcpConfiguration = AddressConfigurationType.unknown;
            this.desiredDhcpConfiguration = AddressConfigurationType.Static;

            this.desiredRemoteIpAddress = newIpAddress;

            // With the same address, a temporary address one step away in the last octet is added
            // first (last octet 100 gives 99), and the IpAddressGetall handler later adds the
            // requested address and disables the temporary entry. A different address is added
            // directly. Both paths then disable DHCP, whose status answer records the static mode
            // and calls getAll.
            if (newIpAddress == this.RemoteIpAddress)
            {
                this.desiredRemoteIpAddress = newIpAddress;
                this.tempRemoteIpAddress = this.getTemporaryIpAddress(newIpAddress);
                this.interfaceCreate(this.tempRemoteIpAddress, newSubnetMask);
                this.dhcpDisable();
            }
            else
            {
                this.interfaceCreate(newIpAddress, newSubnetMask);
                this.dhcpDisable();
            }
        }

        /// <summary>
        /// This method restores the MikroTikRouter to the factory defaults.
        /// </summary>
        public void RestoreFactoryDefaults()
        {
            String methodName = "::RestoreFactoryDefaults";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                    MikroTikRouterDevice.className + methodName);

            // Throws before choosing a file when the link is down; IsDcUnit decides which of the
            // two backup names is searched for.
            if (this.NotConnected == true)
            {
                throw new InvalidOperationException(MikroTikRouterDevice.className + methodName + ": Not connected to MikroTik.");
            }

            if (this.IsDcUnit == true)
            {
                this.FactoryDefaultsFileName = MikroTikRouterDevice.MIKROTIK_DC_ELMO_BACKUP_FILE_NAME;
            }
            else
            {
                this.FactoryDefaultsFileName = MikroTikRouterDevice.MIKROTIK_AC_ELMO_BACKUP_FILE_NAME;
            }

            // Queues a file listing and blocks up to one second for the file print handler to set
            // the event; that handler resets and recomputes backupFileIsValid.
            MikroTikCommand command = new FilePrintCommand();
            this.AddCommandToTransmitQueue(command);
            MikroTikRouterDevice.manualResetEvent = new ManualResetEvent(false);
            MikroTikRouterDevice.manualResetEvent.WaitOne(1000, true);

            // A missing backup throws FileNotFoundException; otherwise the backup already stored
            // on the router is loaded and nothing is uploaded.
            if (this.backupFileIsValid == false)
            {
                string answer = "The following file was not found on the MikroTik: " + this.FactoryDefaultsFileName;
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, (int)System.Diagnostics.TraceEventType.Warning,
                    MikroTikRouterDevice.className + methodName + ": " + answer);

                throw new System.IO.FileNotFoundException(answer);
            }

            this.systemBackupLoad();
        }

        /// <summary>
        /// Restores by uploading a bundled backup that matches the router's version exactly and
        /// then loading it; versions other than the six listed get a message box and no change, and
        /// a missing link throws InvalidOperationException.
        /// </summary>
        public void RestoreFactoryDefaults(Control parentForm)
        {
            string methodName = "::RestoreFactoryDefaults";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Start, (int)System.Diagnostics.TraceEventType.Start,
                MikroTikRouterDevice.className + methodName + ": " + DateTime.Now.TimeOfDay + " Router OS Version = " + this.Version +
                ", backup file = " + this.FactoryDefaultsFileName);

            if (this.NotConnected == true)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Stop, (int)System.Diagnostics.TraceEventType.Stop,
                    MikroTikRouterDevice.className + methodName + ": Not connected to MikroTik. " + DateTime.Now.TimeOfDay);

                throw new InvalidOperationException(MikroTikRouterDevice.className + methodName + ": Not connected to MikroTik.");
            }

            // Exact float comparison against the version from the system resource print; a Version
            // of -1, before that print, falls to the unsupported branch.
            if (this.Version == 3.3F)
            {
                FactoryDefaultsFileName = MikroTikRouterDevice.MIKROTIK_V33_BACKUP_FILE_NAME;
                mikroTikBackupFileResource = RouterLibrary.Properties.Resources.MikroTik_v3_3;
            }
            else if (this.Version == 4.17F)
            {
                FactoryDefaultsFileName = MikroTikRouterDevice.MIKROTIK_V417_BACKUP_FILE_NAME;
                mikroTikBackupFileResource = RouterLibrary.Properties.Resources.MikroTik_v4_17;
            }
            else if (this.Version == 4.6F)
            {
                FactoryDefaultsFileName = MikroTikRouterDevice.MIKROTIK_V46_BACKUP_FILE_NAME;
                mikroTikBackupFileResource = RouterLibrary.Properties.Resources.MikroTik_v4_6;
            }
            else if (this.Version == 5.6F)
            {
                FactoryDefaultsFileName = MikroTikRouterDevice.MIKROTIK_V56_BACKUP_FILE_NAME;
                mikroTikBackupFileResource = RouterLibrary.Properties.Resources.MikroTik_v5_6;
            }
            else if (this.Version == 5.8F)
            {
                FactoryDefaultsFileName = MikroTikRouterDevice.MIKROTIK_V58_BACKUP_FILE_NAME;
                mikroTikBackupFileResource = RouterLibrary.Properties.Resources.MikroTik_v5_8;
            }
            else if (this.Version == 5.9F)
            {
                FactoryDefaultsFileName = MikroTikRouterDevice.MIKROTIK_V59_BACKUP_FILE_NAME;
                mikroTikBackupFileResource = RouterLibrary.Properties.Resources.MikroTik_v5_9;
            }
            else
            {
                string unsupportedMessage = "MikroTik RouterOS version " + this.Version.ToString() + " is not supported.";
                string caption = "Restore Factory Defaults Error";
                MessageBoxIcon messageBoxIconType = MessageBoxIcon.Exclamation;
                MessageBoxButtons messageBoxButtonType = MessageBoxButtons.OK;
                MessageDialog messageDialog = new MessageDialog(unsupportedMessage, caption, messageBoxButtonType, messageBoxIconType);
                messageDialog.StartPosition = FormStartPosition.CenterScreen;
                messageDialog.ShowDialog();

                return;
            }

            // The worker starts before the modal progress dialog is shown, so DoWork runs while
            // ShowDialog blocks this thread until the progress form closes.
            this.backgroundWorkerFactoryDefaultsRestore.RunWorkerAsync(parentForm);
            this.progressForm = new FormProgress("Restoring Router Factory Defaults", false, 50);
            this.progressForm.TimerProgressStart();
            Form parentActiveForm = parentForm.FindForm();
            progressForm.StartPosition = FormStartPosition.CenterParent;
            this.progressForm.ShowDialog(parentActiveForm);
            progressForm.Dispose();
            this.progressForm = null;
            // Setting the event after the dialog closes releases any WaitOne still pending in the
            // worker.
            if (MikroTikRouterDevice.manualResetEvent != null)
            {
                MikroTikRouterDevice.manualResetEvent.Set();
            }
        }

        /// <summary>
        /// This method is used to send custom commands to the MikroTik.
        /// </summary>
        /// <param name="text">The custom command text.</param>
        public override void SendCustomCommand(string text)
        {
            string methodName = "::SendCustomCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                    MikroTikRouterDevice.className + methodName);

            // Marked as custom so ProcessReceivedMessage only signals its answer and skips all
            // state handling.
            MikroTikCommand command = new MikroTikCommand(text, true);
            this.AddCommandToTransmitQueue(command);
        }
        /// <summary>
        /// Loads the device settings assigned in the Settings dialog box
        /// </summary>
        public override void LoadOptionSettings()
        {
            string methodName = "::LoadOptionSettings";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)System.Diagnostics.TraceEventType.Information,
                    MikroTikRouterDevice.className + methodName);

            // All settings are read in one try block, so a failure leaves the remaining properties
            // at their previous values and is only traced.
            try
            {
                // The setting only fills an empty name, so a discovered or already assigned name
                // is kept.
                if (String.IsNullOrEmpty(this.DeviceName))
                {
                    this.DeviceName = RouterLibrary.Properties.Settings.Default.SettingDefaultDeviceName;
                }

                this.DeviceDescription = RouterLibrary.Properties.Settings.Default.SettingDefaultDeviceDescription;

                // Replaces the API port assigned in InitializeProperties, because this method runs
                // last there.
                this.RemotePort = RouterLibrary.Properties.Settings.Default.SettingDefaultPort;
                this.ResponseTimeoutTimerInterval = RouterLibrary.Properties.Settings.Default.SettingDefaultResponseTimeout;
                this.ResponseTimeoutRetries = RouterLibrary.Properties.Settings.Default.SettingDefaultRetryAttempts;

                this.SendBufferSize = RouterLibrary.Properties.Settings.Default.SettingDefaultSendBufferSize;
                this.SocketTimeOut = RouterLibrary.Properties.Settings.Default.SettingDefaultSocketTimeout;
                this.StatusTimerInterval = RouterLibrary.Properties.Settings.Default.SettingDefaultStatusTimerInterval;

                this.WebPagePort = RouterLibrary.Properties.Settings.Default.SettingDefaultWebPagePort;
                this.FtpPort = RouterLibrary.Properties.Settings.Default.SettingDefaultFtpPort;
                this.TelnetPort = RouterLibrary.Properties.Settings.Default.SettingDefaultTelnetPort;
                this.MikroTikLoginPassword = RouterLibrary.Properties.Settings.Default.SettingDefaultPassword;
                this.MikroTikLoginUsername = RouterLibrary.Properties.Settings.Default.SettingDefaultUserName;
            }
            catch (Exception error)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)System.Diagnostics.TraceEventType.Error,
                    MikroTikRouterDevice.className + methodName + ": Error loading option settings: " + error.ToString());
            }
        }

        public void UpdateConfiguration(string remoteIpAddress, string subnetMask, string deviceName,
            string staticIpGateway, AddressConfigurationType dhcpConfiguration)
        {
            String methodName = "::UpdateConfiguration";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            // The name is assigned first; its setter sends it only if it differs.
            this.DeviceName = deviceName;

            // A mode change delegates to the SetAddressConfigurationType methods, with the gateway
            // set before the static switch; an unknown requested mode does nothing here.
            if (this.DhcpConfiguration != dhcpConfiguration)
            {
                if (dhcpConfiguration == AddressConfigurationType.DHCP)
                {
                    this.SetAddressConfigurationTypeToDhcp();
                }
                else if (dhcpConfiguration == AddressConfigurationType.Static)
                {
                    this.StaticIpGateway = staticIpGateway;
                    this.SetAddressConfigurationTypeToStatic(remoteIpAddress, subnetMask);
                }
            }
            else
            {
                // With the mode unchanged, only static mode sends mask, gateway and address
                // changes; in DHCP mode the passed address, mask and gateway are ignored.
                if (dhcpConfiguration == AddressConfigurationType.Static)
                {
                    // A new address takes the new mask with it (setStaticRemoteIpAddress): a mask
                    // change of its own would be acknowledged first and move the device before the
                    // address change is sent.
                    if (remoteIpAddress != this.RemoteIpAddress)
                    {
                        this.subnetMask = subnetMask;
                    }
                    else
                    {
                        this.SubnetMask = subnetMask;
                    }
                    this.StaticIpGateway = staticIpGateway;
                    this.RemoteIpAddress = remoteIpAddress;
                }
            }
        }

        protected override void InitializeProperties()
        {
            string methodName = "::InitializeProperties";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            // Description and timer intervals are set before the base initialization; the port is
            // set after it, and LoadOptionSettings at the end may replace any of them.
            this.DeviceDescription = DEFAULT_DEVICE_DESCRIPTION;
            this.ResponseTimeoutTimerInterval = DEFAULT_RESPONSE_TIMEOUT_TIMER_INTERVAL;
            this.StatusTimerInterval = DEFAULT_STATUS_TIMER_INTERVAL;

            base.InitializeProperties();
            // Assigned after the base call so any port the base initialization chose is replaced
            // by the API port.
            this.RemotePort = MIKROTIK_API_PORT;

            this.MacAddress = String.Empty;

            this.DhcpConfiguration = AddressConfigurationType.unknown;

            // The target starts as unknown, so no handler forces a mode until one is requested and
            // the first address answer simply records what the router reports.
            this.desiredDhcpConfiguration = this.DhcpConfiguration;
            this.desiredRemoteIpAddress = string.Empty;
            this.tempRemoteIpAddress = string.Empty;

            this.subnetMask = String.Empty;
            this.staticIpGateway = String.Empty;
            this.DhcpIpGateway = String.Empty;

            this.InterfaceId = string.Empty;
            this.PowerScriptId = string.Empty;
            this.StaticIpGatewayId = string.Empty;
            this.FtpPortId = string.Empty;

            base.PowerState = DEFAULT_POWER_STATE;
            this.LoggedIn = false;
            this.IsDcUnit = false;
            // Default backup name until one of the restore methods picks another.
            this.FactoryDefaultsFileName = MikroTikRouterDevice.MIKROTIK_V33_BACKUP_FILE_NAME;

            this.MikroTikLoginUsername = MikroTikRouterDevice.LOGIN_USERNAME;
            this.MikroTikLoginPassword = MikroTikRouterDevice.LOGIN_PASSWORD;

            // With ACTUAL_INTERFACE_VALUE of 1 this gives "ether1".
            this.InterfaceName = "ether" + MikroTikRouterDevice.ACTUAL_INTERFACE_VALUE;

            this.FtpPort = MikroTikRouterDevice.MIKROTIK_FTP_PORT;
            this.SshPort = MikroTikRouterDevice.MIKROTIK_SSH_PORT;
            this.TelnetPort = MikroTikRouterDevice.MIKROTIK_TELNET_PORT;
            this.WinboxPort = MikroTikRouterDevice.MIKROTIK_WINBOX_PORT;
            this.WebPagePort = MikroTikRouterDevice.MIKROTIK_WEB_APP_PORT;

            this.waitingCount = 0;
            this.postStartupComplete = false;
            this.backupFileIsValid = false;
            // The event is static, so this clears it for every instance, not just this one.
            MikroTikRouterDevice.manualResetEvent = null;

            this.backgroundWorkerFactoryDefaultsRestore = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerFactoryDefaultsRestore.WorkerReportsProgress = true;
            this.backgroundWorkerFactoryDefaultsRestore.WorkerSupportsCancellation = true;
            // The worker's handlers are attached once here; RestoreFactoryDefaults(Control) only
            // starts it.
            this.backgroundWorkerFactoryDefaultsRestore.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerFactoryDefaultsRestore_DoWork);
            this.backgroundWorkerFactoryDefaultsRestore.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerFactoryDefaultsRestore_RunWorkerCompleted);

            this.DeviceResetTimerInterval = MikroTikRouterDevice.MIKROTIK_BOOT_TIME;

            // Runs last, so settings replace the description, port, timeouts, buffer and timer
            // values, FTP, telnet and web ports, and credentials set above.
            this.LoadOptionSettings();
        }

        /// <summary>
        /// Runs one stage per call, chosen by LoggedIn, StartupComplete and postStartupComplete;
        /// later stages are reached when response handlers call it again, and once
        /// postStartupComplete is set a call does nothing.
        /// </summary>
        protected override void StartupQuery()
        {
            String methodName = "::StartupQuery";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            if (this.LoggedIn == false)
            {
                // The base query runs before login; a login failure is traced and rethrown as a
                // plain Exception carrying the original text.
                base.StartupQuery();

                try
                {
                    this.login();
                }
                catch (Exception error)
                {
                    string errorMessage = "Failed to login to MikroTik: " + error.ToString();
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)System.Diagnostics.TraceEventType.Error,
                        MikroTikRouterDevice.className + methodName + ": " + errorMessage);

                    throw new Exception(errorMessage);
                }
            }
            else if (this.StartupComplete == false)
            {
                try
                {
                    // The address print from getRemoteIpAddress is queued last; its handler is
                    // what sets StartupComplete and calls StartupQuery again. The MAC address is
                    // only read while none is known.
                    this.getAll();
                    this.getDeviceName();
                    this.getPowerState();

                    if (this.MacAddress == String.Empty)
                    {
                        this.getMacAddress();
                    }

                    this.getDhcpClientConfiguration();
                    this.getRemoteIpAddress();
                }
                catch (Exception error)
                {
                    string errorMessage = "Failed to initailize MikroTik data: " + error.ToString();
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)System.Diagnostics.TraceEventType.Error,
                        MikroTikRouterDevice.className + methodName + ": " + errorMessage);

                    throw new Exception(errorMessage);
                }
            }
            else if (this.postStartupComplete == false)
            {
                // Resources first, then routes; the route print handler sets postStartupComplete
                // and ends the chain.
                this.getSystemResources();
                this.getStaticIpGatewayId();
            }

            
        }

        /// <summary>
        /// This method wakes up subscribers of base class event NetworkDeviceMessageReceived.
        /// </summary>
        /// <param name="message">The message the device received.</param>
        protected override void SignalNetworkDeviceMessageReceived(INetworkDeviceMessage message)
        {
            string methodName = "::SignalNetworkDeviceMessageReceived";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName + ": " + message.Message);

            base.SignalNetworkDeviceMessageReceived(message);
        }

        protected override void SignalNetworkDeviceMessageSent(INetworkDeviceMessage message)
        {
            string methodName = "::SignalNetworkDeviceMessageSent";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName + ": " + message.Message);

            base.SignalNetworkDeviceMessageSent(message);
        }

        /// <summary>
        /// This method is used to process unsolicited responses.  It calls the base class as a default -- it doesn't do any processing of its own.
        /// </summary>
        /// <param name="dataBuffer">The unsolicited data.</param>
        /// <param name="startIndex">Where the unsolicited data begins.</param>
        /// <param name="stopIndex">Where the unsolicited data ends.</param>
        /// <returns>An integer representing the number of bytes processed.</returns>
        protected override int ProcessUnsolicitedResponse(byte[] dataBuffer, int startIndex, int stopIndex)
        {
            string methodName = "::ProcessUnsolicitedResponse";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            int returnValue = base.ProcessUnsolicitedResponse(dataBuffer, startIndex, stopIndex);

            // A positive count from the base is traced as a warning and still returned unchanged.
            if (returnValue > 0)
            {
                //something went awry with this message, log it.
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, (int)System.Diagnostics.TraceEventType.Warning,
                    MikroTikRouterDevice.className + methodName);
            }

            return (returnValue);
        }

        /// <summary>
        /// This method is used to handle received messages the device doesn't handle in the base class.
        /// </summary>
        /// <param name="command">The command.</param>
        protected override void ProcessReceivedMessage(INetworkDeviceCommand command)
        {
            string methodName = "::ProcessReceivedMessage";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            // Every answer, custom or not, is first passed to subscribers of the received event.
            this.SignalNetworkDeviceMessageReceived(command.Response);

            if (command.IsCustomCommand == true)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)System.Diagnostics.TraceEventType.Information,
                    MikroTikRouterDevice.className + methodName + ": custom command response received.");

                return;
            }

            // Any non-custom answer marks a property change and clears DeviceResetInProgress; the
            // ArgumentNameCommand branch below sets it again when a backup load is acknowledged.
            this.PropertyChanged = true;
            this.DeviceResetInProgress = false;

            // Answers of five bytes or fewer and command objects of another type are rejected by
            // exception before the type dispatch.
            if (command.DataLength <= 5)
            {
                throw new ArgumentOutOfRangeException("command.DataLength <= 5");
            }

            if (command is MikroTikCommand == false)
            {
                throw new System.IO.InvalidDataException("command is not MikroTikCommand");
            }

            MikroTikCommand mikroTikCommand = command as MikroTikCommand;

            // Login is a challenge: the hash from this answer is combined with the password by
            // LoginPasswordCommand, and the three commands are queued in order behind it.
            if (mikroTikCommand is LoginHashRequestCommand == true)
            {
                LoginHashResponse lHResponse = mikroTikCommand.Response as LoginHashResponse;

                MikroTikCommand nextCommand = new LoginCommand();
                this.AddCommandToTransmitQueue(nextCommand);

                nextCommand = new LoginUserNameCommand(this.MikroTikLoginUsername);
                this.AddCommandToTransmitQueue(nextCommand);

                nextCommand = new LoginPasswordCommand(this.MikroTikLoginPassword, lHResponse.Hash);
                this.AddCommandToTransmitQueue(nextCommand);
            }
            else if (mikroTikCommand is LoginPasswordCommand == true)
            {
                // The password command completes login only when it is no longer waiting for an
                // answer; StartupQuery then moves on to the data stage.
                if (mikroTikCommand.WaitingForResponse == false)
                {
                    this.LoggedIn = true;
                    this.StartupQuery();
                }
            }
            else if (mikroTikCommand is IpAddressGetallCommand == true)
            {
                IpAddressGetallReponse iAGResponse = mikroTikCommand.Response as IpAddressGetallReponse;
                bool ipAddressSet = false;
                // Looks for the temporary address while one is in use, otherwise for the target
                // address.
                String remoteIpAddress = this.desiredRemoteIpAddress;
                if (String.IsNullOrEmpty(this.tempRemoteIpAddress) == false)
                {
                    remoteIpAddress = this.tempRemoteIpAddress;
                }
                foreach (IpAddressGetallFieldsType ipField in iAGResponse.IpAddressGetallFieldsList)
                {
                    if (ipField.Interface == this.InterfaceName)
                    {
                        // Disabled or invalid entries on the interface are removed as they are
                        // met; the entry with the looked-for address supplies InterfaceId and the
                        // mask.
                        if (ipField.Disabled == true || ipField.Invalid == true)
                        {
                            this.interfaceRemove(ipField.Id);
                        }
                        else if (ipField.IpAddress == remoteIpAddress)
                        {
                            this.InterfaceId = ipField.Id;
                            this.subnetMask = ipField.SubnetMask;

                            // A dynamic entry means DHCP and a static one means static, but the
                            // observed mode is only adopted when it does not contradict the
                            // pending target, so a switch under way is not undone by an old entry.
                            if (ipField.Dynamic == true)
                            {
                                if (this.desiredDhcpConfiguration != AddressConfigurationType.Static)
                                {
                                    if (this.DhcpConfiguration != AddressConfigurationType.DHCP)
                                    {
                                        this.DhcpConfiguration = AddressConfigurationType.DHCP;
                                        this.desiredDhcpConfiguration = AddressConfigurationType.DHCP;
                                    }
                                }
                            }
                            else
                            {
                                if (this.desiredDhcpConfiguration != AddressConfigurationType.DHCP)
                                {
                                    if (this.DhcpConfiguration != AddressConfigurationType.Static)
                                    {
                                        this.DhcpConfiguration = AddressConfigurationType.Static;
                                        this.desiredDhcpConfiguration = AddressConfigurationType.Static;
                                    }
                                }
                            }
                            ipAddressSet = true;
                            this.logMikroTikInformation();
                        }
                    }
                }
                // No matching entry throws, leaving tempRemoteIpAddress, the mode and listeners
                // untouched.
                if (ipAddressSet == false)
                {
                    String message = ": IP Address not found.";
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)System.Diagnostics.TraceEventType.Information,
                        MikroTikRouterDevice.className + methodName + message);

                    throw new Exception(message);
                }
                // With a temporary address in use, it is dropped, the target address is added when
                // the target mode is static or DHCP is re-enabled otherwise, and the entry just
                // matched, the temporary one, is disabled.
                if (String.IsNullOrEmpty(this.tempRemoteIpAddress) == false)
                {
                    this.tempRemoteIpAddress = String.Empty;
                    if (this.desiredDhcpConfiguration == AddressConfigurationType.Static)
                    {
                        this.interfaceCreate(this.desiredRemoteIpAddress, this.SubnetMask);
                    }
                    else
                    {
                        this.dhcpEnable();
                    }
                    this.interfaceDisable(this.InterfaceId);
                }
                this.SignalDevicePropertyChangedEvent();
            }
            else if (mikroTikCommand is SystemScriptEnvironmentPrintCommand == true)
            {
                SystemScriptEnvironmentPrintResponse sSEPResponse = mikroTikCommand.Response as SystemScriptEnvironmentPrintResponse;
                // A missing Id means no power script entry: the unit is flagged IsDcUnit and power
                // is taken as the default on.
                if (sSEPResponse.Id == null)
                {
                    base.PowerState = DEFAULT_POWER_STATE;
                    this.IsDcUnit = true;
                }
                else
                {
                    base.PowerState = sSEPResponse.PowerIsOn;
                    this.IsDcUnit = false;
                }

                this.PowerScriptId = sSEPResponse.Id;
            }
            else if (mikroTikCommand is SystemIdentityPrintCommand == true)
            {
                SystemIdentityPrintResponse sIPResponse = mikroTikCommand.Response as SystemIdentityPrintResponse;
                // Written through base so the name read back is not sent to the router again.
                base.DeviceName = sIPResponse.Name;
            }
            else if (mikroTikCommand is InterfaceEthernetPrintCommand == true)
            {
                InterfaceEthernetPrintResponse iEPResponse = mikroTikCommand.Response as InterfaceEthernetPrintResponse;
                foreach (EthernetInterfacePrintFieldsType eIField in iEPResponse.EthernetInterfacePrintFieldsList)
                {
                    // Takes the MAC address of the first ethernet entry named InterfaceName.
                    if (eIField.Name == this.InterfaceName)
                    {
                        this.MacAddress = eIField.MacAddress;
                        break;
                    }
                }
            }
            else if (mikroTikCommand is IpAddressPrintCommand == true)
            {
                IpAddressPrintResponse iAPResponse = mikroTikCommand.Response as IpAddressPrintResponse;
                foreach (IpAddressPrintFieldsType iAField in iAPResponse.IpAddressPrintFieldsList)
                {
                    if (iAField.Interface == this.InterfaceName)
                    {
                        // A disabled entry on the interface is removed and ends the scan; the
                        // other branches only act when the pending target differs from the
                        // recorded mode.
                        if (iAField.Disabled == true)
                        {
                            this.interfaceRemove(iAField.Id);

                            break;
                        }
                        else if (iAField.Dynamic == true)
                        {
                            // A dynamic entry while static is the pending target disables
                            // InterfaceId, the entry the address answers matched.
                            if (this.desiredDhcpConfiguration == AddressConfigurationType.Static)
                            {
                                if (this.DhcpConfiguration != this.desiredDhcpConfiguration)
                                {
                                    this.interfaceDisable(this.InterfaceId);
                                }
                            }
                        }
                        else if ((iAField.IpAddress == this.RemoteIpAddress) && (this.desiredDhcpConfiguration == AddressConfigurationType.DHCP))
                        {
                            if (this.DhcpConfiguration != this.desiredDhcpConfiguration)
                            {
                                this.interfaceDisable(this.InterfaceId);
                            }
                        }
                    }
                }

                // Whatever the entries held, this answer ends the data stage and triggers the
                // post-startup stage.
                this.StartupComplete = true;
                this.StartupQuery();
            }
            else if (mikroTikCommand is ArgumentNameCommand == true)
            {
                ArgumentNameCommand argCommand = mikroTikCommand as ArgumentNameCommand;
                // Acknowledgement of the backup load sent by systemBackupLoad: the connection
                // target becomes the configured backup address and the API port, and a device
                // reset is flagged as in progress.
                if (argCommand.Name == this.FactoryDefaultsFileName)
                {
                    this.RemoteIpAddress = RouterLibrary.Properties.Settings.Default.SettingDefaultMikroTikBackupIpAddress;
                    this.RemotePort = MikroTikRouterDevice.MIKROTIK_API_PORT;

                    this.DeviceResetInProgress = true;
                }
            }
            else if (mikroTikCommand is ArgumentIdCommand == true)
            {
                ArgumentIdCommand argCommand = mikroTikCommand as ArgumentIdCommand;
                // Acknowledgement of a command on InterfaceId: the connection is retargeted
                // through base, so nothing more is sent, to desiredRemoteIpAddress if it is a
                // valid IPv4 address; otherwise the link is closed. setSubnetMask and
                // interfaceDisable also end with this id, so their acknowledgements retarget too.
                if (argCommand.Id == this.InterfaceId)
                {
                    if (CommonUtilities.IsValidIpVersion4Address(this.desiredRemoteIpAddress) == true)
                    {
                        base.RemoteIpAddress = this.desiredRemoteIpAddress;
                    }
                    else
                    {
                        this.Close("Closing because desired MikroTik IP address is invalid.");
                    }
                }
                else if ((argCommand.Id == this.FtpPortId) && (String.IsNullOrEmpty(this.FtpPortId) == false))
                {
                    this.FtpPortId = String.Empty;

                    if (MikroTikRouterDevice.manualResetEvent != null)
                    {
                        MikroTikRouterDevice.manualResetEvent.Set();
                    }
                }
            }
            else if (mikroTikCommand is IpDhcpClientPrintCommand == true)
            {
                IpDhcpClientPrintResponse iDCPResponse = mikroTikCommand.Response as IpDhcpClientPrintResponse;
                // Only the first client entry on InterfaceName is handled; its id is cached for
                // dhcpEnable and dhcpDisable.
                foreach (IpDhcpClientPrintFieldsType iDCField in iDCPResponse.IpDhcpClientPrintFieldsList)
                {
                    if (iDCField.Interface == this.InterfaceName)
                    {
                        this.DhcpId = iDCField.Id;

                        // A disabled client is enabled when DHCP is the target; otherwise the
                        // static switch is complete, so the mode is recorded, listeners signalled
                        // and addresses re-read by getAll. Nothing happens if the mode already
                        // matches.
                        if (iDCField.Disabled == true)
                        {
                            if (this.desiredDhcpConfiguration == AddressConfigurationType.DHCP)
                            {
                                this.dhcpEnable();
                            }
                            else
                            {
                                if (this.DhcpConfiguration == this.desiredDhcpConfiguration)
                                {
                                    break;
                                }

                                this.DhcpConfiguration = this.desiredDhcpConfiguration;
                                this.SignalDevicePropertyChangedEvent();
                                this.getAll();
                            }
                        }
                        else
                        {
                            switch (iDCField.Status)
                            {
                                // error: DHCP is turned off and the interface entry is moved to a
                                // temporary address one step from the current one in the last
                                // octet (last octet 2 gives 3).
                                case "error":
                                    this.dhcpDisable();
                                    this.tempRemoteIpAddress = this.getTemporaryIpAddress(this.RemoteIpAddress);
                                    this.setStaticRemoteIpAddress(this.tempRemoteIpAddress);
                                    break;
                                // requesting: blocks the calling thread for waitTime and polls
                                // again, with no limit on the number of polls.
                                case "requesting...":
                                    Thread.Sleep(waitTime);
                                    this.getDhcpClientConfiguration();
                                    break;
                                // searching: polls up to waitCount times (5 at 500 ms), then acts
                                // like bound; an empty lease address becomes the all-zero address,
                                // which the response timeout handler treats as a reason to stop
                                // rather than retarget.
                                case "searching...":
                                    this.waitingCount++;
                                    if (this.waitingCount < this.waitCount)
                                    {
                                        Thread.Sleep(waitTime);
                                        this.getDhcpClientConfiguration();
                                        break;
                                    }
                                    if (this.desiredDhcpConfiguration == AddressConfigurationType.DHCP)
                                    {
                                        this.DhcpConfiguration = AddressConfigurationType.DHCP;
                                        if (this.RemoteIpAddress != iDCField.IpAddress)
                                        {
                                            string remoteIPAddress = iDCField.IpAddress;
                                            if (String.IsNullOrEmpty(remoteIPAddress) == true)
                                            {
                                                remoteIPAddress = "0.0.0.0";
                                            }
                                            this.desiredRemoteIpAddress = remoteIPAddress;
                                            this.interfaceDisable(this.InterfaceId);
                                        }
                                    }
                                    else
                                    {
                                        this.dhcpDisable();
                                    }
                                    break;
                                // bound with DHCP as the target: the mode is recorded, and a
                                // leased address that differs becomes the target while the current
                                // entry is disabled; that disable's acknowledgement moves the
                                // connection to the lease. Without a DHCP target the client is
                                // disabled.
                                case "bound":
                                    if (this.desiredDhcpConfiguration == AddressConfigurationType.DHCP)
                                    {
                                        this.DhcpConfiguration = AddressConfigurationType.DHCP;
                                        if (this.RemoteIpAddress != iDCField.IpAddress)
                                        {
                                            this.desiredRemoteIpAddress = iDCField.IpAddress;
                                            this.interfaceDisable(this.InterfaceId);
                                        }
                                    }
                                    else
                                    {
                                        this.dhcpDisable();
                                    }
                                    break;
                                // Any other status throws after tracing it.
                                default:
                                    String message = ": DHCP Client state not handled - " + iDCField.Status;
                                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)System.Diagnostics.TraceEventType.Information,
                                        MikroTikRouterDevice.className + methodName + message);

                                    throw new Exception(message);
                            }
                        }
                        break;
                    }
                }
            }
            else if (mikroTikCommand is IpFirewallNatPrintCommand == true)
            {
                IpFirewallNatPrintResponse iFNPResponse = (IpFirewallNatPrintResponse)mikroTikCommand.Response;
                foreach (IpFirewallNatPrintFieldsType iFNField in iFNPResponse.IpFirewallNatPrintFieldsList)
                {
                    // Takes the first valid, non-masquerade TCP rule whose destination port equals
                    // FtpPort; the event is set whether or not one matched, ending the wait in
                    // DoWork.
                    if (iFNField.Action != "masquerade" &&
                        iFNField.DstPort == this.FtpPort &&
                        iFNField.Protocol == "tcp" &&
                        iFNField.Invalid == false)
                    {
                        this.FtpPortId = iFNField.Id;
                        break;
                    }
                }
                if (MikroTikRouterDevice.manualResetEvent != null)
                {
                    MikroTikRouterDevice.manualResetEvent.Set();
                }
            }
            else if (mikroTikCommand is IpRoutePrintCommand == true)
            {
                IpRoutePrintResponse iRPResponse = (IpRoutePrintResponse)mikroTikCommand.Response;
                foreach (IpRoutePrintFieldsType iRField in iRPResponse.IpRoutePrintFieldsList)
                {
                    // Only default-route entries are used: the dynamic one gives the DHCP gateway,
                    // the static one the id and gateway that setStaticIpGateway needs. The field
                    // is written directly so no route set is sent back.
                    if (iRField.DstAddress == "0.0.0.0/0")
                    {
                        if (iRField.Dynamic == true)
                        {
                            this.DhcpIpGateway = iRField.Gateway;
                        }
                        else if (iRField.Static == true)
                        {
                            this.StaticIpGatewayId = iRField.Id;
                            this.staticIpGateway = iRField.Gateway;
                        }
                    }
                }

                // Ends the post-startup stage and logs the device summary.
                this.postStartupComplete = true;
                this.logMikroTikInformation();
            }
            else if (mikroTikCommand is SystemPackageGetallCommand == true)
            {
            }
            else if (mikroTikCommand is SystemResourcePrintCommand == true)
            {
                SystemResourcePrintResponse sRPResponse = mikroTikCommand.Response as SystemResourcePrintResponse;
                this.SystemResourcePrintFields = sRPResponse.SystemResourcePrintFields;
                // The base keeps the version as a string for its own use.
                base.DeviceVersion = this.SystemResourcePrintFields.Version.ToString();
            }
            else if (mikroTikCommand is FilePrintCommand == true)
            {
                FilePrintResponse fPResponse = (FilePrintResponse)mikroTikCommand.Response;
                // Reset before the scan, so a listing without the expected backup leaves it false;
                // the event is set afterwards in every case.
                this.backupFileIsValid = false;
                foreach (FilePrintFieldsType fPField in fPResponse.FilePrintFieldsList)
                {
                    if (fPField.Type == "backup")
                    {
                        if ((this.IsDcUnit == true && fPField.Name == MikroTikRouterDevice.MIKROTIK_DC_ELMO_BACKUP_FILE_NAME) ||
                            (this.IsDcUnit == false && fPField.Name == MikroTikRouterDevice.MIKROTIK_AC_ELMO_BACKUP_FILE_NAME))
                        {
                            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Critical, (int)System.Diagnostics.TraceEventType.Information,
                                MikroTikRouterDevice.className + methodName + ": Factory default file found: " + fPField.Name);
                            this.backupFileIsValid = true;
                        }
                    }
                }
                if (MikroTikRouterDevice.manualResetEvent != null)
                {
                    MikroTikRouterDevice.manualResetEvent.Set();
                }
            }
        }

#region Events

        protected override void ResponseTimeoutTimer_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
        {
            string methodName = "::ResponseTimeoutTimer_Elapsed";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, (int)System.Diagnostics.TraceEventType.Warning,
                    MikroTikRouterDevice.className + methodName + ": " + this.DeviceDescription);
                        
            // A timeout while a temporary address is in use and not yet the target moves the
            // connection there; otherwise the same is tried with desiredRemoteIpAddress, and only
            // when neither applies does the base retry logic run.
            if (String.IsNullOrEmpty(this.tempRemoteIpAddress) == false &&
                CommonUtilities.IsValidIpVersion4Address(this.tempRemoteIpAddress) == true &&
                this.RemoteIpAddress != this.tempRemoteIpAddress)
            {
                // Timers are stopped and queued commands and buffered data dropped before
                // retargeting, so nothing meant for the old address is sent to the new one.
                this.StopTimers();
                this.ClearTransmitQueue();
                this.ClearReceiveBuffer();
                // Written through base so only the connection target changes and no address
                // command is sent.
                base.RemoteIpAddress = this.tempRemoteIpAddress;
            }
            else
            {
                if (String.IsNullOrEmpty(this.desiredRemoteIpAddress) == false &&
                    CommonUtilities.IsValidIpVersion4Address(this.desiredRemoteIpAddress) == true &&
                    this.RemoteIpAddress != this.desiredRemoteIpAddress)
                {
                    this.StopTimers();
                    this.ClearTransmitQueue();
                    this.ClearReceiveBuffer();
                    base.RemoteIpAddress = this.desiredRemoteIpAddress;
                }
                else
                {
                    // The all-zero target set by the DHCP searching branch stops and clears
                    // without retargeting and without the base retry logic.
                    if (this.desiredRemoteIpAddress == "0.0.0.0")
                    {
                        this.StopTimers();
                        this.ClearTransmitQueue();
                        this.ClearReceiveBuffer();
                    }
                    else
                    {
                        base.ResponseTimeoutTimer_Elapsed(sender, e);
                    }
                }
            }
        }

        protected override void StatusTimer_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
        {
            String methodName = "::StatusTimer_Elapsed";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            // Each tick only requests system resources, which refreshes Version and DeviceVersion.
            this.getSystemResources();
        }

#endregion Events

        private void login()
        {
            String methodName = "::login()";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                    MikroTikRouterDevice.className + methodName);
            
            // Throws when not connected; otherwise LoggedIn is cleared and the challenge is
            // started, with the response handler queuing the rest.
            if (this.NotConnected == true)
            {
                throw new Exception("Attempting to login when not connected.");
            }

            this.LoggedIn = false;

            LoginHashRequestCommand loginHashRequestCommand = new LoginHashRequestCommand();

            this.AddCommandToTransmitQueue(loginHashRequestCommand);
        }

        private void login(String username, String password)
        {
            String methodName = "::login(string, string)";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                    MikroTikRouterDevice.className + methodName);

            if (this.NotConnected == true)
            {
                throw new Exception("Attempting to login when not connected.");
            }

            this.LoggedIn = false;

            // Replaces the stored credentials before starting the same challenge, so the password
            // command built later uses them.
            this.MikroTikLoginUsername = username;
            this.MikroTikLoginPassword = password;

            LoginHashRequestCommand loginHashRequestCommand = new LoginHashRequestCommand();
            
            this.AddCommandToTransmitQueue(loginHashRequestCommand);
        }

        private void getAll()
        {
            String methodName = "::getAll";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            // The answer's handler throws when no entry matches the target or temporary address.
            IpAddressGetallCommand newCommand = new IpAddressGetallCommand();
            this.AddCommandToTransmitQueue(newCommand);
        }

        private void getPowerState()
        {
            String methodName = "::getPowerState";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            SystemScriptEnvironmentPrintCommand newCommand = new SystemScriptEnvironmentPrintCommand();
            this.AddCommandToTransmitQueue(newCommand);
        }

        private void setPowerState(bool value)
        {
            String methodName = "::setPowerState";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            // Units flagged IsDcUnit are left alone, and while not connected the state is only
            // stored.
            if (this.IsDcUnit == true)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)System.Diagnostics.TraceEventType.Information,
                    MikroTikRouterDevice.className + methodName + ": Can't set the power state of a DC unit.");
                
                return;
            }

            if (this.NotConnected == true)
            {
                base.PowerState = value;  // Not connected to the device.
                return;
            }

            try
            {
                // Queues a script run with the new state, then an environment set on PowerScriptId
                // with the same state, then a re-read whose answer updates base.PowerState;
                // exceptions are only traced.
                MikroTikCommand command = new SystemScriptRunCommand();
                this.AddCommandToTransmitQueue(command);

                command = new PowerScriptCommand(value);
                this.AddCommandToTransmitQueue(command);

                command = new SystemScriptEnvironmentSetCommand();
                this.AddCommandToTransmitQueue(command);

                command = new ArgumentIdCommand(this.PowerScriptId, false);
                this.AddCommandToTransmitQueue(command);

                command = new PowerStateCommand(value);
                this.AddCommandToTransmitQueue(command);

                this.getPowerState();
            }
            catch (Exception error)
            {
                string errorMessage = "Failed to set MikroTik Power State: " + error.ToString();
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)System.Diagnostics.TraceEventType.Error,
                    "MikroTikRouterDevice ::PowerState: " + errorMessage);
            }
        }

        private void setStartupComplete(bool value)
        {
            String methodName = "::setStartupComplete";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            // The summary is logged when this sets true after the post-startup stage is already
            // done.
            base.StartupComplete = value;
            if (base.StartupComplete == true && this.postStartupComplete == true)
            {
                this.logMikroTikInformation();
            }
        }

        private void getDeviceName()
        {
            String methodName = "::getDeviceName";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            SystemIdentityPrintCommand newCommand = new SystemIdentityPrintCommand();
            this.AddCommandToTransmitQueue(newCommand);
        }

        private void setDeviceName(String value)
        {
            String methodName = "::setDeviceName";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            // While not connected the name is only stored; otherwise base.DeviceName is left for
            // the identity print answer queued at the end to update.
            if (this.NotConnected == true)
            {
                base.DeviceName = value;  // Not connected to the device.
                return;
            }

            try
            {
                MikroTikCommand command = new SystemIdentitySetCommand();
                this.AddCommandToTransmitQueue(command);

                command = new IdentityNameCommand(value);
                this.AddCommandToTransmitQueue(command);

                this.getDeviceName();
            }
            catch (Exception error)
            {
                string errorMessage = "Failed to set MikroTik Device Name: " + error.ToString();
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)System.Diagnostics.TraceEventType.Error,
                    "MikroTikRouterDevice ::" + errorMessage);
            }
        }

        private void getRemoteIpAddress()
        {
            String methodName = "::getRemoteIpAddress";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            MikroTikCommand command = new IpAddressPrintCommand();
            this.AddCommandToTransmitQueue(command);
        }

        private void setStaticRemoteIpAddress(String value)
        {
            String methodName = "::setStaticRemoteIpAddress";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            // While not connected the address is only stored; an unchanged address sends nothing.
            if (this.NotConnected == true)
            {
                base.RemoteIpAddress = value;  // Not connected to the device.
                return;
            }

            if (this.RemoteIpAddress == value)
            {
                return;
            }

            // A gateway equal to this fixed literal is replaced by one CommonUtilities derives
            // from the new address; that setter queues its own route set when connected.
            if (this.StaticIpGateway == "10.10.10.254")
            {
                string newGateway = CommonUtilities.GetNewGateway(value);
                this.StaticIpGateway = newGateway;
            }
            
            // Sets the InterfaceId entry to the new address with the current mask and the network
            // and broadcast derived from the new address; the acknowledgement of the final
            // ArgumentIdCommand retargets the connection.
            MikroTikCommand command = new IpAddressSetCommand();
            this.AddCommandToTransmitQueue(command);

            command = new ArgumentAddressCommand(value, false);
            this.AddCommandToTransmitQueue(command);

            command = new ArgumentNetmaskCommand(this.SubnetMask);
            this.AddCommandToTransmitQueue(command);

            string newNetwork = CommonUtilities.GetNewNetwork(value);
            command = new ArgumentNetworkCommand(newNetwork, false);
            this.AddCommandToTransmitQueue(command);

            string newBroadcast = CommonUtilities.GetNewBroadcast(value);
            command = new ArgumentBroadcastCommand(newBroadcast, false);
            this.AddCommandToTransmitQueue(command);

            command = new ArgumentIdCommand(this.InterfaceId, true);
            this.AddCommandToTransmitQueue(command);
        }

        private void setRemoteEndPoint(NetworkDeviceEndPoint value)
        {
            String methodName = "::setRemoteEndPoint";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            // A null endpoint gives an empty address and port 0.
            String remoteIpAddress = String.Empty;
            int controlPort = 0;

            if (value != null)
            {
                remoteIpAddress = value.AddressString;
                controlPort = value.Port;
            }

            // base.RemoteEndPoint is given an object before the address and port are applied, then
            // replaced by the passed value, which may be null.
            if (base.RemoteEndPoint == null)
            {
                base.RemoteEndPoint = new NetworkDeviceEndPoint();
            }

            this.setRemoteIpAddress(remoteIpAddress);
            this.RemotePort = controlPort;

            base.RemoteEndPoint = value;
        }

        private void setRemoteIpAddress(String value)
        {
            String methodName = "::setRemoteIpAddress";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            try
            {
                // The target is recorded before the router is told, so both the acknowledgement
                // and a timeout retarget to it; failures are traced, not thrown.
                this.desiredRemoteIpAddress = value;

                this.setStaticRemoteIpAddress(value);
            }
            catch (Exception error)
            {
                string errorMessage = "Failed to set MikroTik IP Address: " + error.ToString();
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)System.Diagnostics.TraceEventType.Error,
                    "MikroTikRouterDevice ::" + errorMessage);
            }
        }

        private void getMacAddress()
        {
            String methodName = "::getMacAddress";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            MikroTikCommand command = new InterfaceEthernetPrintCommand();
            this.AddCommandToTransmitQueue(command);
        }

        private void setSubnetMask(String value)
        {
            String methodName = "::setSubnetMask";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            // While not connected the mask is only stored; otherwise it is sent for the
            // InterfaceId entry and stored at once, without waiting for the acknowledgement.
            if (this.NotConnected == true)
            {
                this.subnetMask = value;  // Not connected to the device.
                return;
            }

            try
            {
                MikroTikCommand command = new IpAddressSetCommand();
                this.AddCommandToTransmitQueue(command);

                command = new ArgumentNetmaskCommand(value);
                this.AddCommandToTransmitQueue(command);

                command = new ArgumentIdCommand(this.InterfaceId, true);
                this.AddCommandToTransmitQueue(command);

                this.subnetMask = value;
            }
            catch (Exception error)
            {
                string errorMessage = "Failed to set MikroTik SubnetMask: " + error.ToString();
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)System.Diagnostics.TraceEventType.Error,
                    "MikroTikRouterDevice ::" + errorMessage);
            }
        }

        private void setStaticIpGateway(String value)
        {
            String methodName = "::setStaticIpGateway";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            // While not connected the gateway is only stored; otherwise a route set is sent for
            // StaticIpGatewayId and the routes are re-read to pick up the new gateway.
            if (this.NotConnected == true)
            {
                this.staticIpGateway = value;  // Not connected to the device.
                return;
            }

            try
            {
                MikroTikCommand command = new IpRouteSetCommand();
                this.AddCommandToTransmitQueue(command);

                command = new ArgumentGatewayCommand(value);
                this.AddCommandToTransmitQueue(command);

                command = new ArgumentIdCommand(this.StaticIpGatewayId, true);
                this.AddCommandToTransmitQueue(command);

                this.getStaticIpGatewayId();
            }
            catch (Exception error)
            {
                string errorMessage = "Failed to set MikroTik Gateway: " + error.ToString();
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)System.Diagnostics.TraceEventType.Error,
                    "MikroTikRouterDevice ::" + errorMessage);
            }
        }

        private void getStaticIpGatewayId()
        {
            String methodName = "::getStaticIpGatewayId";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            // The answer updates both gateways and sets postStartupComplete.
            MikroTikCommand command = new IpRoutePrintCommand();
            this.AddCommandToTransmitQueue(command);
        }

        private void getDhcpClientConfiguration()
        {
            String methodName = "::getDhcpClientConfiguration";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            MikroTikCommand command = new IpDhcpClientPrintCommand();
            this.AddCommandToTransmitQueue(command);
        }

        private void dhcpDisable()
        {
            String methodName = "::dhcpDisable";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            // StartupComplete is cleared while the DHCP client state changes; the status print
            // queued at the end continues the switch.
            this.StartupComplete = false;

            MikroTikCommand command = new IpDhcpClientDisableCommand();
            this.AddCommandToTransmitQueue(command);

            command = new ArgumentIdCommand(this.DhcpId, true);
            this.AddCommandToTransmitQueue(command);

            this.getDhcpClientConfiguration();
        }

        private void dhcpEnable()
        {
            String methodName = "::dhcpEnable";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            this.StartupComplete = false;
            // Resetting the counter gives each enable a fresh budget of waitCount "searching..."
            // polls.
            this.waitingCount = 0;

            MikroTikCommand command = new IpDhcpClientEnableCommand();
            this.AddCommandToTransmitQueue(command);

            command = new ArgumentIdCommand(this.DhcpId, true);
            this.AddCommandToTransmitQueue(command);

            this.getDhcpClientConfiguration();
        }

        private string getTemporaryIpAddress(string ipAddress)
        {
            string methodName = "::getTemporaryIpAddress";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            // Parse throws on a null or malformed address. Byte index 3 is moved one step: above 2
            // it is decremented (100 gives 99, 3 gives 2), otherwise incremented (2 gives 3, 0
            // gives 1).
            IPAddress address = IPAddress.Parse(ipAddress);
            Byte[] addressBytes = address.GetAddressBytes();
            if (addressBytes[3] > 2)
            {
                addressBytes[3]--;
            }
            else
            {
                addressBytes[3] ++;
            }
            IPAddress temporaryAddress = new IPAddress(addressBytes);

            return temporaryAddress.ToString();
        }

        private void interfaceCreate(string address, string mask)
        {
            string methodName = "::interfaceCreate";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            // Same gateway substitution as in setStaticRemoteIpAddress.
            if (this.StaticIpGateway == "10.10.10.254")
            {
                string newGateway = CommonUtilities.GetNewGateway(address);
                this.StaticIpGateway = newGateway;
            }

            MikroTikCommand command = new IpAddressAddCommand();
            this.AddCommandToTransmitQueue(command);

            // The address is sent as the address, a slash and the integer CommonUtilities returns
            // for the mask, together with the interface, mask, network and broadcast derived from
            // the address.
            int iMask = CommonUtilities.ConvertSubnetMask2Int(mask);
            string formattedAddress = address + "/" + iMask.ToString();
            command = new ArgumentAddressCommand(formattedAddress, false);
            this.AddCommandToTransmitQueue(command);

            command = new ArgumentInterfaceCommand(this.InterfaceName);
            this.AddCommandToTransmitQueue(command);

            command = new ArgumentNetmaskCommand(mask);
            this.AddCommandToTransmitQueue(command);

            string newNetwork = CommonUtilities.GetNewNetwork(address);
            command = new ArgumentNetworkCommand(newNetwork, false);
            this.AddCommandToTransmitQueue(command);

            string newBroadcast = CommonUtilities.GetNewBroadcast(address);
            command = new ArgumentBroadcastCommand(newBroadcast, true);
            this.AddCommandToTransmitQueue(command);
        }

        private void interfaceDisable(string interfaceId)
        {
            String methodName = "::interfaceCreate";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            // When the id equals InterfaceId, the acknowledgement retargets the connection to
            // desiredRemoteIpAddress.
            MikroTikCommand command = new IpAddressDisableCommand();
            this.AddCommandToTransmitQueue(command);

            command = new ArgumentIdCommand(interfaceId, true);
            this.AddCommandToTransmitQueue(command);
        }

        private void interfaceRemove(string interfaceId)
        {
            String methodName = "::interfaceRemove";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            // Removes the address entry with the given id; called for disabled or invalid entries
            // found by the address handlers.
            MikroTikCommand command = new IpAddressRemoveCommand();
            this.AddCommandToTransmitQueue(command);

            command = new ArgumentIdCommand(interfaceId, true);
            this.AddCommandToTransmitQueue(command);
        }

        private void getNatSettings()
        {
            String methodName = "::getNatSettings";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            // The answer fills FtpPortId and sets the shared event.
            MikroTikCommand command = new IpFirewallNatPrintCommand();
            this.AddCommandToTransmitQueue(command);
        }

        private void getSystemResources()
        {
            String methodName = "::getSystemResources";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            MikroTikCommand command = new SystemResourcePrintCommand();
            this.AddCommandToTransmitQueue(command);
        }

        private void logMikroTikInformation()
        {
            string methodName = "::logMikroTikInformation";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                    MikroTikRouterDevice.className + methodName);
            
            // Two trace lines: the visible settings first, then the cached entry ids.
            string message = "DeviceName = " + this.DeviceName +
                ", DhcpConfiguration = " + this.DhcpConfiguration.ToString() +
                ", RemoteIpAddress = " + this.RemoteIpAddress + ", SubnetMask = " + this.SubnetMask +
                ", PowerState = " + this.PowerState;
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)System.Diagnostics.TraceEventType.Information,
                MikroTikRouterDevice.className + methodName + ": " + message);

            message = "InterfaceId = " + this.InterfaceId + ", PowerScriptId = " + this.PowerScriptId +
                ", DhcpId = " + this.DhcpId + ", StaticIpGatewayId = " + this.StaticIpGatewayId + ", FtpPortId = " + this.FtpPortId;
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)System.Diagnostics.TraceEventType.Information,
                MikroTikRouterDevice.className + methodName + ": " + message);
        }

        private void backgroundWorkerFactoryDefaultsRestore_DoWork(Object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            string methodName = "::backgroundWorkerFactoryDefaultsRestore_DoWork";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            // Timers stay disabled from here until the upload succeeds; if the upload throws, the
            // EnableTimers call below is not reached.
            this.DisableTimers();
            this.getNatSettings();
            // A new event is created and the worker blocks up to 1000 ms for the NAT handler to
            // set it.
            MikroTikRouterDevice.manualResetEvent = new ManualResetEvent(false);
            MikroTikRouterDevice.manualResetEvent.WaitOne(1000, true);

            // When a forwarding rule for the FTP port exists it is disabled and the worker waits
            // up to 100 ms for the acknowledgement, which clears FtpPortId.
            if (String.IsNullOrEmpty(this.FtpPortId) == false)
            {
                MikroTikCommand command = new IpFirewallNatDisableCommand();
                this.AddCommandToTransmitQueue(command);

                command = new ArgumentIdCommand(this.FtpPortId, true);
                this.AddCommandToTransmitQueue(command);
                MikroTikRouterDevice.manualResetEvent = new ManualResetEvent(false);
                MikroTikRouterDevice.manualResetEvent.WaitOne(100, true);
            }

            try
            {
                // Uploads in binary mode to the FTP port at the current address, using the API
                // credentials, and writes the whole resource in one call.
                FtpWebRequest webRequest = (FtpWebRequest)WebRequest.Create("ftp://" + this.RemoteIpAddress + ":" + this.FtpPort + "/" + this.FactoryDefaultsFileName);
                webRequest.KeepAlive = true;
                webRequest.UseBinary = true;
                webRequest.Method = WebRequestMethods.Ftp.UploadFile;
                webRequest.Credentials = new NetworkCredential(this.MikroTikLoginUsername, this.MikroTikLoginPassword);

                System.IO.Stream requestStream = webRequest.GetRequestStream();

                requestStream.Write(this.mikroTikBackupFileResource, 0, this.mikroTikBackupFileResource.Length);

                requestStream.Close();
            }
            catch (Exception error)
            {
                // Any upload failure is traced and rethrown as "FTP failed.", which
                // RunWorkerCompleted shows to the user.
                string errorMessage = ": ftp error - " + error.ToString();
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)System.Diagnostics.TraceEventType.Information,
                    MikroTikRouterDevice.className + methodName + errorMessage);
                throw new Exception("FTP failed.");
            }

            // After a successful upload the timers resume and the uploaded file is loaded.
            this.EnableTimers();
            this.systemBackupLoad();
            string logMessage = ": " + DateTime.Now.TimeOfDay;
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Stop, (int)System.Diagnostics.TraceEventType.Stop,
                MikroTikRouterDevice.className + methodName + logMessage);
        }

        private void backgroundWorkerFactoryDefaultsRestore_RunWorkerCompleted(Object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Success needs no action here; on failure the progress dialog is closed, which lets
            // RestoreFactoryDefaults(Control) return, and the error is shown.
            if (e.Error == null)
            {
                return;
            }

            if (this.progressForm != null)
            {
                this.progressForm.Close();
            }

            MessageDialog messageDialog = new MessageDialog("Restoring the router factory defaults failed: " + e.Error.Message,
                "Restore Factory Defaults Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            messageDialog.StartPosition = FormStartPosition.CenterScreen;
            messageDialog.ShowDialog();
        }

        private void systemBackupLoad()
        {
            string methodName = "::systemBackupLoad";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Critical, (int)System.Diagnostics.TraceEventType.Verbose,
                MikroTikRouterDevice.className + methodName);

            // Queues the load of FactoryDefaultsFileName; its acknowledgement retargets the
            // connection to the backup address.
            MikroTikCommand command = new SystemBackupLoadCommand();
            this.AddCommandToTransmitQueue(command);

            command = new ArgumentNameCommand(this.FactoryDefaultsFileName, true);
            this.AddCommandToTransmitQueue(command);

            // Startup is marked incomplete and a reset flagged, so the device is treated as
            // restarting until it answers again.
            this.StartupComplete = false;
            this.DeviceResetInProgress = true;
        }
    }
}
