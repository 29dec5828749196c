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
    class IpAddressPrintFieldsType : ResponseFieldsType
    {
        #region -- data fields --
        /// <summary>
        /// debugging info
        /// </summary>
        private const string className = "IpAddressPrintFieldsType";
        /// <summary>
        /// response field definitions
        /// </summary>
        private const string ADDRESS_FIELD = "address";
        private const string NETWORK_FIELD = "network";
        private const string BROADCAST_FIELD = "broadcast";
        private const string INTERFACE_FIELD = "interface";
        private const string ACTUALINTERFACE_FIELD = "actual-interface";
        private const string INVALID_FIELD = "invalid";
        private const string DYNAMIC_FIELD = "dynamic";
        private const string DISABLED_FIELD = "disabled";
        #endregion

        #region -- properies --
        /// <summary>
        /// Holds only the address part; the prefix length is kept in SubnetMask as a dotted mask.
        /// </summary>
        public string IpAddress { get; private set; }
        public string SubnetMask { get; private set; }
        public string Network { get; private set; }
        public string Broadcast { get; private set; }
        public string Interface { get; private set; }
        public string ActualInterface { get; private set; }
        public bool Invalid { get; private set; }
        public bool Dynamic { get; private set; }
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
        public IpAddressPrintFieldsType(List<string> mikroTikResponseMessage, int startIndex, int stopIndex)
        {
            string methodName = "::IpAddressPrintFieldsType";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)Debugging.DebugLevel.CodeFlow1,
                className + methodName
                );
            
            // get the name and value
            for (int i = startIndex; i < stopIndex; i++)
            {
                // split it
                string[] nameValue = mikroTikResponseMessage[i].Split('=');
                // A value that itself contains '=' also fails this check and stops parsing of the
                // rest of the record.
                if (nameValue.Length != 3)
                {
                    // because if will not parse into groups
                    CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error,
                        (int)Debugging.DebugLevel.Errors,
                        className + methodName + ": invalid split");
                    // Properties set before this point keep their values, and the rest stay at
                    // their defaults.
                    return;
                }
                // handle the fields
                switch (nameValue[1])
                {
                    case ADDRESS_FIELD:
                        // contains a string with a slash in it
                        string[] semiparsedAddress = nameValue[2].Split('/');
                        IpAddress = semiparsedAddress[0];
                        // An address with no '/' makes this index out of range, and a mask part
                        // that is not a number makes Convert throw.
                        int maskBits = Convert.ToInt32(semiparsedAddress[1]);
                        SubnetMask = CommonLibrary.CommonUtilities.GetSubMaskFromMaskNumber(maskBits);
                        break;
                    case NETWORK_FIELD:
                        Network = nameValue[2];
                        break;
                    case BROADCAST_FIELD:
                        Broadcast = nameValue[2];
                        break;
                    case INTERFACE_FIELD:
                        Interface = nameValue[2];
                        break;
                    case ACTUALINTERFACE_FIELD:
                        ActualInterface = nameValue[2];
                        break;
                    case INVALID_FIELD:
                        // bool.Parse accepts only "true" or "false" in any case, and anything else
                        // throws out of the constructor.
                        Invalid = bool.Parse(nameValue[2]);
                        break;
                    case DYNAMIC_FIELD:
                        Dynamic = bool.Parse(nameValue[2]);
                        break;
                    case DISABLED_FIELD:
                        Disabled = bool.Parse(nameValue[2]);
                        break;
                    default:
                        // Unknown fields go to the base class.
                        ParseResponse(nameValue[1], nameValue[2]);
                        break;
                }
            }
        }
        #endregion   
    }
}
