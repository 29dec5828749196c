using System;
using CommonLibrary;

namespace AudioStreamerLibrary.AudioIo
{
    /// <summary>
    /// The AudioInput class interface.
    /// </summary>
    internal interface IAudioInputStream
    {
        #region Properties

        /// <summary>
        /// Gets or sets the RTP payload.
        /// </summary>
        RtpPayloadType RtpPayload { get; set; }

        /// <summary>
        /// Gets the RTP time stamp delta.
        /// </summary>
        uint RtpTimeStampDelta { get; set; }

        /// <summary>
        /// Gets or sets the frame duration.
        /// </summary>
        double FrameDuration { get; set; }

        /// <summary>
        /// Gets or sets the size of the frame.
        /// </summary>
        /// <value>The size of the frame.</value>
        int FrameSize { get; set; }

        /// <summary>
        /// Gets or sets the RTP time stamp.
        /// </summary>
        uint RtpTimeStamp { get; set; }

        /// <summary>
        /// Gets the frame position.
        /// </summary>
        long FramePosition { get; }

        /// <summary>
        /// Gets or sets the audio frames sent.
        /// </summary>
        int AudioFramesSent{ get; set; }

        /// <summary>
        /// Gets the block align.
        /// </summary>
        int BlockAlign { get; }

        /// <summary>
        /// Gets or sets a value indicating whether the audio data is little endian.
        /// </summary>
        /// <value><c>true</c> if [little endian audio]; otherwise, <c>false</c>.</value>
        bool LittleEndianAudio { get; set; }

        /// <summary>
        /// Gets the length of the read.
        /// </summary>
        int ReadLength { get; }

        /// <summary>
        /// Gets the average bytes per second.
        /// </summary>
        int AverageBytesPerSecond { get; }

        /// <summary>
        /// Gets the sample aggregator.
        /// </summary>
        SampleAggregatorType SampleAggregator { get; }

        /// <summary>
        /// Gets or sets a value indicating whether [data ready].
        /// </summary>
        bool DataReady { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="IAudioInputStream"/> is repeat.
        /// </summary>
        bool Repeat { get; set; }

        /// <summary>
        /// Get or set the current position in the wave file in bytes.
        /// </summary>
        long Position { get; set; }

        /// <summary>
        /// Gets the length in bytes of the audio data contained in the file.
        /// </summary>
        long Length { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// Opens the stream.
        /// </summary>
        void Open();

        /// <summary>
        /// Closes the stream.
        /// </summary>
        void Close();

        /// <summary>
        /// Resets the stream.
        /// </summary>
        /// <exception cref="InvalidOperationException"></exception>
        void Reset();

        /// <summary>
        /// Reads an audio frame from the stream.
        /// </summary>
        /// <param name="buffer">The buffer.</param>
        /// <param name="offset">The offset.</param>
        void ReadAudioFrame(byte[] buffer, int offset);

        #endregion
    }
}
