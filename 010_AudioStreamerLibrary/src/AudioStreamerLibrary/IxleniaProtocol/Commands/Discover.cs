/*
 * Sends "c=65535" and assembles the device's reply from a circular receive buffer. The reply is
 * classified as a status word, a feedback notice or the discovery XML. CreateResponse scans byte
 * by byte until a byte the base class reports as end-of-response is followed by a zero byte or by
 * the end of the supplied data. It then builds an IxleniaResponse and sets Error, Acknowledge and
 * WaitingForResponse from its text. XML that fails to parse returns 0 so the caller can try again
 * with more bytes; on success, trailing control bytes are consumed and the total count is
 * returned.
 */
using System;
using System.Xml;


using CommonLibrary;
using AudioStreamerLibrary.IxleniaProtocol.Responses;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// The content of the discover command consist of webserver command/values pairs:
    /// Syntax: c=COMMAND[|parameter]
    /// Example: http://192.168.0.1:8000/control?c=65535
    /// </summary>
    internal class Discover : IxleniaCommand
    {
        #region Private Constants
        
        private const string className = "Discover";

        #endregion


        #region Public Constants

        /// <summary>
        /// Numeric code sent as the "c=" parameter, giving "c=65535".
        /// </summary>
        public const int COMMAND = 65535;

        #endregion


        #region Public Properties

        /// <summary>
        /// The Discover Response: strongly typed
        /// </summary>
        public new Responses.Discover Response
        {
            // The cast assumes base.Response holds a Responses.Discover; until CreateResponse
            // replaces it, the cast fails on a plain IxleniaResponse.
            get
            {
                return (Responses.Discover)base.Response;
            }
            protected set
            {
                base.Response = value;
            }
        }

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public Discover() :
            base(string.Concat("c=", Discover.COMMAND.ToString()))
        {
            string methodName = "::Discover";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
            Message += " (Discover)";
        }

        #endregion


        #region Methods

        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            string methodName = "::CreateResponse";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // bytesRead counts consumed bytes and is the return value. partialIndex walks the
            // buffer and wraps to 0 at its end.
            int bytesRead = 0;
            int partialIndex = startIndex;
            string partialResponse = string.Empty;

            while (bytesRead < dataLength)
            {
                // Each byte is cast directly to a char, so this trace text reads correctly only
                // for single-byte characters.
                partialResponse += (char)dataBuffer[partialIndex];

                // An end marker alone does not finish the reply. The reply ends only if the next
                // byte is zero or the data runs out.
                if (IsEndOfResponseIndex(dataBuffer[partialIndex]))
                {
                    bytesRead += 1;
                    partialIndex += 1;
                    if (partialIndex >= dataBuffer.Length)
                    {
                        // Rap around buffer
                        partialIndex = 0;
                    }

                    // Example: with an 8-byte buffer, startIndex 6 and dataLength 4, bytes 6, 7, 0
                    // and 1 are read. A marker at index 1 makes bytesRead equal 4, which ends the
                    // reply there.
                    if (bytesRead == dataLength || dataBuffer[partialIndex] == 0)
                    {
                        // At the end of data buffer
                        base.Response = new IxleniaResponse(dataBuffer, startIndex, partialIndex);

                        // Status words are checked first because they arrive in place of the XML.
                        // OK and ACK keep WaitingForResponse true so the XML can still follow,
                        // while ERROR ends the wait.
                        if (base.Response.Message == "OK")
                        {
                            // OK response received in lieu of expected XML
                            base.Error = false;
                            base.Acknowledge = false;
                            base.WaitingForResponse = true;
                            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, 8, className + methodName + ": OK response received: " + base.Response.Message);
                        }
                        else if (base.Response.Message == "ACK" || base.Response.Message == "<ACK/>")
                        {
                            // ACK response received in lieu of expected XML
                            base.Error = false;
                            base.Acknowledge = true;
                            base.WaitingForResponse = true;
                            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, 8, className + methodName + ": ACK response received: " + base.Response.Message);
                        }
                        else if (base.Response.Message == "ERROR")
                        {
                            // ERROR response received in lieu of expected XML
                            base.Acknowledge = false;
                            base.Error = true;
                            base.WaitingForResponse = false;
                            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, 4, className + methodName + ": ERROR response received: " + base.Response.Message);
                        }
                        else
                        {
                            // A reply under 20 characters containing SEC or BYTE counts as
                            // feedback and keeps the command waiting. Longer or other text goes to
                            // the XML parser.
                            if (base.Response.Message.Length < 20 && (base.Response.Message.Contains("SEC") || base.Response.Message.Contains("BYTE")))
                            {
                                // FEEDBACK response received in lieu of expected XML
                                base.WaitingForResponse = true;
                            }
                            else
                            {
                                // Generic XML response received as part of command
                                try
                                {
                                    // Cleared before parsing so a successful parse ends the wait;
                                    // the catch below sets it back to true.
                                    WaitingForResponse = false;
                                    // Assigns through the shadowing setter, which stores into
                                    // base.Response, so later reads through the getter see the
                                    // Discover type.
                                    Response = new Responses.Discover(base.Response);
                                    // A parsed reply that lacks its discovery element or firmware
                                    // version is only logged. It is still kept, with
                                    // WaitingForResponse left false.
                                    if (Response == null || Response.Discovery == null || Response.Discovery.FirmwareVersion == null)
                                    {
                                        Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, 8, className + methodName + ": Response invalid: " + base.Response.Message);
                                    }
                                }
                                catch (System.Xml.XmlException)
                                {
                                    // Assume response is partial and continue building response
                                    WaitingForResponse = true;
                                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, 4, className + methodName + ": Failed to create response: " + base.Response.Message);
                                    // Returning 0 reports that no bytes were consumed, the same
                                    // result as the incomplete-data path at the end of the method.
                                    return 0;
                                }
                            }
                        }

                        // Consumes trailing bytes with values 0 to 31, such as CR, LF or NUL
                        // padding, so the next reply starts on printable data. These bytes are
                        // included in the returned count.
                        while (bytesRead < dataLength && dataBuffer[partialIndex] <= 31)
                        {
                            bytesRead += 1;
                            partialIndex += 1;
                            if (partialIndex >= dataBuffer.Length)
                            {
                                // Rap around buffer
                                partialIndex = 0;
                            }
                        }

                        // Reached end of buffer or results in a whole response
                        return bytesRead;
                    }
                    // The index was already advanced above, so the loop moves on to the following
                    // byte without stepping twice.
                    continue;
                }
                bytesRead += 1;
                partialIndex += 1;
                if (partialIndex >= dataBuffer.Length)
                {
                    // Rap around buffer
                    partialIndex = 0;
                }
            }

            // The data ran out before a complete reply. partialResponse is used only for this
            // trace.
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, 8, className + methodName + ": Incomplete response received: " + partialResponse);
            return 0;
        }

        #endregion
    }
}
