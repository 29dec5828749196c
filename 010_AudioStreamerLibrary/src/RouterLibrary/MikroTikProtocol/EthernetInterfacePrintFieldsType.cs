using System;
using System.Collections.Generic;
using System.Linq;
using CommonLibrary;

namespace RouterLibrary.MikroTikProtocol
{
    /// <summary>
    /// A wrapper object for tranlating the terse response into an object that is 
    /// more convenient for developers to use.
    /// </summary>
    /// <remarks>
    /// Can't be done with attributes because different commands have the same field name but return different value.
    /// e.g. /system/resource returns version="3.27" while /interface/ehernet returns version="3.33 (stable)"
    /// </remarks>
    class EthernetInterfacePrintFieldsType : ResponseFieldsType
    {
        #region -- data fields --
        /// <summary>
        /// debugging info
        /// </summary>
        private const string className = "EthernetInterfacePrintFieldsType";
        /// <summary>
        /// response field definitions
        /// </summary>
        private const string NAME_FIELD = "name";
        private const string MTU_FIELD = "mtu";
        private const string L2MTU_FIELD = "l2mtu";
        private const string MACADDRESS_FIELD = "mac-address";
        private const string ARP_FIELD = "arp";
        private const string AUTONEGOTIATION_FIELD = "auto-negotiation";
        private const string FULLDUPLEX_FIELD = "full-duplex";
        private const string SPEED_FIELD = "speed";
        private const string RUNNING_FIELD = "running";
        private const string SLAVE_FIELD = "slave";
        private const string DISABLED_FIELD = "disabled";
        private const string MASTERPORT_FIELD = "master-port";
        private const string BANDWIDTH_FIELD = "bandwidth";
        private const string SWITCH_FIELD = "switch";
        #endregion

        #region -- properies --
        public string Name { get; private set; }
        public int Mtu { get; private set; }
        public int L2Mtu { get; private set; }
        public string MacAddress { get; private set; }
        public string Arp { get; private set; }
        public bool AutoNegotiation { get; private set; }
        public bool FullDuplex { get; private set; }
        /// <summary>
        /// number followed by P or M e.g. 100M
        /// </summary>
        public string Speed { get; private set; }
        public bool Running { get; private set; }
        public bool Slave { get; private set; }
        public bool Disabled { get; private set; }
        public string MasterPort { get; private set; }
        /// <summary>
        /// bandwidth between the two bridge ports
        /// </summary>
        public string Bandwidth { get; private set; }
        public string Switch { get; private set; }
        #endregion

        #region -- constructors --
        /// <summary>
        /// Populate this object from</br>
        /// /interface print terse from = enpo1;name=ether1.. 
        /// </summary>
        /// <param name="mikroTikResponseMessage"></param>
        /// <param name="startIndex"></param>
        /// <param name="stopIndex"></param>
        public EthernetInterfacePrintFieldsType(List<string> mikroTikResponseMessage, int startIndex, int stopIndex)
        {
            string methodName = "::EthernetInterfacePrintFieldsType";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)Debugging.DebugLevel.CodeFlow1,
                className + methodName
                );

            // get the name and value
            for (int i = startIndex; i < stopIndex; i++)
            {
                // split it
                string[] nameValue = mikroTikResponseMessage[i].Split('=');
                // Every word needs exactly one name and one value after the leading '='; otherwise
                // the rest of the record is dropped.
                if (nameValue.Length != 3)
                {
                    // because if will not parse into groups
                    CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error,
                        (int)Debugging.DebugLevel.Errors,
                        className + methodName + ": invalid split");
                    return;
                }
                // handle the fields
                switch (nameValue[1])
                {
                    case NAME_FIELD:
                        Name = nameValue[2];
                        break;
                    case MTU_FIELD:
                        // Unlike the resource type, int.Parse throws on text that is not a number,
                        // so one bad mtu value aborts construction.
                        Mtu = int.Parse(nameValue[2]);
                        break;
                    case L2MTU_FIELD:
                        L2Mtu = int.Parse(nameValue[2]);
                        break;
                    case MACADDRESS_FIELD:
                        MacAddress = nameValue[2];
                        break;
                    case ARP_FIELD:
                        Arp = nameValue[2];
                        break;
                    case AUTONEGOTIATION_FIELD:
                        // These flags must be exactly "true" or "false", or bool.Parse throws.
                        AutoNegotiation = bool.Parse(nameValue[2]);
                        break;
                    case FULLDUPLEX_FIELD:
                        FullDuplex = bool.Parse(nameValue[2]);
                        break;
                    case SPEED_FIELD:
                        // Speed is kept as text because it carries a unit suffix and is not a
                        // plain number.
                        Speed = (nameValue[2]);
                        break;
                    case RUNNING_FIELD:
                        Running = bool.Parse(nameValue[2]);
                        break;
                    case SLAVE_FIELD:
                        Slave = bool.Parse(nameValue[2]);
                        break;
                    case DISABLED_FIELD:
                        Disabled = bool.Parse(nameValue[2]);
                        break;
                    case MASTERPORT_FIELD:
                        MasterPort = nameValue[2];
                        break;
                    case BANDWIDTH_FIELD:
                        Bandwidth = nameValue[2];
                        break;
                    case SWITCH_FIELD:
                        Switch = nameValue[2];
                        break;
                    default:
                        // Unknown fields go to the base class.
                        ParseResponse(nameValue[1], nameValue[2]);
                        break;
                }

                // save the raw message for debugging
                MikroTikResponseMessage += mikroTikResponseMessage[i];
            }
        }
        #endregion   
    }
}
