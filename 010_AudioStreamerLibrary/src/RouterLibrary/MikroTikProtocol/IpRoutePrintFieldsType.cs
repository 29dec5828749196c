/*
 * Reads one route record from a MikroTik reply into properties. The constructor loops over the
 * lines in the range from startIndex to stopIndex (exclusive) and splits each "=name=value" word
 * into three parts. It uses a switch on the name to store the value, keeping most fields as text
 * and parsing the flag fields with bool.Parse. Unrecognised names go to the base class's
 * ParseResponse, and each processed line is appended to the base's MikroTikResponseMessage for
 * debugging. A malformed word ends the loop early, keeping whatever was filled before it.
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
    class IpRoutePrintFieldsType : ResponseFieldsType
    {
        #region -- data fields --
        /// <summary>
        /// debugging info
        /// </summary>
        private const string className = "IpRoutePrintFieldsType";
        /// <summary>
        /// response field definitions
        /// </summary>
        private const string DSTADDRESS_FIELD = "dst-address";
        /// <summary>
        /// Declaration order does not matter. Each constant is used by exactly one switch case, and
        /// every case string is distinct, so a name can match at most one case.
        /// </summary>
        private const string GATEWAY_FIELD = "gateway";
        private const string INTERFACE_FIELD = "interface";
        private const string GATEWAYSTATE_FIELD = "gateway-state";
        private const string DISTANCE_FIELD = "distance";
        private const string SCOPE_FIELD = "scope";
        private const string TARGETSCOPE_FIELD = "target-scope";
        private const string ACTIVE_FIELD = "active";
        private const string STATIC_FIELD = "static";
        private const string DISABLED_FIELD = "disabled";
        private const string PREFSRC_FIELD = "pref-src";
        private const string DYNAMIC_FIELD = "dynamic";
        private const string CONNECT_FIELD = "connect";
        private const string GATEWAYSTATUS_FIELD = "gateway-status";
        #endregion

        #region -- properies --
        public string DstAddress { get; private set; }
        public string Gateway { get; private set; }
        public string Interface { get; private set; }
        public string GatewayState { get; private set; }
        public string GatewayStatus { get; private set; }
        public string Distance { get; private set; }
        public string Scope { get; private set; }
        public string TargetScope { get; private set; }
        public bool Active { get; private set; }
        public bool Static { get; private set; }
        public bool Disabled { get; private set; }
        public string PrefSrc { get; private set; }
        public bool Dynamic { get; private set; }
        public bool Connect { get; private set; }
        #endregion

        #region -- constructors --
        /// <summary>
        /// Populate this object from</br>
        /// /interface print terse from = enpo1;name=ether1.. 
        /// </summary>
        /// <param name="mikroTikResponseMessage"></param>
        /// <param name="startIndex"></param>
        /// <param name="stopIndex"></param>
        public IpRoutePrintFieldsType(List<string> mikroTikResponseMessage, int startIndex, int stopIndex)
        {
            string methodName = "::IpRoutePrintFieldsType";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)Debugging.DebugLevel.CodeFlow1,
                className + methodName
                );

            // get the name and value
            for (int i = startIndex; i < stopIndex; i++)
            {
                // split it
                string[] nameValue = mikroTikResponseMessage[i].Split('=');
                if (nameValue.Length != 3)
                {
                    // because if will not parse into groups
                    CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error,
                        (int)Debugging.DebugLevel.Errors,
                        className + methodName + ": invalid split");
                    // Leaving here skips the remaining lines in the range and also skips appending
                    // the bad line to MikroTikResponseMessage.
                    return;
                }
                // handle the fields
                switch (nameValue[1])
                {
                    case DSTADDRESS_FIELD:
                        DstAddress = nameValue[2];
                        break;
                    case GATEWAY_FIELD:
                        Gateway = nameValue[2];
                        break;
                    case INTERFACE_FIELD:
                        Interface = nameValue[2];
                        break;
                    case GATEWAYSTATE_FIELD:
                        GatewayState = nameValue[2];
                        break;
                    // Gateway state and gateway status are separate names with separate
                    // properties. A reply may carry either one, and the other then stays null.
                    case GATEWAYSTATUS_FIELD:
                        GatewayStatus = nameValue[2];
                        break;
                    case DISTANCE_FIELD:
                        Distance = nameValue[2];
                        break;
                    case SCOPE_FIELD:
                        Scope = nameValue[2];
                        break;
                    case TARGETSCOPE_FIELD:
                        TargetScope = nameValue[2];
                        break;
                    // Flag fields throw FormatException from bool.Parse on anything other than
                    // "true" or "false" (letter case ignored). That exception propagates out of
                    // the constructor.
                    case ACTIVE_FIELD:
                        Active = bool.Parse(nameValue[2]);
                        break;
                    case STATIC_FIELD:
                        Static = bool.Parse(nameValue[2]);
                        break;
                    case DISABLED_FIELD:
                        Disabled = bool.Parse(nameValue[2]);
                        break;
                    case PREFSRC_FIELD:
                        PrefSrc = nameValue[2];
                        break;
                    case DYNAMIC_FIELD:
                        Dynamic = bool.Parse(nameValue[2]);
                        break;
                    case CONNECT_FIELD:
                        Connect = bool.Parse(nameValue[2]);
                        break;
                    // Names not listed are forwarded to the base class's ParseResponse, so extra
                    // route fields are not silently lost.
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
