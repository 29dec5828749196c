/*
 * Parses the fmt chunk that describes the audio encoding. The fields are read in fixed file order:
 * compression code, channel count, sample rate, average bytes per second, block align, bits per
 * sample, and an optional extra-bytes block. Each field is appended to the hex dump and to the
 * name/value list. A compression code without a case, or a channel count other than 1 or 2, throws
 * NotSupportedException from the constructor. Once all fields are read, a one-line description is
 * assembled from the text forms.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

using CommonLibrary;

namespace AudioStreamerLibrary.mp3info {
  [ComVisible(false)]
  public class ChunkType_fmt : ChunkType {

    private const string className = "ChunkType_fmt";

    public ChunkType_fmt(BinaryReader reader)
      : base(ChunkIdType.FMT, reader) {

      // Must run before the description is built, because the description uses the strings it
      // sets. For 16-bit stereo PCM at 48000 Hz the result is "PCM (uncompressed), 16bit, Stereo,
      // 48kHz".
      processChunk_fmt(reader);

      // Update the fmt specific string
      AudioFormatDescriptionString += CompressionCodeString + ", ";
      AudioFormatDescriptionString += SignificantBitsPerSample + "bit, ";
      AudioFormatDescriptionString += NumberOfChannelsString + ", ";
      AudioFormatDescriptionString += SampleRateString;

    }// fmt()


    #region - Public Properties -
    public string AudioFormatDescriptionString { get; private set; }
    public CompressionCodeType CompressionCode { get; private set; }
    public string CompressionCodeString { get; private set; }
    public ushort NumberOfChannels { get; private set; }
    public string NumberOfChannelsString { get; private set; }
    public uint SampleRate { get; private set; }
    public string SampleRateString { get; private set; }
    public uint AverageBytesPerSecond { get; private set; }
    public ushort BlockAlign { get; private set; }
    public ushort SignificantBitsPerSample { get; private set; }
    public int BytesPerSample { get; private set; }
    public bool HasExtraFormatBytes { get; private set; }
    public ushort ExtraFormatBytesSize { get; private set; }
    public byte[] ExtraFormatBytes { get; private set; }
    #endregion - Public Properties



    #region - Private Methods -
    private void processChunk_fmt(BinaryReader reader) {


      const string routineName = "::processChunk_fmt";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + routineName);

      // fmt - Required chunk sub type
      // ID = (fmt)
      // Size = 4 bytes
      // wFormatTag = 2 bytes
      // nChannels = 2 bytes - 1->mono, 2->stereo
      // nSamplesPerSec = 4 bytes
      // nAvgBytesPerSec = 4 bytes
      // nBlockAlign = 2 bytes
      // wBitsPerSample = 2 bytes
      // extraBytes = 2 bytes - only when the chunk is larger than 16 bytes
      // Do the read
      ushort raw_compressionCode = reader.ReadUInt16();
      ChunkString += ConvertToLittleEndianHex(raw_compressionCode);
      // Any 16-bit value is cast to the enum without a check; the switch below decides whether it
      // is accepted.
      CompressionCode = (CompressionCodeType)raw_compressionCode;

      switch (CompressionCode) {
        case CompressionCodeType.PCM:
          CompressionCodeString = "PCM (uncompressed)";
          break;

        case CompressionCodeType.μ_law:
          CompressionCodeString = "μ-law";
          break;

        case CompressionCodeType.a_law:
          CompressionCodeString = "a-law";
          break;

        case CompressionCodeType.Experimental:
          CompressionCodeString = "Experimental";
          break;

        case CompressionCodeType.GSM_6_10:
          CompressionCodeString = "GSM 6.10";
          break;

        case CompressionCodeType.IMA_ADPCM:
          CompressionCodeString = "IMA ADPCM";
          break;

        case CompressionCodeType.ITU_G_721_ADPCM:
          CompressionCodeString = "ITU G.721 ADPCM";
          break;

        case CompressionCodeType.Microsoft_ADPCM:
          CompressionCodeString = "Microsoft ADPCM";
          break;

        case CompressionCodeType.MPEG:
          CompressionCodeString = "MPEG";
          break;

        case CompressionCodeType.Unknown:
          CompressionCodeString = "Unknown";
          break;

        case CompressionCodeType.Yamaha_ADPCM:
          CompressionCodeString = "ITU G.723 ADPCM (Yamaha)";
          break;
  
        // For a value with no case, Enum.ToString yields the name or, for an undefined value, the
        // number. That text becomes the exception message.
        default:
          CompressionCodeString = CompressionCode.ToString();
          throw new NotSupportedException(CompressionCodeString);
      }// switch
      ChunkList.Add("Compression Code" + WavInfo.SPLIT_CHARACTER + CompressionCodeString);

      NumberOfChannels = reader.ReadUInt16();
      ChunkString += ConvertToLittleEndianHex(NumberOfChannels);
      // Only 1 (mono) and 2 (stereo) are accepted; 0 or more than 2 throws.
      switch (NumberOfChannels) {
        case 1:
          NumberOfChannelsString = "Mono";
          break;
        case 2:
          NumberOfChannelsString = "Stereo";
          break;
        default:
          throw new NotSupportedException("Number of channels: " + NumberOfChannels);
      }// switch
      ChunkList.Add("Number of Channels" + WavInfo.SPLIT_CHARACTER + NumberOfChannelsString);


      SampleRate = reader.ReadUInt32();
      ChunkString += ConvertToLittleEndianHex(SampleRate);
      // Worked example: 44100 gives 44.1, whole part 44, fraction above 0, so the text is
      // "44.100". 48000 gives 48 with no fraction, so the text is "48". Both use the current
      // culture's number format.
      float sampleRateKhz = ((float)SampleRate / 1000);
      int wholeKhz = (int)sampleRateKhz;
      float check = sampleRateKhz - wholeKhz;
      if (check > 0) {
        SampleRateString = sampleRateKhz.ToString("F3");
      } else {
        SampleRateString = sampleRateKhz.ToString();
      }// if
      SampleRateString += "kHz";
      ChunkList.Add("Sample Rate (Hz)" + WavInfo.SPLIT_CHARACTER + SampleRateString);

      AverageBytesPerSecond = reader.ReadUInt32();
      ChunkString += ConvertToLittleEndianHex(AverageBytesPerSecond);
      ChunkList.Add("Average Bytes Per Second" + WavInfo.SPLIT_CHARACTER + AverageBytesPerSecond.ToString());

      BlockAlign = reader.ReadUInt16();
      ChunkString += ConvertToLittleEndianHex(BlockAlign);
      ChunkList.Add("Block align (number of bytes per sample slice)" + WavInfo.SPLIT_CHARACTER + BlockAlign.ToString());

      SignificantBitsPerSample = reader.ReadUInt16();
      ChunkString += ConvertToLittleEndianHex(SignificantBitsPerSample);
      ChunkList.Add("Significant Bits Per Sample" + WavInfo.SPLIT_CHARACTER + SignificantBitsPerSample.ToString());
      // Integer division by 8 that rounds down: 16 bits gives 2, 24 gives 3, 12 gives 1.
      BytesPerSample = SignificantBitsPerSample >> 3;

      // Note: Extra format bytes are optional and only present in a chunk larger than 16 bytes
      if (ChunkDataSize > 16) {
        HasExtraFormatBytes = true;
        ExtraFormatBytesSize = reader.ReadUInt16();
        ChunkString += ConvertToLittleEndianHex(ExtraFormatBytesSize);
        ChunkList.Add("Extra Format Bytes Size" + WavInfo.SPLIT_CHARACTER + ExtraFormatBytesSize.ToString());
        // An extra size of 0 records the size line but reads no bytes, so ExtraFormatBytes stays
        // null.
        if (ExtraFormatBytesSize > 0) {
          ExtraFormatBytes = reader.ReadBytes(ExtraFormatBytesSize);
          string extraFormatBytesHex = String.Empty;
          for (int i = 0; i < ExtraFormatBytesSize; i++) {
            extraFormatBytesHex += ExtraFormatBytes[i].ToString("X02");
          } // for
          ChunkString += extraFormatBytesHex;
          ChunkList.Add("Extra Format Bytes" + WavInfo.SPLIT_CHARACTER + extraFormatBytesHex);
        }// if
      }// if

    }// processChunk_fmt()
    #endregion - Private Methods


    
    #region - Protected Overrides -
    /// <summary>
    /// Unknown is the default compression code until the chunk is parsed.
    /// </summary>
    protected override void InitializeProperties() {

      const string routineName = "::InitializeProperties";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + routineName);

      base.InitializeProperties();

      CompressionCode = CompressionCodeType.Unknown;
      CompressionCodeString = String.Empty;
      NumberOfChannels = 0;
      NumberOfChannelsString = String.Empty;
      SampleRate = 0;
      SampleRateString = String.Empty;
      AverageBytesPerSecond = 0;
      BlockAlign = 0;
      SignificantBitsPerSample = 0;
      BytesPerSample = 0;
      HasExtraFormatBytes = false;
      ExtraFormatBytesSize = 0;
      ExtraFormatBytes = null;

      AudioFormatDescriptionString = String.Empty;

    }// initializeProperties()
    #endregion - Protected Overrides

  }// fmt

}// namespace AudioStreamerLibrary.mp3info
