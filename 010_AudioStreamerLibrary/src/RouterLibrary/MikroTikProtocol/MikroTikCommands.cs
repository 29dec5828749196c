/*
 * Builds command words for a router's binary API and reads back their replies. Each command is one
 * word: its ASCII text after a variable-length length code, plus a zero byte that ends the
 * sentence when terminated. Unterminated commands sent in order, then a terminated one, therefore
 * form one request. Subclasses only prepend path pieces, so IpAddressPrintCommand sends
 * /ip/address/print. Classes that expect data override CreateResponse with their own response
 * type. They signal completion through WaitingForResponse and the byte count they return.
 */
using System;
using System.Net.Sockets;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Timers;
using System.Net;
using System.Drawing;
using CommonLibrary.Devices;
using CommonLibrary.Protocol;
using CommonLibrary;
using System.Security.Cryptography;
namespace RouterLibrary.MikroTikProtocol {
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Security.Cryptography;
    using System.Net.Sockets;
    using System.Net;
using System.Windows.Forms;
using CommonLibrary.Protocol;

    /// <summary>
    /// Base of every command here. It holds the command text, the encoded bytes in Data with their
    /// count in DataLength, a readable Message for traces, and the parsed reply. Subclasses reach
    /// only the constructor taking text and a terminated flag, which encodes once, so the bytes
    /// never change afterwards.
    /// </summary>
    internal class MikroTikCommand : NetworkDeviceCommand
    { 
        [NonSerialized()]
        private const string className = "MikroTikCommand";

        /// <summary>
        /// Action suffixes appended after a directory path. Subclasses use the protected ones,
        /// while COMMAND_LOAD and COMMAND_ADD are private and visible only in this class.
        /// </summary>
        protected const string COMMAND_RUN = "/run";
        protected const string COMMAND_PRINT = "/print";
        private const string COMMAND_LOAD = "/load";
        private const string COMMAND_ADD = "/add";
        protected const string COMMAND_SET = "/set";
        protected const string COMMAND_DISABLE = "/disable";
        protected const string COMMAND_GETALL = "/getall";
        protected const string COMMAND_ARGUMENT_RESPONSE = "=response=";
        protected const string COMMAND_ARGUMENT_ID = "=.id=";
        protected const string COMMAND_ARGUMENT_VALUE = "=value=";

        private string commandString;

        /// <summary>
        /// Hides the base Response with a typed view. Every assignment here passes a base response
        /// or a subclass such as IpRoutePrintResponse through this setter, and the getter casts the
        /// stored value back.
        /// </summary>
        public new MikroTikResponse Response
        {
            get
            {
                return (MikroTikResponse)base.Response;
            }
            set
            {
                base.Response = value;
            }
        }

        public MikroTikCommand(
            string command,
            bool terminated
            )
        {
            const string methodName = "::MikroTikCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName + ":(String, Boolean)");

            // CommandString must be set before createCommand, which reads it to build Data.
            CommandString = command;

            // Only a terminated command ends a sentence, so only it waits for a reply. An
            // unterminated word, such as LoginCommand's /login, expects none on its own.
            createCommand(terminated);

            // We are waiting for what should be an immediate response
            WaitingForResponse = terminated;
        }

        /// <summary>
        /// The private setter keeps the text fixed after the constructor has encoded it. Changing
        /// it later would leave Data out of step with the text.
        /// </summary>
        public string CommandString
        {
            get
            {
                return commandString;
            }
            private set
            {
                commandString = value;
            }
        }

        /// <summary>
        /// Sets only the text. Data, DataLength and Message are not built, so an instance made here
        /// has nothing to send.
        /// </summary>
        private MikroTikCommand()
            : base()
        {
            const string methodName = "::MikroTikCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName + "()");
            commandString = "";
        }

        /// <summary>
        /// Parses the data of the received response and populates the list of
        /// response strings
        /// 
        /// This method may be overridden
        /// </summary>
        /// <returns>
        /// The number of parsed response data that may be removed from the beginning of the data buffer
        /// 
        /// A positive value shall be returned when '!done' is received,
        /// A zero value shall be returned when 'response is not terminated
        /// </returns>
        public override int CreateResponse(
            byte[] dataBuffer,
            int startIndex,
            int dataLength
            )
        {
            const string methodName = "::CreateResponse";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);

            // A fresh response replaces any earlier one, so each call parses the reply again from
            // startIndex with all data now present.
            Response = new MikroTikResponse(dataBuffer, startIndex, dataLength);

            // A non-positive DataLength means no complete reply was found. Returning 0 leaves the
            // bytes in place and keeps the command waiting.
            if (Response.DataLength <= 0)
            {
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)TraceEventID.Communication, className + methodName + ": Partial response received");
                WaitingForResponse = true;
                return (0);
            }

            // A reply with a length but no parsed strings is treated the same way, as still
            // partial.
            if ((Response.ResponseStrings == null) || (Response.ResponseStrings.Count <= 0))
            {
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, (int)TraceEventID.Meta, className + methodName + ": Partial response received");
                WaitingForResponse = true;
                return (0);
            }

            // Success or Error ends the wait. A reply that is neither still returns its length, so
            // its bytes are consumed. WaitingForResponse keeps its earlier value, which is true
            // for a terminated command.
            if (Response.Success)
            {
                WaitingForResponse = false;
                string message = ": response received: " + Response.Message;
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)TraceEventID.Communication, className + methodName + message);
            }
            else if (Response.Error)
            {
                WaitingForResponse = false;
                string message = ": !fatal response received: " + Response.Message;
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, (int)TraceEventID.Communication, className + methodName + message);
            }

            return (Response.DataLength);
        }

        /// <summary>
        /// Encodes and terminates this command
        /// </summary>
        private void createCommand(
            bool terminated
            )
        {
            const string methodName = "::createCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);

            // Ascii-encode the string
            Byte[] stringData = ASCIIEncoding.ASCII.GetBytes(this.CommandString.ToCharArray());

            // Encode the length
            Byte[] encodedWordLength = encodeLength(stringData.Length);

            // Calculate the total length
            if (terminated)
                DataLength = stringData.Length + encodedWordLength.Length + 1;
            else
                DataLength = stringData.Length + encodedWordLength.Length;

            // Allocate the data
            Data = new Byte[DataLength];

            // Prepare the message
            Message = "";

            // i ends as the length-code size and j as the text size, so Data[i + j] is the extra
            // slot that exists only when terminated. Example: /login is 6 ASCII bytes with the
            // one-byte length code 06. A terminated command therefore has DataLength 8 and Data 06
            // 2F 6C 6F 67 69 6E 00.
            int i = 0;
            int j = 0;
            // Copy the encoded word length into the transmission data buffer
            for (i = 0; i < encodedWordLength.Length; i++)
            {
                Data[i] = encodedWordLength[i];
                // Length bytes enter Message as decimal numbers and text bytes as characters, so
                // the trace for /login reads 6/login.
                Message += Data[i];
            }

            // Copy the string data into the transmission data buffer
            for (j = 0; j < stringData.Length; j++)
            {
                Data[i + j] = stringData[j];
                Message += (char)Data[i + j];
            }

            // The freshly allocated array already holds zero here. The assignment marks the empty
            // word that closes the sentence.
            if (terminated)
            {
                // Append an empty word to the end of the word block
                Data[i + j] = 0;
            }
        }

        /// <summary>
        /// Encodes the length of the word to be transmitted
        /// </summary>
        private byte[] encodeLength(int delka)
        {
            const string methodName = "::encodeLength";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);

            // Is this value representable in one byte?
            if (delka < 0x80)
            {
                // Encode the length as a single byte
                Byte[] encodedWordLength_0 = BitConverter.GetBytes(delka);

                // Lengths 0 to 127 take the low byte of the int, e.g. 6 gives 06.
                return (new byte[1]{encodedWordLength_0[0]});
            }

            // Is this value representable in 2 bytes?
            else if (delka < 0x4000)
            {
                // Encode the length as 2 bytes (the first two bits of the first byte
                // is set to 10b, the remaining six bits encode the highest bits of delka)
                Byte[] encodedWordLength_1 = BitConverter.GetBytes(delka | 0x8000);

                // On a little-endian host, BitConverter puts the low byte first, so reading the
                // indices in reverse writes the high byte first. Example: 300 is 0x012C, and OR
                // 0x8000 gives 0x812C, sent as 81 2C.
                return (new byte[2] { 
                    encodedWordLength_1[1],
                    encodedWordLength_1[0]
                });
            }

            // Is this value representable in 3 bytes?
            else if (delka < 0x200000)
            {
                // Encode the word length as 3 bytes (the first three bits of the first byte
                // is set to 110b, the fourth bit is part of the encoded length)
                Byte[] encodedWordLength_2 = BitConverter.GetBytes(delka | 0xC00000);

                // Example: 20000 is 0x4E20, and OR 0xC00000 gives 0xC04E20, sent as C0 4E 20.
                return (new byte[3] { 
                    encodedWordLength_2[2],
                    encodedWordLength_2[1],
                    encodedWordLength_2[0]
                });
            }

            // Is this value representable in 4 bytes?
            else if (delka < 0x10000000)
            {
                // Encode the word length as 4 bytes (the first four bits of the first byte
                // is set to 1110b, the fifth bit and the remaining three bits of the first byte is
                // part of the encoded length).
                Byte[] encodedWordLength_3 = BitConverter.GetBytes(delka | 0xE0000000);

                // 0xE0000000 is a uint, so the OR is done in long and BitConverter returns eight
                // bytes. Indices 3 to 0 still pick the low four. Example: 0x01000000 gives E1 00
                // 00 00.
                return (new byte[4] { 
                    encodedWordLength_3[3],
                    encodedWordLength_3[2],
                    encodedWordLength_3[1],
                    encodedWordLength_3[0]
                });
            }           
            else
            {
                // Encode the word length as 5 bytes (the first byte only comprises the meta bits).
                Byte[] encodedWordLength_4 = BitConverter.GetBytes(delka);
                // From 0x10000000 up, the marker byte 0xF0 comes first, then the full four-byte
                // length high byte first. Example: 0x10000000 gives F0 10 00 00 00.
                return (new byte[5] { 
                    0xF0,
                    encodedWordLength_4[3],
                    encodedWordLength_4[2],
                    encodedWordLength_4[1],
                    encodedWordLength_4[0]
                });
            }
        }
    }

}

namespace RouterLibrary.MikroTikProtocol
{
    /// <summary>
    /// To login to a MikroTik device, the following communication sequence is required
    /// 
    /// Client sends: /login
    /// Server responds: !done =ret=<challenge string>
    /// Client sends: /login =name=<user name> =response=00<hashed challenge string>
    /// Server responds: !done
    /// 
    /// The client calculates an MD5 hash of a NULL byte, the password string and the challenge bytes.
    /// </summary>
    internal class LoginHashRequestCommand : MikroTikCommand
    {
        [NonSerialized()]
        private const string className = "LoginHashRequestCommand";

        private const string COMMAND_LOGIN = "/login";

        /// <summary>
        /// Sends /login alone as a terminated sentence, so the command waits for the reply carrying
        /// the challenge.
        /// </summary>
        public LoginHashRequestCommand()
            : base(COMMAND_LOGIN, true)
        {
            const string methodName = "::LoginHashRequestCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);
        }

        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            const string methodName = "::CreateResponse";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);

            // The base parses the reply and sets WaitingForResponse. A zero return means the reply
            // is incomplete and is passed on unchanged, so the caller keeps the bytes.
            int consumedLength = base.CreateResponse(dataBuffer, startIndex, dataLength);

            if (consumedLength <= 0)
            {
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)TraceEventID.Communication, className + methodName + ": Partial response received");
                return (0);
            }

            if (!WaitingForResponse)
            {
                // Only a finished reply, successful or error, is rewrapped. If the
                // LoginHashResponse constructor throws, the command goes back to waiting but still
                // reports the bytes as consumed, so they are removed and a later reply is parsed
                // from new data.
                try
                {
                    // Create a hash response from the response
                    Response = new LoginHashResponse(this.Response);
                    CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)TraceEventID.Communication, className + methodName + ": Response created: " + Response.Message);
                }
                catch (Exception)
                {
                    WaitingForResponse = true;
                    CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, (int)TraceEventID.Meta, className + methodName + ": Failed to create response: " + Response.Message);
                }
            }

            return (consumedLength);
        }
    }


    /// <summary>
    /// To login to a MikroTik device, the following communication sequence is required
    /// 
    /// Client sends: /login
    /// Server responds: !done =ret=<challenge string>
    /// Client sends: /login =name=<user name> =response=00<hashed challenge string>
    /// Server responds: !done
    /// 
    /// The client calculates an MD5 hash of a NULL byte, the password string and the challenge bytes.
    /// </summary>
    internal class LoginPasswordCommand : MikroTikCommand
    {
        [NonSerialized()]
        private const string className = "LoginPasswordCommand";

        /// <summary>
        /// The whole command is the single terminated word =response=00 followed by 32 hex digits.
        /// Unterminated /login and =name= words, as built by LoginCommand and LoginUserNameCommand,
        /// can precede it in one sentence. encodePassword is static because it runs inside the
        /// base-constructor argument, before the instance exists.
        /// </summary>
        public LoginPasswordCommand(
            string password,
            string hash
            ) : base("=response=00" + encodePassword(password, hash), true)
        {
            const string methodName = "::LoginPasswordCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);
        }

        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            const string methodName = "::CreateResponse";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);

            int consumedLength = base.CreateResponse(dataBuffer, startIndex, dataLength);

            // Zero from the base means an incomplete reply, so nothing is consumed and the command
            // keeps waiting.
            if (consumedLength <= 0)
            {
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)TraceEventID.Communication, className + methodName + ": Partial response received");
                return (0);
            }

            // The base clears WaitingForResponse on an error reply. A message containing !fatal
            // sets it back to true, while the bytes are still consumed.
            if (Response.Message.Contains("!fatal"))
            {
                WaitingForResponse = true;
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, (int)TraceEventID.Meta, className + methodName + ": !fatal response received: " + Response.Message);
            }

            return (consumedLength);
        }

        private static string encodePassword(
            string password,
            string hash
        )
        {
            const string methodName = "::EncodePassword";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);

            // The challenge text is read as hex pairs. With an odd length, the loop bound drops
            // the last digit, and byte.Parse throws on a non-hex pair. Example: "0a1b" gives bytes
            // 0A 1B.
            byte[] hashBytes = new byte[hash.Length / 2];
            for (int i = 0; i <= hash.Length - 2; i += 2)
            {
                hashBytes[i / 2] = byte.Parse(hash.Substring(i, 2), System.Globalization.NumberStyles.HexNumber);
            }

            // The buffer holds a zero byte, then the password bytes, then the challenge bytes. The
            // offsets use password.Length, which matches the byte count because ASCII writes one
            // byte per char.
            byte[] passwordBytes = new byte[1 + password.Length + hashBytes.Length];
            passwordBytes[0] = 0;
            ASCIIEncoding.ASCII.GetBytes(password.ToCharArray()).CopyTo(passwordBytes, 1);
            hashBytes.CopyTo(passwordBytes, 1 + password.Length);

            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] hashedPasswordBytes = md5.ComputeHash(passwordBytes);

            string hashedPasswordHex = "";
            foreach (byte b in hashedPasswordBytes)
            {
                // x2 gives two lowercase hex digits per byte, so the 16-byte digest becomes 32
                // characters.
                hashedPasswordHex += b.ToString("x2");
            }
            return hashedPasswordHex;
        }
    }
    /// <summary>
    /// The Name Argument is required for a majority of the remaining commands
    /// </summary>
    internal class ArgumentNameCommand : MikroTikCommand
    {
        [NonSerialized()]
        private const string className = "ArgumentNameCommand";

        protected const string COMMAND_ARGUMENT_NAME = "=name=";

        /// <summary>
        /// Holds the bare value, while CommandString holds the full word with its =name= prefix.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Produces the word =name= followed by the given value; for example, admin becomes
        /// =name=admin.
        /// </summary>
        public ArgumentNameCommand(
            string name,
            bool terminated
            ) : base(COMMAND_ARGUMENT_NAME + name, terminated)
        {
            const string methodName = "::ArgumentNameCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);

            Name = name;
        }
    }

    internal class LoginUserNameCommand : ArgumentNameCommand
    {
        [NonSerialized()]
        private const string className = "LoginUserNameCommand";

        /// <summary>
        /// Unterminated, so this name word sits inside a sentence and no reply is awaited for it.
        /// </summary>
        public LoginUserNameCommand(
            string username
            ) : base (username, false)
        {
            const string methodName = "::LoginUserNameCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);
        }
    }

    internal class LoginCommand : MikroTikCommand
    {
        [NonSerialized()]
        private const string className = "LoginCommand";

        private const string COMMAND_LOGIN = "/login";
        /// <summary>
        /// Same /login text as LoginHashRequestCommand but unterminated, so it opens a sentence for
        /// further words instead of asking for a reply.
        /// </summary>
        public LoginCommand()
            : base(COMMAND_LOGIN, false)
        {
            const string methodName = "::LoginCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);
        }
    }
    internal class IpCommand : MikroTikCommand
    {
        [NonSerialized()]
        private const string className = "IpCommand";

        protected const string DIRECTORY_IP = "/ip";        // Used for /ip/address; /ip/route

        /// <summary>
        /// Prefixes /ip to the given path. Subclasses pass their directory plus the action, e.g.
        /// /route and /print give /ip/route/print.
        /// </summary>
        public IpCommand(
            string command,
            bool terminated
            )
            : base(DIRECTORY_IP + command, terminated)
        {
            const string methodName = "::IpCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);
        }
    }

    internal class IpRouteCommand : IpCommand
    {
        [NonSerialized()]
        private const string className = "IpRouteCommand";

        /// <summary>
        /// IpCommand appends this after /ip, so route commands sit under /ip/route.
        /// </summary>
        private const string DIRECTORY_ROUTE = "/route";

        public IpRouteCommand(
            string command,
            bool terminated
            )
            : base(DIRECTORY_ROUTE + command, terminated)
        {
            const string methodName = "::IpRouteCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);
        }
    }
    
    internal class IpRouteSetCommand : IpRouteCommand
    {
        [NonSerialized()]
        private const string className = "IpRouteSetCommand";

        /// <summary>
        /// Sends /ip/route/set unterminated. Argument words and a terminated word must follow
        /// before a reply is awaited.
        /// </summary>
        public IpRouteSetCommand()
            : base(MikroTikCommand.COMMAND_SET, false)
        {
            const string methodName = "::IpRouteSetCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);
        }
    }

    internal class IpRoutePrintCommand : IpRouteCommand
    {
        [NonSerialized()]
        private const string className = "IpRoutePrintCommand";

        public IpRoutePrintCommand()
            : base(MikroTikCommand.COMMAND_PRINT, true)
        {

            const string methodName = "::IpRoutePrintCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);
        }

        /// <summary>
        /// Unlike the base, a parsed reply without Success is not consumed: the method returns 0
        /// and keeps waiting. The bytes stay in the buffer until a later call sees Success, so an
        /// error reply also keeps the command waiting.
        /// </summary>
        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            const string methodName = "::CreateResponse";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);

            Response = new IpRoutePrintResponse(dataBuffer, startIndex, dataLength);

            if (Response.DataLength <= 0)
            {
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)TraceEventID.Communication, className + methodName + ": Partial response received");
                WaitingForResponse = true;
                return (0);
            }

            // Success clears the wait and returns the parsed length, so exactly those bytes are
            // removed from the buffer.
            if (Response.Success)
            {
                WaitingForResponse = false;
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)TraceEventID.Communication, className + methodName + ": !done response received: " + Response.Message);

                return (Response.DataLength);
            }

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)TraceEventID.Communication, className + methodName + ": Partial response received");
            WaitingForResponse = true;

            return (0);
        }
    }
    
    internal class IpFirewallNatCommand : IpCommand
    {
        [NonSerialized()]
        private const string className = "NatCommand";

        private const string DIRECTORY_FIREWALL = "/firewall";
        /// <summary>
        /// Built from the firewall directory, so the path reads /firewall/nat before /ip is
        /// prepended, giving /ip/firewall/nat/print for the print command.
        /// </summary>
        private const string DIRECTORY_NAT = DIRECTORY_FIREWALL + "/nat";

        public IpFirewallNatCommand(
            string command,
            bool terminated
            )
            : base(DIRECTORY_NAT + command, terminated)
        {
            const string methodName = "::NatCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);
        }
    }

    internal class IpFirewallNatPrintCommand : IpFirewallNatCommand
    {
        [NonSerialized()]
        private const string className = "IpFirewallNatPrintCommand";

        public IpFirewallNatPrintCommand()
            : base(MikroTikCommand.COMMAND_PRINT, true)
        {

            const string methodName = "::IpFirewallNatPrintCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);
        }

        /// <summary>
        /// Same completion rule as the route print: only a Success reply ends the wait and releases
        /// its bytes.
        /// </summary>
        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            const string methodName = "::CreateResponse";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);

            Response = new IpFirewallNatPrintResponse(dataBuffer, startIndex, dataLength);

            if (Response.DataLength <= 0)
            {
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)TraceEventID.Communication, className + methodName + ": Partial response received");
                WaitingForResponse = true;
                return (0);
            }

            if (Response.Success)
            {
                WaitingForResponse = false;
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)TraceEventID.Communication, className + methodName + ": !done response received: " + Response.Message);

                return (Response.DataLength);
            }

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)TraceEventID.Communication, className + methodName + ": Partial response received");
            WaitingForResponse = true;

            return (0);
        }
    }
    

    internal class IpFirewallNatDisableCommand : IpFirewallNatCommand
    {
        [NonSerialized()]
        private const string className = "IpFirewallNatDisableCommand";

        /// <summary>
        /// Sends /ip/firewall/nat/disable unterminated, so the entry to act on must follow as
        /// further words.
        /// </summary>
        public IpFirewallNatDisableCommand()
            : base(MikroTikCommand.COMMAND_DISABLE, false)
        {
            const string methodName = "::IpFirewallNatDisableCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);
        }
    }

    internal class IpAddressCommand : IpCommand
    {
        [NonSerialized()]
        private const string className = "IpAddressCommand";

        private const string DIRECTORY_IP_ADDRESS = "/address";

        public IpAddressCommand(
            string command,
            bool terminated
            )
            : base(DIRECTORY_IP_ADDRESS + command, terminated)
        {
            const string methodName = "::IpAddressCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);
        }
    }

    internal class IpAddressGetallCommand : IpAddressCommand
    {
        [NonSerialized()]
        private const string className = "IpAddressGetallCommand";

        public IpAddressGetallCommand()
            : base(MikroTikCommand.COMMAND_GETALL, true)
        {

            const string methodName = "::IpAddressGetallCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);
        }

        /// <summary>
        /// Any reply with a positive parsed length ends the wait and is consumed, whether it
        /// reports success or an error. Only an empty parse keeps waiting.
        /// </summary>
        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            const string methodName = "::CreateResponse";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);

            Response = new IpAddressGetallReponse(dataBuffer, startIndex, dataLength);

            if (Response.DataLength <= 0)
            {
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)TraceEventID.Communication, className + methodName + ": Partial response received");
                WaitingForResponse = true;
                return (0);
            }

            WaitingForResponse = false;
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)TraceEventID.Communication, className + methodName + ": !done response received: " + Response.Message);

            return (Response.DataLength);
        }
    }

    internal class IpAddressAddCommand : IpAddressCommand
    {
        [NonSerialized()]
        private const string className = "IpAddressAddCommand";

        /// <summary>
        /// Declares its own /add because the base's COMMAND_ADD is private and not reachable from
        /// here.
        /// </summary>
        private const string COMMAND_ADD = "/add";
        public IpAddressAddCommand()
            : base(COMMAND_ADD, false)
        {
            const string methodName = "::IpAddressAddCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);
        }
    }

    internal class IpAddressDisableCommand : IpAddressCommand
    {
        [NonSerialized()]
        private const string className = "IpAddressDisableCommand";

        public IpAddressDisableCommand()
            : base(MikroTikCommand.COMMAND_DISABLE, false)
        {
            const string methodName = "::IpAddressDisableCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);
        }
    }

    internal class IpAddressRemoveCommand : IpAddressCommand
    {
        [NonSerialized()]
        private const string className = "IpAddressRemoveCommand";

        /// <summary>
        /// /remove is declared here since the base has no such constant; the command sends
        /// /ip/address/remove unterminated.
        /// </summary>
        private const string COMMAND_REMOVE = "/remove";
        public IpAddressRemoveCommand()
            : base(COMMAND_REMOVE, false)
        {
            const string methodName = "::IpAddressRemoveCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);
        }
    }

    internal class IpAddressPrintCommand : IpAddressCommand
    {
        [NonSerialized()]
        private const string className = "IpAddressPrintCommand";

        public IpAddressPrintCommand()
            : base(MikroTikCommand.COMMAND_PRINT, true)
        {

            const string methodName = "::IpAddressPrintCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);
        }

        /// <summary>
        /// Parses the resulting output from a print command
        /// </summary>
        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            const string methodName = "::CreateResponse";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);

            // Completes on any non-empty parse, like the getall command, rather than waiting for
            // Success as the route and NAT print commands do.
            Response = new IpAddressPrintResponse(dataBuffer, startIndex, dataLength);

            if (Response.DataLength <= 0)
            {
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)TraceEventID.Communication, className + methodName + ": Partial response received");
                WaitingForResponse = true;
                return (0);
            }

            WaitingForResponse = false;
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)TraceEventID.Communication, className + methodName + ": !done response received: " + Response.Message);

            return (Response.DataLength);
        }
    }


    internal class IpAddressSetCommand : IpAddressCommand
    {
        [NonSerialized()]
        private const string className = "IpAddressSetCommand";

        /// <summary>
        /// COMMAND_SET is reachable unqualified because it is protected in the base class. This
        /// sends /ip/address/set unterminated.
        /// </summary>
        public IpAddressSetCommand()
            : base(COMMAND_SET, false)
        {
            const string methodName = "::IpAddressSetCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);
        }
    }

    internal class IpDhcpClientCommand : IpCommand
    {
        [NonSerialized()]
        private const string className = "IpDhcpClientCommand";

        private const string DIRECTORY_DHCP_CLIENT = "/dhcp-client";

        /// <summary>
        /// Builds paths under /ip/dhcp-client.
        /// </summary>
        public IpDhcpClientCommand(
            string command,
            bool terminated
            )
            : base(DIRECTORY_DHCP_CLIENT + command, terminated)
        {
            const string methodName = "::IpDhcpClientCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);
        }
    }

    internal class IpDhcpClientDisableCommand : IpDhcpClientCommand
    {
        [NonSerialized()]
        private const string className = "IpDhcpClientDisableCommand";

        /// <summary>
        /// Unterminated, so the client entry to disable must follow as further words.
        /// </summary>
        public IpDhcpClientDisableCommand()
            : base(MikroTikCommand.COMMAND_DISABLE, false)
        {
            const string methodName = "::IpDhcpClientDisableCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);
        }
    }

    internal class IpDhcpClientEnableCommand : IpDhcpClientCommand
    {
        [NonSerialized()]
        private const string className = "IpDhcpClientEnableCommand";

        private const string COMMAND_ENABLE = "/enable";
        /// <summary>
        /// Also unterminated; /enable is declared locally because the base has no such constant.
        /// </summary>
        public IpDhcpClientEnableCommand()
            : base(COMMAND_ENABLE, false)
        {
            const string methodName = "::IpDhcpClientEnableCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);
        }
    }

    internal class IpDhcpClientPrintCommand : IpDhcpClientCommand
    {
        [NonSerialized()]
        private const string className = "IpDhcpClientPrintCommand";

        public IpDhcpClientPrintCommand()
            : base(MikroTikCommand.COMMAND_PRINT, true)
        {

            const string methodName = "::IpDhcpClientPrintCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);
        }

        /// <summary>
        /// Parses the resulting output from a print command
        /// </summary>
        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            const string methodName = "::CreateResponse";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);

            // Any non-empty parse through IpDhcpClientPrintResponse finishes the command, as with
            // the address print.
            Response = new IpDhcpClientPrintResponse(dataBuffer, startIndex, dataLength);

            if (Response.DataLength <= 0)
            {
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)TraceEventID.Communication, className + methodName + ": Partial response received");
                WaitingForResponse = true;
                return (0);
            }

            WaitingForResponse = false;
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)TraceEventID.Communication, className + methodName + ": !done response received: " + Response.Message);

            return (Response.DataLength);
        }
    }

    internal class SystemCommand : MikroTikCommand
    {
        [NonSerialized()]
        private const string className = "SystemCommand";

        private const string DIRECTORY_SYSTEM = "/system";

        /// <summary>
        /// Paths under /system, separate from /ip; SystemResourceCommand nests /resource beneath
        /// it.
        /// </summary>
        public SystemCommand(
            string command,
            bool terminated
            )
            : base(DIRECTORY_SYSTEM + command, terminated)
        {
            const string methodName = "::SystemCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);
        }
    }

    internal class SystemResourceCommand : SystemCommand
    {
        [NonSerialized()]
        private const string className = "SystemResourceCommand";

        private const string DIRECTORY_RESOURCE = "/resource";

        public SystemResourceCommand(
            string command,
            bool terminated
            )
            : base(DIRECTORY_RESOURCE + command, terminated)
        {
            const string methodName = "::SystemResourceCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);
        }
    }

    internal class SystemResourcePrintCommand : SystemResourceCommand
    {
        [NonSerialized()]
        private const string className = "SystemResourcePrintCommand";

        public SystemResourcePrintCommand()
            : base(MikroTikCommand.COMMAND_PRINT, true)
        {
            const string methodName = "::SystemResourcePrintCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);
        }

        /// <summary>
        /// Parses the resulting output from a print command
        /// </summary>
        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            const string methodName = "::CreateResponse";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);

            // Any non-empty parse finishes the command. The reply for /system/resource/print is
            // read through SystemResourcePrintResponse.
            Response = new SystemResourcePrintResponse(dataBuffer, startIndex, dataLength);

            if (Response.DataLength <= 0)
            {
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)TraceEventID.Communication, className + methodName + ": Partial response received");
                WaitingForResponse = true;
                return (0);
            }

            WaitingForResponse = false;
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)TraceEventID.Communication, className + methodName + ": !done response received: " + Response.Message);

            return (Response.DataLength);
        }
    }




    internal class IdentityNameCommand : ArgumentNameCommand
    {
        [NonSerialized()]
        private const string className = "IdentityNameCommand";

        /// <summary>
        /// A terminated =name= word, so it closes a sentence begun by other words and waits for the
        /// reply.
        /// </summary>
        public IdentityNameCommand(
            string name
            )
            : base(name, true)
        {
            const string methodName = "::IdentityNameCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName + "(String)");
        }

        /// <summary>
        /// Uses a plain base response but, unlike the base, finishes on any non-empty parse without
        /// needing parsed strings or a Success or Error flag.
        /// </summary>
        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            const string methodName = "::CreateResponse";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);

            Response = new MikroTikResponse(dataBuffer, startIndex, dataLength);

            if (Response.DataLength <= 0)
            {
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)TraceEventID.Communication, className + methodName + ": Partial response received");
                WaitingForResponse = true;
                return (0);
            }

            WaitingForResponse = false;
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)TraceEventID.Communication, className + methodName + ": !done response received: " + Response.Message);

            return (Response.DataLength);
        }
    }
}
