/*
 * Decodes the reply to command 0x5C into the unit's current state: a moving flag, the pan and tilt
 * position, a machine status word and one drive detail status word per axis. The position bytes
 * are read as signed big-endian 16-bit values. The constructor turns them into raw, float and
 * integer coordinate objects through static MoxaResponse converters, then builds the status
 * objects and traces the whole result.
 */
using CommonLibrary;
using PanTiltLibrary.Devices;
using System;

namespace PanTiltLibrary.MoxaProtocol
{
    class GetStatusResponse : MoxaResponse
    {
        const string className = "GetStatusResponse";
        const byte COMMAND = 0x5C; // the command number which is used in 

        /// <summary>
        /// The payload holds one flag byte at offset 3, a two-byte pan at 4 and a two-byte tilt at
        /// 6, followed by three four-byte status words at 8, 12 and 16, so it must reach offset 19.
        /// </summary>
        const int indexOfMoveStatus = 3;
        const int indexOfPan = 4;
        const int indexOfTilt = 6;
        const int indexOfMachineStatus = 8;
        const int indexOfPanDriveDetailStatus = 12;
        const int indexOfTiltDriveDetailStatus = 16;

        /// <summary>
        /// True only when the flag byte is exactly 1; any other value, including 2 or 0xFF, reads
        /// as false.
        /// </summary>
        public bool MoveStatus
        {
            get
            { return Data[indexOfMoveStatus] == 1; }
            private set { }
        }

        /// <summary>
        /// Computed from Data on every read, and the empty private setter means that assigning to
        /// it has no effect. For example, bytes 0x01, 0xF4 give 500 and bytes 0xFE, 0x0C give -500.
        /// </summary>
        public int RawPan
        {
            get
            {
                int temp = (Int16)(Data[indexOfPan] << 8 | Data[indexOfPan + 1]);
                return temp;
            }
            private set { }
        } // private int rawPan

        public int RawTilt
        {
            get
            {
                int temp = (Int16)(Data[indexOfTilt] << 8 | Data[indexOfTilt + 1]);
                return temp;
            } // get
            private set { }
        } // private int rawTilt


        /// <summary>
        /// Set once by the constructor from the same two raw angles, so the raw, float and integer
        /// views all describe one position.
        /// </summary>
        public CoordinatesRawType CoordinatesRaw { get; protected set; }

        public CoordinatesFloatType CoordinatesFloat { get; protected set; }

        public CoordinatesIntType CoordinatesInt { get; protected set; }

        public MachineStatusType MachineStatus { get; private set; }


        public DriveDetailStatusType PanDriveDetailStatus { get; private set; }

        public DriveDetailStatusType TiltDriveDetailStatus { get; private set; }







        public GetStatusResponse( MoxaResponse response ) : base( response, COMMAND )
        {
            string methodName = CLASS_METHOD_SEPARATOR + "GetStatusResponse";
            Debugging.TRACE_EVENT(
                                System.Diagnostics.TraceEventType.Verbose,
                                Debugging.INFORMATIONAL_HIGH,
                                className + methodName);

            CoordinatesRaw = new CoordinatesRawType( (Int16)RawPan, (Int16)RawTilt );

            CoordinatesFloat = new CoordinatesFloatType( MoxaResponse.ConvertRawAngleToFloat( RawPan ), MoxaResponse.ConvertRawAngleToFloat( RawTilt ) );

            CoordinatesInt = new CoordinatesIntType( MoxaResponse.ConvertRawAngleToInt( RawPan ), MoxaResponse.ConvertRawAngleToInt( RawTilt ) );


            // Four bytes are combined most significant first into one 32-bit machine status word.
            uint machineStatus = (UInt32)Data[indexOfMachineStatus] << 24 |
                                 (UInt32)Data[indexOfMachineStatus + 1] << 16 |
                                 (UInt32)Data[indexOfMachineStatus + 2] << 8 |
                                 (UInt32)Data[indexOfMachineStatus + 3];
            this.MachineStatus = new MachineStatusType( machineStatus );


            uint detailStatusValue = (uint)Data[indexOfPanDriveDetailStatus] << 24 |
                                    (uint)Data[indexOfPanDriveDetailStatus + 1] << 16 |
                                    (uint)Data[indexOfPanDriveDetailStatus + 2] << 8 |
                                    (uint)Data[indexOfPanDriveDetailStatus + 3];
            // Both axes are always wrapped as AmcDriveDetailStatusType here, with none of the
            // drive-type choice made in GetDriveDetailStatusResponse.
            this.PanDriveDetailStatus = new AmcDriveDetailStatusType( detailStatusValue );


            detailStatusValue = (uint)Data[indexOfTiltDriveDetailStatus] << 24 |
                                (uint)Data[indexOfTiltDriveDetailStatus + 1] << 16 |
                                (uint)Data[indexOfTiltDriveDetailStatus + 2] << 8 |
                                (uint)Data[indexOfTiltDriveDetailStatus + 3];
            this.TiltDriveDetailStatus = new AmcDriveDetailStatusType( detailStatusValue );


            // The trace runs after every field is set, because the message calls ToString on each
            // status object.
            Debugging.TRACE_EVENT(
                                System.Diagnostics.TraceEventType.Information,
                                Debugging.CONVERSATION_ENDPOINT,
                                className + methodName +
                                ": MoveStatus=" + MoveStatus.ToString() +
                                ", CoordinatesRaw=" + CoordinatesRaw.ToString() +
                                ", MachineStatus=" + MachineStatus.ToString() +
                                ", PanDriveDetailStatus=" + PanDriveDetailStatus.ToString() +
                                ", TiltDriveDetailStatus=" + TiltDriveDetailStatus.ToString() );
        }
    } // class GetStatusResponse
} // namespace
