/*
 * Turns a whole configuration document into ten section objects, one for each recognised child of
 * the CONFIGURATION root. initializeProperties first fills every section with an empty instance
 * from its parameterless constructor. The XDocument constructor then replaces a section with one
 * built from its XElement whenever a matching child is present, so the section constructors do the
 * field-level reading. Every property is therefore non-null after construction, which ToString
 * depends on when it calls ToString on each section and joins the results with commas.
 */
using System.Runtime.InteropServices;
using System.Xml.Linq;
using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol
{
    [ComVisible(false)]
    public class ConfigType
    {
        private const string className = "ConfigType";

        /// <summary>
        /// These names are compared with the root's children by local name; some section types hold
        /// public copies of the same strings, and the two must match.
        /// </summary>
        private const string XML_CONFIGURATION = "CONFIGURATION";
        private const string XML_NETWORK = "NETWORK";
        private const string XML_STREAMING = "STREAMING";
        private const string XML_PRIORITY = "PRIORITY";
        private const string XML_AUDIO = "AUDIO";
        private const string XML_MANAGEMENT = "MANAGEMENT";
        private const string XML_SERIAL = "SERIAL";
        private const string XML_CONTROL = "CONTROL";

        private const string XML_IO = "IO";
        private const string XML_ADVANCED = "ADVANCED";

        private const string XML_SECURITY = "SECURITY";

        /// <summary>
        /// A section is replaced as a whole when its child is found, never merged, so a repeated
        /// NETWORK child discards what the first one produced.
        /// </summary>
        public NetworkType Network { get; private set; }
        public StreamingType Streaming { get; private set; }
        public PriorityType Priority { get; private set; }
        public AudioType Audio { get; private set; }
        public ManagementType Management { get; private set; }
        public SerialType Serial { get; private set; }
        public ControlType Control { get; private set; }
        public IoType Io { get; private set; }
        public AdvancedType Advanced { get; private set; }
        public SecurityType Security { get; private set; }


        /// <summary>
        /// Every section is an empty instance, so ToString works at once.
        /// </summary>
        public ConfigType()
        {
            const string METHOD_NAME = "::ConfigType()";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            initializeProperties();
        }

        /// <summary>
        /// xdoc must not be null. The root lookup uses a name with no namespace, so a CONFIGURATION
        /// root in an XML namespace is not found, while the children below it are matched by local
        /// name.
        /// </summary>
        public ConfigType(XDocument xdoc)
        {
            const string METHOD_NAME = "::ConfigType(XDocument)";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            // Runs before the root check so that the early return still leaves all ten sections
            // non-null.
            initializeProperties();

            // Find the root CONFIGURATION element.
            XElement root = xdoc.Element(XML_CONFIGURATION);

            // With no CONFIGURATION root the constructor returns with every section left empty,
            // and the error is logged.
            if (root == null)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, 2,
                                 className + METHOD_NAME + ": XML element not found: CONFIGURATION");
                return;
            }

            // Only direct children of the root are sections. Their order does not matter, and a
            // section missing from the document keeps its empty instance.
            foreach (XElement element in root.Elements())
            {
                switch (element.Name.LocalName)
                {
                    case XML_NETWORK:
                        Network = new NetworkType(element);
                        break;

                    case XML_STREAMING:
                        Streaming = new StreamingType(element);
                        break;

                    case XML_PRIORITY:
                        Priority = new PriorityType(element);
                        break;

                    case XML_AUDIO:
                        // Hands the whole AUDIO element to AudioType, which reads its children;
                        // every case here follows the same pattern.
                        Audio = new AudioType(element);
                        break;

                    case XML_MANAGEMENT:
                        Management = new ManagementType(element);
                        break;

                    case XML_SERIAL:
                        Serial = new SerialType(element);
                        break;

                    case XML_CONTROL:
                        Control = new ControlType(element);
                        break;

                    case XML_IO:
                        Io = new IoType(element);
                        break;

                    case XML_ADVANCED:
                        Advanced = new AdvancedType(element);
                        break;

                    case XML_SECURITY:
                        Security = new SecurityType(element);
                        break;

                    default:
                        // Unknown sections are logged at information level and skipped.
                        Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, 8,
                                         className + METHOD_NAME + ": unknown XML element: " + element.Name.LocalName);
                        break;
                }
            }
        }

        public override string ToString()
        {
            const string METHOD_NAME = "::ToString";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            // The section strings are themselves comma-separated, so the result is one flat list;
            // an empty ControlType, for example, contributes just ",,".
            return Network.ToString() + "," +
                   Streaming.ToString() + "," +
                   Priority.ToString() + "," +
                   Audio.ToString() + "," +
                   Management.ToString() + "," +
                   Serial.ToString() + "," +
                   Control.ToString() + "," +
                   Io.ToString() + "," +
                   Advanced.ToString() + "," +
                   Security.ToString();
        }

        /// <summary>
        /// Creates a fresh, empty section object for each of the ten properties.
        /// </summary>
        private void initializeProperties()
        {
            const string METHOD_NAME = "::initializeProperties";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            Network = new NetworkType();
            Streaming = new StreamingType();
            Priority = new PriorityType();
            Audio = new AudioType();
            Management = new ManagementType();
            Serial = new SerialType();
            Control = new ControlType();
            Io = new IoType();
            Advanced = new AdvancedType();
            Security = new SecurityType();
        }
    }
}
