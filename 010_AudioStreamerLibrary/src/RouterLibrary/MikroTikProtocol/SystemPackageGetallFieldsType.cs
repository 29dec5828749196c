/*
 * Reads one installed-package record from a span of MikroTik reply strings. Each "=name=value"
 * entry is split on '=' and its name chosen to fill Name, Version, BuildTime, Scheduled or
 * Disabled. Other names are handed to the base class's ParseResponse. The entries read are joined
 * into MikroTikResponseMessage. Only Disabled is converted; every other value is kept exactly as
 * the router sent it.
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

    internal class SystemPackageGetallFieldsType : ResponseFieldsType
    {
        #region Declarations

        private const String className = "SystemPackageGetallFieldsType";

        #region API Parameter Fields

        // system/package API fields
        private const String NAME_FIELD      = "name";
        private const String VERSION_FIELD   = "version";
        private const String BUILDTIME_FIELD = "build-time";
        private const String SCHEDULED_FIELD = "scheduled";
        private const String DISABLED_FIELD  = "disabled";

        #endregion API Parameter Fields

        #endregion Declarations

        #region Properties

        public String Name { get; private set; }
        public String Version { get; private set; }
        /// <summary>
        /// Kept as the router's text; no date or time parsing is done here or for Scheduled.
        /// </summary>
        public String BuildTime { get; private set; }
        public String Scheduled { get; private set; }
        public Boolean Disabled { get; private set; }
        #endregion Properties

        #region Constructors

        /// <summary>
        /// Uses entries from startIndex through stopIndex - 1. Unset string properties stay null
        /// and Disabled stays false.
        /// </summary>
        public SystemPackageGetallFieldsType(List<String> mikroTikResponseMessage, Int32 startIndex, Int32 stopIndex)
        {
            const String functionName = "::SystemPackageGetallFieldsType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);

            for (Int32 i = startIndex; i < stopIndex; i++)
            {
                // StringSplitOptions.None keeps the empty part before the leading '=', which the
                // length check below counts on. Time values such as "09:07:06" contain ':' but no
                // '=', so they come through the split intact.
                String[] nameValueArray = mikroTikResponseMessage[i].Split(new Char[] { '=' }, StringSplitOptions.None);

                // On a bad split the constructor returns with the properties read so far already
                // set and the rest left unset.
                if (nameValueArray.Length != 3)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + functionName + ": invalid split");
                    return;
                }
                
                // Call default method for all common fields shared across MikroTik responses.
                switch (nameValueArray[1])
                {
                    case NAME_FIELD:
                        Name = nameValueArray[2];
                        break;
                    case VERSION_FIELD:
                        // example: "=version=2.9.46"
                        Version = nameValueArray[2];
                        break;
                    case BUILDTIME_FIELD:
                        // example: "=build-time=Apr/19/2010 09:07:06"
                        BuildTime = nameValueArray[2];
                        break;
                    case SCHEDULED_FIELD:
                        // example: "=scheduled=Apr/23/2010 11:55:03"
                        Scheduled = nameValueArray[2];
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
