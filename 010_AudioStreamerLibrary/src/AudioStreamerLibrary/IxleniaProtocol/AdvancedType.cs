/*
 * Reads an advanced-settings XML element into three string properties. The XElement constructor
 * matches each direct child by local name and stores its text in ResetButtonFunction, IrSource or
 * DecodingSpeedCorrection. Any other child is traced and skipped. ToString joins the three values
 * with commas.
 */
using CommonLibrary;
using System.Diagnostics;
using System.Xml.Linq;

namespace AudioStreamerLibrary.IxleniaProtocol
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AdvancedType
    {
        private const string className = "AdvancedType";

        /// <summary>
        /// Public name of the element that carries these settings; the constructor does not check
        /// the passed element's own name against it.
        /// </summary>
        public const string XML_ADVANCED = "ADVANCED";
        private const string XML_RESETBUTTONFUNCTION = "RESETBUTTONFUNCTION";
        private const string XML_IRSOURCE = "IRSOURCE";
        private const string XML_DECODINGSPEEDCORRECTION = "DECODINGSPEEDCORRECTION";

        public string ResetButtonFunction { get; private set; }
        public string IrSource { get; private set; }
        public string DecodingSpeedCorrection { get; private set; }


        public AdvancedType () : base()
        {
            string methodName = "::AdvancedType()";
            Debugging.TRACE_EVENT (
                TraceEventType.Verbose,
                (int)TraceType.TRACE_1,
                className + methodName);


            initializeProperties();
        }

        /// <summary>
        /// A null element throws NullReferenceException at element.Elements(). A child that is
        /// absent keeps the empty string set by initializeProperties, and a repeated child
        /// overwrites the earlier value, so the last one wins.
        /// </summary>
        public AdvancedType (XElement element) : base()
        {
            string methodName = "::AdvancedType(XElement)";
            Debugging.TRACE_EVENT (
                TraceEventType.Verbose,
                (int)TraceType.TRACE_1,
                className + methodName);


            initializeProperties();

            foreach (XElement e in element.Elements())
            {
                // LocalName drops any XML namespace, so a namespaced RESETBUTTONFUNCTION still
                // matches, but the match is case-sensitive.
                switch (e.Name.LocalName)
                {
                    case XML_RESETBUTTONFUNCTION:
                        // Value concatenates all text inside the child, including the text of any
                        // nested elements.
                        ResetButtonFunction = e.Value;
                        break;
                    case XML_IRSOURCE:
                        IrSource = e.Value;
                        break;
                    case XML_DECODINGSPEEDCORRECTION:
                        DecodingSpeedCorrection = e.Value;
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

            // When no children were read, the result is ",", that is, two separators around three
            // empty strings.
            return ResetButtonFunction + "," + IrSource + "," + DecodingSpeedCorrection;
        }

        private void initializeProperties()
        {
            string methodName = "::initializeProperties";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceType.TRACE_1,
                className + methodName);

            ResetButtonFunction = string.Empty;
            IrSource = string.Empty;
            DecodingSpeedCorrection = string.Empty;
        }
    }
}
