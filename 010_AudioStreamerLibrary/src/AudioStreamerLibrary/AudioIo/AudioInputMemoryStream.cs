/*
 * Streams audio frames for RTP sending from an in-memory Stream, building on AudioInputStream.
 * Load records the stream. For the fixed formats, it sets byte rate, frame size, block alignment,
 * sample rate and channel count from the payload type. For MPEG, it reads those values from an
 * Mp3Reader over the same stream. Open makes that stream the InputStream, calls Reset to rewind to
 * the audio start, and sizes the SampleAggregator for four notifications a second. Each
 * ReadAudioFrame either pulls one MP3 frame through the reader and advances duration and
 * timestamp, or defers to the base read; Close disposes the reader.
 */
using System;
using System.Diagnostics;
using System.IO;
using NAudio.Wave;
using AudioStreamerLibrary.mp3info;
using CommonLibrary;


namespace AudioStreamerLibrary.AudioIo
{
   /// <summary>
   /// This class streams audio data from memory stream
   /// </summary>
   ///
   class AudioInputMemoryStream : AudioInputStream
   {
      #region Class Data

      /// <summary>
      /// Prefix for every trace message written by this class.
      /// </summary>
      private const string className = "AudioInputMemoryStream";
      /// <summary>
      /// Open divides the byte rate or the sample rate by this to size the aggregator's
      /// notification interval.
      /// </summary>
      private const int notificationsPerSecond = 4;
      /// <summary>
      /// Set in Load only for the fixed formats; Open uses its integer value for the notification
      /// count.
      /// </summary>
      private SampleRatesSupportedType SampleRate;
      /// <summary>
      /// The stream given to Load; Open makes it the InputStream, and the MPEG reader reads from it
      /// too.
      /// </summary>
      private Stream audioMemoryStream;

      #endregion

      /// <summary>
      /// Created in Load only for MPEG and disposed in Close or when Load runs again; it stays null
      /// for other payloads, so MPEG-only paths depend on it.
      /// </summary>
      public Mp3Reader Mp3FileInfo { get; private set; }
      /// <summary>
      /// Byte offset where non-MPEG audio begins; Reset seeks here, while MPEG always rewinds to 0.
      /// </summary>
      private int AudioStartIndex { get; set; }
      /// <summary>
      /// Either 1 or 2 from the payload table; Open divides by it for non-MPEG payloads.
      /// </summary>
      private int channelCount { get; set; }
      /// <summary>
      /// Filled only for MPEG, from the reader.
      /// </summary>
      public double TotalSeconds { get; protected set; }

      #region Constructors

      /// <summary>
      /// This is the default constructor for the AudioInputMemoryStream class
      /// </summary>
      public AudioInputMemoryStream()
      {
         // Arrange
         string methodName = "::AudioInputMemoryStream()";
         CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventId.Constructors, className + methodName);
      }

      /// <summary>
      /// This is a constructor for the AudioInputMemoryStream class
      /// </summary>
      /// <param name="stream"></param>
      /// <param name="payloadType"></param>
      /// <param name="audioStartIndex"></param>
      public AudioInputMemoryStream(Stream stream, RtpPayloadType payloadType, int audioStartIndex)
      {
         // Load returns false for MPEG, so this constructor skips Open for an MPEG stream.
         if (Load(stream, payloadType, audioStartIndex))
         {
            // Prepare buffers
            Open();
         }
      }

      /// <summary>
      /// Takes the stream and its format; returns false for MPEG, whose frames set the format.
      /// </summary>
      protected bool Load(Stream stream, RtpPayloadType payloadType, int audioStartIndex)
      {
         // Arrange
         string methodName = "::AudioInputMemoryStream(Stream, RtpPayloadType, int)";
         CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventId.Constructors, className + methodName);
         // Only the default branch fills this, just before throwing.
         string errorMessage = string.Empty;
         audioMemoryStream = stream;
         AudioStartIndex = audioStartIndex;

         // Each fixed case sets bytes per second, bytes per frame and bytes per sample block;
         // FrameDuration is then derived below from the first two.
         switch (payloadType)
         {
            // Set the audio parameters for specific payload types
            case RtpPayloadType.μ_law:
            case RtpPayloadType.a_law:
               AverageBytesPerSecond = 8000;
               // 800 bytes of 8-bit mono at 8000 bytes a second is one tenth of a second per
               // frame.
               FrameSize = 800;
               BlockAlign = 1;
               SampleRate = SampleRatesSupportedType.eightK;
               channelCount = 1;
               break;
            case RtpPayloadType.μ_law8bitMono24kHz:
            case RtpPayloadType.a_law8bitMono24kHz:
               // 1200-byte frames at 24000 bytes a second last 50 ms.
               AverageBytesPerSecond = 24000;
               FrameSize = 1200;
               BlockAlign = 1;
               SampleRate = SampleRatesSupportedType.twentyfourK;
               channelCount = 1;
               break;
            case RtpPayloadType.PCM16bitBigEndianMono8kHz:
               AverageBytesPerSecond = 16000;
               FrameSize = 800;
               // Two bytes per 16-bit mono sample, so an 800-byte frame holds 400 samples, or 50
               // ms at 16000 bytes a second.
               BlockAlign = 2;
               SampleRate = SampleRatesSupportedType.eightK;
               channelCount = 1;
               break;
            case RtpPayloadType.PCM16bitBigEndianMono24kHz:
               // 600 bytes at 48000 bytes a second gives 12.5 ms frames.
               AverageBytesPerSecond = 48000;
               FrameSize = 600;
               BlockAlign = 2;
               SampleRate = SampleRatesSupportedType.twentyfourK;
               channelCount = 1;
               break;
            case RtpPayloadType.PCM16bitBigEndianStereo48kHz:
               AverageBytesPerSecond = 192000;
               FrameSize = 1200;
               // Four bytes per 16-bit stereo sample pair; 1200 bytes is 300 pairs, or 6.25 ms at
               // 192000 bytes a second.
               BlockAlign = 4;
               SampleRate = SampleRatesSupportedType.fortyeightK;
               channelCount = 2;
               break;
            case RtpPayloadType.PCM:
               // 176400 bytes a second is 44100 stereo 16-bit sample pairs; a 1200-byte frame
               // lasts about 6.8 ms.
               AverageBytesPerSecond = 176400;
               FrameSize = 1200;
               BlockAlign = 4;
               SampleRate = SampleRatesSupportedType.fortyfourK;
               channelCount = 2;
               break;
            // MPEG audio layer III - read header info to determine parameters
            case RtpPayloadType.MPEG:
            {
               // Set here because this branch returns before the shared assignment below, and
               // Reset, Close and ReadAudioFrame all branch on it.
               RtpPayload = payloadType;

               // Close the previous mp3 file (in the case of a service loop)
               if (Mp3FileInfo != null)
               {
                  // Releases a reader left from an earlier Load before replacing it.
                  Mp3FileInfo.Dispose();
               }

               // Open the mp3 file & get sample rate, audio timestamp, bit rate, number of frames
               Mp3FileInfo = new Mp3Reader(audioMemoryStream);

               // Act
               AverageBytesPerSecond = (int) (Mp3FileInfo.BitRate / Constants.bitsPerByte);
               // Starting value only; ReadAudioFrame overwrites it with each frame's actual
               // length.
               FrameSize = Mp3FileInfo.FrameLengthInBytes;
               BlockAlign = 1;
               FrameDuration = Mp3FileInfo.FrameDuration;
               TotalSeconds = Mp3FileInfo.TotalSeconds();

               // Skips the shared duration and timestamp setup below, since for MPEG those come
               // from the reader frame by frame.
               return false;
            }
            // Anything else
            default:
               errorMessage = 
                  payloadType + " is not supported." + 
                  Environment.NewLine +
                  "Use μ-law, 8bit, Mono, 8kHz or 22.05kHz format, a-law, 8bit, Mono, 8kHz or 24kHz format, " + 
                  "PCM, 16bit, Mono, 8kHz or 24kHz format, or PCM, 16bit, Stereo, 44.1kHz or 48kHz format.";
               // A payload type without a case ends Load here, after only the stream and start
               // index have been stored.
               throw new System.NotSupportedException(errorMessage);
         }

         // Act
         RtpPayload = payloadType;

         // MPEG has returned by this point, so FrameDuration comes from the table values; for
         // example, 800 bytes at 8000 bytes a second gives 100 ms.
         if (RtpPayload != RtpPayloadType.MPEG)
         {
            FrameDuration = (double) FrameSize * Constants.millisecondsPerSecond / (double) AverageBytesPerSecond;
         }

         // Runs after RtpPayload is set, so the non-MPEG branch computes RtpTimeStampDelta; the
         // timestamp itself is then zeroed on the next line.
         UpdateTimeStamp();
         RtpTimeStamp = 0;
         return true;
      }

      #endregion

      #region Public Methods

      /// <summary>
      /// This method resets the file system stream
      /// </summary>
      public override void Open()
      {
         // Arrange
         string methodName = "::Open";
         CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventId.Methods, className + methodName);

         // Act
         InputStream = audioMemoryStream;
         // Reset seeks InputStream, so the assignment above must come first.
         Reset();

         //Find notification count to get 4 notifications per second
         int notificationCount = 0;
      
         if (RtpPayload == RtpPayloadType.MPEG)
         {
            // Frames per second times bytes per frame gives MP3 bytes per second. For example,
            // 26.12 ms frames of 417 bytes give about 15965 bytes a second and a notification
            // count of 3991.
            double frameRate = Constants.millisecondsPerSecond / Mp3FileInfo.FrameDuration;
            frameRate = frameRate * Mp3FileInfo.FrameLengthInBytes;
      
            notificationCount = (int) (frameRate / notificationsPerSecond);
         }
         else
         {
            // The cast binds to SampleRate before the division, so the enum's integer value is
            // divided by four and then by the channel count.
            notificationCount = (int) SampleRate / notificationsPerSecond;
            notificationCount /= channelCount;
         }

         // Number of values the aggregator gathers between notifications.
         SampleAggregator.NotificationCount = notificationCount;
      
         // Trace
         string message = 
            ": RtpPayload: " + RtpPayload.ToString() +
            ", FrameSize: " + FrameSize.ToString() +
            ", BlockAlign: " + BlockAlign.ToString() + 
            ", RtpTimeStamp: " + RtpTimeStamp.ToString() + 
            ", FramePosition: " + FramePosition.ToString() + 
            ", AudioFramesSent: " + AudioFramesSent.ToString();

         CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Start, TraceEventId.RtpStream, className + methodName + message);
      }

      /// <summary>
      /// This method resets the file position
      /// </summary>
      public override void Reset()
      {
         // Arrange
         string methodName = "::Reset";
         CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Information, TraceEventId.DebugLoggingRtpStreaming, className + methodName);

         // Act
         if (RtpPayload.Equals(RtpPayloadType.MPEG))
         {
            // Reset the input stream position to the beginning of the file
            InputStream.Seek(0, SeekOrigin.Begin);

            // Reset the audio file overhead reader
            Mp3FileInfo.ResetStream();
         }
         else
         {
            FramePosition = AudioStartIndex;
            // Skips any bytes before AudioStartIndex.
            InputStream.Seek(FramePosition, SeekOrigin.Begin);
         }

         // Reset the audio packet properties
         RtpTimeStamp = 0;
         AudioFramesSent = 0;
         // Drops aggregated values gathered before the rewind.
         SampleAggregator.Clear();

         // Marks the stream as readable again after the rewind.
         DataReady = true;
      }

      /// <summary>
      /// This method closes the input stream
      /// </summary>
      /// 
      public override void Close()
      {
         // Arrange
         string methodName = "::Close";
         CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventId.Methods, className + methodName);

         // With no stream assigned, for instance before Open, Close does nothing.
         if (InputStream != null)
         {
            // Trace
            string message = 
               ": RtpPayload: " + RtpPayload.ToString() + 
               ", RtpTimeStamp: " + RtpTimeStamp.ToString() +
               ", FramePosition: " + FramePosition.ToString() +
               ", AudioFramesSent: " + AudioFramesSent.ToString();
                  
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Stop, TraceEventId.RtpStream, className + methodName + message);

            // Act
            if (RtpPayload == RtpPayloadType.MPEG)
            {
               if (Mp3FileInfo != null)
               {
                  Mp3FileInfo.Dispose();
               }

               // Nulled so that a second Close or a later Load does not dispose the same reader
               // again.
               Mp3FileInfo = null;
            }

            base.Close();
         }
      }

      /// <summary>
      /// This method reads the next audio frame
      /// </summary>
      /// <param name="buffer"></param>
      /// <param name="offset"></param>
      public override void ReadAudioFrame(byte[] buffer, int offset)
      {
         // Arrange
         string methodName = "::ReadAudioFrame";
         CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventId.Methods, className + methodName);

         if (RtpPayload == RtpPayloadType.MPEG)
         {
            try
            {
               // The reader writes one whole frame into buffer at offset and returns its header,
               // or null when the data is exhausted.
               Mp3Frame nextFrame = Mp3FileInfo.ReadNextFrame(buffer, offset);
               if (nextFrame == null)
               {
                  // At end of data, the zero length and Position set to Length mark the stream as
                  // used up.
                  ReadLength = 0;
                  FrameSize = 0;
                  Position = Length;
                  return;
               }

               ReadLength = nextFrame.FrameLength;
               // Frame size follows each frame, since MP3 frames can differ in length with padding
               // or a varying bit rate.
               FrameSize = ReadLength;
            }
            catch (IOException)
            {
               string message = "IO Exception during file read";
               CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Error, TraceEventId.Exceptions, className + methodName + message);
               // -1 separates a read failure from the 0 of end of data; duration and timestamp
               // stay unchanged.
               ReadLength = -1;
               return;
            }
      
            // Both calls read the reader's values for the frame just read.
            UpdateFrameDuration();
            UpdateTimeStamp();
         }
         else
         {
            // Read audio data into buffer
            base.ReadAudioFrame(buffer, offset);
         }
      }

      #endregion

      #region Private Methods

      /// <summary>
      /// This method updates RTP timeStamp to the current value
      /// </summary>
      protected override void UpdateTimeStamp()
      {
         // Arrange
         string methodName = "::UpdateTimeStamp";
         CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventId.Methods, className + methodName);

         if (RtpPayload == RtpPayloadType.MPEG)
         {
            int sampleCount = Mp3FileInfo.SampleCount;
            int sampleRate = Mp3FileInfo.SampleRate;
            ChannelMode channelMode = Mp3FileInfo.ChannelMode;

            // Update the timestamp
            const long rtpClockRate = 90000;
            const int ceilHalf = 2;
            const int mono = 1;
            // Samples in the frame times the 90 kHz RTP clock; adding half the sample rate before
            // dividing rounds to the nearest tick. For example, 1152 samples at 44100 Hz gives
            // (103680000 + 22050) / 44100 ≈ 2351.5, which is truncated to 2351.
            double ticks = sampleCount * rtpClockRate;
            int denominator = ceilHalf;

            // ceilHalf * mono is also 2, so both channel modes round the same way.
            if (channelMode == ChannelMode.Mono)
            {
               // Mono: one channel, rounded by half the sample rate as well
               denominator = ceilHalf * mono;
            }

            // Stereo: sampleRate/2 = -2- samplesPerSecond
            RtpTimeStamp += (uint)((ticks + (double) sampleRate / (double) denominator) / sampleRate);
         }
         else
         {
            // Samples per frame: 800 for an 8-bit μ-law frame, and 300 for a 1200-byte 16-bit
            // stereo frame.
            RtpTimeStampDelta = (uint) (FrameSize / BlockAlign);
            RtpTimeStamp += RtpTimeStampDelta;
         }
      }

      /// <summary>
      /// This method updates the frame duration.
      /// </summary>
      /// 
      protected override void UpdateFrameDuration()
      {
         // Arrange
         string methodName = "::UpdateFrameDuration";
         CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventId.Methods, className + methodName);

         if (RtpPayload == RtpPayloadType.MPEG)
         {
            // MPEG takes the reader's duration for the current frame.
            FrameDuration = Mp3FileInfo.FrameDuration;
         }
         else
         {
            // Milliseconds for the bytes just read; a short final read of 400 μ-law bytes gives 50
            // ms.
            FrameDuration = ReadLength * Constants.millisecondsPerSecond / (double) AverageBytesPerSecond;
         }
      }

      /// <summary>
      /// This method initializes to default values the class properties.
      /// </summary>
      /// 
      protected override void InitializeProperties()
      {
         // Arrange
         string methodName = "::InitializeProperties";
         CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventId.Methods, className + methodName);

         // Act
         base.InitializeProperties();
         Mp3FileInfo = null;
         // Set after the base call so this value replaces whatever the base initialization sets.
         Repeat = true;
      }

      #endregion
   }
}
