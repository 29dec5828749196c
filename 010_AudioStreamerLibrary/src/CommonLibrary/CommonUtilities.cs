/*
 * Static helpers for a streaming library: byte buffers to and from hex or character text, IPv4
 * address and port checks, deriving network, broadcast and gateway addresses from an IPv4 string,
 * and converting between prefix lengths and dotted subnet masks. No method keeps any state between
 * calls; each depends only on its arguments, apart from the network call in IsResponsiveIP. Nearly
 * every method first emits a trace event through Debugging.TRACE_EVENT tagged with className and
 * its own name. The nested ErrorEventArgs and the two delegates describe the shapes of error and
 * packet-transfer callbacks for other code.
 */
using System;

using System.Text;
using System.Diagnostics;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Timers;



namespace CommonLibrary
{
    /// <summary>
    /// Hidden from COM clients; every member is static apart from the nested ErrorEventArgs type.
    /// </summary>
    [ComVisibleAttribute(false)] 
    public sealed class CommonUtilities
    {
        /// <summary>
        /// Prefix joined to each method name in trace messages, giving text such as
        /// "CommonUtilities::BytesToHexText".
        /// </summary>
        private const string className = "CommonUtilities";

		#region Constant Declarations

		public const string DEFAULT_IP_ADDRESS = "192.168.1.140";
		/// <summary>
		/// Zero lies inside the 0–65535 range that IsValidPort accepts, so this default passes that
		/// check.
		/// </summary>
		public const int    DEFAULT_PORT = 0;

		#endregion

        #region Event Delegates

        public delegate void ErrorEventHandler(Object sender, ErrorEventArgs e);
        /// <summary>
        /// Callback shape for a transferred packet: the buffer, how many of its bytes count, and
        /// the time of the transfer.
        /// </summary>
        public delegate void PacketXfer(byte[] xferBuff, int numByte, DateTime xferTime);

        #endregion

        #region Event Definitions


        /// <summary>
        /// Does not derive from System.EventArgs; it only carries a message for ErrorEventHandler.
        /// </summary>
        public class ErrorEventArgs
        {
            private const string className = "ErrorEventArgs";

            /// <summary>
            /// Description: An error message associated with the error event.
            /// </summary>
            public string ErrorText { get; protected set; }

            public ErrorEventArgs(string errorText)
            {
                const string MethodName = "::ErrorEventArgs";
                Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventTypeEx.Success_Path, className + MethodName);

                // The setter is protected, so ErrorText can only be set here or by a derived
                // class.
                ErrorText = errorText;
            }
        } // ErrorEventArgs

        #endregion

        /// <summary>
        /// When x equals y the else branch returns y; both values are the same, so the result is
        /// too.
        /// </summary>
        public static int MAX(int x, int y)
        {
            const string MethodName = "CommonUtilities::MAX";
            // Traced at Information level on every call, unlike the Verbose traces used by most
            // other helpers.
            Debugging.TRACE_EVENT(TraceEventType.Information, (int)TraceEventTypeEx.Normal_Path, MethodName);
            if (x > y)
                return x;
            else
                return y;
        }

        public static int Min(int x, int y)
        {
            const string MethodName = "CommonUtilities::Min";
            Debugging.TRACE_EVENT(TraceEventType.Information, (int)TraceEventTypeEx.Normal_Path, MethodName);
            if (x < y)
                return x;
            else
                return y;
        }

        #region Byte Utilities

        /// <summary>
        /// Description: convert a byte to a string of 2 hex characters representing the byte.
        /// </summary>
        public static string ByteToHexText(byte byteData)
        {
            const string MethodName = "::ByteToHexText";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventTypeEx.Success_Path, className + MethodName);

            // "X02" pads to two upper-case hex digits, so 10 becomes "0A" rather than "A".
            return byteData.ToString("X02");
        } // ByteToHexText

        /// <summary>
        /// Description: Convert an array of bytes to a string of hex values separated by the ~ character.
        /// </summary>
        public static string BytesToHexText(byte[] bytesArray, int startIndex, int numItems)
        {
            const string MethodName = "::BytesToHexText";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventTypeEx.Success_Path, className + MethodName);

            // Computed before the null check; it is only compared against the array length after
            // the argument checks below.
            int end_index = startIndex + numItems;
            if (bytesArray == null)
                throw new System.ArgumentNullException("Null data buffer.");

            if (startIndex < 0)
                throw new System.ArgumentOutOfRangeException("startIndex is less than 0.");

            if (numItems < 1)
                throw new System.ArgumentOutOfRangeException("numItems is less than 1.");

            if (end_index > bytesArray.Length)
                throw new System.ArgumentOutOfRangeException("end_index is greater than bytesArray.Length.");

            // make a string that's three times as long as number of bytes.

            char[] chArray = new char[numItems * 3];

            // j starts at -1 so each pre-increment writes from index 0. Each byte fills three
            // slots, a '~' followed by its two hex digits. For {0x0A, 0xFF} the result is
            // "~0A~FF", with a leading '~' and no trailing one.
            int j = -1;
            // Counts numItems down to zero while startIndex walks forward through the requested
            // slice.
            while (--numItems >= 0)
            {
                string str = bytesArray[startIndex].ToString("X02");
                chArray[++j] = '~';
                chArray[++j] = str[0];
                chArray[++j] = str[1];
                startIndex++;
            }

            return new string(chArray);
        } // BytesToHexText
        
        /// <summary>
        /// Convert hex text string to an array of bytes.  The String must be pairs of characters with no delimiters.
        /// </summary>
        public static byte[] HexTextToBytes(String hexText)
        {
            const string MethodName = "::HexTextToBytes";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventTypeEx.Success_Path, className + MethodName);

            // Integer division drops an odd trailing character, so "ABC" converts only "AB". A
            // one-character string gives zero and falls into the range check below.
            int numberOfBytes = hexText.Length / 2;

            // Only the empty string is caught here. For a null argument, the Length access above
            // throws first.
            if (hexText == "")
                throw new System.ArgumentNullException("Null hex text.");

            if (numberOfBytes < 1)
                throw new System.ArgumentOutOfRangeException("numberOfBytes is less than 1.");

            // now go through the string and actually convert it.
            byte[] bytesArray = new byte[numberOfBytes];
            int PtrHnd = 0;
            for (int i = 0; i < numberOfBytes; i++)
            {
                // Shift binds tighter than &, so each digit is shifted four bits before masking to
                // the high nibble. For "3F": 0x3 << 4 = 0x30, then OR 0x0F gives 0x3F. A non-hex
                // character makes byte.Parse throw a FormatException.
                bytesArray[i] = (byte)(0xF0 & (byte.Parse(hexText[PtrHnd++].ToString(), System.Globalization.NumberStyles.HexNumber)) << 4);
                bytesArray[i] |= (byte)(0x0F & (byte.Parse(hexText[PtrHnd++].ToString(), System.Globalization.NumberStyles.HexNumber)));
            }

            return bytesArray;
        } // HexTextToBtyes

        /// <summary>
        /// Convert an array of bytes to a string.  codeForAsciiZero determines the character used to 
        /// represent byte with an ascii code of zero.  A character with ascii code of zero does not
        /// end in the string of ToString().  Therefore choose a character that doesn't appear in
        /// the bytesArray so that the string can be split (see SplitString class).
        /// </summary>
        public static string BytesToString(byte[] bytesArray, int startIndex, int numItems, char codeForAsciiZero)
        {
            const string MethodName = "::BytesToString";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventTypeEx.Success_Path, className + MethodName);

            int end_index = startIndex + numItems;
            if (bytesArray == null)
                throw new System.ArgumentNullException("Null data buffer.");

            if (startIndex < 0)
                throw new System.ArgumentOutOfRangeException("startIndex is less than 0.");

            if (numItems < 1)
                throw new System.ArgumentOutOfRangeException("numItems is less than 1.");

            if (end_index > bytesArray.Length)
                throw new System.ArgumentOutOfRangeException("end_index is greater than bytesArray.Length.");

            StringBuilder sb = new StringBuilder();
            int ptrHnd = 0;
            while (--numItems >= 0)
            {
                // Each byte becomes the char with the same code (0–255), so no text encoding is
                // applied.
                char ch = (char)bytesArray[startIndex];
                // A zero byte is replaced with the caller's marker so that the separator survives
                // in the returned string.
                if (ch == 0)
                {
                    sb.Append(codeForAsciiZero);
                }
                else
                {
                    sb.Append(ch);
                }
                ptrHnd++;
                startIndex++;
            }

            return sb.ToString();
        } // BytesToString

        #endregion // Byte Utilitities

        #region IP Address Utilities

        public static bool IsValidIpVersion4Address(string addr)
        {
            const string MethodName = "::IsValidIpVersion4Address";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventTypeEx.Success_Path, className + MethodName);

            const string REGEX_IP_V4_ADDRESS = @"^([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\.([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])){3}$";
            Regex regexIpV4 = new Regex(REGEX_IP_V4_ADDRESS);

            bool retVal = true;
            // Regex.IsMatch throws on a null input, so null and empty strings are answered here
            // without reaching the regex.
            if (addr == "" || addr == null)
            {
                retVal = false;
            }
            else
            {
                retVal = regexIpV4.IsMatch(addr);
            }

            return retVal;
        } // IsValidIpVersion4Address

        public static bool IsResponsiveIP(IPAddress address, int timeout)
        {
            const string MethodName = "::IsResponsiveIP";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventTypeEx.Success_Path, className + MethodName);

            bool result = false;

            Ping pingSender = new Ping();

            // timeout is in milliseconds. An exception thrown by Send, rather than a failed reply
            // status, is not caught here and reaches the caller.
            PingReply reply = pingSender.Send(address, timeout);

            // Any status other than Success, including a timeout, returns false and is traced at
            // Error level.
            if (reply.Status == IPStatus.Success)
            {
                Debugging.TRACE_EVENT(TraceEventType.Information, (int)TraceEventTypeEx.Normal_Path, className + MethodName + ": IP Ping RoundtripTime = " + reply.RoundtripTime.ToString() + " msec.");
                result = true;
            }
            else
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)TraceEventTypeEx.Failure_Path, className + MethodName + ": IP Ping error: " + reply.Status);
            }
            return result;
        } // IsResponsiveIP

        public static string GetNewNetwork(string newIP)
        {
            const string MethodName = "::GetNewNetwork";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventTypeEx.Success_Path, className + MethodName);

            string[] octets = newIP.Split('.');
            return octets[0] + "." + octets[1] + "." + octets[2] + ".0";
        }

        public static string GetNewBroadcast(string newIP)
        {
            const string MethodName = "::GetNewBroadcast";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventTypeEx.Success_Path, className + MethodName);

            string[] octets = newIP.Split('.');
            return octets[0] + "." + octets[1] + "." + octets[2] + ".255";
        }

        public static string GetNewGateway(string newIP)
        {
            const string MethodName = "::GetNewGateway";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventTypeEx.Success_Path, className + MethodName);

            string[] octets = newIP.Split('.');
            return octets[0] + "." + octets[1] + "." + octets[2] + ".1";
        }

        public static string GetSubMaskFromMaskNumber(int maskNum)
        {
            const string MethodName = "::GetSubMaskFromMaskNumber";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventTypeEx.Success_Path, className + MethodName);

            switch (maskNum)
            {
                case 0: return "0.0.0.0";
                case 1: return "128.0.0.0";
                case 2: return "192.0.0.0";
                case 3: return "224.0.0.0";
                case 4: return "240.0.0.0";
                case 5: return "248.0.0.0";
                case 6: return "252.0.0.0";
                case 7: return "254.0.0.0";
                case 8: return "255.0.0.0";

                case 9: return "255.128.0.0";
                case 10: return "255.192.0.0";
                case 11: return "255.224.0.0";
                case 12: return "255.240.0.0";
                case 13: return "255.248.0.0";
                case 14: return "255.252.0.0";
                case 15: return "255.254.0.0";
                case 16: return "255.255.0.0";

                case 17: return "255.255.128.0";
                case 18: return "255.255.192.0";
                case 19: return "255.255.224.0";
                case 20: return "255.255.240.0";
                case 21: return "255.255.248.0";
                case 22: return "255.255.252.0";
                case 23: return "255.255.254.0";
                case 24: return "255.255.255.0";

                case 25: return "255.255.255.128";
                case 26: return "255.255.255.192";
                case 27: return "255.255.255.224";
                case 28: return "255.255.255.240";
                case 29: return "255.255.255.248";
                case 30: return "255.255.255.252";
                case 31: return "255.255.255.254";
                case 32: return "255.255.255.255";

                // Any prefix outside 0–32 returns null instead of throwing, so callers must check
                // for null.
                default: return null;
            }
        }

        #endregion

        #region IP Subnet Mask Format Utilities

        public static int ConvertSubnetMask2Int(string IPAddr)
        {
            const string MethodName = "::ConvertSubnetMask2Int";
            Debugging.TRACE_EVENT(TraceEventType.Information, (int)TraceEventTypeEx.Normal_Path, className + MethodName);

            // Parse throws a FormatException for text that is not an address.
            IPAddress ipAddress = IPAddress.Parse(IPAddr);
            Byte[] ipBytes = ipAddress.GetAddressBytes();

            // Convert the bytes to an uint
            long ip = (long)ipBytes[3] << 24;
            ip += (long)ipBytes[2] << 16;
            ip += (long)ipBytes[1] << 8;
            ip += (long)ipBytes[0];

            // Count the number of 1
            long cnt = 0;
            cnt += ((ip & 0x80000000) > 0) ? 1 : 0;
            cnt += ((ip & 0x40000000) > 0) ? 1 : 0;
            cnt += ((ip & 0x20000000) > 0) ? 1 : 0;
            cnt += ((ip & 0x10000000) > 0) ? 1 : 0;
            cnt += ((ip & 0x08000000) > 0) ? 1 : 0;
            cnt += ((ip & 0x04000000) > 0) ? 1 : 0;
            cnt += ((ip & 0x02000000) > 0) ? 1 : 0;
            cnt += ((ip & 0x01000000) > 0) ? 1 : 0;

            cnt += ((ip & 0x00800000) > 0) ? 1 : 0;
            cnt += ((ip & 0x00400000) > 0) ? 1 : 0;
            cnt += ((ip & 0x00200000) > 0) ? 1 : 0;
            cnt += ((ip & 0x00100000) > 0) ? 1 : 0;
            cnt += ((ip & 0x00080000) > 0) ? 1 : 0;
            cnt += ((ip & 0x00040000) > 0) ? 1 : 0;
            cnt += ((ip & 0x00020000) > 0) ? 1 : 0;
            cnt += ((ip & 0x00010000) > 0) ? 1 : 0;

            cnt += ((ip & 0x00008000) > 0) ? 1 : 0;
            cnt += ((ip & 0x00004000) > 0) ? 1 : 0;
            cnt += ((ip & 0x00002000) > 0) ? 1 : 0;
            cnt += ((ip & 0x00001000) > 0) ? 1 : 0;
            cnt += ((ip & 0x00000800) > 0) ? 1 : 0;
            cnt += ((ip & 0x00000400) > 0) ? 1 : 0;
            cnt += ((ip & 0x00000200) > 0) ? 1 : 0;
            cnt += ((ip & 0x00000100) > 0) ? 1 : 0;

            cnt += ((ip & 0x00000080) > 0) ? 1 : 0;
            cnt += ((ip & 0x00000040) > 0) ? 1 : 0;
            cnt += ((ip & 0x00000020) > 0) ? 1 : 0;
            cnt += ((ip & 0x00000010) > 0) ? 1 : 0;
            cnt += ((ip & 0x00000008) > 0) ? 1 : 0;
            cnt += ((ip & 0x00000004) > 0) ? 1 : 0;
            cnt += ((ip & 0x00000002) > 0) ? 1 : 0;
            cnt += ((ip & 0x00000001) > 0) ? 1 : 0;

            return (int)cnt;
        }
        #endregion

        #region Port Utilities

        public static bool IsValidPort(string port)
        {
            const string MethodName = "::IsValidPort";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventTypeEx.Success_Path, className + MethodName);

            Int32 val_port;
            // Text that does not parse as a 32-bit integer, including null or empty input, returns
            // false without a range check.
            bool port_result = Int32.TryParse(port, out val_port);
            if (port_result)
            {
                port_result = CommonUtilities.IsValidPort(val_port);
            }

            return port_result;
        }

        public static bool IsValidPort(int port)
        {
            const string MethodName = "::IsValidPort";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventTypeEx.Success_Path, className + MethodName);

            bool port_result = true;
            // Accepts 0 through 65535 inclusive, so port 0 counts as valid.
            if ((port < 0) || (port > 65535))
            {
                port_result = false;
            }

            return port_result;
        }

        #endregion
    }    
}
