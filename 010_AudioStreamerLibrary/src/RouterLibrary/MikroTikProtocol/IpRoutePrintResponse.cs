/*
 * Holds the route entries of a MikroTik route listing reply. The base constructor decodes the
 * buffer first. Then come the status checks: error, not a success, no strings or zero strings each
 * end parsing with an empty list. Finally each span between tags becomes one
 * IpRoutePrintFieldsType, appended in reply order.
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

    internal class IpRoutePrintResponse : MikroTikResponse
    {
        #region Declarations

        private const string className = "IpRoutePrintResponse";

        #endregion Declarations

        #region Properties

        /// <summary>
        /// One entry per tag after index 0, in the order the records appear in the reply.
        /// </summary>
        public List<IpRoutePrintFieldsType> IpRoutePrintFieldsList { get; private set; }

        #endregion Properties

        #region Constructors

        public IpRoutePrintResponse(Byte[] dataBuffer, Int32 startIndex, Int32 dataLength)
            : base(dataBuffer, startIndex, dataLength)
        {
            const String functionName = "::IpRoutePrintResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);

            IpRoutePrintFieldsList = new List<IpRoutePrintFieldsType>();

            if (Error == true)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + functionName + ": Error: " + Message);
                return;
            }

            if (Success == false)
            {
                return;
            }

            if (ResponseStrings == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + functionName);
                return;
            }

            // A reply that decoded to zero strings has nothing to split into records.
            if (ResponseStrings.Count <= 0)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + functionName);
                return;
            }

            // Parse MikroTik response for data
            Int32 messageStartIndex = 1;    // skip first RESPONSE_START tag contained in base constructor string

            // starting at index 1, check for 2nd RESPONSE_START tag
            for (Int32 i = 1; i < ResponseStrings.Count; i++)
            {
                // Example: for [START, r1a, r1b, DONE], the DONE at index 3 gives one record from
                // indexes 1 and 2. messageStartIndex then moves to 4, past the end of the list.
                if (ResponseStrings[i] == RESPONSE_START || ResponseStrings[i] == RESPONSE_DONE)
                {
                    // build a fields type for each record and add it to the list
                    IpRoutePrintFieldsType ipRouteFieldsType = new IpRoutePrintFieldsType(ResponseStrings, messageStartIndex, i);

                    IpRoutePrintFieldsList.Add(ipRouteFieldsType);

                    // set index of next response message after the RESPONSE_DONE tag
                    messageStartIndex = i + 1;
                }
            }
        }

        #endregion Constructors
    }

    #endregion Classes
}
