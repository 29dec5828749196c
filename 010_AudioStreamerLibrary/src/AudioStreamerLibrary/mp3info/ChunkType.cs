/*
 * Base class for one chunk of a RIFF/WAV header. The caller reads the four-byte chunk ID and
 * passes it in; this constructor then reads the four-byte size. It also starts two records that
 * subclasses extend in their own constructors: ChunkString, a hex dump of the header bytes, and
 * ChunkList, a list of "name=value" lines. InitializeProperties is virtual and runs from the base
 * constructor, so a subclass override resets its own properties before the subclass constructor
 * body fills them. The static helpers format integers as hex or characters in file byte order.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using CommonLibrary;

namespace AudioStreamerLibrary.mp3info {

  [ComVisible(false)]
  public class ChunkType {

    private const string className = "ChunkType";

    private ChunkType() { }
    /// <summary>
    /// The reader must be positioned just after the chunk ID. BinaryReader reads the size as
    /// little-endian.
    /// </summary>
    public ChunkType(ChunkIdType chunkId, BinaryReader reader) {
      InitializeProperties();

      ChunkId = (uint)chunkId;
      ChunkIDString = chunkId.ToString();
      ChunkDataSize = reader.ReadUInt32();

      // The ID is shown as eight hex digits, most significant first, and the size in file byte
      // order. For example, a size of 0x24 appends "24000000".
      ChunkString += ConvertToBigEndian(ChunkId);
      ChunkString += ConvertToLittleEndianHex(ChunkDataSize);
      ChunkList.Add("Chunk ID" + WavInfo.SPLIT_CHARACTER + ChunkIDString);
      ChunkList.Add("Chunk size=" + ChunkDataSize);
    }


    #region - Common Public Properties -
    public uint ChunkId { get; private set; }
    public string ChunkIDString { get; private set; }
    public uint ChunkDataSize { get; private set; }
    public string ChunkString { get; protected set; }
    public List<string> ChunkList { get; protected set; }
    #endregion - Common Public Properties



    #region - base class overrides -
    public override string ToString() {
      return ChunkString;
    }// ToString()
    #endregion - base class overrides


    #region - Public Static Methods -
    /// <summary>
    /// Plain hex with the most significant byte first, padded to eight digits; for example,
    /// 0x12345678 gives "12345678".
    /// </summary>
    public static string ConvertToBigEndian(uint data) {

      return data.ToString("X08");

    }// ConvertToBigEndian(uint)


    /// <summary>
    /// Low byte first, matching the order on disk; for example, 0x1234 gives "3412".
    /// </summary>
    public static string ConvertToLittleEndianHex(ushort data) {

      string result = String.Empty;
      
      result += (data & 0xFF).ToString("X02");
      result += ((data >> 8) & 0xFF).ToString("X02");

      return result;

    }// ConvertToLittleEndianHex(uint16)

    /// <summary>
    /// Low byte first; for example, 0x12345678 gives "78563412".
    /// </summary>
    public static string ConvertToLittleEndianHex(uint data) {

      string result = String.Empty;

      result += ((data >> 0) & 0xFF).ToString("X02");
      result += ((data >> 8) & 0xFF).ToString("X02");
      result += ((data >> 16) & 0xFF).ToString("X02");
      result += ((data >> 24) & 0xFF).ToString("X02");

      return result;

    }// ConvertToLittleEndianHex(uint32)

    /// <summary>
    /// Turns each byte into a char, low byte first, which rebuilds a four-character code in the
    /// order it appears in the file.
    /// </summary>
    public static string ConvertToLittleEndianChar(uint data) {

      string result = String.Empty;

      result += (char)((data >> 0) & 0xFF);
      result += (char)((data >> 8) & 0xFF);
      result += (char)((data >> 16) & 0xFF);
      result += (char)((data >> 24) & 0xFF);

      return result;

    }// ConvertToLittleEndianChar(uint32)

    #endregion - Public Static Methods



    #region - Protected virtual methods -
    /// <summary>
    /// Called from the constructor before anything is read, so every property has a defined value
    /// even if a subclass read throws.
    /// </summary>
    protected virtual void InitializeProperties() {

      const string routineName = "::InitializeProperties";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + routineName);

      ChunkId = 0;
      ChunkIDString = String.Empty;
      ChunkDataSize = 0;
      ChunkString = String.Empty;
      ChunkList = new List<string>();

    }// initializeProperties()

    #endregion - Protected virtual methods - 

  }// class ChunkType

}// namespace AudioStreamerLibrary.mp3info
