using System;
using System.IO;
using System.Runtime.InteropServices;
using NAudio.Wave;

namespace AudioStreamerLibrary.mp3info
{
    /// <summary>
    /// Reads an MP3 stream frame by frame (NAudio's Mp3Frame) for streaming; an ID3v2 tag at the
    /// start is skipped. The first frame gives the stream's rate, size and duration per frame.
    /// </summary>
    [ComVisible(false)]
    public class Mp3Reader : IDisposable
    {
        private Stream mp3Stream;
        private long dataStartPosition;
        private int frameCount;

        public int BitRate { get; private set; }
        public int SampleRate { get; private set; }
        public int SampleCount { get; private set; }
        public ChannelMode ChannelMode { get; private set; }
        public int FrameLengthInBytes { get; private set; }
        /// <summary>Milliseconds of audio in one frame.</summary>
        public double FrameDuration { get; private set; }

        public Mp3Reader(Stream stream)
        {
            mp3Stream = stream;
            mp3Stream.Seek(0, SeekOrigin.Begin);
            Id3v2Tag.ReadTag(mp3Stream);
            dataStartPosition = mp3Stream.Position;

            Mp3Frame frame = Mp3Frame.LoadFromStream(mp3Stream, false);
            if (frame == null)
            {
                throw new NotSupportedException("No MPEG audio frame found.");
            }
            dataStartPosition = frame.FileOffset;
            BitRate = frame.BitRate;
            SampleRate = frame.SampleRate;
            SampleCount = frame.SampleCount;
            ChannelMode = frame.ChannelMode;
            FrameLengthInBytes = frame.FrameLength;
            FrameDuration = (double)SampleCount * 1000.0 / SampleRate;

            frameCount = 1;
            while (Mp3Frame.LoadFromStream(mp3Stream, false) != null)
            {
                frameCount++;
            }
            ResetStream();
        }

        public double TotalSeconds()
        {
            return frameCount * FrameDuration / 1000.0;
        }

        public void ResetStream()
        {
            mp3Stream.Position = dataStartPosition;
        }

        /// <summary>
        /// Copies the next whole frame, header included, into buffer at offset; null at the end.
        /// </summary>
        public Mp3Frame ReadNextFrame(byte[] buffer, int offset)
        {
            Mp3Frame frame = Mp3Frame.LoadFromStream(mp3Stream);
            if (frame == null)
            {
                return null;
            }
            Array.Copy(frame.RawData, 0, buffer, offset, frame.FrameLength);
            return frame;
        }

        public void Dispose()
        {
            mp3Stream = null;
        }
    }
}
