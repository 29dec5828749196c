/*
 * Parses a device discovery reply, an XML document whose root element is EXSTREAMER, into string
 * properties. The XDocument constructor finds the root, records its name as ProductId, and copies
 * the text of each recognised direct child into a property. A SOFTWARE child is handled specially
 * and fills both firmware fields. ToString joins a subset of the properties with commas.
 */
using System.Diagnostics;
using System.Xml.Linq;
using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DiscoverType
    {
        private const string className = "DiscoverType";

        private const string XML_EXSTREAMER = "EXSTREAMER";
        private const string XML_HWTYPE = "HWTYPE";
        private const string XML_CODECTYPE = "CODECTYPE";
        private const string XML_SOFTWARE = "SOFTWARE";
        private const string XML_FIRMWARE = "FIRMWARE";
        private const string XML_FWVERSION = "FWVERSION";
        private const string XML_IP = "IP";
        private const string XML_MAC = "MAC";
        private const string XML_NAME = "NAME";
        private const string XML_SYNCIP = "SYNCIP";
        private const string XML_SYNCPORT = "SYNCPORT";
        private const string XML_TIME = "TIME";


        /// <summary>
        /// Holds the root element's local name. After a successful parse this is always
        /// "EXSTREAMER", because the root is matched by that exact name with no namespace.
        /// </summary>
        public string ProductId { get; private set; }
        public string HardwareType { get; private set; }
        public string CodecType { get; private set; }
        /// <summary>
        /// initializeProperties does not reset this property, so it stays null unless a FIRMWARE or
        /// SOFTWARE child is present.
        /// </summary>
        public string FirmwareType { get; private set; }
        public string FirmwareVersion { get; private set; }
        public string IpAddress { get; private set; }
        public string MacAddress { get; private set; }
        public string DeviceName { get; private set; }
        public string SyncIp { get; private set; }
        public string SyncPort { get; private set; }
        public string Time { get; private set; }


        public DiscoverType () : base()
        {
            string methodName = "::DiscoverType()";
            Debugging.TRACE_EVENT (
                TraceEventType.Verbose,
                (int)TraceType.TRACE_1,
                className + methodName);

            initializeProperties();
        }


        /// <summary>
        /// A null xdoc throws NullReferenceException. A document whose top-level element is not
        /// EXSTREAMER, including one in an XML namespace, is traced as an error.
        /// </summary>
        public DiscoverType (XDocument xdoc)
        {
            string methodName = "::DiscoverType(XDocument)";
            Debugging.TRACE_EVENT (
                TraceEventType.Verbose,
                (int)TraceType.TRACE_1,
                className + methodName);


            XElement rootElement = xdoc.Element(XML_EXSTREAMER);

            if (rootElement == null)
            {
                Debugging.TRACE_EVENT(
                    TraceEventType.Error,
                    (int)TraceType.TRACE_0,
                    className + methodName + ": rootElement == null");

                // Returning before initializeProperties leaves every property null.
                return;
            }

            initializeProperties();

            ProductId = rootElement.Name.LocalName;

            foreach (XElement element in rootElement.Elements())
            {

                switch (element.Name.LocalName)
                {
                    case XML_HWTYPE:
                        HardwareType = element.Value;
                        break;
                    case XML_CODECTYPE:
                        CodecType = element.Value;
                        break;
                    // Sets the type to the fixed text "Standard Firmware" and takes the element's
                    // text as the version. Children are applied in document order, so SOFTWARE
                    // "1.0" followed by FWVERSION "2.0" leaves FirmwareType as "Standard Firmware"
                    // and FirmwareVersion as "2.0". If FWVERSION comes first, SOFTWARE overwrites
                    // it.
                    case XML_SOFTWARE:
                        FirmwareType = "Standard Firmware";
                        FirmwareVersion = element.Value;
                        break;
                    case XML_FIRMWARE:
                        FirmwareType = element.Value;
                        break;
                    case XML_FWVERSION:
                        FirmwareVersion = element.Value;
                        break;
                    case XML_IP:
                        IpAddress = element.Value;
                        break;
                    case XML_MAC:
                        MacAddress = element.Value;
                        break;
                    case XML_NAME:
                        DeviceName = element.Value;
                        break;
                    case XML_SYNCIP:
                        SyncIp = element.Value;
                        break;
                    case XML_SYNCPORT:
                        SyncPort = element.Value;
                        break;
                    case XML_TIME:
                        Time = element.Value;
                        break;
                    default:
                        // An unrecognised child is traced at Information level and ignored, and
                        // parsing carries on.
                        Debugging.TRACE_EVENT(
                        TraceEventType.Information,
                        (int)TraceType.TRACE_3,
                        className + methodName + ": unknown discovery field: " + element.Name.LocalName);
                        break;
                }
            }
        }

        public override string ToString()
        {
            string methodName = "::ToString";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceType.TRACE_1,
                className + methodName);

            // CodecType, SyncIp and SyncPort are not part of this string. A default-constructed
            // instance renders as seven commas, because the null FirmwareType concatenates as an
            // empty string.
            return ProductId + "," + HardwareType + "," + FirmwareType + "," +
                    FirmwareVersion + "," + IpAddress + "," + MacAddress + "," + DeviceName + "," + Time;
        }


        /// <summary>
        /// Runs only on the default path or after the root is found. It sets ten of the eleven
        /// properties to the empty string.
        /// </summary>
        private void initializeProperties()
        {
            string methodName = "::initializeProperties";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceType.TRACE_1,
                className + methodName);

            ProductId = string.Empty;
            HardwareType = string.Empty;
            CodecType = string.Empty;
            FirmwareVersion = string.Empty;
            IpAddress = string.Empty;
            MacAddress = string.Empty;
            DeviceName = string.Empty;
            SyncIp = string.Empty;
            SyncPort = string.Empty;
            Time = string.Empty;
        }
    }
}
