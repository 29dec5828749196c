using CommonLibrary.Protocol;

namespace CameraControllerLibrary.ViscaProtocol
{
    /// <summary>
    /// A packet received from the camera: header (0x90 for camera 1), reply type in the high
    /// nibble of byte 1 (4 ACK, 5 completion or inquiry reply, 6 error), data, terminator 0xFF.
    /// </summary>
    class ViscaResponse : NetworkDeviceMessage
    {
        private const int INDEX_OF_REPLY_TYPE = 1;
        private const int INDEX_OF_ERROR_CODE = 2;

        public bool IsAck { get { return (Data[INDEX_OF_REPLY_TYPE] & 0xF0) == 0x40; } }

        public bool IsCompletion { get { return (Data[INDEX_OF_REPLY_TYPE] & 0xF0) == 0x50; } }

        public bool IsError { get { return (Data[INDEX_OF_REPLY_TYPE] & 0xF0) == 0x60; } }

        /// <summary>One of ViscaConstants.ERROR_*, for an error reply.</summary>
        public int ErrorCode { get { return IsError ? Data[INDEX_OF_ERROR_CODE] : 0; } }

        public ViscaResponse(byte[] dataBuffer, int startIndex, int dataLength)
            : base(dataBuffer, startIndex, dataLength)
        {
        }

        public ViscaResponse(INetworkDeviceMessage response)
            : base(response.Data, 0, response.DataLength)
        {
        }

        protected override void InitializeProperties()
        {
            base.InitializeProperties();
            IsString = false;
        }
    }

    /// <summary>
    /// The reply to an on/off mode inquiry: 90 50 0p FF, p = 2 on, 3 off.
    /// </summary>
    class ViscaModeInquiryResponse : ViscaResponse
    {
        public bool Mode { get; protected set; }
        public string ModeString { get; protected set; }

        public ViscaModeInquiryResponse(INetworkDeviceMessage response) : base(response)
        {
            Mode = Data[2] == (byte)ViscaConstants.ModeType.On;
            ModeString = Mode ? ViscaConstants.ModeType.On.ToString() : ViscaConstants.ModeType.Off.ToString();
        }
    }

    /// <summary>
    /// The reply to the digital zoom combine/separate inquiry: 90 50 0p FF, p = 0 combine,
    /// 1 separate (Mode true).
    /// </summary>
    class ViscaDZoomCSModeInquiryResponse : ViscaModeInquiryResponse
    {
        public ViscaDZoomCSModeInquiryResponse(INetworkDeviceMessage response) : base(response)
        {
            Mode = Data[2] == 0x01;
            ModeString = Mode ? "Separate Mode" : "Combine Mode";
        }
    }

    /// <summary>
    /// The reply to a position inquiry: 90 50 0p 0q 0r 0s FF, position 0xpqrs.
    /// </summary>
    class ViscaPositionInquiryResponse : ViscaResponse
    {
        public ushort PositionRaw { get; private set; }

        public ViscaPositionInquiryResponse(INetworkDeviceMessage response) : base(response)
        {
            PositionRaw = (ushort)(((Data[2] & 0x0F) << 12) | ((Data[3] & 0x0F) << 8) | ((Data[4] & 0x0F) << 4) | (Data[5] & 0x0F));
        }
    }

    /// <summary>
    /// The reply to the version inquiry: 90 50 vendor(2) model(2) ROM version(2) socket FF.
    /// </summary>
    class ViscaVersionInquiryResponse : ViscaResponse
    {
        public ViscaVersion ViscaVersion { get; private set; }

        public ViscaVersionInquiryResponse(INetworkDeviceMessage response) : base(response)
        {
            ViscaVersion = new ViscaVersion(Data);
        }
    }
}
