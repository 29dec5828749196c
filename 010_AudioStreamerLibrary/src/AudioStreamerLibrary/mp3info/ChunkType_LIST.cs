using System;
using System.IO;
using System.Runtime.InteropServices;

namespace AudioStreamerLibrary.mp3info {
  [ComVisible(false)]
  public class ChunkType_LIST : ChunkType {

    private const string className = "ChunkType_LIST";

    /// <summary>
    /// Reads the list type and skips the sub-chunks, with the pad byte of an odd size, so the
    /// stream is left at the next chunk ID.
    /// </summary>
    public ChunkType_LIST(BinaryReader reader)
      : base(ChunkIdType.LIST, reader) {
      long end = reader.BaseStream.Position + ChunkDataSize + (ChunkDataSize & 1);
      if (ChunkDataSize >= 4) {
        uint listType = reader.ReadUInt32();
        ListTypeString = ConvertToLittleEndianChar(listType);
        ChunkString += ConvertToLittleEndianHex(listType);
        ChunkList.Add("List type" + WavInfo.SPLIT_CHARACTER + ListTypeString);
      }
      reader.BaseStream.Position = Math.Min(end, reader.BaseStream.Length);
    }// LIST()

    public string ListTypeString { get; private set; }

  }// class LIST

}// namespace AudioStreamerLibrary.mp3info
