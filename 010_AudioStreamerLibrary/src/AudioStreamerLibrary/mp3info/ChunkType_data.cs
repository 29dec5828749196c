/*
 * Represents the data chunk header. The base class reads the size and leaves the reader at the
 * first audio byte.
 */
using System.IO;
using System.Runtime.InteropServices;

using CommonLibrary;

namespace AudioStreamerLibrary.mp3info {
  [ComVisible(false)]
  public class ChunkType_data : ChunkType {

    private const string className = "ChunkType_data";

    public ChunkType_data(BinaryReader reader)
      : base(ChunkIdType.DATA, reader) {

    }// DATA()

  }// class DATA

}// namespace AudioStreamerLibrary.mp3info
