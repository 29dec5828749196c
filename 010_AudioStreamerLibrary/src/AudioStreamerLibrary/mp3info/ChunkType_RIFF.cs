/*
 * Reads the RIFF header chunk. After the base class reads the size, it reads the four-byte form
 * type, adds it to the hex dump and list, and throws InvalidDataException unless the type reads
 * "WAVE".
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

using CommonLibrary;

namespace AudioStreamerLibrary.mp3info {
  [ComVisible(false)]
  public class ChunkType_RIFF : ChunkType {

    private const string className = "ChunkType_RIFF";

    public ChunkType_RIFF(BinaryReader reader)
      : base(ChunkIdType.RIFF, reader) {

      RiffType = reader.ReadUInt32();
      // The type is read as a little-endian uint, and ConvertToLittleEndianChar restores the
      // character order from the file.
      RiffTypeString = ConvertToLittleEndianChar(RiffType);
      ChunkString += ConvertToLittleEndianHex(RiffType);
      ChunkList.Add("Riff Type" + WavInfo.SPLIT_CHARACTER + RiffTypeString);

      if (RiffTypeString != "WAVE") {  // error
        throw new InvalidDataException(RiffTypeString + " != WAVE");
      } // if


    }// RIFF()


    #region - Public Properties -
    public uint RiffType { get; private set; }
    public string RiffTypeString { get; private set; }
    #endregion - Public Properties


    #region - Protected Overrides -
    /// <summary>
    /// Resets the RIFF fields on top of the base reset.
    /// </summary>
    protected override void InitializeProperties() {

      const string routineName = "::InitializeProperties";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + routineName);

      base.InitializeProperties();

      RiffType = 0;
      RiffTypeString = String.Empty;

    }// initializeProperties()
    #endregion - Protected Overrides

  }// RIFF

}// namespace AudioStreamerLibrary.mp3info
