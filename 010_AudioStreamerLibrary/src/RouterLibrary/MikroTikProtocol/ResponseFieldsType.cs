using System;
using System.Diagnostics;
using CommonLibrary;

namespace RouterLibrary.MikroTikProtocol
{
    /// <summary>
    /// Base of the *FieldsType parsers: holds the fields that all MikroTik reply records share
    /// (the ".id" of the record) and the raw text of the parsed words.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ResponseFieldsType
    {
        private const string className = "ResponseFieldsType";

        private const string ID_FIELD = ".id";

        /// <summary>
        /// The record's ".id" (e.g. "*1"); null when the record has none.
        /// </summary>
        public string Id { get; private set; }

        /// <summary>
        /// The words of the record as parsed, back to back.
        /// </summary>
        public string MikroTikResponseMessage { get; protected set; }

        /// <summary>
        /// Parses a field that the derived type does not handle itself.
        /// </summary>
        protected void ParseResponse(string name, string value)
        {
            const string methodName = "::ParseResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName + ": " + name + "=" + value);

            switch (name)
            {
                case ID_FIELD:
                    Id = value;
                    break;
                default:
                    // field not used by this library
                    break;
            }
        }

        protected static string GetSubMaskFromMaskNumber(int maskNumber)
        {
            return CommonUtilities.GetSubMaskFromMaskNumber(maskNumber);
        }
    }
}
