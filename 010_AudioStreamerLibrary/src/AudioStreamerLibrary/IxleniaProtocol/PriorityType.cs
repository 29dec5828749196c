/*
 * Reads the PRIORITY section into five strings: RTP port and latency, volume, volume control and a
 * triggered playlist. initializeProperties empties all five. The XElement constructor copies the
 * text of each recognised direct child, and ToString joins the five values in declaration order
 * with commas.
 */
using System.Runtime.InteropServices;
using CommonLibrary;
using System.Xml.Linq;

namespace AudioStreamerLibrary.IxleniaProtocol
{
    [ComVisible(false)]
    public class PriorityType
    {
        private const string className = "PriorityType";

        /// <summary>
        /// Public section name; ConfigType matches the same text through a private constant of its
        /// own.
        /// </summary>
        public const string XML_PRIORITY = "PRIORITY";
        private const string XML_RTPPORT = "RTPPORT";
        private const string XML_RTPLATENCY = "RTPLATENCY";
        /// <summary>
        /// VOLUME and RTPLATENCY also appear in AudioType and StreamingType; each type only sees
        /// the children of its own section element, so the names do not clash.
        /// </summary>
        private const string XML_VOLUME = "VOLUME";
        private const string XML_VOLUMECONTROL = "VOLUMECONTROL";
        private const string XML_TRIGGEREDPLAYLIST = "TRIGGEREDPLAYLIST";

        public string RtpPort { get; private set; }
        public string RtpLatency { get; private set; }
        public string Volume { get; private set; }
        public string VolumeControl { get; private set; }
        public string TriggeredPlaylist { get; private set; }


        public PriorityType()
        {
            const string METHOD_NAME = "::PriorityType()";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            initializeProperties();
        }

        /// <summary>
        /// element must not be null. A repeated child overwrites the earlier value, and
        /// case-sensitive matching sends Volume or rtpport to the default branch.
        /// </summary>
        public PriorityType(XElement element)
        {
            const string METHOD_NAME = "::PriorityType(XElement)";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            initializeProperties();

            // An empty PRIORITY element runs no iterations and leaves all five properties empty.
            foreach (XElement nestedElement in element.Elements())
            {
                switch (nestedElement.Name.LocalName)
                {
                    case XML_RTPPORT:
                        RtpPort = nestedElement.Value;
                        break;

                    case XML_RTPLATENCY:
                        RtpLatency = nestedElement.Value;
                        break;

                    case XML_VOLUME:
                        Volume = nestedElement.Value;
                        break;

                    case XML_VOLUMECONTROL:
                        VolumeControl = nestedElement.Value;
                        break;

                    case XML_TRIGGEREDPLAYLIST:
                        TriggeredPlaylist = nestedElement.Value;
                        break;

                    default:
                        // Unrecognised children are logged and skipped.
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

            // With only Volume set to 80 the result is ",,80,,"; five values always give four
            // commas.
            return RtpPort + "," +
                   RtpLatency + "," +
                   Volume + "," +
                   VolumeControl + "," +
                   TriggeredPlaylist;
        }

        /// <summary>
        /// Both constructors call this first, so no property is ever null.
        /// </summary>
        private void initializeProperties()
        {
            const string METHOD_NAME = "::initializeProperties";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            RtpPort = string.Empty;
            RtpLatency = string.Empty;
            Volume = string.Empty;
            VolumeControl = string.Empty;
            TriggeredPlaylist = string.Empty;
        }
    }
}
