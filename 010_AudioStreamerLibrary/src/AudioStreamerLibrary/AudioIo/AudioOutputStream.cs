using System;
using System.Runtime.InteropServices;
using CommonLibrary.Devices;

namespace AudioStreamerLibrary.AudioIo
{
    /// <summary>
    /// The network packet an audio frame is read into. Over RTP the buffer starts with the 12-byte
    /// RTP header (version 2, payload type, sequence number, time stamp, SSRC), followed for MPEG
    /// by the 4-byte audio header of RFC 2250; over plain TCP or UDP the audio starts at byte 0.
    /// </summary>
    [ComVisible(false)]
    internal class AudioOutputStream
    {
        public const int MAX_PCM_FRAME_SIZE = 1200;
        private const int RTP_HEADER_SIZE = 12;
        private const int MPEG_AUDIO_HEADER_SIZE = 4;
        private const int BUFFER_SIZE = 4096;

        private ushort sequenceNumber;
        private uint timeStamp;
        private readonly uint synchronizationSource;
        private RtpPayloadType rtpPayload;
        private NetworkProtocolType networkProtocol;

        public byte[] Buffer { get; private set; }
        public RtpPayloadType RtpPayload
        {
            get { return rtpPayload; }
            set { rtpPayload = value; writeRtpHeader(); }
        }
        public NetworkProtocolType NetworkProtocol
        {
            get { return networkProtocol; }
            set { networkProtocol = value; writeRtpHeader(); }
        }

        public int DataOffset
        {
            get
            {
                if (NetworkProtocol != NetworkProtocolType.RTP)
                    return 0;
                return RtpPayload == RtpPayloadType.MPEG ? RTP_HEADER_SIZE + MPEG_AUDIO_HEADER_SIZE : RTP_HEADER_SIZE;
            }
        }

        public AudioOutputStream()
        {
            Buffer = new byte[BUFFER_SIZE];
            synchronizationSource = (uint)new Random().Next();
            rtpPayload = RtpPayloadType.unknown;
            networkProtocol = NetworkProtocolType.RTP;
            Reset();
        }

        /// <summary>Starts a new stream: sequence number and time stamp from zero.</summary>
        public void Reset()
        {
            Array.Clear(Buffer, 0, Buffer.Length);
            sequenceNumber = 0;
            timeStamp = 0;
            writeRtpHeader();
        }

        /// <summary>Prepares the header of the next packet: next sequence number, given time stamp.</summary>
        public void UpdateRtpHeader(uint rtpTimeStamp)
        {
            sequenceNumber++;
            timeStamp = rtpTimeStamp;
            writeRtpHeader();
        }

        private void writeRtpHeader()
        {
            if (networkProtocol != NetworkProtocolType.RTP)
                return;
            Buffer[0] = 0x80;
            Buffer[1] = (byte)((int)rtpPayload & 0x7F);
            Buffer[2] = (byte)(sequenceNumber >> 8);
            Buffer[3] = (byte)sequenceNumber;
            Buffer[4] = (byte)(timeStamp >> 24);
            Buffer[5] = (byte)(timeStamp >> 16);
            Buffer[6] = (byte)(timeStamp >> 8);
            Buffer[7] = (byte)timeStamp;
            Buffer[8] = (byte)(synchronizationSource >> 24);
            Buffer[9] = (byte)(synchronizationSource >> 16);
            Buffer[10] = (byte)(synchronizationSource >> 8);
            Buffer[11] = (byte)synchronizationSource;
            if (rtpPayload == RtpPayloadType.MPEG)
            {
                Array.Clear(Buffer, RTP_HEADER_SIZE, MPEG_AUDIO_HEADER_SIZE);
            }
        }
    }
}
