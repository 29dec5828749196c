/*
 * Turns one raw discovery reply from a camera into the inherited device properties, and throws
 * FormatException when one of its checks fails. The constructor moves a single index forward
 * through the bytes in stages. It finds and checks the service tag, reads a printable text run for
 * the description, finds a length-prefixed device name, and then picks the MAC address out of a
 * text window that starts at an 'm'. Each stage starts where the previous one stopped, so the
 * stages only work in this order. InitializeProperties supplies the defaults for the same
 * properties.
 */
using System;
using System.Net;
using System.Text;

namespace VideoStreamerLibrary.AxisProtocol
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AxisDiscoveryResponse : CommonLibrary.Protocol.DiscoveryResponse
    {
        // Constants
        public const int DEFAULT_VIDEO_STREAM_PORT = 80;

        private const string className = "AxisDiscoveryResponse";

        // Constructors

        public AxisDiscoveryResponse(IPAddress ipAddress, byte[] data, int length)
        {
            string methodName = "::AxisDiscoveryResponse()";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // The whole reply is logged as ASCII, with each NUL byte swapped for the character
            // '0'.
            string resp = className + methodName + ": " + Encoding.ASCII.GetString(data, 0, length);

            resp = resp.Replace("\0", "0");

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, 8, resp);

            int index = 0, pos = 0;

            // Appends a hex dump of the reply to Message, two uppercase digits per byte; for
            // example, bytes 0x0A 0xFF add "0AFF".
            for (index = 0; index < length; index++)
            {
                Message += data[index].ToString("X02");
            }
            IpAddress  = ipAddress.ToString();
            // MacAddress stays empty unless the last stage finds an '=' in its window.
            MacAddress = string.Empty;

            // Stage one: advance to the first '_' byte, which marks the start of the service tag.
            index = 0;
            while (data[index] != (byte)'_')
            {
                index++;
                if (index >= length)
                {
                    CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, 2, className + methodName + ": Couldn't parse response.");
                    throw new FormatException(className + methodName + ": Couldn't parse response");
                }
            }
            pos    = index;
            // After this line, index holds pos plus the discovery command's data length less 18.
            // That same value is also the byte count read from pos for the tag check.
            index += VideoStreamerLibrary.Devices.AxisDeviceDiscovery.DISCOVERY_COMMAND_DATA.Length - 18;
            if (pos + index > length)
            {
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, 4, className + methodName + ": Couldn't parse response.");
                throw new FormatException(className + methodName + ": Couldn't parse response");
            }
            resp = Encoding.ASCII.GetString(data, pos, index);
            // A reply whose slice lacks "_axis-video" is rejected here.
            if (resp.Contains("_axis-video") == false)
            {
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, 2, className + methodName + ": resp.Contains(\"_axis-video\") == false");
                throw new FormatException(className + methodName + ": Couldn't parse response");
            }
            // Stage two resumes from the advanced index, not from the underscore, and looks for
            // the first 'A', where the description text starts.
            while (data[index] != (byte)'A')
            {
                index++;
                if (index >= length)
                {
                    CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, 2, className + methodName + ": Couldn't parse response.");
                    throw new FormatException(className + methodName + ": Couldn't parse response");
                }
            }
            pos = index;
            // Bytes from 0x20 upward count as text, and the first control byte ends the run;
            // reaching the end of the reply first is a parse error.
            while (data[index] >= ' ')
            {
                index++;
                if (index >= length)
                {
                    CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, 2, className + methodName + ": Couldn't parse response.");
                    throw new FormatException(className + methodName + ": Couldn't parse response");
                }
            }
            resp = Encoding.ASCII.GetString(data, pos, index - pos);

            string[] items = resp.Split('-');

            // Only text containing a '-' sets DeviceDescription: the part before the first dash,
            // cut at its last space. For "AB 1 - C", items[0] is "AB 1 ", its last space is at 4,
            // giving "AB 1".
            if (items.Length > 1)
            {
                DeviceDescription = items[0].Remove(items[0].LastIndexOf(' '));
            }
            // Stage three looks for a byte equal to 80, the port constant, used here as a marker.
            // The byte after it is a one-byte length, and the name follows that.
            while (data[index] != DEFAULT_VIDEO_STREAM_PORT)
            {
                index++;
                if (index >= length)
                {
                    CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, 2, className + methodName + ": Couldn't parse response.");
                    throw new FormatException(className + methodName + ": Couldn't parse response");
                }
            }
            pos = index;
            index++;

            int dataLength = (int)data[index];
            // The name must fit in the reply: with the length byte at 40 and a value of 10, length
            // must be at least 50.
            if (dataLength + index > length)
            {
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, 2, className + methodName + ": Couldn't parse response. (dataLength + index) > length");
                throw new FormatException(className + methodName + ": Couldn't parse response");
            }
            index++;

            DeviceName = Encoding.ASCII.GetString(data, index, dataLength);

            index += dataLength;
            // Stage four skips past the name and finds the next 'm'; the 23 bytes from there form
            // the window searched for the address.
            while (data[index] != 'm')
            {
                index++;
                if (index >= length)
                {
                    CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, 2, className + methodName + ": Couldn't parse response.");
                    throw new FormatException(className + methodName + ": Couldn't parse response");
                }
            }
            resp = Encoding.ASCII.GetString(data, index, 23);

            items = resp.Split('=');

            // When the window has an '=', MacAddress is the first 12 characters after the first
            // '='.
            if (items.Length > 1)
            {
                MacAddress = items[1].Substring(0, 12);
            }
        }

        /// <summary>
        /// The base values are set first, and then three are replaced: the stream port matches the
        /// 80 constant and the control port is 4000.
        /// </summary>
        protected override void InitializeProperties()
        {
            const string methodName = "::InitializeProperties";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            base.InitializeProperties();

            DeviceDescription = "Axis Video Streamer";
            StreamPort        = DEFAULT_VIDEO_STREAM_PORT;
            ControlPort       = 4000;
        }
    }
}
