#region Using directives
using System;
using System.Diagnostics;
using System.IO;

using CommonLibrary;
#endregion

namespace AudioStreamerLibrary.AudioIo
{
	/// <summary>
	/// Base class for audio in streams.
	/// </summary>
	internal class AudioInputStream : IDisposable
	{
		#region Fields (Public)
		#region Fields (Internal)
		#region Fields (Protected)

		/// <summary>
		/// Class name used in tracing, warning and error messages.
		/// </summary>
		private const string className = "AudioInputStream";

		#endregion Fields (Protected)

		/// <summary>
		/// Raised when the Sample aggregator has calculated the average maximum level.
		/// </summary>
		public event EventHandler<MaxSampleEventArgs> MaximumCalculated;

		#endregion Fields (Internal)

		#region Fields (Private)

		/// <summary>
		/// The RTP audio payload.
		/// </summary>
		private RtpPayloadType rtpPayload;

		/// <summary>
		/// The frame duration in milliseconds.
		/// </summary>
		private double rtpFrameDuration;

		/// <summary>
		/// The frame size in bytes.
		/// </summary>
		private int rtpFrameSize;

		/// <summary>
		/// Handles the sample aggregator MaximumCalculated event.
		/// </summary>
		private EventHandler<MaxSampleEventArgs> sampleAggregatorMaximumCalculatedEventHandler;

		#endregion Fields (Private)
		#endregion Fields (Public)

		#region Properties (Public)
		#region Properties (Virtual Public)

		public virtual RtpPayloadType RtpPayload
		{
			get { return rtpPayload; }
			set
			{
				rtpPayload = value;
			}
		}

		public uint RtpTimeStampDelta { get; set; }

		public double FrameDuration
		{
			get { return rtpFrameDuration; }
			set
			{
				if (rtpFrameDuration != value)
				{
					this.setRtpFrameDuration(value);
				}
			}
		}

		public int FrameSize
		{
			get { return rtpFrameSize; }
			set
			{
				if (rtpFrameSize != value)
				{
					this.setRtpFrameSize(value);
				}
			}
		}
		/// <summary>
		/// This is the RTP timestam from the first read, through to the end of the file.
		/// It defaults back to 0 when the file has been completly read.
		/// </summary>
		public uint RtpTimeStamp { get; set; }

		#endregion Properties (Virtual Public)
		#region Fields (Public)

		/// <summary>
		/// This is the position in the file of the first byte to stream.
		/// This is the 1st byte of a set of one or more audio frames, to be transmitted according to FrameRate, FrameSize and FrameDuration.
		/// </summary>
		public long FramePosition { get; protected set; }

		/// <summary>
		/// This is number of audio frames sent.
		/// </summary>
		public int AudioFramesSent { get; set; }

		#endregion Fields (Public)
		#region Properties (Protected)

		protected Stream InputStream { get; set; }

		public int BlockAlign { get; protected set; }

		public bool LittleEndianAudio { get; set; }

		public int ReadLength { get; protected set; }

		public int AverageBytesPerSecond { get; protected set; }

		#endregion Properties (Protected)

		#region Fields (Private)

		#region Properties (Protected)
		protected SampleAggregatorType SampleAggregator { get; private set; }

		#endregion Properties (Protected)

		#endregion Fields (Private)

		#region Properties (Public)

		#region Properties (Internal)

		/// <summary>
		/// Gets or sets a value indicating whether the Stream has data to read back to the Audio input stream's read().
		/// </summary>
		public bool DataReady { get; set; }

		public bool Repeat { get; set; }
		#endregion // Properties (Internal)

		#region Properties (Virtual Public)

		/// <summary>
		/// Returns 0 when no stream is attached, so read loops that compare Position with Length do
		/// nothing instead of throwing.
		/// </summary>
		public long Position
		{
			get
			{
				if (InputStream == null)
				{
					Debugging.TRACE_EVENT(TraceEventType.Warning, (int)TraceEventType.Warning, className + "::Position.get: InputStream == null");
					return 0;
				}
				return InputStream.Position;
			}
			set
			{
				if (InputStream != null)
				{
					InputStream.Position = value;
				}
			}
		}

		/// <summary>
		/// Also 0 without a stream, which makes every ReadAudioFrame loop condition false.
		/// </summary>
		public long Length
		{
			get
			{
				if (InputStream == null)
				{
					Debugging.TRACE_EVENT(TraceEventType.Warning, (int)TraceEventType.Warning, className + "::Length.get: InputStream == null");
					return 0;
				}
				return InputStream.Length;
			}
		}

		public bool StreamIsOpen
		{
			get { return InputStream != null; }
		}

		#endregion // Properties (Virtual Public)

		#endregion // Properties (Public)
		#endregion Properties (Public)

		#region Methods (Public)
		#region Methods (Constructors Public)

		/// <summary>
		/// Initializes a new instance of the AudioInputStream class.
		/// </summary>
		public AudioInputStream()
		{
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + "::AudioInputStream()");
			this.InitializeProperties();
		}

		/// <summary>
		/// Initializes a new instance of the AudioInputStream class.
		/// </summary>
		/// <param name="stream">Stream to read audio data from.</param>
		/// <param name="payloadType">Audio playload to read from stream.</param>
		/// <param name="audioStartIndex">Position in bytes from the start of the stream to start playing from.</param>
		public AudioInputStream(Stream stream, RtpPayloadType payloadType, int audioStartIndex)
		{
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + "::AudioInputStream(Stream, RtpPayloadType, int)");
			this.InitializeProperties();

			// The stream must be set before any read; this object closes it in Close and Dispose.
			this.InputStream = stream;

			// Each supported payload fixes its frame size in bytes, bytes per sample frame, and
			// byte rate. MPEG and unknown payloads throw here.
			switch (payloadType)
			{
				case RtpPayloadType.μ_law:
					this.FrameSize = 800;
					BlockAlign = 1;
					AverageBytesPerSecond = 8000;
					break;
				case RtpPayloadType.a_law:
					this.FrameSize = 800;
					BlockAlign = 1;
					AverageBytesPerSecond = 8000;
					break;
				case RtpPayloadType.PCM:
					this.FrameSize = 1200;
					BlockAlign = 4;
					AverageBytesPerSecond = 176400;
					break;
				case RtpPayloadType.μ_law8bitMono24kHz:
					this.FrameSize = 1200;
					BlockAlign = 1;
					AverageBytesPerSecond = 24000;
					break;
				case RtpPayloadType.a_law8bitMono24kHz:
					this.FrameSize = 1200;
					BlockAlign = 1;
					AverageBytesPerSecond = 24000;
					break;
				case RtpPayloadType.PCM16bitBigEndianMono8kHz:
					this.FrameSize = 800;
					BlockAlign = 2;
					AverageBytesPerSecond = 16000;
					break;
				case RtpPayloadType.PCM16bitBigEndianMono24kHz:
					this.FrameSize = 600;
					BlockAlign = 2;
					AverageBytesPerSecond = 48000;
					break;
				case RtpPayloadType.PCM16bitBigEndianStereo48kHz:
					this.FrameSize = 1200;
					BlockAlign = 4;
					AverageBytesPerSecond = 192000;
					break;
				case RtpPayloadType.MPEG:
				default:
					string message = payloadType + " is not supported." + Environment.NewLine +
						"Use μ-law, 8bit, Mono, 8kHz or 22.05kHz format, a-law, 8bit, Mono, 8kHz or 24kHz format, PCM, 16bit, Mono, 8kHz or 24kHz format, or PCM, 16bit, Stereo, 44.1kHz or 48kHz format.";

					throw new NotSupportedException(message);
			}

			// Recomputes the duration once AverageBytesPerSecond is known, e.g. 800 * 1000 / 8000
			// = 100 ms, or 1200 * 1000 / 176400 ≈ 6.8 ms for PCM.
			this.FrameDuration = (double)(this.FrameSize * 1000) / AverageBytesPerSecond;

			// Counts sample frames per packet rather than bytes, e.g. 1200 / 4 = 300 for stereo
			// 16-bit, or 800 / 1 = 800 for 8-bit.
			RtpTimeStampDelta = (uint)(this.FrameSize / BlockAlign);

			this.RtpPayload = payloadType;

			// set start position
			this.FramePosition = audioStartIndex;
		}
		#endregion Methods (Constructors Public)

		#region Methods (Virtual Public)

		/// <summary>
		/// Opens the stream.
		/// </summary>
		public virtual void Open()
		{
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + "::Open");
			if (InputStream != null)
			{
				// Rewinds so a reopened stream plays from the start position.
				this.InputStream.Seek(this.FramePosition, SeekOrigin.Begin);
				this.DataReady = true;
			}
		}

		/// <summary>
		/// Closes the stream.
		/// </summary>
		public virtual void Close()
		{
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + "::Close");
			if (InputStream != null)
			{
				this.InputStream.Close();
				this.DataReady = false;
			}
			// Cleared even when already null, so StreamIsOpen reads false afterwards.
			InputStream = null;
		}

		/// <summary>
		/// Resets the AudioInputStream.
		/// </summary>
		public virtual void Reset()
		{
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + "::Reset");

			// Needs an attached stream: the Seek below is called without a null check.
			this.RtpTimeStamp = 0;
			this.FramePosition = 0;
			this.AudioFramesSent = 0;

			this.InputStream.Seek(this.FramePosition, SeekOrigin.Begin);
			this.SampleAggregator.Clear();
			this.DataReady = false;
		}

		/// <summary>
		/// Releases all managed and unmanaged resources associated with this AudioInputStream.
		/// </summary>
		public virtual void Dispose()
		{
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + "::Dispose");

			this.Close();
			// Unhooks from the aggregator so it no longer holds a reference to this object after
			// disposal.
			if (this.sampleAggregatorMaximumCalculatedEventHandler != null &&
			    this.SampleAggregator != null)
			{
				this.SampleAggregator.MaximumCalculated -= this.sampleAggregatorMaximumCalculatedEventHandler;
				this.sampleAggregatorMaximumCalculatedEventHandler = null;
			}
		}

		/// <summary>
		/// Reads the next audio frame.<br />
		/// <b>Note: </b>Call this when the the transport timer has elapsed.
		/// </summary>
		/// <param name="buffer">Buffer to read the frame into.</param>
		/// <param name="offset">Next empty byte in the buffer to read into.</param>
		public virtual void ReadAudioFrame(byte[] buffer, int offset)
		{
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + "::ReadAudioFrame");

			// ReadLength reports the result: bytes placed in the buffer, or -1 after an
			// IOException. The buffer must have room for offset + FrameSize bytes.
			this.ReadLength = 0;
			if (this.RtpPayload == RtpPayloadType.MPEG)
			{
				try
				{
					// MPEG bytes are copied as they are and are never padded. A short final frame
					// leaves ReadLength below FrameSize.
					while (this.ReadLength < FrameSize && this.Position < this.Length)
					{
						buffer[this.ReadLength + offset] = (byte)this.InputStream.ReadByte();
						short sample = buffer[this.ReadLength + offset];
						float max = (float)sample / 0x8000;
						this.SampleAggregator.Add(max);

						this.ReadLength += 1;
					}
				}
				catch (IOException)
				{
					string message = "IO Exception during file read";
					Debugging.TRACE_EVENT(TraceEventType.Error, (int)TraceEventType.Error, className + "::ReadAudioFrame" + message);
					ReadLength = -1;
					return;
				}
			}
			else
			{
				try
				{
					// Single bytes, or audio already in the wanted order, are copied without
					// swapping.
					if (this.BlockAlign == 1 || this.LittleEndianAudio)
					{
						while (this.ReadLength < FrameSize && this.Position < this.Length)
						{
							buffer[this.ReadLength + offset] = (byte)this.InputStream.ReadByte();
							short sample = buffer[this.ReadLength + offset];
							if (this.RtpPayload == RtpPayloadType.μ_law || this.RtpPayload == RtpPayloadType.μ_law8bitMono24kHz)
							{
								// μ-law bytes are expanded to linear values so the level reflects
								// amplitude rather than the encoded byte.
								sample = this.expand_μlaw(sample);
							}
							float max = (float)sample / 0x8000;
							this.SampleAggregator.Add(max);

							this.ReadLength += 1;
						}
					}
					else if (this.BlockAlign == 4)
					{
						while (this.ReadLength < FrameSize && this.Position < this.Length)
						{
							// The four bytes are stored in reverse order, swapping both the byte
							// order and the two 16-bit channel samples. Each pair then gives one
							// level value per channel.
							buffer[this.ReadLength + offset + 3] = (byte)this.InputStream.ReadByte();
							buffer[this.ReadLength + offset + 2] = (byte)this.InputStream.ReadByte();
							buffer[this.ReadLength + offset + 1] = (byte)this.InputStream.ReadByte();
							buffer[this.ReadLength + offset] = (byte)this.InputStream.ReadByte();

							short sample = (short)((buffer[this.ReadLength + offset] << 8) | buffer[this.ReadLength + offset + 1]);
							float max = (float)sample / 0x8000;
							this.SampleAggregator.Add(max);

							sample = (short)((buffer[this.ReadLength + offset + 2] << 8) | buffer[this.ReadLength + offset + 3]);
							max = (float)sample / 0x8000;
							this.SampleAggregator.Add(max);

							// Steps by whole sample frames. The loop tests only ReadLength against
							// FrameSize, so FrameSize must be a multiple of 4 to stay inside the
							// frame.
							this.ReadLength += 4;
						}
					}
					else if (this.BlockAlign == 2)
					{
						while (this.ReadLength < FrameSize && this.Position < this.Length)
						{
							// Swaps each byte pair, so the stored sample is the reverse of the
							// file's byte order.
							buffer[this.ReadLength + offset + 1] = (byte)this.InputStream.ReadByte();
							buffer[this.ReadLength + offset] = (byte)this.InputStream.ReadByte();

							short sample = (short)((buffer[this.ReadLength + offset] << 8) | buffer[this.ReadLength + offset + 1]);
							float max = (float)sample / 0x8000;
							this.SampleAggregator.Add(max);

							this.ReadLength += 2;
						}
					}

					// At end of stream the rest of the frame is zero-filled, so every packet keeps
					// the full FrameSize.
					if (this.Position >= this.Length)
					{
						while (ReadLength < this.FrameSize)
						{
							buffer[offset + this.ReadLength++] = 0;
						}
					}
				}
				catch (IOException)
				{
					string message = "IO Exception during file read";
					Debugging.TRACE_EVENT(TraceEventType.Error, (int)TraceEventType.Error, className + "::ReadAudioFrame" + message);
					ReadLength = -1;
					return;
				}
			}
			// Runs only after a successful read; the error paths return before the timestamp
			// advances.
			this.UpdateFrameDuration();
			this.UpdateTimeStamp();
		}

		#endregion Methods (Virtual Public)
		#endregion Methods (Public)

		#region Methods (Protected)
		#region Methods (Virtual Protected)

		/// <summary>
		/// Initializes the common properties for a new instance of the AudioInputStream class.
		/// </summary>
		protected virtual void InitializeProperties()
		{
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + "::InitializeProperties");

			this.rtpPayload = RtpPayloadType.unknown;
			this.RtpTimeStamp = 0;
			this.RtpTimeStampDelta = 0;
			this.FrameDuration = 0;
			this.FramePosition = 0;
			this.AudioFramesSent = 0;
			this.FrameSize = 0;
			InputStream = null;
			BlockAlign = 0;
			LittleEndianAudio = false;
			this.SampleAggregator = new SampleAggregatorType();
			// The handler is kept in a field so Dispose can detach the same delegate.
			this.sampleAggregatorMaximumCalculatedEventHandler = new EventHandler<MaxSampleEventArgs>(OnMaximumCalculated);
			this.SampleAggregator.MaximumCalculated += this.sampleAggregatorMaximumCalculatedEventHandler;
			this.DataReady = false;
			this.Repeat = false;
		}

		/// <summary>
		/// Raises the MaximumCalculated event.
		/// </summary>
		/// <param name="sender">Event source.</param>
		/// <param name="e">Event data.</param>
		protected virtual void OnMaximumCalculated(object sender, MaxSampleEventArgs e)
		{
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + "::OnMaximumCalculated");

			// Raise the event by using the () operator
			if (this.MaximumCalculated != null)
			{
				this.MaximumCalculated(sender, e);
			}
		}

		/// <summary>
		/// Updates the RTP time stamp.
		/// </summary>
		protected virtual void UpdateTimeStamp()
		{
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + "::UpdateTimeStamp");
			// Unsigned addition, so the timestamp wraps around at uint.MaxValue.
			this.RtpTimeStamp += RtpTimeStampDelta;
		}

		/// <summary>
		/// Updates the frame duration if it's not currently set.
		/// </summary>
		protected virtual void UpdateFrameDuration()
		{
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + "::UpdateFrameDuration");
		}

		#endregion Methods (Virtual Protected)
		#endregion Methods (Protected)

		#region Methods (Private)

		/// <summary>
		/// Sets the RtpFrameDuration property.
		/// </summary>
		/// <param name="value">The RtpFrameDuration value to set.</param>
		private void setRtpFrameDuration(double value)
		{
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + "::setRtpFrameDuration");
			// The cap is the time that 1200 bytes take at the current byte rate, e.g. 1200 * 1000
			// / 8000 = 150 ms.
			double maxDuration = 1000.0 * 1200 / AverageBytesPerSecond;
			rtpFrameDuration = maxDuration;
			double maxrtpFrameDuration = rtpFrameDuration;
			if (value > maxrtpFrameDuration)
			{
				value = maxrtpFrameDuration;
				Debugging.TRACE_EVENT(TraceEventType.Warning, (int)TraceEventType.Warning, className + "::setRtpFrameDuration: value > maxDuration");
			}
			this.rtpFrameDuration = value;
			// Keeps the size in step with the duration, e.g. (int)(100 * 8000 + 1) / 1000 = 800
			// bytes. The +1 guards against a product that falls just below a whole number.
			this.rtpFrameSize = ((int)(this.rtpFrameDuration * AverageBytesPerSecond + 1) / 1000);
		}

		/// <summary>
		/// Sets the RtpFrameSize property.
		/// </summary>
		/// <param name="value">The RtpFrameSize value to set.</param>
		private void setRtpFrameSize(int value)
		{
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + "::setRtpFrameSize");
			// Frames are limited to 1200 bytes, the largest size any payload uses.
			if (value > 1200)
			{
				value = 1200;
				Debugging.TRACE_EVENT(TraceEventType.Warning, (int)TraceEventType.Warning, className + "::setRtpFrameSize: value > AudioOutputStream.MAX_PCM_FRAME_SIZE");
			}
			this.rtpFrameSize = value;
			// Keeps the duration in step with the size. While AverageBytesPerSecond is still 0,
			// this value is not meaningful until the constructor recomputes it.
			this.rtpFrameDuration = (double)(this.rtpFrameSize * 1000) / AverageBytesPerSecond;
		}

		/// <summary>
		/// Expand a mlaw sample to linear PCM.
		/// </summary>
		/// <param name="sample">mlaw sample.</param>
		/// <returns>Linear PCM sample.</returns>
		private short expand_μlaw(short sample)
		{
			short sign = 1;
			// Byte values below 0x80 give a negative result.
			if (sample < 0x80)
			{
				sign = -1;
			}
			short invertedSample = (short)~sample;
			// Bits 4 to 6 of the inverted byte select the segment. Its quantum doubles with each
			// step.
			short exponent = (short)((invertedSample >> 4) & 0x07);
			short exponentPlusOne = (short)(exponent + 1);
			short quantum = (short)(0x04 << exponentPlusOne);

			short linearPCM = (short)(sign * ((0x80 << exponent) + quantum * (invertedSample & 0x0F) + quantum / 2 - 132));

			return linearPCM;
		}
		#endregion Methods (Private)
	}
}
