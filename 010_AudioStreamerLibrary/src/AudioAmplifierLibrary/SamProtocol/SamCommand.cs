/*
 * Builds binary request packets for the amplifier protocol and finds where a reply ends in a
 * receive buffer. The byte-array constructor lays out STX, the command byte, optional data bytes
 * and a checksum from SamConstants.CalculateLrc. It then rebuilds the array with control
 * characters escaped, appends ETX and renders the bytes as hex in Message. CreateResponse scans
 * incoming bytes for the first ETX, wraps everything up to it in a SamResponse and clears
 * WaitingForResponse. Each request subclass only fixes the command byte and packs its arguments
 * into the data bytes.
 */
using System;

namespace AudioAmplifierLibrary.SamProtocol
{
    internal class SamCommand
        : CommonLibrary.Protocol.NetworkDeviceCommand
    {
        /// <summary>
        /// Prefix for trace output; each subclass declares its own so its constructor traces carry
        /// the subclass name.
        /// </summary>
        private const string className = "SamCommand";

        /// <summary>
        /// STX opens and ETX closes every packet built here, and ESC marks the byte after it as
        /// escaped.
        /// </summary>
        protected const byte START_OF_MESSAGE = 0x02;
        protected const byte END_OF_MESSAGE = 0x03;
        protected const byte ACKNOWLEDGE = 0x06;
        protected const byte NOT_ACKNOWLEDGE = 0x15;

        protected const byte ESCAPE_CHARACTER = 0x1B;

        // The command bytes, as the replies carry them.
        public const byte GetId = 0xFE;
        /// <summary>
        /// Each request subclass below declares its own constant with the same value as the
        /// matching entry here, so a changed value has to be changed in both places.
        /// </summary>
        public const byte GetStatus = 0xFD;
        public const byte SetMuteState = 0xFC;
        public const byte SetAttenuation = 0xFB;
        public const byte IncAttenuation = 0xFA;
        public const byte DecAttenuation = 0xF9;
        public const byte SetRegisterValueAmp0 = 0xE0;
        public const byte SetRegisterValueAmp1 = 0xE1;
        public const byte GetRegisterValueAmp0 = 0xE2;
        public const byte GetRegisterValueAmp1 = 0xE3;
        public const byte GetSensorCurrent = 0xE4;

        /// <summary>
        /// Fixed positions of the first three fields; the LRC and ETX positions depend on the data
        /// length and are kept in the fields below.
        /// </summary>
        protected const int INDEX_OF_STX = 0;
        protected const int INDEX_OF_COMMAND = 1;
        protected const int INDEX_OF_COMMAND_DATA = 2;

        /// <summary>
        /// Count of command data bytes before escaping; 0 when the data array is null.
        /// </summary>
        protected int LengthOfCommand;

        /// <summary>
        /// Position of the LRC in the unescaped layout, 2 + LengthOfCommand; escaping later does
        /// not update it.
        /// </summary>
        protected int IndexOfLrc;
        /// <summary>
        /// Set only after escaping, as the last index of the final array.
        /// </summary>
        protected int IndexOfEtx;

        /// <summary>
        /// These accessors read and write Data directly, so they refer to whichever array Data
        /// holds at that moment; the constructor sets Stx twice because it replaces Data.
        /// </summary>
        protected byte Stx
        {
            get { return Data[INDEX_OF_STX]; }
            set { Data[INDEX_OF_STX] = value; }
        }

        /// <summary>
        /// After construction this reads Data[1], the first byte of the escaped stream.
        /// </summary>
        public byte Command
        {
            get { return Data[INDEX_OF_COMMAND]; }
            set { Data[INDEX_OF_COMMAND] = value; }
        }

        protected byte Lrc
        {
            get { return Data[IndexOfLrc]; }
            set { Data[IndexOfLrc] = value; }
        }

        protected byte Etx
        {
            get { return Data[IndexOfEtx]; }
            set { Data[IndexOfEtx] = value; }
        }

        /// <summary>
        /// Builds the packet in two passes: a plain layout to compute the LRC, then an escaped copy
        /// framed by STX and ETX. Example with no data (GetIdRequest): LengthOfCommand 0,
        /// IndexOfLrc 2, DataLength 4, giving 02 FE lrc 03 when neither FE nor the LRC needs
        /// escaping.
        /// </summary>
        public SamCommand( byte command,
                           byte[] commandData )
            : base( )
        {
            const string MethodName = "::SamCommand";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName );

            // A null data array is treated like an empty one: the packet carries no data bytes.
            if ( commandData == null )
            {
                LengthOfCommand = 0;
            }
            else
            {
                LengthOfCommand = commandData.Length;
            }

            // ( STX.
            //   Command.
            //   Command Data. ) + LRC. + ETX.
            IndexOfLrc = 1 + 1 + LengthOfCommand;
            // Two more slots for LRC and ETX; with one data byte IndexOfLrc is 3 and DataLength is
            // 5.
            DataLength = IndexOfLrc + 1 + 1;
            Data = new byte[DataLength];

            Stx = START_OF_MESSAGE;
            Command = command;

            for ( int i = 0; i < LengthOfCommand; i++ )
            {
                Data[INDEX_OF_COMMAND_DATA + i] = commandData[i];
            }

            // Must run after the command and data are copied in, because the checksum is computed
            // from Data; it is given start 1, so STX at index 0 lies before the range start.
            Lrc = SamConstants.CalculateLrc( Data, 1, IndexOfLrc );

            // Do escape character processing.
            // It is easier to do escape character processing
            // after LRC calculation.

            // ( STX.
            //   Command.
            //   Command Data.
            //   Escaped ). + LRC. + ETX.
            byte[] expandedMessage = new byte[( 2 * LengthOfCommand ) + 4];

            // The buffer holds command, data and LRC (LengthOfCommand + 2 bytes), and each can
            // double when escaped, hence 2 * LengthOfCommand + 4; one data byte gives 6.
            int indexExpanded = 0;

            // Runs from the command byte through the LRC inclusive; STX and ETX are outside the
            // loop, so they are never escaped.
            for ( int i = 1; i <= IndexOfLrc; i++ )
            {
                if ( SamConstants.IsControlCharacter( Data[i] ) )
                {
                    // insert an ESC character and convert the control character to a defined character
                    expandedMessage[indexExpanded++] = ESCAPE_CHARACTER;
                    // For example, if 0x03 is judged a control character it goes out as 1B 83.
                    expandedMessage[indexExpanded++] = ( byte ) ( 0x80 | Data[i] );
                }
                else
                {
                    // simply copy the byte into the return messge
                    expandedMessage[indexExpanded++] = Data[i];
                }
            }

            // Escaped bytes plus STX and ETX; with no escaping for GetId this is 2 + 2 = 4.
            DataLength = indexExpanded + 1 + 1;
            // Replaces the first array, so the Stx written earlier is lost and must be written
            // again, while IndexOfLrc still points into the unescaped layout.
            Data = new byte[DataLength];

            Stx = START_OF_MESSAGE;

            for ( int i = 0; i < indexExpanded; i++ )
            {
                Data[i + 1] = expandedMessage[i];
            }

            // ETX takes the last slot of the new array.
            IndexOfEtx = DataLength - 1;

            Etx = END_OF_MESSAGE;

            // Built from the final array, so Message shows the framed, escaped bytes.
            CreateMessageString( );
        }

        /// <summary>
        /// Builds no Data of its own; the text goes to the base, and anything shorter than 2
        /// characters is rejected with an ArgumentException.
        /// </summary>
        public SamCommand( string text )
            : base( text )
        {
            const string MethodName = "::SamCommand";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName );

            // This check runs only after base(text) has already run.
            if ( 2 > text.Length )
            {
                throw new System.ArgumentException( className
                                                     + MethodName
                                                     + ": Invalid length: " + text );
            }
        }

        /// <summary>
        /// Scans dataBuffer from startIndex for the first ETX and returns the absolute index just
        /// past it, or 0 when none is found. Example: startIndex 10, dataLength 6, ETX at 13 builds
        /// a SamResponse from index 10 with length 4 and returns 14.
        /// </summary>
        override public int CreateResponse( byte[] dataBuffer,
                                            int startIndex,
                                            int dataLength )
        {
            const string MethodName = "::CreateResponse";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName );

            int samPacketIndex = startIndex;
            int dataBufferEnd = startIndex + dataLength;

            while ( ( samPacketIndex ) < dataBufferEnd )
            {
                // The post-increment means that when ETX matches, samPacketIndex already points
                // past it, so the response length includes the ETX.
                if ( true == IsEndOfResponseIndex( dataBuffer[samPacketIndex++] ) )
                {
                    // End of packet, create the response

                    Response = new SamResponse( dataBuffer,
                                                startIndex,
                                                samPacketIndex - startIndex );
                    WaitingForResponse = false;
                    return samPacketIndex;
                }
            }
            // No ETX in range: Response and WaitingForResponse stay as they were, and the caller
            // can retry once more bytes arrive.
            return 0;
        }

        /// <summary>
        /// Only the raw byte 0x03 ends a reply; escape sequences are not decoded at this point.
        /// </summary>
        public override bool IsEndOfResponseIndex( byte responseByte )
        {
            const string MethodName = "::IsEndOfPacket";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName );

            if ( END_OF_MESSAGE == responseByte )
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Writes two uppercase hex digits per byte with no separators, for indices below
        /// DataLength only; for example, bytes 02 FE become "02FE".
        /// </summary>
        protected void CreateMessageString( )
        {
            const string MethodName = "::CreateMessageString";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName );

            Message = "";

            for ( int i = 0; i < DataLength; i++ )
            {
                Message += Data[i].ToString( "X02" );
            }
        }

        protected override void InitializeProperties( )
        {
            const string MethodName = "::InitializeProperties";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName );

            // The base runs first so that the IsString value set next is the one left in place.
            base.InitializeProperties( );

            IsString = false;
        }
    }

    /// <summary>
    /// Sends no data bytes: STX, 0xFE, LRC (escaped if needed), ETX.
    /// </summary>
    internal class GetIdRequest
        : SamCommand
    {
        private const string className = "GetIdRequest";

        public const byte GET_ID_REQUEST = 0xFE;

        public GetIdRequest( )
            : base( GET_ID_REQUEST,
                    null )
        {
            const string MethodName = "::GetIdRequest";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName );
        }
    }

    internal class GetStatusRequest
        : SamCommand
    {
        private const string className = "GetStatusRequest";

        public const byte GET_STATUS_REQUEST = 0xFD;

        public GetStatusRequest( )
            : base( GET_STATUS_REQUEST,
                    null )
        {
            const string MethodName = "::GetStatusRequest";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName );
        }
    }

    internal class SetMuteStateRequest
        : SamCommand
    {
        private const string className = "SetMuteStateRequest";

        public const byte SET_MUTE_STATE_REQUEST = 0xFC;

        /// <summary>
        /// The mute state goes out as the single data byte, unchanged.
        /// </summary>
        public SetMuteStateRequest( byte muteState )
            : base( SET_MUTE_STATE_REQUEST,
                    new byte[] { muteState } )
        {
            const string MethodName = "::SetMuteStateRequest";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName );
        }
    }

    internal class SetAttenuationRequest
        : SamCommand
    {
        private const string className = "SetAttenuationRequest";

        public const byte SET_ATTENUATION_REQUEST = 0xFB;

        /// <summary>
        /// The int is cast to byte, which in the default unchecked context keeps only the low 8
        /// bits: 300 becomes 44 and -1 becomes 255.
        /// </summary>
        public SetAttenuationRequest( int attnuationValue )
            : base( SET_ATTENUATION_REQUEST,
                    new byte[] { ( byte ) attnuationValue } )
        {
            const string MethodName = "::SetAttenuationRequest";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName );
        }
    }

    internal class IncrementAttenuationRequest
        : SamCommand
    {
        private const string className = "IncrementAttenuationRequest";

        public const byte INCREMENT_ATTENUATION_REQUEST = 0xFA;

        public IncrementAttenuationRequest( )
            : base( INCREMENT_ATTENUATION_REQUEST,
                    null )
        {
            const string MethodName = "::IncrementAttenuationRequest";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName );
        }
    }

    internal class DecrementAttenuationRequest
        : SamCommand
    {
        private const string className = "DecrementAttenuationRequest";

        public const byte DECREMENT_ATTENUATION_REQUEST = 0xF9;

        public DecrementAttenuationRequest( )
            : base( DECREMENT_ATTENUATION_REQUEST,
                    null )
        {
            const string MethodName = "::DecrementAttenuationRequest";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName );
        }
    }

    internal class SetRegisterValueAmp0Request
        : SamCommand
    {
        private const string className = "SetRegisterValueAmp0Request";

        public const byte CMD_SET_REGISTER_VALUE_AMP0 = 0xE0;

        /// <summary>
        /// The register bytes are passed as given; null sends no data, and because each byte may be
        /// escaped the packet can grow to twice the data length plus four.
        /// </summary>
        public SetRegisterValueAmp0Request( byte[] registerData )
            : base( CMD_SET_REGISTER_VALUE_AMP0,
                    registerData )
        {
            const string MethodName = "::SetRegisterValueAmp0Request";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName );
        }
    }

    internal class SetRegisterValueAmp1Request
        : SamCommand
    {
        private const string className = "SetRegisterValueAmp1Request";

        public const byte CMD_SET_REGISTER_VALUE_AMP1 = 0xE1;

        public SetRegisterValueAmp1Request( byte[] registerData )
            : base( CMD_SET_REGISTER_VALUE_AMP1,
                    registerData )
        {
            const string MethodName = "::SetRegisterValueAmp1Request";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName );
        }
    }

    internal class GetRegisterValueAmp0Request
        : SamCommand
    {
        private const string className = "GetRegisterValueAmp0Request";

        public const byte GET_REGISTER_VALUE_AMP0 = 0xE2;

        /// <summary>
        /// The register number is the single data byte.
        /// </summary>
        public GetRegisterValueAmp0Request( byte registerNumber )
            : base( GET_REGISTER_VALUE_AMP0,
                    new byte[] { registerNumber } )
        {
            const string MethodName = "::GetRegisterValueAmp0Request";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName );
        }
    }

    internal class GetRegisterValueAmp1Request
        : SamCommand
    {
        private const string className = "GetRegisterValueAmp1Request";

        public const byte GET_REGISTER_VALUE_AMP1 = 0xE3;

        public GetRegisterValueAmp1Request( byte registerNumber )
            : base( GET_REGISTER_VALUE_AMP1,
                    new byte[] { registerNumber } )
        {
            const string MethodName = "::GetRegisterValueAmp1Request";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName );
        }
    }

    internal class GetSensorCurrentRequest
        : SamCommand
    {
        private const string className = "GetSensorCurrentRequest";

        public const byte GET_SENSOR_CURRENT = 0xE4;

        public GetSensorCurrentRequest( )
            : base( GET_SENSOR_CURRENT,
                    null )
        {
            const string MethodName = "::GetSensorCurrentRequest";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName );
        }
    }
}
