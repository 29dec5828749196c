namespace AudioAmplifierLibrary.SamProtocol
{
    using System;
    using System.Text;

    /// <summary>
    /// The start and stop characters of the SAM board's own messages, which start with 0xFF
    /// instead of STX and are thrown out as unsolicited.
    /// </summary>
    internal enum SamConstant : byte
    {
        SamStartCharacter = 0xFF,
        SamStopCharacter = SamConstants.END_OF_MESSAGE
    }

    /// <summary>
    /// The reply to GetId: the command data is the version text, e.g. "SAM V1.4".
    /// </summary>
    internal class GetIdRequestResponse : SamResponse
    {
        public string DeviceVersion { get; private set; }

        public GetIdRequestResponse(SamResponse response)
            : base(SamCommand.GetId, response)
        {
            DeviceVersion = Encoding.ASCII.GetString(Data, INDEX_OF_COMMAND_DATA, LengthOfCommand);
        }
    }

    /// <summary>
    /// The status reply. Command data: attenuation (signed dB below full scale, 0 to -100),
    /// status bits (bit 0 = mute), temperature (signed °C), the 5 V, 12 V and 48 V readings
    /// (millivolts, two bytes each, least significant first) and the GPIO bits (bit 4, bit 5).
    /// </summary>
    internal class GetStatusRequestResponse : SamResponse
    {
        public const int STATUS_DATA_LENGTH = 10;

        public int Attenuation { get; private set; }
        public byte StatusBits { get; private set; }
        public bool Mute { get; private set; }
        public double Temperature { get; private set; }
        public double FiveVolt { get; private set; }
        public double TwelveVolt { get; private set; }
        public double FortyEightVolt { get; private set; }
        public string Gpio4 { get; private set; }
        public string Gpio5 { get; private set; }

        public GetStatusRequestResponse(SamResponse response)
            : this(SamCommand.GetStatus, response)
        {
        }

        protected GetStatusRequestResponse(byte command, SamResponse response)
            : base(command, response)
        {
            if (LengthOfCommand < STATUS_DATA_LENGTH)
            {
                throw new ArgumentException("GetStatusRequestResponse: Incorrect status length: " + Message);
            }

            int i = INDEX_OF_COMMAND_DATA;
            Attenuation = 100 + (sbyte)Data[i];
            StatusBits = Data[i + 1];
            Mute = (StatusBits & 0x01) != 0;
            Temperature = (sbyte)Data[i + 2];
            FiveVolt = millivolts(i + 3) / 1000.0;
            TwelveVolt = millivolts(i + 5) / 1000.0;
            FortyEightVolt = millivolts(i + 7) / 1000.0;
            Gpio4 = (Data[i + 9] & 0x10) != 0 ? "High" : "Low";
            Gpio5 = (Data[i + 9] & 0x20) != 0 ? "High" : "Low";
        }

        private int millivolts(int index)
        {
            return Data[index] | (Data[index + 1] << 8);
        }
    }

    /// <summary>
    /// The replies to the mute and attenuation commands carry the status.
    /// </summary>
    internal class SetMuteStateRequestResponse : GetStatusRequestResponse
    {
        public SetMuteStateRequestResponse(SamResponse response)
            : base(SamCommand.SetMuteState, response)
        {
        }
    }

    internal class SetAttenuationRequestResponse : GetStatusRequestResponse
    {
        public SetAttenuationRequestResponse(SamResponse response)
            : base(SamCommand.SetAttenuation, response)
        {
        }
    }

    internal class IncrementAttenuationRequestResponse : GetStatusRequestResponse
    {
        public IncrementAttenuationRequestResponse(SamResponse response)
            : base(SamCommand.IncAttenuation, response)
        {
        }
    }

    internal class DecrementAttenuationRequestResponse : GetStatusRequestResponse
    {
        public DecrementAttenuationRequestResponse(SamResponse response)
            : base(SamCommand.DecAttenuation, response)
        {
        }
    }

    /// <summary>
    /// The reply to a register read or write: register number, then the 24-bit value least
    /// significant byte first, as the write request sends it.
    /// </summary>
    internal class GetRegisterValueAmpRequestResponse : SamResponse
    {
        public int RegisterNumber { get; private set; }
        public uint RegisterValue { get; private set; }

        public GetRegisterValueAmpRequestResponse(byte command, SamResponse response)
            : base(command, response)
        {
            if (LengthOfCommand < 4)
            {
                throw new ArgumentException("GetRegisterValueAmpRequestResponse: Incorrect length: " + Message);
            }

            int i = INDEX_OF_COMMAND_DATA;
            RegisterNumber = Data[i];
            RegisterValue = (uint)(Data[i + 1] | (Data[i + 2] << 8) | (Data[i + 3] << 16));
        }
    }

    /// <summary>
    /// The reply to GetSensorCurrent: the reading, two bytes least significant first.
    /// </summary>
    internal class GetSensorCurrentRequestResponse : SamResponse
    {
        public int CurrentSensor { get; private set; }

        public GetSensorCurrentRequestResponse(SamResponse response)
            : base(SamCommand.GetSensorCurrent, response)
        {
            if (LengthOfCommand < 2)
            {
                throw new ArgumentException("GetSensorCurrentRequestResponse: Incorrect length: " + Message);
            }

            CurrentSensor = Data[INDEX_OF_COMMAND_DATA] | (Data[INDEX_OF_COMMAND_DATA + 1] << 8);
        }
    }
}
