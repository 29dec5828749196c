/*
 * Shows the ID3v2 and ID3v1 tags of the streamer's current audio file in two read-only grids, one
 * per tab. When the base control reports a network device property change, the path is read from
 * AudioStreamer.AudioFilePath into AudioFileName. A new path builds a new mp3info, and assigning
 * it to AudioFileInfo clears both grids and refills them with one label/value row per tag field.
 * An unchanged path does nothing, so the file is parsed again only when the streamer's path
 * changes.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using CommonLibrary;
namespace AudioStreamerLibrary.UserControls
{
    [System.Runtime.InteropServices.ComVisible( false )]
    public partial class IxleniaUserControlMp3TagInfo : AudioStreamerUserControl
    {
        #region private members
        /// <summary>
        /// Also used by the designer code as the control's Name, and prefixed to each trace message
        /// here.
        /// </summary>
        private const string className = "IxleniaUserControlMp3TagInfo";

        #endregion

        /// <summary>
        /// Last path read from the streamer; compared against AudioStreamer.AudioFilePath to decide
        /// whether the file must be parsed again.
        /// </summary>
        private string audioFileName;
        private AudioStreamerLibrary.mp3info.mp3info audioFileInfo;


        #region AudioStreamerLibrary

        private string AudioFileName
        {
            get
            {
                return this.audioFileName;
            }
            // The assigned value is not used: the setter reads AudioStreamer.AudioFilePath itself,
            // so AudioStreamer must be non-null, which OnNetworkDevicePropertyChanged checks
            // before assigning.
            set
            {
                if( this.audioFileName != AudioStreamer.AudioFilePath  )
                {
                    this.audioFileName = AudioStreamer.AudioFilePath;
                    // Parsing goes through the AudioFileInfo setter, which rebuilds both grids.
                    AudioFileInfo = new  AudioStreamerLibrary.mp3info.mp3info( audioFileName );
                }
            }
        }

        private AudioStreamerLibrary.mp3info.mp3info AudioFileInfo
        {
            get
            {
                return this.audioFileInfo;
            }
            set
            {
                if( this.audioFileInfo != value ) 
                {
                    this.audioFileInfo = value;
                    // Both grids are cleared before filling, so a file with only one tag type
                    // leaves the other tab empty rather than showing the previous file's rows.
                    this.dataGridViewId3v2.Rows.Clear();
                    this.dataGridViewId3v1.Rows.Clear();
                    if( this.audioFileInfo != null ) 
                    {
                        if( this.audioFileInfo.HasID3v2 ) 
                        {
                            // Version numbers are formatted in hexadecimal with no padding, e.g.
                            // MajorVersion 3 and MinorVersion 0 give "3.0", while a value of 10
                            // would show as "A".
                            this.dataGridViewId3v2.Rows.Add( new object[] { "Version", this.audioFileInfo.Id3v2.MajorVersion.ToString( "X0" ) + "." + this.audioFileInfo.Id3v2.MinorVersion.ToString( "X0" ) } );
                            this.dataGridViewId3v2.Rows.Add( new object[] { "Title", this.audioFileInfo.Id3v2.Title } );
                            this.dataGridViewId3v2.Rows.Add( new object[] { "Album", this.audioFileInfo.Id3v2.Album } );
                            this.dataGridViewId3v2.Rows.Add( new object[] { "Artist", this.audioFileInfo.Id3v2.Artist } );
                            this.dataGridViewId3v2.Rows.Add( new object[] { "Track", this.audioFileInfo.Id3v2.Track } );
                            this.dataGridViewId3v2.Rows.Add( new object[] { "Year", this.audioFileInfo.Id3v2.Year } );
                            this.dataGridViewId3v2.Rows.Add( new object[] { "Genre", this.audioFileInfo.Id3v2.Genre } );
                            this.dataGridViewId3v2.Rows.Add( new object[] { "Comment", this.audioFileInfo.Id3v2.Comment } );
                        }
                        // The ID3v1 tab gets no Version or Genre rows, only these six fields.
                        if( this.audioFileInfo.HasID3v1 )
                        {
                            this.dataGridViewId3v1.Rows.Add( new object[] { "Title", this.audioFileInfo.Id3v1.Title } );
                            this.dataGridViewId3v1.Rows.Add( new object[] { "Album", this.audioFileInfo.Id3v1.Album } );
                            this.dataGridViewId3v1.Rows.Add( new object[] { "Artist", this.audioFileInfo.Id3v1.Artist } );
                            this.dataGridViewId3v1.Rows.Add( new object[] { "Track", this.audioFileInfo.Id3v1.Track } );
                            this.dataGridViewId3v1.Rows.Add( new object[] { "Year", this.audioFileInfo.Id3v1.Year } );
                            this.dataGridViewId3v1.Rows.Add( new object[] { "Comment", this.audioFileInfo.Id3v1.Comment } );
                        }
                    }
                }
            }
        }

        #endregion

        public IxleniaUserControlMp3TagInfo()
        {
            string msg = "::IxleniaUserControlMp3TagInfo";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + msg );
            InitializeComponent();
        }

        #region AudioStreamer

        protected override void OnNetworkDeviceChanged()
        {
            string msg = "::OnNetworkDeviceChanged";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + msg );
            base.OnNetworkDeviceChanged();
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            string msg = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + msg );
            base.OnNetworkDevicePropertyChanged();

            // Base handling runs first; the path is only read when a streamer is attached.
            if( AudioStreamer != null ) 
            {
                this.AudioFileName = AudioStreamer.AudioFilePath;
            }
        }
        #endregion

    }
}
