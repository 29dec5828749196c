/*
 * Shows WAV details for the streamer's current audio file and lets the user edit the microphone
 * RTP time stamp delta. A device property change copies the device's AudioFilePath into
 * AudioFileName. That loads a WavInfo only when the path differs. Assigning AudioFileInfo then
 * fills the text boxes and, through populateHeaderInfo, the header grid. The up-down control
 * writes back to MicrophoneRtpTimeStampDelta, and the setter that fills it reads the same
 * property, so the two stay in step without looping.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CommonLibrary;
using AudioStreamerLibrary.mp3info;
using System.Net.NetworkInformation;

#pragma warning disable 1591

namespace AudioStreamerLibrary.UserControls
{
    [ComVisible(false)]
    public partial class IxleniaUserControlWavInfo : AudioStreamerUserControl
    {
        private const string className = "IxleniaUserControlWavInfo";

        private string audioFileName;
        private WavInfo audioFileInfo;

        private string AudioFileName
        {
            get{return audioFileName;}
            set
            {
                // The assigned value is not read: the setter compares against and stores the
                // device's AudioFilePath, so notifications for an unchanged path do nothing.
                if (this.audioFileName != this.AudioStreamer.AudioFilePath)
                {
                    this.audioFileName = this.AudioStreamer.AudioFilePath;
                    // MPEG and unknown payload types are not parsed as WAV; they get an empty
                    // WavInfo instead of null, so the fields are still refreshed from that object.
                    if ((this.AudioStreamer.AudioFileType != AudioIo.RtpPayloadType.MPEG) &&
                        (this.AudioStreamer.AudioFileType != AudioIo.RtpPayloadType.unknown))
                    {
                        this.AudioFileInfo = new WavInfo(this.audioFileName);
                    }
                    else
                    {
                        this.AudioFileInfo = new WavInfo();
                    }
                }
            }
        }

        private WavInfo AudioFileInfo
        {
            get {return audioFileInfo;}
            set
            {
                if (this.audioFileInfo != value)
                {
                    this.audioFileInfo = value;
                    dataGridViewWavInfo.Rows.Clear();

                    // A null info blanks the size and length boxes, and populateHeaderInfo below
                    // then leaves the grid empty.
                    if (this.audioFileInfo == null)
                    {
                        this.textBoxFileSize.Text = string.Empty;
                        this.textBoxLength.Text   = string.Empty;
                    }
                    else
                    {
                        this.textBoxFileSize.Text = this.audioFileInfo.FileSize.ToString() + " byte";
                        // The plural suffix is added unless the size is exactly one: a FileSize of
                        // 1 shows "1 byte", and 44 shows "44 bytes".
                        if (this.audioFileInfo.FileSize != 1)
                        {
                            this.textBoxFileSize.Text += "s";
                        }
                        this.textBoxLength.Text = this.audioFileInfo.FileDuration.ToString() + " sec";
                        this.textBoxAudioFormat.Text = this.audioFileInfo.ToString();
                        this.textBoxAudioStartIndex.Text = this.audioFileInfo.AudioStartIndex.ToString();
                        this.textBoxRtpFrameDuration.Text = this.audioFileInfo.FrameDuration.ToString();
                        // Setting Value raises ValueChanged, but the handler finds it equal to
                        // MicrophoneRtpTimeStampDelta and writes nothing back. The value must fit
                        // the control's range of 0 to 3000.
                        this.numericUpDownRtpTimeStampDelta.Value = this.AudioStreamer.MicrophoneRtpTimeStampDelta;
                    }
                    populateHeaderInfo();
                }
            }
        }

        public IxleniaUserControlWavInfo()
        {
            string methodName = "::" + "IxleniaUserControlWavInfo";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            InitializeComponent();
        }

        protected override void OnNetworkDeviceChanged() 
        {
            string methodName = "::" + "OnNetworkDeviceChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            base.OnNetworkDeviceChanged();
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            string methodName = "::" + "OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            base.OnNetworkDevicePropertyChanged();
            // AudioStreamer is null when no device is set or the device is not a streamer; in that
            // case the displayed info is left unchanged.
            if (this.AudioStreamer != null)
            {
                this.AudioFileName = this.AudioStreamer.AudioFilePath;
            }
        }

        private void populateHeaderInfo()
        {
            string methodName = "::" + "populateHeaderInfo";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // The grid is cleared again here so this method can rebuild it on its own, not only
            // when called from the AudioFileInfo setter.
            dataGridViewWavInfo.Rows.Clear();
            if (this.audioFileInfo != null)
            {
                dataGridViewWavInfo.Rows.Add(new object[] { "Header", "0x" + audioFileInfo.Header });
                foreach (ChunkType chunk in audioFileInfo.ChunkList)
                {
                    foreach (string stringChunk in chunk.ChunkList)
                    {
                        // Each chunk entry is a "name=value" string, and its first two parts fill
                        // the two columns; for example "SampleRate=44100" gives "SampleRate" and
                        // "44100".
                        string[] info = stringChunk.Split(new char[] { '=' });
                        dataGridViewWavInfo.Rows.Add(new object[] { info[0], info[1] });
                    }
                }
            }
        }

        private void numericUpDownTimeStampDelta_ValueChanged(object sender, EventArgs e)
        {
            // The value is written only when a streamer exists and the value differs, so updates
            // made by the AudioFileInfo setter are not sent back to the device.
            if ((this.AudioStreamer != null) &&
                (this.numericUpDownRtpTimeStampDelta.Value != this.AudioStreamer.MicrophoneRtpTimeStampDelta))
            {
                // Value is a decimal stepped by 50 with no decimal places, so the cast to int
                // keeps the whole number.
                this.AudioStreamer.MicrophoneRtpTimeStampDelta = (int)this.numericUpDownRtpTimeStampDelta.Value;
            }
        }
    }
}
