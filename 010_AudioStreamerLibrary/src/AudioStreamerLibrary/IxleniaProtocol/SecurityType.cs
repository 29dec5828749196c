/*
 * Reads a security XML element into three strings: Settings, UserAgent and Password. The XElement
 * constructor starts them empty, copies the text of the SETTINGS, USERAGENT and PASSWORD children
 * by local name, and traces any other child. ToString joins the three values with commas.
 */
using CommonLibrary;
using System.Diagnostics;
using System.Xml.Linq;

namespace AudioStreamerLibrary.IxleniaProtocol
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class SecurityType
    {
        private const string className = "SecurityType";


        /// <summary>
        /// Public element name for this block; the constructor does not compare the passed
        /// element's own name to it.
        /// </summary>
        public const string XML_SECURITY = "SECURITY";
        private const string XML_SETTINGS = "SETTINGS";
        private const string XML_USERAGENT = "USERAGENT";
        private const string XML_PASSWORD = "PASSWORD";


        public string Settings { get; private set; }
        public string UserAgent { get; private set; }
        public string Password { get; private set; }


        public SecurityType () : base()
        {
            string methodName = "::SecurityType()";
            Debugging.TRACE_EVENT (
                TraceEventType.Verbose,
                (int)TraceType.TRACE_1,
                className + methodName);


            initializeProperties();
        }

        /// <summary>
        /// A null element throws NullReferenceException. A missing child leaves its property empty,
        /// and for a repeated child the later value wins.
        /// </summary>
        public SecurityType (XElement element) : base()
        {
            string methodName = "::SecurityType(XElement)";
            Debugging.TRACE_EVENT (
                TraceEventType.Verbose,
                (int)TraceType.TRACE_1,
                className + methodName);

            initializeProperties();

            foreach (XElement e in element.Elements())
            {
                switch (e.Name.LocalName)
                {
                    case XML_SETTINGS:
                        Settings = e.Value;
                        break;
                    case XML_USERAGENT:
                        UserAgent = e.Value;
                        break;
                    case XML_PASSWORD:
                        Password = e.Value;
                        break;
                    default:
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

            // Includes Password exactly as read. When no children were read, the result is ",".
            return Settings + "," + UserAgent + "," + Password;
        }

        private void initializeProperties()
        {
            string methodName = "::initializeProperties";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceType.TRACE_1,
                className + methodName);



            // Sets empty strings rather than null, so callers never get null from a default or
            // parsed instance.
            Settings = string.Empty;
            UserAgent = string.Empty;
            Password = string.Empty;
        }
    }
}
