/*
 * Reads an IO element with up to eight relay children into the string properties Relay1 through
 * Relay8. The XElement constructor first sets every relay to the empty string. It then assigns the
 * text of each RELAY1 to RELAY8 child by local name and traces any other child. ToString joins the
 * eight values with commas in relay order.
 */
using CommonLibrary;
using System.Diagnostics;
using System.Xml.Linq;

namespace AudioStreamerLibrary.IxleniaProtocol
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class IoType
    {
        private const string className = "IoType";


        /// <summary>
        /// Public element name for this block; the constructor does not check the passed element's
        /// own name against it.
        /// </summary>
        public const string XML_IO = "IO";
        private const string XML_RELAY1 = "RELAY1";
        private const string XML_RELAY2 = "RELAY2";
        private const string XML_RELAY3 = "RELAY3";
        private const string XML_RELAY4 = "RELAY4";
        private const string XML_RELAY5 = "RELAY5";
        private const string XML_RELAY6 = "RELAY6";
        private const string XML_RELAY7 = "RELAY7";
        private const string XML_RELAY8 = "RELAY8";


        /// <summary>
        /// Each holds the raw text of its RELAYn element, and stays empty when that element is
        /// absent.
        /// </summary>
        public string Relay1 { get; private set; }
        public string Relay2 { get; private set; }
        public string Relay3 { get; private set; }
        public string Relay4 { get; private set; }
        public string Relay5 { get; private set; }
        public string Relay6 { get; private set; }
        public string Relay7 { get; private set; }
        public string Relay8 { get; private set; }


        public IoType () : base()
        {
            string methodName = "::IoType()";
            Debugging.TRACE_EVENT (
                TraceEventType.Verbose,
                (int)TraceType.TRACE_1,
                className + methodName);


            initializeProperties(); 
        }

        /// <summary>
        /// A null element throws NullReferenceException at element.Elements(). Only direct children
        /// are examined, and a repeated RELAYn overwrites the earlier value.
        /// </summary>
        public IoType(XElement element)
            : base()
        {
            string methodName = "::IoType(XElement)";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceType.TRACE_1,
                className + methodName);

            initializeProperties();

            foreach (XElement e in element.Elements())
            {
                // Names match exactly and case-sensitively on the local name, so "relay1" or
                // "RELAY9" goes to the default branch.
                switch (e.Name.LocalName)
                {
                    case XML_RELAY1:
                        Relay1 = e.Value;
                        break;
                    case XML_RELAY2:
                        Relay2 = e.Value;
                        break;
                    case XML_RELAY3:
                        Relay3 = e.Value;
                        break;
                    case XML_RELAY4:
                        Relay4 = e.Value;
                        break;
                    case XML_RELAY5:
                        Relay5 = e.Value;
                        break;
                    case XML_RELAY6:
                        Relay6 = e.Value;
                        break;
                    case XML_RELAY7:
                        Relay7 = e.Value;
                        break;
                    case XML_RELAY8:
                        Relay8 = e.Value;
                        break;
                    default:
                        // An unrecognised child is traced at Information level and skipped without
                        // stopping the loop.
                        Debugging.TRACE_EVENT(
                        TraceEventType.Information,
                        (int)TraceType.TRACE_3,
                        className + methodName + ": unknown XML element: " + e.Name.LocalName);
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

            // Always yields seven commas. For example, XML holding only RELAY2 with text "x" gives
            // ",x,,,,,,", because every other relay is empty.
            return Relay1 + "," + Relay2 + "," + Relay3 + "," + Relay4 + "," + 
                        Relay5 + "," + Relay6 + "," + Relay7 + "," + Relay8;
        }

        /// <summary>
        /// Both constructors call this first, so no relay property is ever null and ToString never
        /// concatenates a null.
        /// </summary>
        private void initializeProperties()
        {
            string methodName = "::initializeProperties";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceType.TRACE_1,
                className + methodName);

            Relay1 = string.Empty;
            Relay2 = string.Empty;
            Relay3 = string.Empty;
            Relay4 = string.Empty;
            Relay5 = string.Empty;
            Relay6 = string.Empty;
            Relay7 = string.Empty;
            Relay8 = string.Empty;
        }
    }
}
