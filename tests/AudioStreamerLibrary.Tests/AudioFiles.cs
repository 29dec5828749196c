/*
 * Writes throwaway audio files under unique temporary names for the streamer tests and returns
 * their paths. Wav lays out a RIFF header, a 16-byte PCM fmt chunk, an optional LIST chunk and a
 * data chunk. Mp3 writes zero-filled frames behind identical headers between optional ID3 tags,
 * whose text frames come from frame. WaitFor is a separate polling helper.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace AudioStreamerLibrary.Tests
{
    /// <summary>Builds small WAV and MP3 files in the temp folder for the tests.</summary>
    internal static class AudioFiles
    {
        public static string TempPath(string extension)
        {
            // The N format gives 32 hex digits without hyphens, so each call names a new file.
            return Path.Combine(Path.GetTempPath(), "asl_" + Guid.NewGuid().ToString("N") + extension);
        }

        /// <summary>16-bit PCM WAV, optionally with a LIST chunk before the data chunk.</summary>
        public static string Wav(int sampleRate, int channels, int dataBytes, bool listChunk = false)
        {
            string path = TempPath(".wav");
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                // The INAM subchunk's declared size of 6 covers "tone" and its two zero bytes,
                // making the LIST body 18 bytes.
                byte[] list = listChunk ? Encoding.ASCII.GetBytes("INFOINAM\x0006\0\0\0tone\0\0") : new byte[0];
                int blockAlign = channels * 2;
                w.Write(Encoding.ASCII.GetBytes("RIFF"));
                // The RIFF size counts everything after itself: 4 for WAVE, 24 for the fmt chunk,
                // 8 plus the LIST body, 8 for the data header, then the samples; 1000 data bytes
                // without LIST give 1036.
                w.Write(4 + 24 + (listChunk ? 8 + list.Length : 0) + 8 + dataBytes);
                w.Write(Encoding.ASCII.GetBytes("WAVE"));
                w.Write(Encoding.ASCII.GetBytes("fmt "));
                w.Write(16); w.Write((short)1); w.Write((short)channels); w.Write(sampleRate);
                w.Write(sampleRate * blockAlign); w.Write((short)blockAlign); w.Write((short)16);
                if (listChunk)
                {
                    w.Write(Encoding.ASCII.GetBytes("LIST")); w.Write(list.Length); w.Write(list);
                }
                w.Write(Encoding.ASCII.GetBytes("data")); w.Write(dataBytes);
                for (int i = 0; i < dataBytes; i++) w.Write((byte)(i * 7));
            }
            return path;
        }

        /// <summary>
        /// MPEG-1 layer III, 128 kbit/s, 44.1 kHz, joint stereo frames of 417 bytes (header FF FB 90 64),
        /// optionally with an ID3v2.3 tag in front and an ID3v1.1 tag at the end.
        /// </summary>
        public static string Mp3(int frames, bool id3v2, bool id3v1)
        {
            string path = TempPath(".mp3");
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                if (id3v2)
                {
                    byte[] title = frame("TIT2", "Alarm"), artist = frame("TPE1", "Bridge"), track = frame("TRCK", "7");
                    int size = title.Length + artist.Length + track.Length;
                    w.Write(Encoding.ASCII.GetBytes("ID3")); w.Write((byte)3); w.Write((byte)0); w.Write((byte)0);
                    // The ID3v2 tag size is syncsafe, seven bits per byte; the three frames come
                    // to 16 + 17 + 12 = 45, written 00 00 00 2D.
                    w.Write(new[] { (byte)((size >> 21) & 0x7F), (byte)((size >> 14) & 0x7F), (byte)((size >> 7) & 0x7F), (byte)(size & 0x7F) });
                    w.Write(title); w.Write(artist); w.Write(track);
                }
                for (int f = 0; f < frames; f++)
                {
                    // 417 is 144 × 128000 / 44100 rounded down, the frame length with the padding
                    // bit clear.
                    byte[] data = new byte[417];
                    data[0] = 0xFF; data[1] = 0xFB; data[2] = 0x90; data[3] = 0x64;
                    w.Write(data);
                }
                if (id3v1)
                {
                    byte[] tag = new byte[128];
                    Encoding.ASCII.GetBytes("TAG").CopyTo(tag, 0);
                    Encoding.ASCII.GetBytes("Horn").CopyTo(tag, 3);
                    Encoding.ASCII.GetBytes("Deck").CopyTo(tag, 33);
                    Encoding.ASCII.GetBytes("Signals").CopyTo(tag, 63);
                    Encoding.ASCII.GetBytes("2020").CopyTo(tag, 93);
                    Encoding.ASCII.GetBytes("test").CopyTo(tag, 97);
                    // The zero at byte 125 marks ID3v1.1, with track 3 at 126 and genre 12 at 127.
                    tag[125] = 0; tag[126] = 3; tag[127] = 12;
                    w.Write(tag);
                }
            }
            return path;
        }

        private static byte[] frame(string id, string text)
        {
            byte[] body = new byte[] { 0 }.Concat(Encoding.ASCII.GetBytes(text)).ToArray();
            // The body is encoding byte 0 then the text; the size is big-endian with only its low
            // byte filled, so text must stay under 255 bytes.
            byte[] head = Encoding.ASCII.GetBytes(id).Concat(new byte[] { 0, 0, 0, (byte)body.Length, 0, 0 }).ToArray();
            return head.Concat(body).ToArray();
        }

        public static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                if (condition()) return true;
                System.Threading.Thread.Sleep(50);
            }
            // A last check after the deadline lets a condition that turned true during the final
            // sleep still pass.
            return condition();
        }
    }
}
