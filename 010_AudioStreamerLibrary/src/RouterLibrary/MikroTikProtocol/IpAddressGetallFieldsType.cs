/*
 * Fills one IP address record from a span of reply strings of the form "=name=value". Each string
 * is split on '=' and its name picks the property to set. Names not matched here go to the base
 * class's ParseResponse. The raw strings read are joined into MikroTikResponseMessage. The address
 * field also yields SubnetMask, by passing its prefix length to GetSubMaskFromMaskNumber.
 */
namespace RouterLibrary.MikroTikProtocol
{
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using CommonLibrary;

    #endregion Usings

    #region Namespaces
    #endregion Namespaces

    #region Classes

    internal class IpAddressGetallFieldsType : ResponseFieldsType
    {
        #region Declarations

        private const String className = "IpAddressGetallFieldsType";

        #region API Parameter Fields

        // ip/address API fields
        private const String IPADDRESS_FIELD        = "address";
        private const String NETWORK_FIELD          = "network";
        private const String BROADCAST_FIELD        = "broadcast";
        private const String INTERFACE_FIELD        = "interface";
        private const String ACTUALINTERFACE_FIELD  = "actual-interface";
        private const String INVALID_FIELD          = "invalid";
        private const String DYNAMIC_FIELD          = "dynamic";
        private const String DISABLED_FIELD         = "disabled";

        #endregion API Parameter Fields

        #endregion Declarations

        #region Properties

        public String IpAddress { get; private set; }
        public String SubnetMask { get; private set; }
        public String Network { get; private set; }
        public String Broadcast { get; private set; }
        public String Interface { get; private set; }
        public String ActualInterface { get; private set; }
        public Boolean Invalid { get; private set; }
        public Boolean Dynamic { get; private set; }
        public Boolean Disabled { get; private set; }
        #endregion Properties

        #region Constructors

        /// <summary>
        /// Reads entries from startIndex up to, but not including, stopIndex, which is the range
        /// the response classes pass between two tags. Properties with no matching entry keep their
        /// defaults: null for strings, false for flags.
        /// </summary>
        public IpAddressGetallFieldsType(List<String> mikroTikResponseMessage, Int32 startIndex, Int32 stopIndex)
        {
            const String functionName = "::IpAddressGetallFieldsType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);

            for (Int32 i = startIndex; i < stopIndex; i++)
            {
                String[] nameValueArray = mikroTikResponseMessage[i].Split(new Char[] { '=' }, StringSplitOptions.None);

                // Any other count, such as a value that itself contains '=', ends the whole record
                // here. Later entries are left unread, and this entry is not added to
                // MikroTikResponseMessage.
                if (nameValueArray.Length != 3)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + functionName + ": invalid split");
                    return;
                }

                // Call default method for all common fields shared across MikroTik responses.
                switch (nameValueArray[1])
                {
                    case IPADDRESS_FIELD:
                        // example: "=address=10.50.86.157/24"
                        String[] ipAddressArray = nameValueArray[2].Split('/');
                        IpAddress = ipAddressArray[0];

                        // Convert.ToInt32 turns "24" into 24, and GetSubMaskFromMaskNumber maps
                        // that to the string stored in SubnetMask.
                        int maskLength = Convert.ToInt32(ipAddressArray[1]);
                        SubnetMask = GetSubMaskFromMaskNumber(maskLength);
                        break;
                    case NETWORK_FIELD:
                        // example: "=network=10.50.86.0"
                        Network = nameValueArray[2];
                        break;
                    case BROADCAST_FIELD:
                        // example: "=broadcast=10.50.86.255"
                        Broadcast = nameValueArray[2];
                        break;
                    case INTERFACE_FIELD:
                        // example: "=interface=ether1"
                        Interface = nameValueArray[2];
                        break;
                    case ACTUALINTERFACE_FIELD:
                        // example: "=actual-interface=ether1"
                        ActualInterface = nameValueArray[2];
                        break;
                    case INVALID_FIELD:
                        // example: "=invalid=false"
                        Invalid = Boolean.Parse(nameValueArray[2]);
                        break;
                    case DYNAMIC_FIELD:
                        // example: "=dynamic=false"
                        Dynamic = Boolean.Parse(nameValueArray[2]);
                        break;
                    case DISABLED_FIELD:
                        // example: "=disabled=false"
                        Disabled = Boolean.Parse(nameValueArray[2]);
                        break;
                    default:
                        ParseResponse(nameValueArray[1], nameValueArray[2]);
                        break;
                }

                MikroTikResponseMessage = MikroTikResponseMessage + mikroTikResponseMessage[i];
            }
        }
        #endregion Constructors
    }
    #endregion Classes
}
