/*
 * Reads the fact chunk. A chunk of exactly 4 bytes is read as one uint32 into FormatDependentData.
 * Any other size is dumped byte by byte as hex into the string records, and FormatDependentData
 * stays 0.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

using CommonLibrary;

namespace AudioStreamerLibrary.mp3info {
  [ComVisible(false)]
  public class ChunkType_fact : ChunkType {

    private const string className = "ChunkType_fact";

    public ChunkType_fact(BinaryReader reader)
      : base(ChunkIdType.FACT, reader) {
      if (ChunkDataSize == 4) {
        FormatDependentData = reader.ReadUInt32();
        ChunkString += ConvertToLittleEndianHex(FormatDependentData);
        ChunkList.Add("Format dependent data" + WavInfo.SPLIT_CHARACTER + FormatDependentData);
      } else {
        string str = String.Empty;
        // Stops at ChunkDataSize bytes or at the end of the stream, whichever comes first. Each
        // byte adds two hex characters.
        for (int i = 0; i < ChunkDataSize && reader.BaseStream.Position < reader.BaseStream.Length; i++) {
          byte dataByte = reader.ReadByte();
          str += dataByte.ToString("X02");
        }// for
        ChunkString += str;
        ChunkList.Add("Format dependent data (number of samples in the waveform data chunk)" + WavInfo.SPLIT_CHARACTER + str);
      }//if

    }// FACT()



    #region - Public Properties -
    public uint FormatDependentData { get; private set; }
    #endregion - Public Properties



    #region - Protected Overrides -
    /// <summary>
    /// Resets FormatDependentData to 0, which WavInfo reads as "no sample count".
    /// </summary>
    protected override void InitializeProperties() {

      const string routineName = "::InitializeProperties";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + routineName);

      base.InitializeProperties();

      FormatDependentData = 0;

    }// initializeProperties()
    #endregion - Protected Overrides

  }// FACT

}// namespace AudioStreamerLibrary.mp3info
