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
    class SystemIdentityPrintFieldsType : ResponseFieldsType
    {
        #region -- data fields --
        /// <summary>
        /// debugging info
        /// </summary>
        private const string className = "SystemIdentityPrintFieldsType";
        private const string NAME_FIELD = "name";
        #endregion

        #region -- properies --
        /// <summary>
        /// Stays null when the response carries no name field.
        /// </summary>
        public string Name { get; private set; }
        #endregion

        #region -- constructors --
        /// <summary>
        /// Populate this object from</br>
        /// /interface print terse from = enpo1;name=ether1.. 
        /// </summary>
        /// <param name="mikroTikResponseMessage"></param>
        /// <param name="startIndex"></param>
        /// <param name="stopIndex"></param>
        public SystemIdentityPrintFieldsType(List<string> mikroTikResponseMessage, int startIndex, int stopIndex)
        {
            string methodName = "::SystemIdentityPrintFieldsType";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)Debugging.DebugLevel.CodeFlow1,
                className + methodName
                );

            // get the name and value
            for (int i = startIndex; i < stopIndex; i++)
            {
                // split it
                string[] nameValue = mikroTikResponseMessage[i].Split('=');
                // Each word is expected to split into exactly three parts, an empty piece before
                // the leading '=', the field name and the value, e.g. "=name=ether1" gives "",
                // "name", "ether1".
                if (nameValue.Length != 3)
                {
                    // because if will not parse into groups
                    CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error,
                        (int)Debugging.DebugLevel.Errors,
                        className + methodName + ": invalid split");
                    // A malformed word ends parsing for the whole record, so later fields keep
                    // their defaults instead of being skipped one at a time.
                    return;
                }

                // handle the fields
                switch (nameValue[1])
                {
                    case NAME_FIELD:
                        Name = nameValue[2];
                        break;
                    default:
                        // Fields this type does not know are passed to the base class instead of
                        // being dropped.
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
