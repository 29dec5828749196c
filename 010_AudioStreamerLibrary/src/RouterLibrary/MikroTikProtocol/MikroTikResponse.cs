/*
 * Decodes raw MikroTik API reply bytes into words and then into typed results. The base
 * constructor walks the buffer and reads each word's variable-length length prefix. It collects
 * the printable characters of every word into ResponseStrings and Message, and it sets Success on
 * "!done" and Error on "!fatal" or "!trap". Each byte-buffer subclass runs that decoding first.
 * Then, only when Error is clear and Success is set, it splits ResponseStrings at "!re" or "!done"
 * boundaries and hands each word range to a matching fields type, keeping either a list or values
 * from the last range. The login reply types instead wrap an already decoded response through the
 * copy constructor, sharing its list and buffer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.Protocol;

using RouterLibrary.Devices;

namespace RouterLibrary.MikroTikProtocol 
{
    #region MikroTikResponse

    /// ------------------------------------------------------------------------------------
    /// <summary>
    /// Deserialized class for MikroTik Response among 
    /// </summary>
    /// ------------------------------------------------------------------------------------
    internal class MikroTikResponse : NetworkDeviceMessage
    {
        #region Private Members

        /// <summary>class name is used in trace messages</summary>
        private const string className = "MikroTikResponse";

        /// <summary>
        /// Attribute words in a MikroTik API reply take the form =name=value. These constants hold
        /// name prefixes in that form; the ones below hold power script names and power state
        /// values.
        /// </summary>
        private const string COMMAND_ARGUMENT_VALUE = "=value=";
        private const string COMMAND_ARGUMENT_ADDRESS = "=address=";
        private const string COMMAND_ARGUMENT_NETMASK = "=netmask=";
        private const string COMMAND_ARGUMENT_INTERFACE = "=interface=";
        private const string COMMAND_ARGUMENT_ID = "=.id=";
        private const string COMMAND_ARGUMENT_DYNAMIC = "=dynamic=";
        private const string COMMAND_ARGUMENT_NETWORK = "=network=";
        private const string COMMAND_ARGUMENT_DISABLED = "=disabled=";
        private const string COMMAND_ARGUMENT_STATUS = "=status=";

        private const string COMMAND_ARGUMENT_POWER_ON_SCRIPT = "power_on";
        private const string COMMAND_ARGUMENT_POWER_OFF_SCRIPT = "power_off";

        private const string COMMAND_ARGUMENT_GLOBAL_STATE_POWER_ON_VALUE = "is_on";
        private const string COMMAND_ARGUMENT_GLOBAL_STATE_POWER_OFF_VALUE = "is_off";

        private const string ACTUAL_INTERFACE_VALUE = "ether1";

        /// --------------------------------------------------------------------------------
        /// <summary>
        /// Beginning of an '!re' response.
        /// </summary>
        /// --------------------------------------------------------------------------------
        protected const string RESPONSE_START = "!re";

        /// --------------------------------------------------------------------------------
        /// <summary>
        /// End of a response '!done".
        /// </summary>
        /// --------------------------------------------------------------------------------
        protected const string RESPONSE_DONE = "!done";

        /// --------------------------------------------------------------------------------
        /// <summary>
        /// End of a response '!fatal".
        /// </summary>
        /// --------------------------------------------------------------------------------
        private const string RESPONSE_FATAL = "!fatal";

        /// --------------------------------------------------------------------------------
        /// <summary>
        /// End of a response '!trap".
        /// </summary>
        /// --------------------------------------------------------------------------------
        private const string RESPONSE_TRAP = "!trap";

        /// <summary>
        /// Byte count of the current word's length prefix, from 1 to 4. It is set anew for each
        /// word and used when copying that prefix into Data.
        /// </summary>
        private int lengthOfDataLength;
        
        #endregion Private Members
 
        #region Public Properties

        /// --------------------------------------------------------------------------------
        /// <summary>
        /// ResponseStrings
        /// </summary>
        /// --------------------------------------------------------------------------------
        public List<string> ResponseStrings
        { get; private set; }

        /// --------------------------------------------------------------------------------
        /// <summary>
        /// Success
        /// </summary>
        /// --------------------------------------------------------------------------------
        public bool Success
        { get; protected set; }

        /// --------------------------------------------------------------------------------
        /// <summary>
        /// Error
        /// </summary>
        /// --------------------------------------------------------------------------------
        public bool Error
        { get; protected set; }
        #endregion Public Properties

        #region Constructor

        /// --------------------------------------------------------------------------------
        /// <summary>
        /// MikroTikResponse
        /// Private default constructor.
        /// </summary>
        /// --------------------------------------------------------------------------------
        private MikroTikResponse()
        {
        }
        
        /// --------------------------------------------------------------------------------
        /// <summary>
        /// MikroTikResponse
        /// Decode a response from a Router
        /// </summary>
        /// <param name="dataBuffer"></param>
        /// <param name="startIndex"></param>
        /// <param name="dataLength"></param>
        /// --------------------------------------------------------------------------------
        public MikroTikResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            const string subname = "::MikroTikResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 
                TRACE_LOGGING.RECEIVE, className + subname + "(byte[], int, int)");

            // Both flags start false. A reply with neither "!done" nor an error word leaves both
            // false, which the subclasses treat as a failed command.
            Success = false;
            Error = false;
            // The list is created before the length check, so even an empty reply yields an empty
            // list rather than null.
            ResponseStrings = new List<string>();
            

            // No response if the length is 0.
            if (dataLength <= 1)
            {
                // A length of 0 or 1 holds no word to decode. DataLength is zeroed and Data is not
                // allocated.
                DataLength = 0;
                return; 
            }

            DataLength = dataLength;
            // Data gets one slot per received byte. The prefix and content bytes of each word are
            // copied into it below.
            Data = new byte[DataLength];

            // Counts skipped padding bytes plus each word's prefix and content bytes; it drives
            // the outer loop.
            int totalBytesRead = 0;

            // One past the reply's last byte in dataBuffer. For example, startIndex 10 and
            // dataLength 50 give 60.
            int endIndex = dataLength + startIndex;
            int index = startIndex;
        
            // Runs while more than one byte is left unread, so a single trailing byte is never
            // decoded.
            while (totalBytesRead < dataLength - 1)
            {
                string responseString = string.Empty;
                // Zero bytes, which end each sentence in the MikroTik API, are skipped here along
                // with 0xDC bytes. Each skipped byte counts as read.
                while ((dataBuffer[index] == 0) ||
                       (dataBuffer[index] == 0xDC))
                {
                    index++;
                    totalBytesRead++;
                    if (index > endIndex)
                    {
                        // Running past the reply while skipping ends decoding. Words already
                        // decoded and flags already set are kept.
                        return;
                    }
                }

                // most common first
                int messageLength;
                // In the MikroTik length encoding, a first byte below 0x80 is the length itself
                // and the prefix is one byte. For example, 0x05 announces a 5-byte word.
                if (dataBuffer[index] < 0x80)
                {
                    lengthOfDataLength = 1;
                    messageLength = dataBuffer[index];
                }
                else if (dataBuffer[index] < 0xC0)
                {
                    // A first byte of 0x80 to 0xBF means a two-byte length. The bytes are reversed
                    // into a little-endian int and the 0x8000 marker is cleared. For example, 0x81
                    // 0x23 gives 0x8123 ^ 0x8000 = 0x123 = 291.
                    lengthOfDataLength = 2;
                    byte[] b = new byte[4];
                    b[0] = dataBuffer[index + 1];
                    b[1] = dataBuffer[index];
                    Int32 zz = BitConverter.ToInt32(b, 0);
                    messageLength = (zz ^ 0x8000);
                }
                else if (dataBuffer[index] < 0xE0)
                {
                    // A first byte of 0xC0 to 0xDF means a three-byte length with the 0xC00000
                    // marker cleared. For example, 0xC0 0x40 0x00 gives 0xC04000 ^ 0xC00000 =
                    // 0x4000 = 16384.
                    lengthOfDataLength = 3;
                    byte[] b = new byte[4];
                    b[0] = dataBuffer[index + 2];
                    b[1] = dataBuffer[index + 1];
                    b[2] = dataBuffer[index];
                    Int32 zz = BitConverter.ToInt32(b, 0);
                    messageLength = (zz ^ 0xC00000);
                }
                else if (dataBuffer[index] < 0xF0)
                {
                    // A first byte of 0xE0 to 0xEF means a four-byte length with the 0xE0000000
                    // marker cleared. The XOR runs in a wider type and is cast back to Int32. For
                    // example, 0xE0 0x20 0x00 0x00 gives 0x200000 = 2097152.
                    lengthOfDataLength = 4;
                    byte[] b = new byte[4];
                    b[0] = dataBuffer[index + 3];
                    b[1] = dataBuffer[index + 2];
                    b[2] = dataBuffer[index + 1];
                    b[3] = dataBuffer[index];
                    Int32 zz = BitConverter.ToInt32(b, 0);
                    messageLength = (Int32)(zz ^ 0xE0000000);
                }
                else if (dataBuffer[index] == 0xF0)
                {
                    // For a first byte of exactly 0xF0, the four bytes starting at that byte are
                    // read big-endian, with no marker removed.
                    lengthOfDataLength = 4;
                    byte[] b = new byte[4];
                    b[0] = dataBuffer[index + 3];
                    b[1] = dataBuffer[index + 2];
                    b[2] = dataBuffer[index + 1];
                    b[3] = dataBuffer[index];
                    messageLength = BitConverter.ToInt32(b, 0);
                }
                else
                {
                    // Any first byte above 0xF0 has no meaning in this encoding, so the
                    // constructor throws instead of completing.
                    throw new ArgumentOutOfRangeException("Unknown receive message length.");
                }

                // A word that would run past the reported length marks the reply as partial.
                // DataLength becomes 0, while the words decoded so far stay in ResponseStrings and
                // Message.
                if (totalBytesRead + messageLength > dataLength)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Information,
                        TRACE_LOGGING.INFORMATION, className + subname + ": Partial response received.");
                    DataLength = 0;
                    return; // ignore partial responses			
                }

                // i indexes Data for this word. The prefix bytes are copied first, which also
                // moves index to the first content byte.
                int i = 0;
                while (i < lengthOfDataLength)
                {
                    Data[i++] = dataBuffer[index++];
                }
                // One past the word's last content byte. For example, index 20 after the prefix
                // with messageLength 7 gives 27.
                int newEndIndex = index + messageLength;
                // A word that extends past the end of the reply buffer is rejected in the same way
                // as a partial reply.
                if (newEndIndex > endIndex)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning,
                        TRACE_LOGGING.WARNINGS, className + subname + ": message length greater than data length.");
                    DataLength = 0;
                    return;
                }

                // Copies the content bytes. The loop stops at the word's end, counted both by
                // bytes copied (prefix included) and by buffer position.
                while ((i < messageLength + lengthOfDataLength) && (index < newEndIndex))
                {                   
                    Data[i] = dataBuffer[index];
                    // Bytes below 32 are still stored in Data but are left out of both text
                    // strings.
                    if (dataBuffer[index] >= 32)    // ignore formatting characters
                    {
                        // Each byte becomes the char with the same code, so bytes 128 to 255 map
                        // to those Unicode code points instead of being decoded as UTF-8.
                        string s = new string((char)dataBuffer[index], 1);
                        // Message gathers every word's text back to back with no separator. For
                        // example, "!re", "=name=x", "!done" are appended as "!re=name=x!done".
                        Message += s;
                        responseString += s;
                    }

                    index++;
                    i++;
                }
                // i now equals prefix length plus content length. For example, a 1-byte prefix and
                // a 5-byte word add 6.
                totalBytesRead += i;

                // Every word is kept in arrival order, including "!re" and "!done" and words whose
                // bytes were all below 32, which become empty strings. The subclasses rely on this
                // order to find sentence boundaries.
                ResponseStrings.Add(responseString);
                switch (responseString)
                {
                    // "!done" sets Success, but decoding continues over any bytes that remain.
                    case RESPONSE_DONE:
                        Success = true;
                        break;
                    // Either error word sets Error. A "!done" that follows a "!trap" still sets
                    // Success, so callers must test Error first.
                    case RESPONSE_FATAL:
                    case RESPONSE_TRAP:
                        Error = true;
                        break;
                    default:
                        // string not handled at this point
                        break;
                }
            }
        }
        
        /// --------------------------------------------------------------------------------
        /// <summary>
        /// MikroTikResponse
        /// Copy constructor. Copy the passeed MikroTikResponse data and arguments. This is
        /// used only to deserialize the base class for the subclass constructors.
        /// </summary>
        /// <param name="response"></param>
        /// --------------------------------------------------------------------------------
        public MikroTikResponse(MikroTikResponse response)
        {
            const string subname = "::MikroTikResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                TRACE_LOGGING.RECEIVE, className + subname + "(NetworkDeviceMessage)");

            // References are assigned, so this object and the source share the same
            // ResponseStrings list and Data array. The flags, DataLength and Message are copied as
            // values.
            this.ResponseStrings = response.ResponseStrings;
            this.Message = response.Message;
            this.DataLength = response.DataLength;
            this.Data = response.Data;
            this.Success = response.Success;
            this.Error = response.Error;
        }

        /// --------------------------------------------------------------------------------
        /// <summary>
        /// decodeResponseLength
        /// </summary>
        /// <param name="data"></param>
        /// <param name="startIndex"></param>
        /// --------------------------------------------------------------------------------
        private void decodeResponseLength(byte[] data, int startIndex)
        {
            // Decodes one length prefix like the main constructor, with two differences: only 0xDC
            // padding is skipped, not zero bytes, and each branch advances index past the prefix
            // it read.
            const string subname = "::decodeResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                TRACE_LOGGING.RECEIVE, className + subname);

            int index = startIndex;

            // skip over padding
            while (data[index] == 0xDC)
            {
                index++;
            }

            // most common first
            int messageLength;
            // For example, a first byte of 0x05 gives length 5 and moves index by one.
            if (data[index] < 0x80)
            {
                messageLength = data[index];
                index += 1;
            }
            else if (data[index] < 0xC0)
            {
                byte[] b = new byte[4];
                b[0] = data[index + 1];
                b[1] = data[index];
                Int32 zz = BitConverter.ToInt32(b, 0);
                messageLength = (zz ^ 0x8000);
                index += 2;
            }
            else if (data[index] < 0xE0)
            {
                byte[] b = new byte[4];
                b[0] = data[index + 2];
                b[1] = data[index + 1];
                b[2] = data[index];
                Int32 zz = BitConverter.ToInt32(b, 0);
                messageLength = (zz ^ 0xC00000);
                index += 3;
            }
            else if (data[index] < 0xF0)
            {
                byte[] b = new byte[4];
                b[0] = data[index + 3];
                b[1] = data[index + 2];
                b[2] = data[index + 1];
                b[3] = data[index];
                Int32 zz = BitConverter.ToInt32(b, 0);
                messageLength = (Int32)(zz ^ 0xE0000000);
                index += 4;
            }
            else if (data[index] == 0xF0)
            {
                byte[] b = new byte[4];
                b[0] = data[index + 3];
                b[1] = data[index + 2];
                b[2] = data[index + 1];
                b[3] = data[index];
                messageLength = BitConverter.ToInt32(b, 0);
                index += 4;
            }
            else
            {
                throw new ArgumentOutOfRangeException("Unknown receive message length.");
            }
        }

        #endregion Constructor


        #region Class Public Types
        #endregion Class Public Types 
    }
    #endregion MikroTikResponse


    #region LoginResponse

    /// ------------------------------------------------------------------------------------
    /// <summary>
    /// Deserialized class for MikroTik Response from a "/login" command.
    /// </summary>
    /// ------------------------------------------------------------------------------------
    internal class LoginResponse : MikroTikResponse
    {
        #region Private Members

        /// <summary>class name is used in trace messages</summary>
        private const string className = "LoginResponse";
        #endregion Private Members

        #region Public Properties
        
        #endregion Public Properties

        #region Constructor

        /// --------------------------------------------------------------------------------
        /// <summary>
        /// LoginResponse
        /// Copy constructor. This is used only to deserialize the MikroTikResponse base classa.
        /// </summary>
        /// <param name="response"></param>
        /// --------------------------------------------------------------------------------
        public LoginResponse(MikroTikResponse response)
            : base(response)
        {
            // Adds nothing to the decoded base; the login reply only gets its own type.
            const string subname = "::LoginResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                TRACE_LOGGING.RECEIVE, className + subname + "(NetworkDeviceMessage)");

        }
        #endregion Constructor

        #region Class Public Types
        #endregion Class Public Types 
    }
    #endregion LoginResponse

    #region LoginHashResponse

    /// ------------------------------------------------------------------------------------
    /// <summary>
    /// Deserialized class for MikroTik Response from a "/login" command.
    /// </summary>
    /// ------------------------------------------------------------------------------------
    internal class LoginHashResponse : MikroTikResponse
    {
        #region Private Members

        /// <summary>class name is used in trace messages</summary>
        private const string className = "LoginHashResponse";
        #endregion Private Members

        #region Public Properties
        /// --------------------------------------------------------------------------------
        /// <summary>
        /// Hash
        /// The login hash is store as the message string after the "ret=" field in the response.
        /// </summary>
        /// --------------------------------------------------------------------------------
        public string Hash 
            { get; private set; }
        #endregion Public Properties

        #region Constructor

        /// --------------------------------------------------------------------------------
        /// <summary>
        /// LoginHashResponse
        /// Copy constructor. This is used only to deserialize the MikroTikResponse base classa.
        /// </summary>
        /// <param name="response"></param>
        /// --------------------------------------------------------------------------------
        public LoginHashResponse(MikroTikResponse response)
            : base(response)
        {
            const string subname = "::LoginHashResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                TRACE_LOGGING.RECEIVE, className + subname + "(NetworkDeviceMessage)");

            // Splits the whole concatenated Message on "ret=". Element 1 is the text after the
            // first "ret=", up to any second one, so Message must contain "ret=". For example,
            // "!done=ret=abc" gives Hash "abc".
            Hash = Message.Split(new string[] { "ret=" }, StringSplitOptions.None)[1];

        }
        #endregion Constructor

        #region Class Public Types
        #endregion Class Public Types 
    }
    #endregion LoginHashResponse

    #region SystemPackageGetallResponse

    /// ------------------------------------------------------------------------------------
    /// <summary>
    /// Deserialized class for MikroTik Response from a "/system/package/getall" command.
    /// </summary>
    /// <remarks>
    /// Note that the response is preceded by a byte the represents a length of the encoded data.
    /// </remarks>
    /// ------------------------------------------------------------------------------------
    internal class SystemPackageGetallResponse : MikroTikResponse
    {
        #region Private Members

        /// <summary>class name is used in trace messages</summary>
        private const string className = "SystemPackageGetallResponse";
        #endregion Private Members

        #region Public Properties
        /// --------------------------------------------------------------------------------
        /// <summary>
        /// Version
        /// </summary>
        /// --------------------------------------------------------------------------------
        public string Version
        { get; private set; }

        /// --------------------------------------------------------------------------------
        /// <summary>
        /// SystemPackageGetallFieldsList
        /// </summary>
        /// --------------------------------------------------------------------------------
        public List<SystemPackageGetallFieldsType> SystemPackageGetallFieldsList
        { get; private set; }
        #endregion Public Properties

        #region Constructor

        /// --------------------------------------------------------------------------------
        /// <summary>
        /// SystemPackageGetallResponse
        /// Decode the response data.
        /// </summary>
        /// <param name="dataBuffer"></param>
        /// <param name="startIndex"></param>
        /// <param name="dataLength"></param>
        /// --------------------------------------------------------------------------------
        public SystemPackageGetallResponse(byte[] dataBuffer, int startIndex, int dataLength)
            : base(dataBuffer, startIndex, dataLength)
        {
            const string subname = "::SystemPackageGetallResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                TRACE_LOGGING.RECEIVE, className + subname);

            // Created before any early return, so callers get an empty list rather than null when
            // the reply failed.
            SystemPackageGetallFieldsList = new List<SystemPackageGetallFieldsType>();

            // Error is tested before Success because a reply can carry both a "!trap" and a
            // "!done".
            if (Error)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                    TRACE_LOGGING.WARNINGS, className + subname + ": Error: " + this.Message);
                return;
            }

            // Without "!done" the reply is incomplete or rejected. The list stays empty and
            // Version stays null.
            if (Success == false)
            {
                // bad command?
                return;
            }

            if (ResponseStrings == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                    TRACE_LOGGING.WARNINGS, className + subname );
                return;
            }

            if (ResponseStrings.Count <= 0)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                    TRACE_LOGGING.WARNINGS, className + subname);
                return;
            }

            // parse out the response strings
            int index = 1;
            // Scanning starts at word 1, so word 0, normally the opening "!re", is not taken as a
            // boundary. Each later "!re" or "!done" closes the sentence that began after the
            // previous boundary.
            int startStringIndex = index;

            while (index < ResponseStrings.Count)
            {
                if ((ResponseStrings[index] == RESPONSE_START) ||
                    (ResponseStrings[index] == RESPONSE_DONE))
                {
                    // For example, the words "!re", "=version=x", "!re", "=version=y", "!done"
                    // build two entries, from the start and boundary pairs (1, 2) and (3, 4).
                    SystemPackageGetallFieldsType systemPackageGetallFields = 
                        new SystemPackageGetallFieldsType(ResponseStrings, startStringIndex, index);

                    SystemPackageGetallFieldsList.Add(systemPackageGetallFields);

                    // Overwritten for each sentence, so Version ends up holding the last package's
                    // version.
                    Version = systemPackageGetallFields.Version;

                    // The next sentence starts just after the boundary word.
                    startStringIndex = index + 1;
                }
                index++;
            }
        }

        #endregion Constructor

        #region Class Public Types
        #endregion Class Public Types 
    }
    #endregion SystemPackageGetallResponse

    #region IpAddressGetallReponse

    /// ------------------------------------------------------------------------------------
    /// <summary>
    /// Deserialized class for MikroTik Response from a "/ip/address/getall" command.
    /// </summary>
    /// ------------------------------------------------------------------------------------
    internal class IpAddressGetallReponse : MikroTikResponse
    {
        #region Private Members

        /// <summary>class name is used in trace messages</summary>
        private const string className = "IpAddressGetallReponse";
        #endregion Private Members

        #region Public Properties
        /// --------------------------------------------------------------------------------
        /// <summary>
        /// IpAddressGetallFieldsList
        /// </summary>
        /// --------------------------------------------------------------------------------
        public List<IpAddressGetallFieldsType> IpAddressGetallFieldsList
        { get; private set; }
        #endregion Public Properties

        #region Constructor

        /// --------------------------------------------------------------------------------
        /// <summary>
        /// IpAddressGetallReponse
        /// Decode the response data.
        /// </summary>
        /// <param name="dataBuffer"></param>
        /// <param name="startIndex"></param>
        /// <param name="dataLength"></param>
        /// --------------------------------------------------------------------------------
        public IpAddressGetallReponse(byte[] dataBuffer, int startIndex, int dataLength)
            : base(dataBuffer, startIndex, dataLength)
        {
            const string subname = "::IpAddressGetallReponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                TRACE_LOGGING.RECEIVE, className + subname);

            // class data member
            IpAddressGetallFieldsList = new List<IpAddressGetallFieldsType>();

            // A trapped reply logs the concatenated Message and returns with an empty list.
            if (Error)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                    TRACE_LOGGING.WARNINGS, className + subname + ": Error: " + this.Message);
                return;
            }

            // A reply without "!done" yields no addresses.
            if (Success == false)
            {
                // bad command?
                return;
            }

            if (ResponseStrings == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                    TRACE_LOGGING.WARNINGS, className + subname);
                return;
            }

            if (ResponseStrings.Count <= 0)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                    TRACE_LOGGING.WARNINGS, className + subname);
                return;
            }

            // parse out the response strings
            int index = 1;
            // The same boundary split as the package reply. Word 0 is skipped, and each "!re" or
            // "!done" closes the range that started after the last boundary.
            int startStringIndex = index;

            while (index < ResponseStrings.Count)
            {
                if ((ResponseStrings[index] == RESPONSE_START) ||
                    (ResponseStrings[index] == RESPONSE_DONE))
                {
                    // A reply of only "!done" never enters the loop and gives an empty list.
                    // "!re", "!done" gives one entry built from the empty range (1, 1).
                    IpAddressGetallFieldsType ipAddressGetallFields =
                        new IpAddressGetallFieldsType(ResponseStrings, startStringIndex, index);
                    IpAddressGetallFieldsList.Add(ipAddressGetallFields);

                    startStringIndex = index + 1;
                }
                index++;
            }
        }

        #endregion Constructor

        #region Class Public Types
        #endregion Class Public Types 
    }
    #endregion IpAddressGetallReponse

    #region IpAddressPrintResponse

    /// ------------------------------------------------------------------------------------
    /// <summary>
    /// Deserialized class for MikroTik Response from a "/ip/address/print" command.
    /// </summary>
    /// ------------------------------------------------------------------------------------
    internal class IpAddressPrintResponse : MikroTikResponse
    {
        #region Private Members

        /// <summary>class name is used in trace messages</summary>
        private const string className = "IpAddressPrintResponse";
        #endregion Private Members

        #region Public Properties
        /// --------------------------------------------------------------------------------
        /// <summary>
        /// IpAddressPrintFieldsList
        /// </summary>
        /// --------------------------------------------------------------------------------
        public List<IpAddressPrintFieldsType> IpAddressPrintFieldsList
        { get; private set; }
        #endregion Public Properties

        #region Constructor

        /// --------------------------------------------------------------------------------
        /// <summary>
        /// IpAddressPrintResponse
        /// Decode the response data.
        /// </summary>
        /// <param name="dataBuffer"></param>
        /// <param name="startIndex"></param>
        /// <param name="dataLength"></param>
        /// --------------------------------------------------------------------------------
        public IpAddressPrintResponse(byte[] dataBuffer, int startIndex, int dataLength)
            : base(dataBuffer, startIndex, dataLength)
        {
            const string subname = "::IpAddressPrintResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                TRACE_LOGGING.RECEIVE, className + subname);

            // class data member
            IpAddressPrintFieldsList = new List<IpAddressPrintFieldsType>();

            // Error wins over Success, because a "!trap" followed by a "!done" sets both.
            if (Error)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                    TRACE_LOGGING.WARNINGS, className + subname + ": Error: " + this.Message);
                return;
            }

            if (Success == false)
            {
                // bad command?
                return;
            }

            // Null and empty are checked together; either case ends parsing with an empty list.
            if ((ResponseStrings == null) || (ResponseStrings.Count <= 0))
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                    TRACE_LOGGING.WARNINGS, className + subname + ": no ResponseStrings");
                return;
            }

            // parse out the response strings
            int index = 1;
            int startStringIndex = index;

            // One entry is built per "!re" or "!done" boundary. For example, three addresses sent
            // as "!re" sentences followed by "!done" give three entries.
            while (index < ResponseStrings.Count)
            {
                if ((ResponseStrings[index] == RESPONSE_START) ||
                    (ResponseStrings[index] == RESPONSE_DONE))
                {
                    IpAddressPrintFieldsType ipAddressPintFields =
                        new IpAddressPrintFieldsType(ResponseStrings, startStringIndex, index);
                    IpAddressPrintFieldsList.Add(ipAddressPintFields);

                    // The next range begins after the boundary word.
                    startStringIndex = index + 1;
                }
                index++;
            }
        }

        #endregion Constructor

        #region Class Public Types
        #endregion Class Public Types 
    }
    #endregion IpAddressPrintResponse

    #region SystemResourcePrintResponse

    /// ------------------------------------------------------------------------------------
    /// <summary>
    /// Deserialized class for MikroTik Response from a "system/resource/print" command.
    /// </summary>
    /// ------------------------------------------------------------------------------------
    internal class SystemResourcePrintResponse : MikroTikResponse
    {
        #region Private Members

        /// <summary>class name is used in trace messages</summary>
        private const string className = "SystemResourcePrintResponse";
        #endregion Private Members

        #region Public Properties
        /// --------------------------------------------------------------------------------
        /// <summary>
        /// SystemResourcePrintFields
        /// </summary>
        /// --------------------------------------------------------------------------------
        public SystemResourcePrintFieldsType SystemResourcePrintFields
        { get; private set; }
        #endregion Public Properties

        #region Constructor

        /// --------------------------------------------------------------------------------
        /// <summary>
        /// SystemResourcePrintResponse
        /// Decode the response data.
        /// </summary>
        /// <param name="dataBuffer"></param>
        /// <param name="startIndex"></param>
        /// <param name="dataLength"></param>
        /// --------------------------------------------------------------------------------
        public SystemResourcePrintResponse(byte[] dataBuffer, int startIndex, int dataLength)
            : base(dataBuffer, startIndex, dataLength)
        {
            const string subname = "::SystemResourcePrintResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                TRACE_LOGGING.RECEIVE, className + subname);

            // SystemResourcePrintFields is never set on this or any other early return, so it
            // stays null.
            if (Error)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                    TRACE_LOGGING.WARNINGS, className + subname + ": Error: " + this.Message);
                return;
            }

            if (Success == false)
            {
                // bad command?
                return;
            }

            if ((ResponseStrings == null) || (ResponseStrings.Count <= 0))
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                    TRACE_LOGGING.WARNINGS, className + subname + ": no ResponseStrings");
                return;
            }

            // parse out the response strings
            int index = 1;
            int startStringIndex = index;

            while (index < ResponseStrings.Count)
            {
                // Only "!done" closes the range, so any "!re" words in between stay inside the
                // single range (1, done index). For example, "!re", "=uptime=1h", "!done" gives
                // (1, 2).
                if (ResponseStrings[index] == RESPONSE_DONE)
                {
                    // The start is never moved. If several "!done" words arrive, each builds a new
                    // object from word 1, and the last one is kept.
                    SystemResourcePrintFields =
                        new SystemResourcePrintFieldsType(ResponseStrings, startStringIndex, index);
                }
                index++;
            }
        }

        #endregion Constructor

        #region Class Public Types
        #endregion Class Public Types 
    }
    #endregion SystemResourcePrintResponse

    #region SystemScriptEnvironmentPrintResponse

    /// ------------------------------------------------------------------------------------
    /// <summary>
    /// Deserialized class for MikroTik Response from a "/system/script/environment/print" command.
    /// </summary>
    /// ------------------------------------------------------------------------------------
    internal class SystemScriptEnvironmentPrintResponse : MikroTikResponse
    {
        #region Private Members

        /// <summary>class name is used in trace messages</summary>
        private const string className = "SystemScriptEnvironmentPrintResponse";

        /// <summary>
        /// Declared here because the base class's constants with these names are private. Only the
        /// two state values are compared below.
        /// </summary>
        private const string COMMAND_ARGUMENT_POWER_ON_SCRIPT = "power_on";
        private const string COMMAND_ARGUMENT_POWER_OFF_SCRIPT = "power_off";

        private const string COMMAND_ARGUMENT_GLOBAL_STATE_POWER_ON_VALUE = "is_on";
        private const string COMMAND_ARGUMENT_GLOBAL_STATE_POWER_OFF_VALUE = "is_off";
        #endregion Private Members

        #region Public Properties
        /// --------------------------------------------------------------------------------
        /// <summary>
        /// Power status
        /// </summary>
        /// --------------------------------------------------------------------------------
        public bool PowerIsOn
        { get; private set; }

        /// --------------------------------------------------------------------------------
        /// <summary>
        /// Id
        /// </summary>
        /// --------------------------------------------------------------------------------
        public string Id
        { get; private set; }
        #endregion Public Properties

        #region Constructor

        /// --------------------------------------------------------------------------------
        /// <summary>
        /// SystemScriptEnvironmentPrintResponse
        /// Decode the response data.
        /// </summary>
        /// <param name="dataBuffer"></param>
        /// <param name="startIndex"></param>
        /// <param name="dataLength"></param>
        /// --------------------------------------------------------------------------------
        public SystemScriptEnvironmentPrintResponse(byte[] dataBuffer, int startIndex, int dataLength)
            : base(dataBuffer, startIndex, dataLength)
        {
            const string subname = "::SystemScriptEnvironmentPrintResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                TRACE_LOGGING.RECEIVE, className + subname);

            // Starts as off, so an error, a missing "!done" or an unrecognized value all report
            // power off.
            PowerIsOn = false;

            if (Error)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                    TRACE_LOGGING.WARNINGS, className + subname + ": Error: " + this.Message);
                return;
            }

            if (Success == false)
            {
                // bad command?
                return;
            }

            if (ResponseStrings == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                    TRACE_LOGGING.WARNINGS, className + subname);
                return;
            }

            if (ResponseStrings.Count <= 0)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                    TRACE_LOGGING.WARNINGS, className + subname);
                return;
            }

            // parse out the response strings
            int index = 1;
            int startStringIndex = index;

            while (index < ResponseStrings.Count)
            {
                // The words from 1 up to "!done" are parsed as one set of fields.
                if (ResponseStrings[index] == RESPONSE_DONE)
                {
                    PowerFieldsType powerFields =
                        new PowerFieldsType(ResponseStrings, startStringIndex, index);

                    // Id is taken before the value is checked, so it is set even when the state is
                    // unknown.
                    Id = powerFields.Id;
                    // Exact, case-sensitive string comparison against the "is_off" and "is_on"
                    // values.
                    if (powerFields.Value == COMMAND_ARGUMENT_GLOBAL_STATE_POWER_OFF_VALUE)
                    {
                        PowerIsOn = false;
                    }
                    else if (powerFields.Value == COMMAND_ARGUMENT_GLOBAL_STATE_POWER_ON_VALUE)
                    { 
                        PowerIsOn = true;
                    }
                    else
                    {
                        // Any other value leaves PowerIsOn unchanged and only logs a warning.
                        Debugging.TRACE_EVENT(TraceEventType.Warning,
                            TRACE_LOGGING.WARNINGS, className + subname + ": Power State unknown.");
                    }
                }
                index++;
            }
        }

        #endregion Constructor

        #region Class Public Types
        #endregion Class Public Types 
    }
    #endregion SystemScriptEnvironmentPrintResponse

    #region SystemIdentityPrintResponse

    /// ------------------------------------------------------------------------------------
    /// <summary>
    /// Deserialized class for MikroTik Response from a "/system/identity/print" command.
    /// </summary>
    /// ------------------------------------------------------------------------------------
    internal class SystemIdentityPrintResponse : MikroTikResponse
    {
        #region Private Members

        /// <summary>class name is used in trace messages</summary>
        private const string className = "SystemIdentityPrintResponse";
        #endregion Private Members

        #region Public Properties
        /// --------------------------------------------------------------------------------
        /// <summary>
        /// Name of router.
        /// </summary>
        /// --------------------------------------------------------------------------------
        public string Name
        { get; private set; }
        #endregion Public Properties

        #region Constructor

        /// --------------------------------------------------------------------------------
        /// <summary>
        /// SystemIdentityPrintResponse
        /// Decode the response data.
        /// </summary>
        /// <param name="dataBuffer"></param>
        /// <param name="startIndex"></param>
        /// <param name="dataLength"></param>
        /// --------------------------------------------------------------------------------
        public SystemIdentityPrintResponse(byte[] dataBuffer, int startIndex, int dataLength)
            : base(dataBuffer, startIndex, dataLength)
        {
            const string subname = "::SystemIdentityPrintResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                TRACE_LOGGING.RECEIVE, className + subname);

            // On this or any other early return Name is never assigned and stays null.
            if (Error)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                    TRACE_LOGGING.WARNINGS, className + subname + ": Error: " + this.Message);
                return;
            }

            if (Success == false)
            {
                // bad command?
                return;
            }

            if (ResponseStrings == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                    TRACE_LOGGING.WARNINGS, className + subname);
                return;
            }

            if (ResponseStrings.Count <= 0)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                    TRACE_LOGGING.WARNINGS, className + subname);
                return;
            }

            // parse out the response strings
            int index = 1;
            int startStringIndex = index;

            while (index < ResponseStrings.Count)
            {
                // The identity sentence runs from word 1 up to "!done"; a later "!done" would
                // replace Name again.
                if (ResponseStrings[index] == RESPONSE_DONE)
                {
                    SystemIdentityPrintFieldsType systemIntentityPrintFields =
                        new SystemIdentityPrintFieldsType(ResponseStrings, startStringIndex, index);

                    Name = systemIntentityPrintFields.Name;
                }
                index++;
            }
        }

        #endregion Constructor

        #region Class Public Types
        #endregion Class Public Types 
    }
    #endregion SystemIdentityPrintResponse

    #region InterfaceEthernetPrintResponse

    /// ------------------------------------------------------------------------------------
    /// <summary>
    /// Deserialized class for MikroTik Response from a "/system/interface/ethernet/print" command.
    /// </summary>
    /// ------------------------------------------------------------------------------------
    internal class InterfaceEthernetPrintResponse : MikroTikResponse
    {
        #region Private Members

        /// <summary>class name is used in trace messages</summary>
        private const string className = "InterfaceEthernetPrintResponse";
        #endregion Private Members

        #region Public Properties
        /// --------------------------------------------------------------------------------
        /// <summary>
        /// EthernetInterfacePrintFieldsList
        /// </summary>
        /// --------------------------------------------------------------------------------
        public List<EthernetInterfacePrintFieldsType> EthernetInterfacePrintFieldsList
        { get; private set; }
        #endregion Public Properties

        #region Constructor

        /// --------------------------------------------------------------------------------
        /// <summary>
        /// InterfaceEthernetPrintResponse
        /// Decode the response data.
        /// </summary>
        /// <param name="dataBuffer"></param>
        /// <param name="startIndex"></param>
        /// <param name="dataLength"></param>
        /// --------------------------------------------------------------------------------
        public InterfaceEthernetPrintResponse(byte[] dataBuffer, int startIndex, int dataLength)
            : base(dataBuffer, startIndex, dataLength)
        {
            const string subname = "::InterfaceEthernetPrintResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                TRACE_LOGGING.RECEIVE, className + subname);

            // Created first, so a failed reply still leaves an empty list and never null.
            EthernetInterfacePrintFieldsList = 
                new List<EthernetInterfacePrintFieldsType>();

            // A "!trap" or "!fatal" reply logs its concatenated text and returns before any
            // parsing.
            if (Error)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                    TRACE_LOGGING.WARNINGS, className + subname + ": Error: " + this.Message);
                return;
            }

            if (Success == false)
            {
                // bad command?
                return;
            }

            if (ResponseStrings == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                    TRACE_LOGGING.WARNINGS, className + subname);
                return;
            }

            if (ResponseStrings.Count <= 0)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                    TRACE_LOGGING.WARNINGS, className + subname);
                return;
            }

            // parse out the response strings
            int index = 1;
            // Each interface arrives as a "!re" sentence, and the list ends at "!done". Every
            // boundary closes the range that began after the previous one.
            int startStringIndex = index;

            while (index < ResponseStrings.Count)
            {
                if ((ResponseStrings[index] == RESPONSE_START) ||
                   (ResponseStrings[index] == RESPONSE_DONE))
                {
                    // For example, "!re", "=name=a", "!re", "=name=b", "!done" give ranges (1, 2)
                    // and (3, 4), so there are two interface entries.
                    EthernetInterfacePrintFieldsType etherInterfaceFields =
                        new EthernetInterfacePrintFieldsType(ResponseStrings, startStringIndex, index);

                    EthernetInterfacePrintFieldsList.Add(etherInterfaceFields);

                    startStringIndex = index + 1;
                }
                index++;
            }
        }

        #endregion Constructor

        #region Class Public Types
        #endregion Class Public Types 
    }
    #endregion InterfaceEthernetPrintResponse

    #region IpDhcpClientPrintResponse

    /// ------------------------------------------------------------------------------------
    /// <summary>
    /// Deserialized class for MikroTik Response from a "/ip/dhcp-client/print" command.
    /// </summary>
    /// ------------------------------------------------------------------------------------
    internal class IpDhcpClientPrintResponse : MikroTikResponse
    {
        #region Private Members

        /// <summary>class name is used in trace messages</summary>
        private const string className = "IpDhcpClientPrintResponse";
        #endregion Private Members

        #region Public Properties
        /// --------------------------------------------------------------------------------
        /// <summary>
        /// IpDhcpClientPrintFieldsList
        /// </summary>
        /// --------------------------------------------------------------------------------
        public List<IpDhcpClientPrintFieldsType> IpDhcpClientPrintFieldsList
        { get; private set; }
        #endregion Public Properties

        #region Constructor

        /// --------------------------------------------------------------------------------
        /// <summary>
        /// IpDhcpClientPrintResponse
        /// Decode the response data.
        /// </summary>
        /// <param name="dataBuffer"></param>
        /// <param name="startIndex"></param>
        /// <param name="dataLength"></param>
        /// --------------------------------------------------------------------------------
        public IpDhcpClientPrintResponse(byte[] dataBuffer, int startIndex, int dataLength)
            : base(dataBuffer, startIndex, dataLength)
        {
            const string subname = "::IpDhcpClientPrintResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                TRACE_LOGGING.RECEIVE, className + subname);

            // Created first, so a failed reply still leaves an empty list and never null.
            IpDhcpClientPrintFieldsList =
                new List<IpDhcpClientPrintFieldsType>();

            // Error is tested first, because a trapped reply may also end with "!done".
            if (Error)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                    TRACE_LOGGING.WARNINGS, className + subname + ": Error: " + this.Message);
                return;
            }

            if (Success == false)
            {
                // bad command?
                return;
            }

            if (ResponseStrings == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                    TRACE_LOGGING.WARNINGS, className + subname);
                return;
            }

            if (ResponseStrings.Count <= 0)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                    TRACE_LOGGING.WARNINGS, className + subname);
                return;
            }

            // parse out the response strings
            int index = 1;
            // Word 0 is skipped as the opening marker, so the first range starts at word 1.
            int startStringIndex = index;

            while (index < ResponseStrings.Count)
            {
                if ((ResponseStrings[index] == RESPONSE_START) ||
                   (ResponseStrings[index] == RESPONSE_DONE))
                {
                    // One entry is built per DHCP client sentence, from the words between the
                    // previous boundary and this one.
                    IpDhcpClientPrintFieldsType ipDhcpClientPrintFields =
                        new IpDhcpClientPrintFieldsType(ResponseStrings, startStringIndex, index);

                    IpDhcpClientPrintFieldsList.Add(ipDhcpClientPrintFields);

                    // The next sentence starts after the boundary word. Words after the final
                    // "!done" are never passed to a fields type.
                    startStringIndex = index + 1;
                }
                index++;
            }
        }

        #endregion Constructor

        #region Class Public Types
        #endregion Class Public Types 
    }
    #endregion IpDhcpClientPrintResponse
}
