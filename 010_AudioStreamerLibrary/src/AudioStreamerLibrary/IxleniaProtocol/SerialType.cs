/*
 * Reads the SERIAL section into five strings: baud rate, mode, flow control and a serial gateway
 * address and port. All five start empty through initializeProperties. The XElement constructor
 * fills those whose child is present, and ToString joins them with commas in declaration order.
 */
using System.Runtime.InteropServices;
using CommonLibrary;
using System.Xml.Linq;

namespace AudioStreamerLibrary.IxleniaProtocol
{
    [ComVisible(false)]
    public class SerialType
    {
        private const string className = "SerialType";

        /// <summary>
        /// Public section name; ConfigType uses its own private constant with the same text to
        /// route the section here.
        /// </summary>
        public const string XML_SERIAL = "SERIAL";
        /// <summary>
        /// BAUDRATE is kept as text; nothing here checks that it is a supported rate or even a
        /// number.
        /// </summary>
        private const string XML_BAUDRATE = "BAUDRATE";
        private const string XML_MODE = "MODE";
        private const string XML_FLOWCONTROL = "FLOWCONTROL";
        private const string XML_SERIALGATEWAYIP = "SERIALGATEWAYIP";
        private const string XML_SERIALGATEWAYPORT = "SERIALGATEWAYPORT";

        public string BaudRate { get; private set; }
        public string Mode { get; private set; }
        public string FlowControl { get; private set; }
        public string SerialGatewayIp { get; private set; }
        public string SerialGatewayPort { get; private set; }


        public SerialType()
        {
            const string METHOD_NAME = "::SerialType()";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            initializeProperties();
        }

        /// <summary>
        /// element must not be null. Only direct children are read, by case-sensitive local name,
        /// and a later duplicate overwrites an earlier one.
        /// </summary>
        public SerialType(XElement element)
        {
            const string METHOD_NAME = "::SerialType(XElement)";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            initializeProperties();

            // Child order in the XML does not matter, since each name maps to its own property.
            foreach (XElement nestedElement in element.Elements())
            {
                switch (nestedElement.Name.LocalName)
                {
                    case XML_BAUDRATE:
                        BaudRate = nestedElement.Value;
                        break;

                    case XML_MODE:
                        Mode = nestedElement.Value;
                        break;

                    case XML_FLOWCONTROL:
                        FlowControl = nestedElement.Value;
                        break;

                    case XML_SERIALGATEWAYIP:
                        SerialGatewayIp = nestedElement.Value;
                        break;

                    case XML_SERIALGATEWAYPORT:
                        SerialGatewayPort = nestedElement.Value;
                        break;

                    default:
                        // Unrecognised children are only logged.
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

            // With only BaudRate set to 9600 the result is "9600,,,,".
            return BaudRate + "," +
                   Mode + "," +
                   FlowControl + "," +
                   SerialGatewayIp + "," +
                   SerialGatewayPort;
        }

        /// <summary>
        /// Resets all five properties to empty; called first by both constructors.
        /// </summary>
        private void initializeProperties()
        {
            const string METHOD_NAME = "::initializeProperties";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            BaudRate = string.Empty;
            Mode = string.Empty;
            FlowControl = string.Empty;
            SerialGatewayIp = string.Empty;
            SerialGatewayPort = string.Empty;
        }
    }
}
