/*
 * Reads the MANAGEMENT section into six string settings covering update and reporting addresses,
 * periods and ports. Each property is reset to empty first. The XElement constructor then copies
 * the text of each recognised direct child, and anything else is logged and skipped. ToString
 * joins the six values with commas in declaration order.
 */
using System.Runtime.InteropServices;
using CommonLibrary;
using System.Xml.Linq;

namespace AudioStreamerLibrary.IxleniaProtocol
{
    [ComVisible(false)]
    public class ManagementType
    {
        private const string className = "ManagementType";

        /// <summary>
        /// Only this constant is public; ConfigType routes the section here through a private
        /// constant with the same text.
        /// </summary>
        public const string XML_MANAGEMENT = "MANAGEMENT";
        private const string XML_UPDATEURL = "UPDATEURL";
        private const string XML_REMOTEUPDATEPERIOD = "REMOTEUPDATEPERIOD";
        private const string XML_BARIMONURL = "BARIMONURL";
        private const string XML_UDPREPORTINGPORT = "UDPREPORTINGPORT";
        private const string XML_BARIMONREPORTPERIOD = "BARIMONREPORTPERIOD";
        /// <summary>
        /// The element name and the property name differ: the child SNMPTRAPRECEIVERADDRESS fills
        /// SnmpTrapReceiveAddress.
        /// </summary>
        private const string XML_SNMPTRAPRECEIVERADDRESS = "SNMPTRAPRECEIVERADDRESS";

        /// <summary>
        /// URLs, addresses and periods are stored exactly as the child text, with no check of
        /// format or units.
        /// </summary>
        public string UpdateUrl { get; private set; }
        public string RemoteUpdatePeriod { get; private set; }
        public string BarimonUrl { get; private set; }
        public string UdpReportingPort { get; private set; }
        public string BarimonReportPeriod { get; private set; }
        public string SnmpTrapReceiveAddress { get; private set; }


        public ManagementType()
        {
            const string METHOD_NAME = "::ManagementType()";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            initializeProperties();
        }

        /// <summary>
        /// element must not be null. Child names are compared case-sensitively on local name, and
        /// when a name appears twice the later child's text is kept.
        /// </summary>
        public ManagementType(XElement element)
        {
            const string METHOD_NAME = "::ManagementType(XElement)";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            initializeProperties();

            foreach (XElement nestedElement in element.Elements())
            {
                switch (nestedElement.Name.LocalName)
                {
                    case XML_UPDATEURL:
                        UpdateUrl = nestedElement.Value;
                        break;

                    case XML_REMOTEUPDATEPERIOD:
                        RemoteUpdatePeriod = nestedElement.Value;
                        break;

                    case XML_BARIMONURL:
                        BarimonUrl = nestedElement.Value;
                        break;

                    case XML_UDPREPORTINGPORT:
                        UdpReportingPort = nestedElement.Value;
                        break;

                    case XML_BARIMONREPORTPERIOD:
                        BarimonReportPeriod = nestedElement.Value;
                        break;

                    case XML_SNMPTRAPRECEIVERADDRESS:
                        SnmpTrapReceiveAddress = nestedElement.Value;
                        break;

                    default:
                        // Unknown children end up here and are only logged, including a misspelled
                        // or lower-case form of a known name.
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

            // Six values give five commas: with only RemoteUpdatePeriod set to 60 the result is
            // ",60,,,,".
            return UpdateUrl + "," +
                   RemoteUpdatePeriod + "," +
                   BarimonUrl + "," +
                   UdpReportingPort + "," +
                   BarimonReportPeriod + "," +
                   SnmpTrapReceiveAddress;
        }

        /// <summary>
        /// Shared by both constructors so that an absent child reads as empty, never null.
        /// </summary>
        private void initializeProperties()
        {
            const string METHOD_NAME = "::initializeProperties";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            UpdateUrl = string.Empty;
            RemoteUpdatePeriod = string.Empty;
            BarimonUrl = string.Empty;
            UdpReportingPort = string.Empty;
            BarimonReportPeriod = string.Empty;
            SnmpTrapReceiveAddress = string.Empty;
        }
    }
}
