/*
 * Frames commands for the pan-tilt unit as byte arrays and cuts framed replies out of received
 * buffers. Every outgoing frame has a start marker at index 0, a length byte at index 1, the
 * command code at index 2, any command data from index 3, and an end marker in the last slot; the
 * length byte counts every byte after itself. A subclass calls one of the protected constructors
 * to size and frame the array, fills its data bytes, and then rebuilds the hex text in Message.
 * Incoming bytes go through CreateResponse, which uses the same length rule to find one reply and
 * wrap it in a MoxaResponse.
 */
using System;
using PanTiltLibrary.MoxaProtocol;
using CommonLibrary;
using CommonLibrary.BaseTypes;
using CommonLibrary.Protocol;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Keeps the frame in the inherited Data array with DataLength as its size; every property
    /// below reads or writes a fixed slot of that array, so Data must be allocated before any of
    /// them is touched.
    /// </summary>
    internal class MoxaCommand : NetworkDeviceCommand
    {
        private const string className = "MoxaCommand";

        #region Command codes

        // The command codes, as the replies carry them.
        public const byte CLEAR_ALL_SETPOINTS_COMMAND_CODE = ClearAllSetpointsCommand.COMMAND;
        /// <summary>
        /// Each value is a compile-time copy of the matching class's COMMAND constant, so the two
        /// cannot drift apart; changing a COMMAND in the command classes changes the value here
        /// too.
        /// </summary>
        public const byte CLEAR_ALL_SOFT_LIMITS_COMMAND_CODE = ClearAllSoftLimitsCommand.COMMAND;
        public const byte CLEAR_OFFSET_CENTER_COMMAND_CODE = ClearOffsetCenterCommand.COMMAND;
        public const byte GET_ALL_SETPOINTS_COMMAND_CODE = GetAllSetpointsCommand.COMMAND;
        public const byte GET_ALL_SOFT_LIMITS_COMMAND_CODE = GetAllSoftLimitsCommand.COMMAND;
        public const byte GET_DRIVE_DETAIL_STATUS_COMMAND_CODE = GetDriveDetailStatusCommand.COMMAND;
        public const byte GET_MACHINE_SERIAL_NUMBER_AND_FIRMWARE_REVISION_COMMAND_CODE = GetMachineSerialNumberAndFirmwareRevisionCommand.COMMAND;
        public const byte GET_MACHINE_STATUS_COMMAND_CODE = GetMachineStatusCommand.COMMAND;
        public const byte GET_POSITION_AND_MOVE_STATUS_COMMAND_CODE = GetPositionAndMoveStatusCommand.COMMAND;
        public const byte GET_STATUS_COMMAND_CODE = GetStatusCommand.COMMAND;
        public const byte IMMEDIATE_STOP_COMMAND_CODE = ImmediateStopCommand.COMMAND;
        public const byte JOG_COMMAND_CODE = JogCommand.COMMAND;
        public const byte MOVE_INCREMENTALLY_BY_ANGLES_COMMAND_CODE = MoveIncrementallyByAnglesCommand.COMMAND;
        public const byte MOVE_TO_COORDINATES_COMMAND_CODE = MoveToCoordinatesCommand.COMMAND;
        public const byte MOVE_TO_MACHINE_CENTER_COMMAND_CODE = MoveToMachineCenterCommand.COMMAND;
        public const byte MOVE_TO_SETPOINT_COMMAND_CODE = MoveToSetpointCommand.COMMAND;
        public const byte MOVE_TO_SETPOINT_HOME_COMMAND_CODE = MoveToSetpointHomeCommand.COMMAND;
        public const byte OFFSET_ORIGIN_OF_USER_COORDINATES_INCREMENTALLY_BY_ENTERED_ANGLES_COMMAND_CODE = OffsetOriginOfUserCoordinatesIncrementallyByEnteredAnglesCommand.COMMAND;
        public const byte PERFORM_RESET_AND_SELF_TEST_COMMAND_CODE = PerformResetAndSelfTestCommand.COMMAND;
        public const byte READ_INVERTED_STATUS_COMMAND_CODE = ReadInvertedStatusCommand.COMMAND;
        public const byte READ_MACHINE_ACCELERATION_LIMITS_COMMAND_CODE = ReadMachineAccelerationLimitsCommand.COMMAND;
        public const byte READ_MACHINE_DECELERATION_LIMITS_COMMAND_CODE = ReadMachineDecelerationLimitsCommand.COMMAND;
        public const byte READ_MACHINE_NAME_COMMAND_CODE = ReadMachineNameCommand.COMMAND;
        public const byte READ_MACHINE_SPEED_LIMITS_COMMAND_CODE = ReadMachineSpeedLimitsCommand.COMMAND;
        public const byte READ_OFFSET_ANGLE_COMMAND_CODE = ReadOffsetAngleCommand.COMMAND;
        public const byte READ_SETPOINT_COORDINATES_COMMAND_CODE = ReadSetpointCoordinatesCommand.COMMAND;
        public const byte READ_SOFT_LIMIT_COMMAND_CODE = ReadSoftLimitCommand.COMMAND;
        public const byte SAVE_COORDINATES_TO_SETPOINT_COMMAND_CODE = SaveCoordinatesToSetpointCommand.COMMAND;
        public const byte SAVE_ENTERED_VALUE_AS_SOFT_LIMIT_COMMAND_CODE = SaveEnteredValueToSoftLimitCommand.COMMAND;
        public const byte SAVE_PRESENT_POSITION_AS_OFFSET_CENTER_COMMAND_CODE = SavePresentPositionAsOffsetCenterCommand.COMMAND;
        public const byte SAVE_PRESENT_POSITION_AS_SOFT_LIMIT_COMMAND_CODE = SavePresentPositionAsSoftLimitCommand.COMMAND;
        public const byte SAVE_PRESENT_POSITION_TO_SETPOINT_COMMAND_CODE = SavePresentPositionToSetpointCommand.COMMAND;
        public const byte SET_MACHINE_ACCELERATION_LIMITS_COMMAND_CODE = SetMachineAccelerationLimitsCommand.COMMAND;
        public const byte SET_MACHINE_DECELERATION_LIMITS_COMMAND_CODE = SetMachineDecelerationLimitsCommand.COMMAND;
        public const byte SET_MACHINE_SERIAL_NUMBER_COMMAND_CODE = SetMachineSerialNumberCommand.COMMAND;
        public const byte SET_MACHINE_SPEED_LIMITS_COMMAND_CODE = SetMachineSpeedLimitsCommand.COMMAND;
        public const byte SET_PAN_AND_TILT_AXIS_INVERSION_COMMAND_CODE = SetPanAndTiltAxisInversionCommand.COMMAND;

        #endregion

        #region Fields

        /// <summary>
        /// Index of the end marker, DataLength - 1. Only the two byte-building constructors set it,
        /// so EndOfMessage addresses the right slot only after one of them has run.
        /// </summary>
        int indexOfEndOfMessage;

        #endregion

        #region Properties

        /// <summary>
        /// Length byte at index 1: the number of bytes after it, meaning the command code, the data
        /// and the end marker. A frame with two data bytes is 6 bytes long and stores 4 here.
        /// </summary>
        protected byte MessageLength
        {
            get
            {
                return Data[1];
            }
            set
            {
                Data[1] = value;
            }
        }

        /// <summary>
        /// Command code at index 2, the byte that tells the unit which command the frame carries.
        /// </summary>
        public byte CommandCode
        {
            get
            {
                return Data[2];
            }
            protected set
            {
                Data[2] = (byte)value;
            }

        }

        /// <summary>
        /// Number of data bytes: the length byte minus the code and end-marker bytes it also
        /// counts. The frame 02 02 41 03 gives 2 - 2 = 0, and a frame with length byte 4 gives 2.
        /// The setter is empty, so assigning to this property has no effect.
        /// </summary>
        protected int CommandDataLength
        {
            get
            {
                return MessageLength - 2;
            }
            private set
            {
            }

        }

        /// <summary>
        /// Reads and writes the last slot through indexOfEndOfMessage, the index fixed at
        /// construction.
        /// </summary>
        protected byte EndOfMessage
        {
            get
            {
                return Data[indexOfEndOfMessage];
            }
            set
            {
                Data[indexOfEndOfMessage] = (byte)value;
            }

        }

        protected byte StartOfMessage
        {
            get
            {
                return Data[0];
            }
            set
            {
                Data[0] = (byte)value;
            }

        }

        #endregion
        #region Constructors

        /// <summary>
        /// Base constructor to create command for message length of two.
        /// </summary>
        /// <param name="command"></param>
        protected MoxaCommand(byte command)
        {
            string method = "::MoxaCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);

            // Four bytes hold start, length, code and end with no data, giving the frame 02 02
            // <code> 03.
            this.DataLength = 4;
            // Must be set before EndOfMessage is written below, because that property indexes with
            // it.
            indexOfEndOfMessage = this.DataLength - 1;
            this.Data = new byte[DataLength];
            this.StartOfMessage = 0x2;      // According to Moxa protocol
            // DataLength - 2 = 2 here: the command code plus the end marker.
            this.MessageLength = (byte)(DataLength - 2);
            this.CommandCode = command;
            this.EndOfMessage = 0x03;       // According to Moxa protocol

            // The frame is already complete, so this data-less constructor builds Message itself;
            // the data-carrying constructor below does not.
            this.CreateMessageString();
        }

        /// <summary>
        /// Base constructor to create command with data
        /// </summary>
        /// <param name="command"></param>
        /// <param name="dataLength"></param>
        protected MoxaCommand(byte command, int dataLength)
        {
            string method = "::MoxaCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);

            // Adds the data bytes to the four framing bytes. For dataLength 3 the array is 7 long,
            // the data occupies indices 3 to 5 and the end marker sits at 6.
            this.DataLength = 4 + dataLength;
            indexOfEndOfMessage = this.DataLength - 1;
            this.Data = new byte[DataLength];
            this.StartOfMessage = 0x2;      // According to Moxa protocol
            this.MessageLength = (byte)(DataLength - 2);
            this.CommandCode = command;
            // The data slots are still zero and Message is not built here, so a subclass has to
            // write its data bytes and then call CreateMessageString.
            this.EndOfMessage = 0x03;       // According to Moxa protocol
        }

        public MoxaCommand(string text)
            : base(text)
        {
            string method = "::MoxaCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);

            // Text shorter than two characters is rejected with ArgumentException, after the base
            // constructor has already run with it.
            if (text.Length < 2)
            {
                throw new ArgumentException("Invalid length: " + text);
            }
 
        }
        #endregion

        /// <summary>
        /// Tries to cut one complete reply out of dataBuffer from startIndex through startIndex +
        /// dataLength - 1. It returns the number of bytes used, returns 0 when the range does not
        /// yet hold a whole message, and throws when the byte where the end marker belongs holds
        /// anything else.
        /// </summary>
        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            string method = "::CreateResponse";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);

            // Index of the last byte available in this call.
            int rawEndIndex = startIndex + dataLength - 1;
            int lengthFieldIndex = startIndex + 1;
            // Without the length byte the message size is unknown, so nothing is consumed.
            if (lengthFieldIndex > rawEndIndex)
            {
                return 0;
            }

            // The total size is the length byte's value plus the start and length bytes
            // themselves. Example: 02 02 41 03 at startIndex 0 gives 2 + 2 = 4 and endIndex 3.
            int messageLength = dataBuffer[lengthFieldIndex] + 2;

            int endIndex = startIndex + messageLength - 1;
            // A message cut off at the end of the available range is not consumed; 0 is returned.
            if (endIndex > rawEndIndex)
            {
                return 0;
            }

            // Only when the computed last byte is the end marker is the reply stored and
            // WaitingForResponse cleared; any other byte there raises the exception below.
            if (IsEndOfResponse(dataBuffer[endIndex]))
            {
                this.Response = new MoxaResponse(dataBuffer, startIndex, messageLength);
                this.WaitingForResponse = false;
            }
            else
            {
                throw new Exception(className + method + ": Failed to find end of response byte. Failed to create response.");
            }

            return messageLength;
        }

        /// <summary>
        /// True only for 3, the same end-marker value the constructors write into the last slot of
        /// outgoing frames.
        /// </summary>
        public static bool IsEndOfResponse(byte responseByte)
        {
            string method = "::IsEndOfResponse";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);

            bool result = false;
            if (responseByte == 3)  // See Moxa Protocol
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Create string representation of command
        /// </summary>
        protected void CreateMessageString()
        {
            string method = "::CreateMessageString";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);

            // Rebuilt from scratch each time: every byte of Data up to DataLength becomes two
            // uppercase hex digits, so the bytes 02 02 41 03 give 02024103.
            this.Message = string.Empty;
            for (int byteCount = 0; byteCount < DataLength; byteCount++)
            {
                this.Message = this.Message + (Data[byteCount]).ToString("X02");
            }
        }

    }

}
