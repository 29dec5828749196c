/*
 * Turns a raw MikroTik reply buffer into one FilePrintFieldsType per record. The MikroTikResponse
 * base constructor first decodes the buffer into ResponseStrings and sets Error, Success and
 * Message. This constructor then returns with an empty list if the reply is an error, is not a
 * success, or has no strings. Otherwise it walks the strings and cuts them into records at each
 * start or done tag.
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

    internal class FilePrintResponse : MikroTikResponse
    {
        #region Declarations

        private const string className = "FilePrintResponse";

        #endregion Declarations

        #region Properties

        /// <summary>
        /// Non-null after construction; stays empty on an error, a failure or an empty reply.
        /// </summary>
        public List<FilePrintFieldsType> FilePrintFieldsList { get; private set; }

        #endregion Properties

        #region Constructors

        public FilePrintResponse(Byte[] dataBuffer, Int32 startIndex, Int32 dataLength)
            : base(dataBuffer, startIndex, dataLength)
        {
            const String functionName = "::FilePrintResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);

            FilePrintFieldsList = new List<FilePrintFieldsType>();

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
                // Each start or done tag closes the record that began at messageStartIndex, so the
                // record spans [messageStartIndex, i) and leaves out the tag itself. For [START,
                // a, b, START, c, DONE] this gives records from indexes 1–2 and from index 4. Two
                // adjacent tags give an empty record.
                if (ResponseStrings[i] == RESPONSE_START || ResponseStrings[i] == RESPONSE_DONE)
                {
                    // build a fields type for each record and add it to the list
                    FilePrintFieldsType filePrintFieldsType = new FilePrintFieldsType(ResponseStrings, messageStartIndex, i);

                    FilePrintFieldsList.Add(filePrintFieldsType);

                    // set index of next response message after the RESPONSE_DONE tag
                    messageStartIndex = i + 1;
                }
            }
        }

        #endregion Constructors
    }

    #endregion Classes
}
