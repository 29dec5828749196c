/*
 * Reads the whole file into memory once and fills the properties in a fixed order. The ID3v1 tag
 * is read first, because finding it moves the end of the audio 128 bytes back. The ID3v2 tag comes
 * next, and its header size gives where the frames start. A scan then runs from there to the audio
 * end: it collects each confirmed frame header, adds up its bytes and milliseconds, and jumps
 * ahead by the frame length. Any other byte is stepped over one at a time, so data between frames
 * is passed over.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace AudioStreamerLibrary.mp3info
{
    /// <summary>
    /// What an MP3 file holds: its size and duration, its ID3v2 tag at the start, its ID3v1 tag in
    /// the last 128 bytes, and the header of every MPEG audio frame between them.
    /// </summary>
    [ComVisible(false)]
    public class mp3info
    {
        /// <summary>
        /// Fields of either tag version. MinorVersion stays 0 for ID3v1, and a field the tag lacks
        /// stays null, except Track and Comment, which ID3v1 always sets.
        /// </summary>
        [ComVisible(false)]
        public class Id3Tag
        {
            public int MajorVersion { get; internal set; }
            public int MinorVersion { get; internal set; }
            public string Title { get; internal set; }
            public string Album { get; internal set; }
            public string Artist { get; internal set; }
            public string Track { get; internal set; }
            public string Year { get; internal set; }
            public string Genre { get; internal set; }
            public string Comment { get; internal set; }
        }

        [ComVisible(false)]
        public class MpegInfo
        {
            /// <summary>
            /// Filled by the mp3info constructor in file order.
            /// </summary>
            internal List<MpegFrameHeader> Headers = new List<MpegFrameHeader>();

            public int TotalFrameCount { get { return Headers.Count; } }
            /// <summary>Bytes of all frames, headers included.</summary>
            public long AudioBytes { get; internal set; }
            /// <summary>Zero-based index of the frame that FrameHeader shows.</summary>
            public int HeaderIndex { get; set; }
            public MpegFrameHeader FrameHeader
            {
                // An out-of-range HeaderIndex, including the default 0 when no frame was found,
                // gives null instead of throwing.
                get { return HeaderIndex >= 0 && HeaderIndex < Headers.Count ? Headers[HeaderIndex] : null; }
            }
        }

        public string AudioFileName { get; private set; }
        public long AudioFileSize { get; private set; }
        /// <summary>Whole seconds of audio, the sum of the frame durations.</summary>
        public int AudioFileDuration { get; private set; }
        public bool HasID3v1 { get { return Id3v1 != null; } }
        public bool HasID3v2 { get { return Id3v2 != null; } }
        public Id3Tag Id3v1 { get; private set; }
        public Id3Tag Id3v2 { get; private set; }
        public MpegInfo Mpeg { get; private set; }

        public mp3info(string fileName)
        {
            AudioFileName = fileName;
            Mpeg = new MpegInfo();
            byte[] data = File.ReadAllBytes(fileName);
            AudioFileSize = data.Length;

            int audioEnd = data.Length;
            // ID3v1 is marked by the letters TAG at the start of the last 128 bytes.
            if (data.Length >= 128 && data[data.Length - 128] == 'T' && data[data.Length - 127] == 'A' && data[data.Length - 126] == 'G')
            {
                audioEnd = data.Length - 128;
                Id3v1 = readId3v1(data, audioEnd);
            }

            int position = 0;
            if (data.Length >= 10 && data[0] == 'I' && data[1] == 'D' && data[2] == '3')
            {
                // The size in bytes 6 to 9 does not count the 10-byte tag header, so 10 is added
                // to reach the first byte after the tag.
                position = 10 + syncSafe(data, 6);
                // The tag reader is bounded by the audio end, in case the size points past it.
                Id3v2 = readId3v2(data, Math.Min(position, audioEnd));
            }

            double milliseconds = 0;
            while (position + 4 <= audioEnd)
            {
                // Frame sync is eleven set bits: 0xFF, then the top three bits of the next byte.
                if (data[position] == 0xFF && (data[position + 1] & 0xE0) == 0xE0)
                {
                    byte[] headerBytes = new byte[] { data[position], data[position + 1], data[position + 2], data[position + 3] };
                    MpegFrameHeader header = new MpegFrameHeader(headerBytes, position);
                    int next = position + header.BytesInFrame;
                    // A header counts when the next frame follows it, or it ends the audio, so
                    // sync-like bytes inside frame data are not taken for headers.
                    if (header.IsValid && header.BytesInFrame > 0 && next <= audioEnd &&
                        (next == audioEnd || next + 1 >= audioEnd || (data[next] == 0xFF && (data[next + 1] & 0xE0) == 0xE0)))
                    {
                        Mpeg.Headers.Add(header);
                        Mpeg.AudioBytes += header.BytesInFrame;
                        milliseconds += header.MillisecondsInFrame;
                        position += header.BytesInFrame;
                        continue;
                    }
                }
                position++;
            }
            // Rounded to whole seconds, so 225600 ms gives 226.
            AudioFileDuration = (int)Math.Round(milliseconds / 1000.0);
        }

        private static int syncSafe(byte[] data, int index)
        {
            // Each byte supplies seven bits and its top bit is ignored: the bytes 00 00 02 01 give
            // 2 * 128 + 1 = 257.
            return (data[index] & 0x7F) << 21 | (data[index + 1] & 0x7F) << 14 | (data[index + 2] & 0x7F) << 7 | (data[index + 3] & 0x7F);
        }

        private static string latin1(byte[] data, int index, int count)
        {
            // Code page 28591 is ISO-8859-1; the trailing zeros and spaces that pad ID3v1 fields
            // are trimmed.
            return Encoding.GetEncoding(28591).GetString(data, index, count).TrimEnd('\0', ' ');
        }

        private static Id3Tag readId3v1(byte[] data, int start)
        {
            Id3Tag tag = new Id3Tag();
            tag.MajorVersion = 1;
            // ID3v1 offsets after TAG: title at 3, artist at 33, album at 63, year at 93, comment
            // at 97, genre byte at 127.
            tag.Title = latin1(data, start + 3, 30);
            tag.Artist = latin1(data, start + 33, 30);
            tag.Album = latin1(data, start + 63, 30);
            tag.Year = latin1(data, start + 93, 4);
            // ID3v1.1: a zero byte before the last comment byte makes that byte the track number.
            if (data[start + 125] == 0 && data[start + 126] != 0)
            {
                tag.Comment = latin1(data, start + 97, 28);
                tag.Track = data[start + 126].ToString();
            }
            else
            {
                tag.Comment = latin1(data, start + 97, 30);
                tag.Track = string.Empty;
            }
            // Genre is the raw byte number written as text, not looked up in a list.
            tag.Genre = data[start + 127].ToString();
            return tag;
        }

        private static Id3Tag readId3v2(byte[] data, int end)
        {
            Id3Tag tag = new Id3Tag();
            tag.MajorVersion = data[3];
            tag.MinorVersion = data[4];
            int position = 10;
            // Version 2.2 has three-character IDs and three-byte sizes; 2.3 and 2.4 have four.
            int idLength = tag.MajorVersion == 2 ? 3 : 4;
            int headerLength = tag.MajorVersion == 2 ? 6 : 10;
            // Stops at a zero byte, where padding after the frames begins, or when no room is left
            // for a frame header.
            while (position + headerLength <= end && data[position] != 0)
            {
                string id = Encoding.ASCII.GetString(data, position, idLength);
                int size;
                if (tag.MajorVersion == 2)
                    size = data[position + 3] << 16 | data[position + 4] << 8 | data[position + 5];
                else if (tag.MajorVersion == 4)
                    size = syncSafe(data, position + 4);
                else
                    size = data[position + 4] << 24 | data[position + 5] << 16 | data[position + 6] << 8 | data[position + 7];
                int body = position + headerLength;
                // A size that is zero, negative or runs past the end stops reading, and the fields
                // found so far are kept.
                if (size <= 0 || body + size > end)
                    break;
                // Frames whose ID starts with COM get the comment handling in readText.
                string text = readText(data, body, size, id.StartsWith("COM"));
                switch (id)
                {
                    case "TIT2": case "TT2": tag.Title = text; break;
                    case "TALB": case "TAL": tag.Album = text; break;
                    case "TPE1": case "TP1": tag.Artist = text; break;
                    case "TRCK": case "TRK": tag.Track = text; break;
                    case "TYER": case "TYE": case "TDRC": tag.Year = text; break;
                    case "TCON": case "TCO": tag.Genre = text; break;
                    case "COMM": case "COM": tag.Comment = text; break;
                }
                position = body + size;
            }
            return tag;
        }

        /// <summary>
        /// Text of a frame: an encoding byte, then the text (for a comment after a language code
        /// and a description ending in zero).
        /// </summary>
        private static string readText(byte[] data, int index, int size, bool comment)
        {
            byte encodingByte = data[index];
            Encoding encoding;
            switch (encodingByte)
            {
                case 1: encoding = Encoding.Unicode; break;
                case 2: encoding = Encoding.BigEndianUnicode; break;
                case 3: encoding = Encoding.UTF8; break;
                default: encoding = Encoding.GetEncoding(28591); break;
            }
            string text = encoding.GetString(data, index + 1, size - 1);
            if (comment && text.Length > 3)
            {
                // Drops the three-character language code, then everything up to and including the
                // first zero: "engdesc\0hello" becomes "hello".
                text = text.Substring(3);
                int end = text.IndexOf('\0');
                if (end >= 0)
                    text = text.Substring(end + 1);
            }
            return text.Trim('\0', '\uFEFF', ' ');
        }
    }
}
