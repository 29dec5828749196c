/*
 * Turns one record from a MikroTik router's DHCP client listing into typed properties. The
 * constructor reads the message lines from startIndex up to, but not including, stopIndex. It
 * splits each "=name=value" word on '=' and a switch on the name stores the value in the matching
 * property, so a later line with the same name overwrites an earlier one. Names the switch does
 * not list go to the base class's ParseResponse, and each handled line is appended to the base's
 * MikroTikResponseMessage. Flags go through bool.Parse, and the address field is split into an
 * address and a subnet mask.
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
    class IpDhcpClientPrintFieldsType : ResponseFieldsType
    {
        #region -- data fields --
        /// <summary>
        /// debugging info
        /// </summary>
        private const string className = "IpDhcpClientPrintFieldsType";
        /// <summary>
        /// response field definitions
        /// </summary>
        private const string INTERFACE_FIELD = "interface";
        /// <summary>
        /// Each constant is the exact text matched by a case in the constructor's switch. A C#
        /// string switch compares ordinally and case-sensitively, so "Status" would not match
        /// STATUS_FIELD and would go to ParseResponse instead.
        /// </summary>
        private const string DEFAULTROUTEDISATNCE_FIELD = "default-route-distance";
        private const string ADDDEFAULTROUTE_FIELD = "add-default-route";
        private const string USEPEERDNS_FIELD = "use-peer-dns";
        private const string USEPEERNTP_FIELD = "use-peer-ntp";
        private const string STATUS_FIELD = "status";
        private const string ADDRESS_FIELD = "address";
        private const string GATEWAY_FIELD = "gateway";
        private const string DHCPSERVER_FIELD = "dhcp-server";
        private const string PRIMARYDNS_FIELD = "primary-dns";
        private const string SECONDARYDNS_FIELD = "secondary-dns";
        private const string EXPIRESAFTER_FIELD = "expires-after";
        private const string INVALID_FIELD = "invalid";
        private const string DISABLED_FIELD = "disabled";
        #endregion

        #region -- properies --
        /// <summary>
        /// A property whose name never appears in the line range keeps its default, null for
        /// strings and false for flags, so callers see null or false for any field the router did
        /// not send.
        /// </summary>
        public string Interface { get; private set; }
        public string DefaultRouteDistance { get; private set; }
        public bool AddDefaultRoute { get; private set; }
        public bool UsePeerDns { get; private set; }
        public bool UsePeerNtp { get; private set; }
        public string Status { get; private set; }
        public string IpAddress { get; private set; }
        public string SubnetMask { get; private set; }
        public string Gateway { get; private set; }
        public string DhcpServer { get; private set; }
        public string PrimaryDns { get; private set; }
        public string SecondaryDns { get; private set; }
        public string ExpiresAfter { get; private set; }
        public bool Invalid { get; private set; }
        public bool Disabled { get; private set; }
        #endregion

        #region -- constructors --
        /// <summary>
        /// Populate this object from</br>
        /// /interface print terse from = enpo1;name=ether1.. 
        /// </summary>
        /// <param name="mikroTikResponseMessage"></param>
        /// <param name="startIndex"></param>
        /// <param name="stopIndex"></param>
        public IpDhcpClientPrintFieldsType(List<string> mikroTikResponseMessage, int startIndex, int stopIndex)
        {
            string methodName = "::IpDhcpClientPrintFieldsType";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)Debugging.DebugLevel.CodeFlow1,
                className + methodName
                );

            // get the name and value
            for (int i = startIndex; i < stopIndex; i++)
            {
                // split it
                string[] nameValue = mikroTikResponseMessage[i].Split('=');
                // A line such as "=interface=ether1" splits into "", "interface" and "ether1", so
                // a well-formed word gives exactly three parts and the name and value sit at
                // indexes 1 and 2. A value that itself contains '=' gives four or more parts and
                // fails this check.
                if (nameValue.Length != 3)
                {
                    // because if will not parse into groups
                    CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error,
                        (int)Debugging.DebugLevel.Errors,
                        className + methodName + ": invalid split");
                    // Returning ends the whole loop, not just this line. Properties set from
                    // earlier lines stay, later lines are never read, and the failing line is not
                    // added to MikroTikResponseMessage.
                    return;
                }
                // handle the fields
                switch (nameValue[1])
                {
                    case INTERFACE_FIELD:
                        Interface = nameValue[2];
                        break;
                    case DEFAULTROUTEDISATNCE_FIELD:
                        // Kept as text, so any value the router sends is stored as-is and this
                        // field can never make the constructor throw.
                        DefaultRouteDistance = nameValue[2];
                        break;
                    case ADDDEFAULTROUTE_FIELD:
                        // bool.Parse accepts "true" or "false" in any letter case, with
                        // surrounding whitespace allowed. Any other text throws FormatException
                        // out of the constructor, so the caller gets no object at all.
                        AddDefaultRoute = bool.Parse(nameValue[2]);
                        break;
                    case USEPEERDNS_FIELD:
                        UsePeerDns = bool.Parse(nameValue[2]);
                        break;
                    case USEPEERNTP_FIELD:
                        UsePeerNtp = bool.Parse(nameValue[2]);
                        break;
                    case STATUS_FIELD:
                        Status = nameValue[2];
                        break;
                    case ADDRESS_FIELD:
                        // this is in the format address/mask
                        string[] ipnmask = nameValue[2].Split('/');
                        IpAddress = ipnmask[0];
                        // A value with no '/' has no second part, so ipnmask[1] throws
                        // IndexOutOfRangeException. A prefix that is not a number makes
                        // Convert.ToInt32 throw FormatException. Either one leaves the
                        // constructor.
                        int maskBits = Convert.ToInt32(ipnmask[1]);
                        // get the netmask
                        SubnetMask = CommonLibrary.CommonUtilities.GetSubMaskFromMaskNumber(maskBits);
                        break;
                    case GATEWAY_FIELD:
                        Gateway = nameValue[2];
                        break;
                    case DHCPSERVER_FIELD:
                        DhcpServer = nameValue[2];
                        break;
                    case PRIMARYDNS_FIELD:
                        PrimaryDns = nameValue[2];
                        break;
                    case SECONDARYDNS_FIELD:
                        SecondaryDns = nameValue[2];
                        break;
                    // The expiry is stored as the router's text, with no conversion to a time
                    // span.
                    case EXPIRESAFTER_FIELD:
                        ExpiresAfter = nameValue[2];
                        break;
                    case INVALID_FIELD:
                        Invalid = bool.Parse(nameValue[2]);
                        break;
                    case DISABLED_FIELD:
                        Disabled = bool.Parse(nameValue[2]);
                        break;
                    // Names not listed above are handed to the base class rather than dropped, so
                    // fields outside this list still reach its handling.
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
