/*
 * Builds sample MP3 and WAV files with the AudioFiles helpers, parses them with mp3info and
 * WavInfo, and checks the tag, frame and chunk values read back. It also checks which files
 * IxleniaStreamingDevice.AssertAudioFilePath refuses, and with which exception. Each test deletes
 * its file once its assertions have passed.
 */
using System;
using System.IO;
using AudioStreamerLibrary.Devices;
using AudioStreamerLibrary.mp3info;
using Xunit;

namespace AudioStreamerLibrary.Tests
{
    public class FileInformationTests
    {
        [Fact]
        public void Mp3FileGivesTagsAndFrameHeaders()
        {
            // The two true flags give this file both the ID3v2 and the ID3v1 tag checked below,
            // while Mp3(3, false, false) in the next test gives neither.
            string path = AudioFiles.Mp3(10, true, true);
            AudioStreamerLibrary.mp3info.mp3info info = new AudioStreamerLibrary.mp3info.mp3info(path);

            Assert.True(info.HasID3v2);
            Assert.Equal(3, info.Id3v2.MajorVersion);
            Assert.Equal("Alarm", info.Id3v2.Title);
            Assert.Equal("Bridge", info.Id3v2.Artist);
            Assert.Equal("7", info.Id3v2.Track);
            Assert.True(info.HasID3v1);
            Assert.Equal("Horn", info.Id3v1.Title);
            Assert.Equal("Signals", info.Id3v1.Album);
            Assert.Equal("3", info.Id3v1.Track);
            Assert.Equal("test", info.Id3v1.Comment);

            // Ten frames of 417 bytes each make the 4170 audio bytes, so the tag bytes are not
            // counted.
            Assert.Equal(10, info.Mpeg.TotalFrameCount);
            Assert.Equal(4170, info.Mpeg.AudioBytes);
            // FrameHeader is read after HeaderIndex is set, so the asserts below check the header
            // at index 9, the last of the ten frames.
            info.Mpeg.HeaderIndex = 9;
            MpegFrameHeader header = info.Mpeg.FrameHeader;
            Assert.Equal(0xFFFB9064u, header.Header);
            Assert.Equal(417, header.BytesInFrame);
            Assert.Equal(128000, header.BitRate);
            Assert.Equal(44100, header.Frequency);
            Assert.Equal(MpegFrameHeader.ChannelModeType.JointStereo, header.ChannelMode);
            File.Delete(path);
        }

        [Fact]
        public void Mp3WithoutTagsHasNeither()
        {
            string path = AudioFiles.Mp3(3, false, false);
            AudioStreamerLibrary.mp3info.mp3info info = new AudioStreamerLibrary.mp3info.mp3info(path);
            Assert.False(info.HasID3v1);
            Assert.False(info.HasID3v2);
            Assert.Equal(3, info.Mpeg.TotalFrameCount);
            File.Delete(path);
        }

        [Fact]
        public void WavChunksAreReadPastAListChunk()
        {
            string path = AudioFiles.Wav(8000, 1, 16000, listChunk: true);
            WavInfo info = new WavInfo(path);

            // 16000 data bytes at 8000 samples per second in one channel last 1.0 s, which holds
            // only with two bytes per sample.
            Assert.Equal(CompressionCodeType.PCM, info.CompressionCode);
            Assert.Equal(8000u, info.SampleRate);
            Assert.Equal(1, info.NumberOfChannels);
            Assert.Equal(16000, info.DataSize);
            Assert.Equal(1.0f, info.FileDuration);
            Assert.Contains(info.ChunkList, c => c is ChunkType_LIST);
            // The data chunk comes last, so the audio starts 16000 bytes before the end of the
            // file, after whatever LIST chunk comes before it.
            Assert.Equal(new FileInfo(path).Length - 16000, info.AudioStartIndex);
            File.Delete(path);
        }

        [Fact]
        public void WavChunksAreReadPastACueChunk()
        {
            string path = AudioFiles.TempPath(".wav");
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                // The RIFF size counts everything after its own 8-byte header: "WAVE" (4), the fmt
                // chunk with its header (8 + 16 = 24), the cue chunk (8 + 4 = 12), the data chunk
                // header (8) and 800 data bytes.
                w.Write(System.Text.Encoding.ASCII.GetBytes("RIFF")); w.Write(4 + 24 + 12 + 8 + 800);
                w.Write(System.Text.Encoding.ASCII.GetBytes("WAVEfmt "));
                // Format 1 is PCM, with one channel, 8000 Hz, 16000 bytes per second, 2-byte
                // blocks and 16 bits per sample.
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(16000); w.Write((short)2); w.Write((short)16);
                // The cue chunk has size 4 and holds only a zero count, so the parser must skip it
                // by its size to reach the data chunk.
                w.Write(System.Text.Encoding.ASCII.GetBytes("cue ")); w.Write(4); w.Write(0);
                w.Write(System.Text.Encoding.ASCII.GetBytes("data")); w.Write(800); w.Write(new byte[800]);
            }
            WavInfo info = new WavInfo(path);

            Assert.Equal(800, info.DataSize);
            // The headers take 8 + 4 + 24 + 12 + 8 = 56 bytes, so in the 856-byte file the audio
            // starts at 856 - 800 = 56.
            Assert.Equal(new FileInfo(path).Length - 800, info.AudioStartIndex);
            File.Delete(path);
        }

        [Fact]
        public void FileThatIsNeitherWavNorMp3IsRefused()
        {
            string path = AudioFiles.TempPath(".txt");
            File.WriteAllText(path, "this is not audio at all");
            Assert.Throws<NotSupportedException>(() => IxleniaStreamingDevice.AssertAudioFilePath(path));
            File.Delete(path);
        }

        [Fact]
        public void WavInAFormatThePlayerCannotTakeIsRefused()
        {
            // A well-formed 22050 Hz WAV is refused for its format rather than for its content,
            // and the message says so.
            string path = AudioFiles.Wav(22050, 1, 4410);
            Exception e = Assert.Throws<NotSupportedException>(() => IxleniaStreamingDevice.AssertAudioFilePath(path));
            Assert.Contains("is not supported", e.Message);
            File.Delete(path);
        }

        [Fact]
        public void MissingFileIsReportedAsMissing()
        {
            // The path from TempPath is never written here, so the check finds no file and throws
            // FileNotFoundException rather than NotSupportedException.
            Assert.Throws<FileNotFoundException>(() => IxleniaStreamingDevice.AssertAudioFilePath(AudioFiles.TempPath(".wav")));
        }
    }
}
