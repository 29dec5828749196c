/*
 * Maps one firewall NAT rule record from a MikroTik reply into typed properties. The constructor
 * walks the message lines from startIndex to stopIndex (exclusive) and splits each "=name=value"
 * word on '='. A switch on the name fills the matching property, and unmatched names go to the
 * base class's ParseResponse. Numeric fields are read in three ways: ports use TryParse and fall
 * back to 0, the byte count uses a long parse clamped to int range, and packets uses int.Parse,
 * which throws on bad input. Each handled line is appended to the base's MikroTikResponseMessage.
 */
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
    /// </remarks>
    class IpFirewallNatPrintFieldsType : ResponseFieldsType
    {
        #region -- data fields --
        /// <summary>
        /// debugging info
        /// </summary>
        private const string className = "IpFirewallNatPrintFieldsType";
        /// <summary>
        /// response field definitions
        /// </summary>
        private const string CHAIN_FIELD = "chain";
        /// <summary>
        /// The case strings in the constructor switch must equal these texts exactly, since the
        /// comparison is ordinal and case-sensitive.
        /// </summary>
        private const string ACTION_FIELD = "action";
        private const string TOADDRESSES_FIELD = "to-addresses";
        private const string TOPORTS_FIELD = "to-ports";
        private const string PROTOCOL_FIELD = "protocol";
        private const string ININTERFACE_FIELD = "in-interface";
        private const string OUTINTERFACE_FIELD = "out-interface";
        private const string BYTES_FIELD = "bytes";
        private const string PACKETS_FIELD = "packets";
        private const string DSTPORT_FIELD = "dst-port";
        private const string INVALID_FIELD = "invalid";
        private const string DYNAMIC_FIELD = "dynamic";
        private const string DISABLED_FIELD = "disabled";
        private const string IPV4_FIELD = "ipv4";
        private const string V6STATUS_FIELD = "v6-status";
        #endregion

        #region -- properies --
        public string Chain { get; private set; }
        public string Action { get; private set; }
        public string ToAddresses { get; private set; }
        /// <summary>
        /// ToPorts and DstPort are filled by int.TryParse, so any value that is not a single whole
        /// number in int range is stored as 0. That is the same value as when the field is absent,
        /// and it cannot be told apart from a real 0.
        /// </summary>
        public int ToPorts { get; private set; }
        public string Protocol { get; private set; }
        public string InInterface { get; private set; }
        public string OutInterface { get; private set; }
        /// <summary>
        /// Both counters are 32-bit, which bounds what they can hold to 2147483647.
        /// </summary>
        public int Bytes { get; private set; }
        public int Packets { get; private set; }
        public int DstPort { get; private set; }
        public bool Invalid { get; private set; }
        public bool Dynamic { get; private set; }
        public bool Disabled { get; private set; }
        public bool Ipv4 { get; private set; }
        public string V6Status { get; private set; }
        #endregion

        #region -- constructors --
        /// <summary>
        /// Populate this object from</br>
        /// /interface print terse from = enpo1;name=ether1.. 
        /// </summary>
        /// <param name="mikroTikResponseMessage"></param>
        /// <param name="startIndex"></param>
        /// <param name="stopIndex"></param>
        public IpFirewallNatPrintFieldsType(List<string> mikroTikResponseMessage, int startIndex, int stopIndex)
        {
            string methodName = "::IpFirewallNatPrintFieldsType";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)Debugging.DebugLevel.CodeFlow1,
                className + methodName
                );

            // get the name and value
            for (int i = startIndex; i < stopIndex; i++)
            {
                // split it
                string[] nameValue = mikroTikResponseMessage[i].Split('=');
                // "=chain=dstnat" splits into "", "chain" and "dstnat". Any other part count means
                // the word cannot be read as a name and value, and the line is rejected.
                if (nameValue.Length != 3)
                {
                    // because if will not parse into groups
                    CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error,
                        (int)Debugging.DebugLevel.Errors,
                        className + methodName + ": invalid split");
                    // The return stops the loop, so properties from earlier lines stay set and
                    // every later line in the range is skipped.
                    return;
                }
                // handle the fields
                switch (nameValue[1])
                {
                    case CHAIN_FIELD:
                        Chain = nameValue[2];
                        break;
                    case ACTION_FIELD:
                        Action = nameValue[2];
                        break;
                    case TOADDRESSES_FIELD:
                        ToAddresses = nameValue[2];
                        break;
                    // For example "8080" gives 8080, while a value such as "8080-8090" fails
                    // TryParse and leaves toPorts at 0.
                    case TOPORTS_FIELD:
                        int toPorts;
                        int.TryParse(nameValue[2], out toPorts);
                        ToPorts = toPorts;
                        break;
                    case PROTOCOL_FIELD:
                        Protocol = nameValue[2];
                        break;
                    case ININTERFACE_FIELD:
                        InInterface = nameValue[2];
                        break;
                    case OUTINTERFACE_FIELD:
                        OutInterface = nameValue[2];
                        break;
                    // A count of 5000000000 parses as a long and is clamped to 2147483647. Text
                    // that is not a number, or that exceeds long's range, makes long.Parse throw.
                    case BYTES_FIELD:
                        // Bytes is capped at int.MaxValue; packets uses int.Parse, so a value
                        // above int.MaxValue throws there.
                        Bytes = (int)Math.Min(long.Parse(nameValue[2]), int.MaxValue);
                        break;
                    case PACKETS_FIELD:
                        Packets = int.Parse(nameValue[2]);
                        break;
                    case DSTPORT_FIELD:
                        int port;
                        int.TryParse(nameValue[2], out port);
                        DstPort = port;
                        break;
                    // These flags use bool.Parse, which accepts only "true" or "false" in any
                    // case. Other text throws FormatException out of the constructor.
                    case INVALID_FIELD:
                        Invalid = bool.Parse(nameValue[2]);
                        break;
                    case DYNAMIC_FIELD:
                        Dynamic = bool.Parse(nameValue[2]);
                        break;
                    case DISABLED_FIELD:
                        Disabled = bool.Parse(nameValue[2]);
                        break;
                    case IPV4_FIELD:
                        Ipv4 = bool.Parse(nameValue[2]);
                        break;
                    // The v6 status is stored as the router's text, without interpretation.
                    case V6STATUS_FIELD:
                        V6Status = nameValue[2];
                        break;
                    // Unmatched names are passed to the base class, not discarded.
                    default:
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
