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
    class FilePrintFieldsType : ResponseFieldsType
    {
        #region -- data fields --
        /// <summary>
        /// debugging info
        /// </summary>
        private const string className = "FilePrintFieldsType";
        /// <summary>
        /// response field definitions
        /// </summary>
        private const string NAME_FIELD = "name";
        private const string TYPE_FIELD = "type";
        private const string SIZE_FIELD = "size";
        private const string CREATIONTIME_FIELD = "creation-time";
        #endregion

        #region -- properies --
        /// <summary>
        /// These stay null when the response lacks the field.
        /// </summary>
        public string Name { get; private set; }
        public string Type { get; private set; }
        public string Size { get; private set; }
        public string CreationTime { get; private set; }
        #endregion

        #region -- constructors --
        /// <summary>
        /// Populate this object from</br>
        /// /interface print terse from = enpo1;name=ether1.. 
        /// </summary>
        /// <param name="mikroTikResponseMessage"></param>
        /// <param name="startIndex"></param>
        /// <param name="stopIndex"></param>
        public FilePrintFieldsType(List<string> mikroTikResponseMessage, int startIndex, int stopIndex)
        {
            string methodName = "::FilePrintFieldsType";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)Debugging.DebugLevel.CodeFlow1,
                className + methodName
                );

            // get the name and value
            for (int i = startIndex; i < stopIndex; i++)
            {
                // split it
                string[] nameValue = mikroTikResponseMessage[i].Split('=');
                // because if will not parse into groups
                if (nameValue.Length != 3)
                {
                    CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error,
                        (int)Debugging.DebugLevel.Errors,
                        className + methodName + ": invalid split");
                    // A word without exactly three parts ends parsing for the record; earlier
                    // fields are kept.
                    return;
                }
                // handle the fields
                switch (nameValue[1])
                {
                    case NAME_FIELD:
                        Name = nameValue[2];
                        break;
                    case TYPE_FIELD:
                        Type = nameValue[2];
                        break;
                    case SIZE_FIELD:
                        // Size stays text, so a value with units or spaces is kept as sent.
                        Size = nameValue[2];
                        break;
                    case CREATIONTIME_FIELD:
                        // Creation time is stored as the raw string and not parsed into a
                        // DateTime.
                        CreationTime = nameValue[2];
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
