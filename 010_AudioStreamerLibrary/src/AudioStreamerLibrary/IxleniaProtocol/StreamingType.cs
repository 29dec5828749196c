/*
 * Reads the STREAMING section into nine strings: three stream URLs, each paired with an options
 * string, a check period, its limit and an RTP latency. initializeProperties empties every
 * property. The XElement constructor copies the text of each recognised direct child and logs the
 * rest. ToString joins the nine values with commas.
 */
using System.Runtime.InteropServices;
using CommonLibrary;
using System.Xml.Linq;

namespace AudioStreamerLibrary.IxleniaProtocol
{
    [ComVisible(false)]
    public class StreamingType
    {
        private const string className = "StreamingType";

        /// <summary>
        /// Public section name; ConfigType dispatches on a private constant with the same text.
        /// </summary>
        public const string XML_STREAMING = "STREAMING";
        /// <summary>
        /// URL1 to URL3 and their options are independent children; an options value is stored even
        /// when its URL child is absent.
        /// </summary>
        private const string XML_URL1 = "URL1";
        private const string XML_URL1OPTIONS = "URL1OPTIONS";
        private const string XML_URL2 = "URL2";
        private const string XML_URL2OPTIONS = "URL2OPTIONS";
        private const string XML_URL3 = "URL3";
        private const string XML_URL3OPTIONS = "URL3OPTIONS";
        /// <summary>
        /// The switch compares whole names, so CHECKPERIODLIMIT never lands in CheckPeriod.
        /// </summary>
        private const string XML_CHECKPERIOD = "CHECKPERIOD";
        private const string XML_CHECKPERIODLIMIT = "CHECKPERIODLIMIT";
        private const string XML_RTPLATENCY = "RTPLATENCY";

        /// <summary>
        /// Each value is the child's text unchanged; URLs are not parsed and periods carry no unit
        /// conversion.
        /// </summary>
        public string Url1 { get; private set; }
        public string Url1Options { get; private set; }
        public string Url2 { get; private set; }
        public string Url2Options { get; private set; }
        public string Url3 { get; private set; }
        public string Url3Options { get; private set; }
        public string CheckPeriod { get; private set; }
        public string CheckPeriodLimit { get; private set; }
        public string RtpLatency { get; private set; }


        public StreamingType()
        {
            const string METHOD_NAME = "::StreamingType()";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            initializeProperties();
        }

        /// <summary>
        /// element must not be null. Matching is by case-sensitive local name, and a repeated child
        /// replaces the earlier value.
        /// </summary>
        public StreamingType(XElement element)
        {
            const string METHOD_NAME = "::StreamingType(XElement)";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            initializeProperties();

            foreach (XElement nestedElement in element.Elements())
            {
                switch (nestedElement.Name.LocalName)
                {
                    case XML_URL1:
                        Url1 = nestedElement.Value;
                        break;

                    case XML_URL1OPTIONS:
                        Url1Options = nestedElement.Value;
                        break;

                    case XML_URL2:
                        Url2 = nestedElement.Value;
                        break;

                    case XML_URL2OPTIONS:
                        Url2Options = nestedElement.Value;
                        break;

                    case XML_URL3:
                        Url3 = nestedElement.Value;
                        break;

                    case XML_URL3OPTIONS:
                        Url3Options = nestedElement.Value;
                        break;

                    case XML_CHECKPERIOD:
                        CheckPeriod = nestedElement.Value;
                        break;

                    case XML_CHECKPERIODLIMIT:
                        CheckPeriodLimit = nestedElement.Value;
                        break;

                    case XML_RTPLATENCY:
                        RtpLatency = nestedElement.Value;
                        break;

                    default:
                        // Unknown children are logged and skipped.
                        Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, 8,
                                         className + METHOD_NAME + ": unknown XML element: " + nestedElement.Name.LocalName);
                        break;
                }
            }
        }

        public override string ToString()
        {
            const string METHOD_NAME = "::ToString";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            // With only Url2 set to x the result is ",,x,,,,,,": two empty fields before it and
            // six after.
            return Url1 + "," +
                   Url1Options + "," +
                   Url2 + "," +
                   Url2Options + "," +
                   Url3 + "," +
                   Url3Options + "," +
                   CheckPeriod + "," +
                   CheckPeriodLimit + "," +
                   RtpLatency;
        }

        /// <summary>
        /// Called first by both constructors so that absent children read as empty strings.
        /// </summary>
        private void initializeProperties()
        {
            const string METHOD_NAME = "::initializeProperties";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            Url1 = string.Empty;
            Url1Options = string.Empty;
            Url2 = string.Empty;
            Url2Options = string.Empty;
            Url3 = string.Empty;
            Url3Options = string.Empty;
            CheckPeriod = string.Empty;
            CheckPeriodLimit = string.Empty;
            RtpLatency = string.Empty;
        }
    }
}
