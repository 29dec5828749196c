/*
 * Builds the list of NAT rule records from a MikroTik reply. The base constructor decodes
 * dataBuffer into ResponseStrings and sets Error, Success and Message. This constructor then
 * splits those strings into IpFirewallNatPrintFieldsType objects, one per span between tags, in
 * reply order. Error and unsuccessful replies leave the list empty, and an error also traces
 * Message at warning level.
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

    internal class IpFirewallNatPrintResponse : MikroTikResponse
    {
        #region Declarations

        private const string className = "IpFirewallNatPrintResponse";

        #endregion Declarations

        #region Properties

        public List<IpFirewallNatPrintFieldsType> IpFirewallNatPrintFieldsList { get; private set;}

        #endregion Properties

        #region Constructors

        public IpFirewallNatPrintResponse(Byte[] dataBuffer, Int32 startIndex, Int32 dataLength)
            : base(dataBuffer, startIndex, dataLength)
        {
            const String functionName = "::IpFirewallNatPrintResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);

            // Created before any early return, so callers can read the list without a null check.
            IpFirewallNatPrintFieldsList = new List<IpFirewallNatPrintFieldsType>();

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
                // i starts at 1 because index 0 holds the opening tag. At each later start or done
                // tag, the strings since the last tag, [messageStartIndex, i), become one record.
                // Strings after the last tag are never read, and if there is no tag after index 0
                // the list stays empty.
                if (ResponseStrings[i] == RESPONSE_START || ResponseStrings[i] == RESPONSE_DONE)
                {
                    // build a fields type for each record and add it to the list
                    IpFirewallNatPrintFieldsType ipFirewallNatPrintFieldsType = new IpFirewallNatPrintFieldsType(ResponseStrings, messageStartIndex, i);

                    IpFirewallNatPrintFieldsList.Add(ipFirewallNatPrintFieldsType);

                    // set index of next response message after the RESPONSE_DONE tag
                    messageStartIndex = i + 1;
                }
            }
        }

        #endregion Constructors
    }

    #endregion Classes
}
