/*
 * Decodes a raw 32-bit machine status word into pan and tilt limit, fault, stall and communication
 * flags, fan state, a signed enclosure temperature, eight internal port ping results and two
 * encoder error flags. Both constructors store the word and then call initializeProperties, which
 * sets every property from hard-coded bit masks in one pass. Two summary flags come out of that
 * pass: HasError covers limit switches, drive faults, stalls, controller comms and encoder errors,
 * while HasFault covers only the two soft limits.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using CommonLibrary;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Machine status type.
    /// </summary>
    [ComVisibleAttribute( false )]
    public class MachineStatusType
    {
        private const string className = "MachineStatusType";

        /// <summary>
        /// Equals 0x0FF00000. Traced through the decoding, it sets only the eight port ping bits,
        /// so the parameterless instance reports every port OK, a temperature of 0 ˚C, and neither
        /// HasError nor HasFault.
        /// </summary>
        private const uint DEFAULT_RAW_MACHINE_STATUS = 267386880;

        #region Properties

        public bool PanSoftLimit
        {
            get;
            private set;
        }
        public bool TiltSoftLimit
        {
            get;
            private set;
        }
        public bool PanLimitSwitchAsserted
        {
            get;
            private set;
        }
        public bool TiltLimitSwitchAsserted
        {
            get;
            private set;
        }
        public bool PanDriveFaulted
        {
            get;
            private set;
        }
        public bool TiltDriveFaulted
        {
            get;
            private set;
        }
        public bool PanMotorStall
        {
            get;
            private set;
        }
        public bool TiltMotorStall
        {
            get;
            private set;
        }
        public bool PanMotorControllerCommsFailed
        {
            get;
            private set;
        }
        public bool TiltMotorControllerCommsFailed
        {
            get;
            private set;
        }
        public bool FansOn
        {
            get;
            private set;
        }
        public bool FanCurrentPresent
        {
            get;
            private set;
        }
        /// <summary>
        /// Signed whole degrees taken from bits 12 to 19 of the raw word, in the range -128 to 127.
        /// </summary>
        public int EnclosureTemperature
        {
            get;
            private set;
        }
        public string EnclosureTemperatureString
        {
            get;
            private set;
        }
        public bool InternalIpPort1PingResponseOk
        {
            get;
            private set;
        }
        public bool InternalIpPort2PingResponseOk
        {
            get;
            private set;
        }
        public bool InternalIpPort3PingResponseOk
        {
            get;
            private set;
        }
        public bool InternalIpPort4PingResponseOk
        {
            get;
            private set;
        }
        public bool InternalIpPort5PingResponseOk
        {
            get;
            private set;
        }
        public bool InternalIpPort6PingResponseOk
        {
            get;
            private set;
        }
        public bool InternalIpPort7PingResponseOk
        {
            get;
            private set;
        }
        public bool InternalIpPort8PingResponseOk
        {
            get;
            private set;
        }
        public bool PanEncoderInitializationError
        {
            get;
            private set;
        }
        public bool TiltEncoderInitializationError
        {
            get;
            private set;
        }
        /// <summary>
        /// The top two bits of the raw word, as a value from 0 to 3.
        /// </summary>
        public uint NotUsedAtTheMoment
        {
            get;
            private set;
        }
        public uint RawMachineStatus
        {
            get;
            private set;
        }
        /// <summary>
        /// True when any bit of the error mask is set; the soft limit bits count toward HasFault
        /// instead.
        /// </summary>
        public bool HasError
        {
            get;
            protected set;
        }
        /// <summary>
        /// True only for the two soft limit bits and independent of HasError, so a word can set
        /// both, either or neither.
        /// </summary>
        public bool HasFault
        {
            get;
            protected set;
        }

        #endregion Properties

        #region Constructors

        public MachineStatusType()
        {
            const string methodName = "::MachineStatusType()";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );

            this.RawMachineStatus = DEFAULT_RAW_MACHINE_STATUS;

            initializeProperties();
        } 

        public MachineStatusType( uint statusBytes )
        {
            const string methodName = "::MachineStatusType(UInt32)";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );

            this.RawMachineStatus = statusBytes;

            initializeProperties();
        }

        #endregion Constructors

        #region Public Methods

        public override string ToString()
        {
            const string methodName = "::ToString";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );

            // Eight uppercase hex digits after 0x, so the default word prints as 0x0FF00000.
            string result = "0x" + RawMachineStatus.ToString( "X08" );

            return result;
        }  

        #endregion Public Methods
        #region Private Methods

        /// <summary>
        /// Private and non-virtual, unlike the drive status decoding, so subclasses cannot change
        /// it. It runs once, from whichever constructor is used.
        /// </summary>
        private void initializeProperties()
        {
            const string methodName = "::initializeProperties";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );

            this.PanSoftLimit = ( RawMachineStatus & 0x00000001 ) == 0x00000001;
            this.TiltSoftLimit = ( RawMachineStatus & 0x00000002 ) == 0x00000002;
            this.PanLimitSwitchAsserted = ( RawMachineStatus & 0x00000004 ) == 0x00000004;
            this.TiltLimitSwitchAsserted = ( RawMachineStatus & 0x00000008 ) == 0x00000008;
            this.PanDriveFaulted = ( RawMachineStatus & 0x00000010 ) == 0x00000010;
            this.TiltDriveFaulted = ( RawMachineStatus & 0x00000020 ) == 0x00000020;
            this.PanMotorStall = ( RawMachineStatus & 0x00000040 ) == 0x00000040;
            this.TiltMotorStall = ( RawMachineStatus & 0x00000080 ) == 0x00000080;
            this.PanMotorControllerCommsFailed = ( RawMachineStatus & 0x00000100 ) == 0x00000100;
            this.TiltMotorControllerCommsFailed = ( RawMachineStatus & 0x00000200 ) == 0x00000200;

            this.FansOn = ( RawMachineStatus & 0x00000400 ) == 0x00000400;
            this.FanCurrentPresent = ( RawMachineStatus & 0x00000800 ) == 0x00000800;
            // & binds tighter than |, so this joins the nibbles at bits 12-15 and 16-19 into one
            // byte and reinterprets it as signed. For example, raw 0x00019000 gives 0x19 = 25,
            // while 0x000E7000 gives 0xE7, which as an sbyte is -25.
            sbyte enclosureTemp = (sbyte)(( RawMachineStatus & 0x0000F000 | RawMachineStatus & 0x000F0000 ) >> 12 );
            this.EnclosureTemperature = enclosureTemp;
            // Produces text such as -25 ˚C, with a space before the degree sign.
            this.EnclosureTemperatureString = this.EnclosureTemperature.ToString() + " ˚C";

            // Each set bit means that port answered. A clear bit counts toward neither HasError
            // nor HasFault.
            this.InternalIpPort1PingResponseOk = ( RawMachineStatus & 0x00100000 ) == 0x00100000;
            this.InternalIpPort2PingResponseOk = ( RawMachineStatus & 0x00200000 ) == 0x00200000;
            this.InternalIpPort3PingResponseOk = ( RawMachineStatus & 0x00400000 ) == 0x00400000;
            this.InternalIpPort4PingResponseOk = ( RawMachineStatus & 0x00800000 ) == 0x00800000;
            this.InternalIpPort5PingResponseOk = ( RawMachineStatus & 0x01000000 ) == 0x01000000;
            this.InternalIpPort6PingResponseOk = ( RawMachineStatus & 0x02000000 ) == 0x02000000;
            this.InternalIpPort7PingResponseOk = ( RawMachineStatus & 0x04000000 ) == 0x04000000;
            this.InternalIpPort8PingResponseOk = ( RawMachineStatus & 0x08000000 ) == 0x08000000;
            this.PanEncoderInitializationError = ( RawMachineStatus & 0x10000000 ) == 0x10000000;
            this.TiltEncoderInitializationError = ( RawMachineStatus & 0x20000000 ) == 0x20000000;
            // Masks bits 30 and 31 and shifts them down, so a word of 0xC0000000 alone gives 3.
            this.NotUsedAtTheMoment = ( RawMachineStatus & 0xC0000000 ) >> 30;

            // Bits 0-1 (soft limits), 10-11 (fans), 12-19 (temperature), 20-27 (ping) and 30-31
            // are not in this mask, so they never raise HasError.
            uint hasErrorFlags =  0x00000004 |  // PanLimitSwitchAsserted
                                  0x00000008 |  // TiltLimitSwitchAsserted
                                  0x00000010 |  // PanDriveFaulted
                                  0x00000020 |  // TiltDriveFaulted
                                  0x00000040 |  // PanMotorStall
                                  0x00000080 |  // TiltMotorStall
                                  0x00000100 |  // PanMotorControllerCommsFailed
                                  0x00000200 |  // TiltMotorControllerCommsFailed
                                  0x10000000 |  // PanEncoderInitializationError
                                  0x20000000;   // TiltEncoderInitializationError

            // For example, a word with only 0x00000040 (PanMotorStall) set gives a nonzero mask
            // and HasError true, while the default 0x0FF00000 gives 0.
            uint hasErrorMask = (uint)( RawMachineStatus & hasErrorFlags );
            if ( hasErrorMask > 0 )
            {
                this.HasError = true;
            }

            uint hasFaultFlags = 0x00000001 |   // PanSoftLimit
                                 0x00000002;    // TiltSoftLimit

            uint hasFaultMask = (uint)( RawMachineStatus & hasFaultFlags );
            // A word of 0x00000003 sets both soft limits and HasFault but leaves HasError false.
            if ( hasFaultMask > 0 )
            {
                this.HasFault = true;
            }
        } 

        #endregion Private Methods

    } // class MachineStatusType
}
