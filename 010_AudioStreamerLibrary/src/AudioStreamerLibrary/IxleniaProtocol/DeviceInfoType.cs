/*
 * Turns a device-information XML document into fifteen string properties. The XDocument
 * constructor looks for a root element named EXSTREAMER. It then walks that root's direct
 * children, copies the text of each recognised child into the matching property, and traces any
 * child it does not recognise. ToString joins all fifteen values with commas in declaration order.
 * The setters are private, so an instance only changes during construction.
 */
using CommonLibrary;
using System.Diagnostics;
using System.Xml.Linq;

namespace AudioStreamerLibrary.IxleniaProtocol
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DeviceInfoType
    {
        private const string className = "DeviceInfoType";

        /// <summary>
        /// Element names in the device's XML. Matching is exact and case-sensitive, so "hwtype"
        /// would fall to the default branch.
        /// </summary>
        private const string XML_EXSTREAMER = "EXSTREAMER";
        private const string XML_HWTYPE = "HWTYPE";
        private const string XML_FIRMWARE = "FIRMWARE";
        private const string XML_FWVERSION = "FWVERSION";
        private const string XML_WEBVERSION = "WEBVERSION";
        private const string XML_BOOTLOADERVERSION = "BOOTLOADERVERSION";
        private const string XML_SETUPVERSION = "SETUPVERSION";
        private const string XML_SGVERSION = "SGVERSION";
        private const string XML_FSVERSION = "FSVERSION";
        private const string XML_MAC = "MAC";
        private const string XML_IP = "IP";
        private const string XML_NETMASK = "NETMASK";
        private const string XML_GATEWAY = "GATEWAY";
        private const string XML_DNS1 = "DNS1";
        private const string XML_NAME = "NAME";
        private const string XML_TIME = "TIME";

        /// <summary>
        /// All values stay as raw strings; nothing here parses or validates the addresses, versions
        /// or time.
        /// </summary>
        public string HardwareType { get; private set; }
        public string FirmwareType { get; private set; }
        public string FirmwareVersion { get; private set; }
        public string WebVersion { get; private set; }
        public string BootloaderVersion { get; private set; }
        public string SetupVersion { get; private set; }
        public string SgVersion { get; private set; }
        public string FsVersion { get; private set; }
        public string MacAddress { get; private set; }
        public string IpAddress { get; private set; }
        public string Netmask { get; private set; }
        public string Gateway { get; private set; }
        public string Dns1 { get; private set; }
        public string DeviceName { get; private set; }
        public string Time { get; private set; }


        /// <summary>
        /// Default instance with every property set to the empty string.
        /// </summary>
        public DeviceInfoType () : base()
        {
            string methodName = "::DeviceInfoType()";
            Debugging.TRACE_EVENT (
                TraceEventType.Verbose,
                (int)TraceType.TRACE_1,
                className + methodName);
            
            initializeProperties();
        }

        /// <summary>
        /// A null xdoc throws NullReferenceException at xdoc.Element.
        /// </summary>
        public DeviceInfoType (XDocument xdoc)
        {
            string methodName = "::DeviceInfoType(XDocument)";
            Debugging.TRACE_EVENT (
                TraceEventType.Verbose,
                (int)TraceType.TRACE_1,
                className + methodName);

            // XDocument.Element only looks at the document's top-level element, and the string
            // converts to a name with no namespace. A root with another name, or one inside an XML
            // namespace, is therefore not found.
            XElement rootElement = xdoc.Element(XML_EXSTREAMER);

            if (rootElement == null)
            {
                Debugging.TRACE_EVENT(
                    TraceEventType.Error,
                    (int)TraceType.TRACE_0,
                    className + methodName + ": XML element not found: EXSTREAMER");

                // Returning here skips initializeProperties, so every property stays null rather
                // than empty. ToString still works on such an instance because string
                // concatenation treats null as empty, and it returns just fourteen commas.
                return;
            }

            // Children that the document omits keep these empty strings.
            initializeProperties();
            
            // Only direct children are read, and a nested element is reached only through its
            // parent's Value text. A child that appears twice overwrites the earlier value.
            foreach (XElement element in rootElement.Elements())
            {
                switch (element.Name.LocalName)
                {
                    case XML_HWTYPE:
                        HardwareType = element.Value;
                        break;
                    case XML_FIRMWARE:
                        FirmwareType = element.Value;
                        break;
                    case XML_FWVERSION:
                        FirmwareVersion = element.Value;
                        break;
                    case XML_WEBVERSION:
                        WebVersion = element.Value;
                        break;
                    case XML_BOOTLOADERVERSION:
                        BootloaderVersion = element.Value;
                        break;
                    case XML_SETUPVERSION:
                        SetupVersion = element.Value;
                        break;
                    case XML_SGVERSION:
                        SgVersion = element.Value;
                        break;
                    case XML_FSVERSION:
                        FsVersion = element.Value;
                        break;
                    case XML_MAC:
                        MacAddress = element.Value;
                        break;
                    case XML_IP:
                        IpAddress = element.Value;
                        break;
                    case XML_NETMASK:
                        Netmask = element.Value;
                        break;
                    case XML_GATEWAY:
                        Gateway = element.Value;
                        break;
                    case XML_DNS1:
                        Dns1 = element.Value;
                        break;
                    case XML_NAME:
                        DeviceName = element.Value;
                        break;
                    case XML_TIME:
                        Time = element.Value;
                        break;
                    default:
                        // An unrecognised child is traced at Information level and skipped, so it
                        // does not stop the loop.
                        Debugging.TRACE_EVENT(
                        TraceEventType.Information,
                        (int)TraceType.TRACE_3,
                        className + methodName + ": unknown XML element: " + element.Name.LocalName);
                        break;
                }
            }            
        }

        public override string ToString()
        {
            string methodname = "::ToString";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceType.TRACE_1,
                className + methodname);

            // Example: a document holding only <HWTYPE>A</HWTYPE> and <NAME>B</NAME> yields "A",
            // then thirteen commas, then "B" and one trailing comma, because Time is the last
            // field.
            return HardwareType + "," + FirmwareType + "," + FirmwareVersion + "," +
                    WebVersion + "," + BootloaderVersion + "," + SetupVersion + "," + SgVersion + "," +
                    FsVersion + "," + MacAddress + "," + IpAddress + "," + Netmask + "," + Gateway + "," + Dns1 + "," +
                    DeviceName + "," + Time;
        }

        /// <summary>
        /// Resets all fifteen properties to the empty string. The default constructor, and the
        /// parsing constructor once the root is found, rely on this for non-null values.
        /// </summary>
        private void initializeProperties()
        {
            string methodName = "::initializeProperties";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceType.TRACE_1,
                className + methodName);

            HardwareType = string.Empty;
            FirmwareType = string.Empty;
            FirmwareVersion = string.Empty;
            WebVersion = string.Empty;
            BootloaderVersion = string.Empty;
            SetupVersion = string.Empty;
            SgVersion = string.Empty;
            FsVersion = string.Empty;
            MacAddress = string.Empty;
            IpAddress = string.Empty;
            Netmask = string.Empty;
            Gateway = string.Empty;
            Dns1 = string.Empty;
            DeviceName = string.Empty;
            Time = string.Empty;
        }
    }
}
