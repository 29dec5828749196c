/*
 * Reads one record with user, name and value fields from a span of reply strings, keeping each
 * value as a raw string. Entries are split on '=' and matched by name. Any other name is passed to
 * the base class's ParseResponse. Every entry read is also appended to MikroTikResponseMessage.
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

    internal class PowerFieldsType : ResponseFieldsType
    {
        #region Declarations

        private const String className = "PowerFieldsType";

        #region API Parameter Fields

        private const String USER_FIELD = "user";
        private const String NAME_FIELD = "name";
        private const String VALUE_FIELD = "value";
        #endregion API Parameter Fields

        #endregion Declarations

        #region Properties

        public String User { get; private set; }
        public String Name { get; private set; }
        public String Value { get; private set; }
        #endregion Properties

        #region Constructors

        /// <summary>
        /// Covers entries from startIndex up to stopIndex, exclusive. An empty range leaves all
        /// three properties null.
        /// </summary>
        public PowerFieldsType(List<String> mikroTikResponseMessage, Int32 startIndex, Int32 stopIndex)
        {
            const String functionName = "::PowerFieldsType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);

            for (Int32 i = startIndex; i < stopIndex; i++)
            {
                String[] nameValueArray = mikroTikResponseMessage[i].Split(new Char[] { '=' }, StringSplitOptions.None);

                // Only the "=name=value" shape splits into exactly three parts. An entry with no
                // '=', or with '=' inside its value, ends parsing of the record at that entry, and
                // the properties already set are kept.
                if (nameValueArray.Length != 3)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + functionName + ": invalid split");
                    return;
                }
                // Call default method for all common fields shared across MikroTik responses.
                switch (nameValueArray[1])
                {
                    case USER_FIELD:
                        User = nameValueArray[2];
                        break;
                    case NAME_FIELD:
                        Name = nameValueArray[2];
                        break;
                    case VALUE_FIELD:
                        Value = nameValueArray[2];
                        break;
                    default:
                        ParseResponse(nameValueArray[1], nameValueArray[2]);
                        break;
                }

                // Only entries that passed the split check are appended, end to end with no
                // separator.
                MikroTikResponseMessage = MikroTikResponseMessage + mikroTikResponseMessage[i];
            }
        }
        #endregion Constructors
    }
    #endregion Classes
}
