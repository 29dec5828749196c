/*
 * Holds the audio settings of one AUDIO element as raw strings, with no parsing or range checks.
 * The XElement constructor first resets every property to an empty string through
 * initializeProperties. It then walks the element's direct children and copies each recognised
 * child's text into the matching property. ConfigType builds one of these for the AUDIO section of
 * a configuration document, and ToString joins the eleven values back into one comma-separated
 * line in a fixed order.
 */
using System.Runtime.InteropServices;
using CommonLibrary;
using System.Xml.Linq;

namespace AudioStreamerLibrary.IxleniaProtocol
{
    [ComVisible(false)]
    public class AudioType
    {
        /// <summary>
        /// Prefix for trace messages; each method appends its own METHOD_NAME to it.
        /// </summary>
        private const string className = "AudioType";

        /// <summary>
        /// Public, unlike the child names; ConfigType dispatches on its own private constant with
        /// the same text, so the two must stay equal.
        /// </summary>
        public const string XML_AUDIO = "AUDIO";
        private const string XML_VOLUME = "VOLUME";
        private const string XML_MINVOLUME = "MINVOLUME";
        private const string XML_MAXVOLUME = "MAXVOLUME";
        private const string XML_VOLUMEOFFSET = "VOLUMEOFFSET";
        private const string XML_LINEINGAIN = "LINEINGAIN";
        private const string XML_BASS = "BASS";
        private const string XML_TREBLE = "TREBLE";
        private const string XML_BALANCE = "BALANCE";
        private const string XML_SHUFFLE = "SHUFFLE";
        private const string XML_USBAUTOPLAY = "USBAUTOPLAY";
        private const string XML_USBBACKUP = "USBBACKUP";

        /// <summary>
        /// Each value is the child's text as read, not converted to a number, and only this class
        /// can set it.
        /// </summary>
        public string Volume { get; private set; }
        public string MinVolume { get; private set; }
        public string MaxVolume { get; private set; }
        public string VolumeOffset { get; private set; }
        public string LineInGain { get; private set; }
        public string Bass { get; private set; }
        public string Treble { get; private set; }
        public string Balance { get; private set; }
        public string Shuffle { get; private set; }
        public string UsbAutoPlay { get; private set; }
        public string UsbBackup { get; private set; }


        /// <summary>
        /// Gives an instance with every setting empty; ConfigType keeps one of these when the
        /// document has no AUDIO section.
        /// </summary>
        public AudioType()
        {
            const string METHOD_NAME = "::AudioType()";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            initializeProperties();
        }

        /// <summary>
        /// element must not be null, because its children are read at once. Only direct children
        /// count, matched by local name and case-sensitive, so VOLUME matches but Volume falls to
        /// the default branch.
        /// </summary>
        public AudioType(XElement element)
        {
            const string METHOD_NAME = "::AudioType(XElement)";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            // Resetting first means a child that is absent from the XML reads as an empty string
            // rather than null.
            initializeProperties();

            // If a child name repeats, the later one wins: two VOLUME children holding 30 and then
            // 50 leave Volume as 50.
            foreach (XElement nestedElement in element.Elements())
            {
                switch (nestedElement.Name.LocalName)
                {
                    case XML_VOLUME:
                        // Value is the concatenated text of the child and all its descendants, so
                        // <VOLUME>42</VOLUME> gives "42".
                        Volume = nestedElement.Value;
                        break;

                    case XML_MINVOLUME:
                        MinVolume = nestedElement.Value;
                        break;

                    case XML_MAXVOLUME:
                        MaxVolume = nestedElement.Value;
                        break;

                    case XML_VOLUMEOFFSET:
                        VolumeOffset = nestedElement.Value;
                        break;

                    case XML_LINEINGAIN:
                        LineInGain = nestedElement.Value;
                        break;

                    case XML_BASS:
                        Bass = nestedElement.Value;
                        break;

                    case XML_TREBLE:
                        Treble = nestedElement.Value;
                        break;

                    case XML_BALANCE:
                        Balance = nestedElement.Value;
                        break;

                    case XML_SHUFFLE:
                        Shuffle = nestedElement.Value;
                        break;

                    case XML_USBAUTOPLAY:
                        UsbAutoPlay = nestedElement.Value;
                        break;

                    case XML_USBBACKUP:
                        UsbBackup = nestedElement.Value;
                        break;

                    default:
                        // Unrecognised children are only logged; parsing carries on with the next
                        // child.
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

            // Eleven fields always give ten commas, set or not: with only Volume 40 and Bass 3 set
            // the result is "40,,,,,3,,,,,".
            return Volume + "," +
                   MinVolume + "," +
                   MaxVolume + "," +
                   VolumeOffset + "," +
                   LineInGain + "," +
                   Bass + "," +
                   Treble + "," +
                   Balance + "," +
                   Shuffle + "," +
                   UsbAutoPlay + "," +
                   UsbBackup;
        }

        /// <summary>
        /// Called first by both constructors, and the only place the properties get their non-null
        /// default.
        /// </summary>
        private void initializeProperties()
        {
            const string METHOD_NAME = "::initializeProperties";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            Volume = string.Empty;
            MinVolume = string.Empty;
            MaxVolume = string.Empty;
            VolumeOffset = string.Empty;
            LineInGain = string.Empty;
            Bass = string.Empty;
            Treble = string.Empty;
            Balance = string.Empty;
            Shuffle = string.Empty;
            UsbAutoPlay = string.Empty;
            UsbBackup = string.Empty;
        }
    }
}
