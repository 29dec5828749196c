using System;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// An internal command to test the extended XML that is used on the TELVOTEC to store device specific information
    /// </summary>
    internal class GetDynFile : IxleniaCommand
    {
        #region Private Constants
        
        private const string className = "GetDynFile";

        #endregion


        #region Public Constants

        public const string COMMAND = "L=";

        #endregion


        #region Public Properties

        /// <summary>
        /// Set once in the constructor from the unmodified argument; processResponse compares it
        /// case-sensitively against literal names.
        /// </summary>
        public string FileName { get; private set; }

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fileName">The Ixlenia XML file to be gotten. The file name is also the command for returning the file</param>
        public GetDynFile(string fileName) :
            base(COMMAND + convert(fileName))
        {
            string methodName = "::GetDynFile";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // Stored apart from the command text so processResponse can dispatch on the bare name,
            // for example "volume.ack" rather than "L=volume.ack".
            FileName = fileName;

            Message += " (GetDynFile)";
        }

        #endregion


        #region Methods

        private static string convert(string value)
        {
            string methodName = "::convert";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // Returns the name unchanged; the method only adds a trace.
            return value;
        }

        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            string methodName = "::CreateResponse";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // The base call performs the raw parse and sets the status flags that decide whether
            // typed processing runs below.
            int bytesRead = base.CreateResponse(dataBuffer, startIndex, dataLength);

            if (bytesRead <= 0)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, 8, className + methodName + ": Partial response received");
                return 0;
            }

            // Skipped when the base reported an error or is still waiting. In that case the
            // generic reply is kept and bytesRead is still returned.
            if (WaitingForResponse == false && Error == false)
            {
                try
                {
                    // Only its side effects matter here: Response may be replaced and
                    // WaitingForResponse may be set again.
                    processResponse();
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, 8, className + methodName + ": Response created: " + Response.Message);
                }
                catch (System.Xml.XmlException)
                {
                    // Assume response is partial and continue building response
                    WaitingForResponse = true;
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, 4, className + methodName + ": Failed to create response: " + Response.Message);
                }
            }

            return bytesRead;
        }

        private int processResponse()
        {
            try
            {
                // Example: FileName "bass.ack" rewraps the reply as BassElementType. "Bass.ack"
                // falls to default because string switch matching is case-sensitive.
                switch (FileName)
                {
                    case "lradextensions.ack":
                        Response = new Responses.TelvotecExtensions(base.Response);
                        break;
                    case "buffer.ack":
                        Response = new Responses.BufferResponse(base.Response);
                        break;
                    case "config.ack":
                        Response = new Responses.ConfigResponse(base.Response);
                        break;
                    case "deviceinfo.ack":
                        Response = new Responses.DeviceInfoResponse(base.Response);
                        break;
                    case "balance.ack":
                        Response = new Responses.BalanceElementType(base.Response);
                        break;
                    case "bass.ack":
                        Response = new Responses.BassElementType(base.Response);
                        break;
                    case "treble.ack":
                        Response = new Responses.TrebleElementType(base.Response);
                        break;
                    case "volume.ack":
                        Response = new Responses.VolumeElementType(base.Response);
                        break;
                    case "loudness.ack":
                        Response = new Responses.LoudnessElementType(base.Response);
                        break;
                    case "pitch.ack":
                        Response = new Responses.PitchElementType(base.Response);
                        break;
                    case "random.ack":
                        Response = new Responses.RandomElementType(base.Response);
                        break;
                    case "repeat.ack":
                        Response = new Responses.RepeatElementType(base.Response);
                        break;
                    case "discover.ack":
                        Response = new Responses.Discover(base.Response);
                        break;
                    case "fbbyte.ack":
                        Response = new Responses.FeedbackInBytesElementType(base.Response);
                        break;
                    case "fbsec.ack":
                        Response = new Responses.FeedbackInSecondsElementType(base.Response);
                        break;
                    // These two names keep the generic reply from the base, and the reply counts
                    // as complete.
                    case "getactplaylist.ack":
                    case "nosupport.ack":
                        break;

                    // Unimplemented
                    case "getactplaylistname.ack":
                    case "getconfig.ack":
                    case "getcts.ack":
                    case "getlastcts.ack":
                    case "getlastir.ack":
                    case "getlastpio.ack":
                    case "getpio.ack":
                    case "getplaylists.ack":
                    case "getsong.ack":
                    case "getsongpath.ack":
                    case "getstate.ack":
                    case "getviewplaylist.ack":
                    // The names listed above and any unlisted name mark the command as still
                    // waiting, leaving the generic reply in place.
                    default:
                        WaitingForResponse = true;
                        return Response.DataLength;
                }

                return Response.DataLength;
            }
            catch (Exception)
            {
                // Any failure while building a typed response, including XML parse errors, is
                // caught here and treated as an incomplete reply. The failed assignment never
                // happened, so Response still holds the previous value whose DataLength is
                // returned.
                WaitingForResponse = true;                
                return Response.DataLength;
            }
        }

        #endregion
    }
}
