/*
 * Reads a WAV file's header to learn its format, its duration and where the audio samples begin.
 * The file-name constructor opens the file and walks the chunks in order until the data chunk
 * header has been read. It builds a typed chunk object for each recognized ID and steps over the
 * others. Values from the fmt, fact and data chunks are copied into this object's properties, and
 * frame timing for the Ixlenia stream is derived from the fmt rate. A missing file only logs and
 * leaves the defaults. An open failure throws IOException, and an ID that is not a ChunkIdType
 * name throws InvalidDataException.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;

using CommonLibrary;

namespace AudioStreamerLibrary.mp3info
{
	[ComVisible(false)]
	public class WavInfo
	{

        private const string className = "WavInfo";
        /// <summary>
        /// Separates name from value in the ChunkList lines built by every chunk class.
        /// </summary>
        public const char SPLIT_CHARACTER = '=';

        public string FileName { get; private set; }
        public float FileDuration { get; private set; }
        public int FileSize { get; private set; }
        /// <summary>
        /// Byte offset of the first audio sample, that is, the stream position just after the data
        /// chunk header.
        /// </summary>
        public Int64 AudioStartIndex { get; private set; }
        public string Header { get; private set; }
        public List<ChunkType> ChunkList { get; private set; }


        #region - Common Wav File Properties -
        // Common wave file chunk properties
        public string WavFileDescriptionString { get; private set; }
        public string RiffType { get; private set; }
        public CompressionCodeType CompressionCode { get; private set; }
        public int NumberOfChannels { get; private set; }
        public uint SampleRate { get; private set; }
        public uint AverageBytesPerSecond { get; private set; }
        public UInt16 BlockAlign { get; private set; }
        public int BytesPerSample { get; private set; }
        public UInt32 FormatDependentData { get; private set; }
        public int DataSize { get; private set; }
        #endregion - Common Wav File Properties



        #region - Ixlenia specific Properties -
        /// <summary>
        /// Derived from the fmt chunk's average bytes per second, for 1200-byte frames.
        /// </summary>
        public double FrameDuration { get; private set; }
        public int TimeStampDelta { get; set; }
        #endregion - Ixlenia specific Properties



		// Creators //
		/////////////
        public WavInfo() { 

		  const string routineName = "::WavInfo()";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + routineName);

			// Gives a description-free object with every property at its empty or zero default and
			// no file read.
			initializeProperties();

        }// construct()

        public WavInfo(string fileName) {

			const string routineName = "::WavInfo(String)";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + routineName);

            initializeProperties();

            FileName = fileName;
            // Must come after FileName is set, since updateProperties opens that path.
            updateProperties();

        }// construct(String)


		public override string ToString() {

			const string routineName = "::ToString";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + routineName);

			return WavFileDescriptionString;

        }// ToString()




		private void initializeProperties() {

			const string routineName = "::initializeProperties";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + routineName);

			FileName = String.Empty;
			FileDuration = 0;
			FileSize = 0;
      AudioStartIndex = 0;
			Header = String.Empty;
			ChunkList = new List<ChunkType>();

      WavFileDescriptionString = String.Empty;
			RiffType = String.Empty;
      CompressionCode = CompressionCodeType.Unknown;
      NumberOfChannels = 0;
      SampleRate = 0;
      AverageBytesPerSecond = 0;
      BytesPerSample = 0;
      FormatDependentData = 0;
      FrameDuration = 0;
			TimeStampDelta = 0;

        }// initializeProperties()



        private void updateProperties() {

			const string routineName = "::updateProperties";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + routineName);

			String strMessage;

			// Returns without throwing, so callers get an object whose properties are still at
			// their defaults.
			if (!File.Exists(FileName)) {
				strMessage = ": File not found - " + FileName;
				Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + routineName + strMessage);
				return;
			}// if


			Stream stream = null;
			try {
				// FileShare.Read allows other readers to open the file while it is being parsed.
				stream = File.Open(FileName, FileMode.Open, FileAccess.Read, FileShare.Read);
			} catch(Exception Ex) {
				strMessage = ": " + Ex.ToString();
				Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + routineName + strMessage);
				throw new IOException("Failed to open file: " + FileName);
			} // try


			BinaryReader reader = new BinaryReader(stream);
      ChunkIdType chunkType = ChunkIdType.UNKNOWN;

      // Ends once the data chunk header is parsed, or at the end of the stream if no data chunk is
      // found.
      while (chunkType != ChunkIdType.DATA && reader.BaseStream.Position < reader.BaseStream.Length) {
        ChunkType chunk = null;
        uint raw_ChunkType = reader.ReadUInt32();
        string chunkTypeString = String.Empty;
        // The ID is read as a little-endian uint, so taking bytes low to high rebuilds the four
        // characters in file order.
        chunkTypeString += (char)(raw_ChunkType & 0xFF);
        chunkTypeString += (char)((raw_ChunkType >> 8) & 0xFF);
        chunkTypeString += (char)((raw_ChunkType >> 16) & 0xFF);
        chunkTypeString += (char)((raw_ChunkType >> 24) & 0xFF);
        try {
          // Case-insensitive, so a lower-case ID such as "data" matches the DATA member.
          chunkType = (ChunkIdType)Enum.Parse(typeof(ChunkIdType), chunkTypeString, true);
        } catch (Exception) {
          strMessage = "Unknown wave file chunk ID: 0x" + raw_ChunkType.ToString("X4") + ", " + chunkTypeString;
          Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + routineName + ": " + strMessage);
          throw new InvalidDataException(strMessage);
        }// try

        switch (chunkType) {
          case ChunkIdType.RIFF:
            chunk = new ChunkType_RIFF(reader);
            // The RIFF size excludes the 8 bytes of its own ID and size field, so they are added
            // back.
            FileSize = (int)chunk.ChunkDataSize + 8;
            break;
          case ChunkIdType.FMT:
            chunk = new ChunkType_fmt(reader);
            CompressionCode = (chunk as ChunkType_fmt).CompressionCode;
            NumberOfChannels = (chunk as ChunkType_fmt).NumberOfChannels;
            SampleRate = (chunk as ChunkType_fmt).SampleRate;
            AverageBytesPerSecond = (chunk as ChunkType_fmt).AverageBytesPerSecond;
            BlockAlign = (chunk as ChunkType_fmt).BlockAlign;
            BytesPerSample = (chunk as ChunkType_fmt).BytesPerSample;
            WavFileDescriptionString = (chunk as ChunkType_fmt).AudioFormatDescriptionString;
            // Update the ixlenia specific properties
            FrameDuration = 1000.0 * 1200 / AverageBytesPerSecond;
            TimeStampDelta = (int)(1200 * SampleRate / AverageBytesPerSecond);
            break;
          case ChunkIdType.DATA:
            chunk = new ChunkType_data(reader);
            DataSize = (int)(chunk as ChunkType_data).ChunkDataSize;
            // A nonzero sample count from a fact chunk that comes before the data chunk wins.
            // Otherwise the duration is bytes divided by rate; for example, 320000 / 32000 gives
            // 10 seconds.
            if (FileDuration == 0) {
              FileDuration = DataSize / (float)AverageBytesPerSecond;
            }// if
            break;
          case ChunkIdType.FACT:
            chunk = new ChunkType_fact(reader);
            FormatDependentData = (chunk as ChunkType_fact).FormatDependentData;
            if (FormatDependentData != 0) {
              // Sample count over sample rate; for example, 160000 / 16000 gives 10 seconds.
              FileDuration = (float)FormatDependentData / (float)SampleRate;
            }// if
            break;
          case ChunkIdType.LIST:
            chunk = new ChunkType_LIST(reader);
            break;
          // These IDs get no object, so chunk stays null and the block is skipped below.
          case ChunkIdType.cue:
            break;
          case ChunkIdType.labl:
            break;
          case ChunkIdType.ltxt:
            break;
          case ChunkIdType.note:
            break;
          case ChunkIdType.plst:
            break;
          case ChunkIdType.slnt:
            break;
          case ChunkIdType.smpl:
            break;

          // Only reached for a ChunkIdType member with no case here, since an unlisted ID has
          // already thrown. The chunk is logged and then skipped like the ones above.
          default:
            strMessage = "Unknown wave file chunk ID: 0x" + raw_ChunkType.ToString("X4") + ", " + chunkTypeString;
            Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + routineName + ": " + strMessage);
            break;
        }// switch

        // No chunk object has read the size in this case, so it is read here. A 5-byte chunk seeks
        // 6 bytes to stay aligned.
        if (chunk == null) {
          // Chunks without a reader class are stepped over, including the RIFF pad byte.
          uint skipSize = reader.ReadUInt32();
          reader.BaseStream.Seek(skipSize + (skipSize & 1), SeekOrigin.Current);
        } else {
          ChunkList.Add(chunk);
        }// if
      }// while

      // After a data chunk this is the first audio byte. If the stream ended first, it is the end
      // of the file.
      AudioStartIndex = reader.BaseStream.Position;
      // Closing the reader also closes the file stream opened above.
      reader.Close();

      // Only chunks that got an object contribute to Header; skipped chunks are left out.
      foreach( ChunkType chunk in ChunkList ) {
        Header += chunk.ChunkString;
      }// foreach

    }// updateProperties()

	}// class WavInfo

}// namespace AudioStreamerLibrary.mp3info
