/*
 * Holds the raw bytes of an outgoing VISCA packet and parses the reply that comes back. Named
 * properties map fixed positions onto the byte array: header at 0, packet type at 1, category at 2
 * and terminator at the last byte. A packet is either allocated at a given length with header and
 * terminator preset, or parsed from hex text and checked by AssertValidPacket. CreateMessage
 * renders the bytes as hex text. CreateResponse scans received bytes up to a terminator to build a
 * ViscaResponse, and clears WaitingForResponse once a reply that is not an acknowledgement
 * arrives.
 */
using CommonLibrary;
using CommonLibrary.Protocol;
using System;
using System.Diagnostics;

namespace CameraControllerLibrary.ViscaProtocol
{
    class ViscaTransmitMessage : NetworkDeviceCommand
    {
        private const string CLASS_NAME = "ViscaTransmitMessage";
        private const int INDEX_OF_PACKET_TYPE = 1;
        private const int INDEX_OF_CATEGORY_CODE = 2;

        // ************************************ Properties ***************************************** //
        
        protected byte Header
        {
            get { return Data[0]; }
            set { Data[0] = value; }
        }

        protected Byte PacketType
        {
            get { return Data[INDEX_OF_PACKET_TYPE]; }
            set { Data[INDEX_OF_PACKET_TYPE] = value; }
        }

        protected int CategoryCode
        {
            get { return Data[INDEX_OF_CATEGORY_CODE]; }
            set { Data[INDEX_OF_CATEGORY_CODE] = (byte) value; }
        }

        protected byte Terminator
        {
            // This property depends on DataLength matching the array, so DataLength must be set
            // before any write through it.
            get { return Data[DataLength - 1]; }
            set { Data[DataLength - 1] = value; }
        }

        public ViscaResponse ViscaResponsePacket
        {
            // The cast throws if Response holds anything other than a ViscaResponse.
            get { return (ViscaResponse)Response; }
            protected set { Response = value; }
        }

        // ************************************* Constructors ******************************************* //
        private ViscaTransmitMessage()
        { }

        public ViscaTransmitMessage(int dataLength)
        {
            string signature = "::ViscaTransmitMessage()";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, CLASS_NAME + signature);

            // DataLength is set first because the Terminator setter indexes with it.
            DataLength = dataLength;
            Data = new byte[DataLength];

            Header = (byte) ViscaConstants.HeaderType.SendCommand;
            Terminator = (byte)ViscaConstants.Terminater;

            Message = string.Empty;
        }
        public ViscaTransmitMessage(string customPacket)
        {
            string signature = "::ViscaTransmitMessage(String)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, CLASS_NAME + signature);
            
            // Two hex characters make one byte, so text of odd length cannot be converted.
            if(customPacket.Length % 2 != 0)
            {
                throw new ArgumentException("Packet length must be an even number.");
            }

            // The limit is 32 characters, which is 16 bytes.
            if(customPacket.Length > 32)
            {
                string message = "Packet length is greater than VISCA maximum (" + ViscaConstants.VISCA_MAXIMUM_TRANSMIT_PACKET_LENGTH.ToString() + "). Custom packet: " + customPacket;
                throw new ArgumentOutOfRangeException(message);
            }

            Data = CommonUtilities.HexTextToBytes(customPacket);
            DataLength = Data.Length;
            // Checks the converted bytes: there must be at least three, the last must be the
            // terminator, and the header's high bit must be set.
            AssertValidPacket(Data, Data.Length);

            // Only message-type packets are marked as expecting a reply here.
            if(PacketType == (int) ViscaConstants.PacketType.Message)
            {
                WaitingForResponse = true;
            }
        }

        // *********************************************** Methods ************************************************* //

        protected virtual byte BooleanToMode(bool mode)
        {
            string signature = "::BooleanToMode";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, CLASS_NAME + signature);

            byte returnValue;

            if (mode)
            {
                returnValue = (byte) ViscaConstants.ModeType.On;
                return returnValue;
            }

            if (!mode)
            {
                returnValue = (byte)ViscaConstants.ModeType.Off;
                return returnValue;
            }

            returnValue = byte.Parse(ViscaConstants.ModeType.Off.ToString());
            return returnValue;
        }

        protected void AssertValidPacket(byte[] packetBuffer, int packetLength)
        {
            string signature = "::AssertValidPacket";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, CLASS_NAME + signature);

            if (packetBuffer == null)
            {
                throw new ArgumentNullException("Null data buffer.");
            }

            // Three bytes is the smallest packet accepted; lengths 0 to 2 throw.
            if (packetLength < 3)
            {
                throw new ArgumentOutOfRangeException("Packet length is less than three: " + packetLength.ToString());
            }

            if (packetBuffer[packetLength - 1] != ViscaConstants.Terminater)
            {
                throw new FormatException("Packet with last byte is not terminator: 0x" + string.Format("{0:X}", packetBuffer[packetLength - 1]));
            }

            // Only the top bit of the header is checked: 0x81 passes and 0x01 fails.
            if ((packetBuffer[0] & 0x80) != 0x80)
            {
                throw new FormatException("Packet header incorrect: 0x" + string.Format("{0:X}", (packetBuffer[0] & 0x80)));
            }
        }

		protected virtual void CreateMessage()
        {
            string signature = "::CreateMessage";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, CLASS_NAME + signature);
            
			// Appends two uppercase hex digits per byte to the existing text, so bytes 0x81 0x01
			// 0xFF add "8101FF"; a second call appends the digits again.
			for (int i = 0; i < DataLength; i++)
			{
				Message += Data[i].ToString("X02");
			}
		}

        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            string signature = "::CreateResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, CLASS_NAME + signature);

            // Scans from startIndex for the first terminator, and the response spans from
            // startIndex through it. For example, with startIndex 2, dataLength 10 and a
            // terminator at index 4, the scan ends with index 5 and the response takes 3 bytes.
            int index = startIndex;
            int endOfDataIndex = startIndex + dataLength;

            while (index < endOfDataIndex)
            {
                if (IsEndOfResponseIndex(dataBuffer[index++]))
                {
                    Response = new ViscaResponse(dataBuffer, startIndex, (index - startIndex));

                    // An acknowledgement leaves WaitingForResponse as it was, so a later reply is
                    // still awaited.
                    if (!ViscaResponsePacket.IsAck)
                    {
                        WaitingForResponse = false;
                    }

                    // Returns the parsed response's own DataLength.
                    return Response.DataLength;
                }
            }

            // Zero means no terminator was found in the range, and no Response is created.
            return 0;
        }

        public override bool IsEndOfResponseIndex(byte responseByte)
        {
            string signature = "::IsEndOfPacket";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, CLASS_NAME + signature);

            if (responseByte == ViscaConstants.Terminater)
            {
                return true;
            }

            return false;
        }

        protected override void InitializeProperties()
        {
            string signature = "::InitializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, CLASS_NAME + signature);

            // Base defaults are applied first and then overridden, so packets are treated as
            // binary rather than text and each one starts out waiting for a reply.
            base.InitializeProperties();
            IsString = false;
            WaitingForResponse = true;
        }

    }

}
