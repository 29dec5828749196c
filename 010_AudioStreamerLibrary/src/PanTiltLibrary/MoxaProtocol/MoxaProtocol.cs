/*
 * Defines one class per pan-tilt command; each fixes its command code in a COMMAND constant and
 * fills the data bytes of the frame that MoxaCommand sizes. Intermediate bases hold the shared
 * layouts: AngleCommand writes a pan and a tilt value as signed 16-bit big-endian hundredths of a
 * degree, SetpointCommand writes one setpoint number byte, SoftLimitAxisAndDirectionCommand writes
 * one axis-and-direction byte, and MaximumPhysicsCommandType writes two signed 16-bit pan and tilt
 * limits. Commands without data use the four-byte frame. The concrete commands here rebuild
 * Message once their bytes are final, either themselves or through the base constructor they call,
 * and subclasses that add fields overwrite slots after the base constructor has run.
 */
using System;
using System.Linq;

using CommonLibrary;
using CommonLibrary.BaseTypes;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Command to start normal jog mode.
    /// </summary>
    internal class JogCommand : MoxaCommand
    {
        private const string className = "JogCommand";

        #region Fields

        /// <summary>
        /// Frame slots for the two speed bytes: data starts at index 3, right after the command
        /// code, and the end marker follows at index 5.
        /// </summary>
        private const int indexOfPanSpeed = 3;
        private const int indexOfTiltSpeed = 4;

        #endregion

        #region Constants

        public const byte COMMAND = 0x20;
 
        /// <summary>
        /// Two data bytes make a six-byte frame: start, length 4, code, pan speed, tilt speed, end.
        /// </summary>
        public const int COMMAND_DATA_LENGTH = 2;

        #endregion
        #region Properties
        /// <summary>
        /// Each speed is one signed byte, so only -128 to 127 can be sent; reading casts back
        /// through SByte, so a stored 0xFF returns -1.
        /// </summary>
        protected int PanSpeed
        {
            get
            {
                return (SByte)Data[indexOfPanSpeed];
            }

            private set
            {
                  // The value is narrowed to its low byte before it is stored: -1 is stored as
                  // 0xFF, and in an unchecked context 200 would read back as -56.
                  Data[indexOfPanSpeed] = (byte)(sbyte)value;
            }
        }

        public int TiltSpeed
        {
            get
            {
                return (SByte)Data[indexOfTiltSpeed];
            }
            private set
            {
                Data[indexOfTiltSpeed] = (byte)(sbyte)value;
            }

        }
        #endregion
        #region Constructors

        public JogCommand(JogType jog)
            : base(COMMAND, COMMAND_DATA_LENGTH)
        {
            string method = "::JogCommand";
            // Logged at Information level with the jog values, unlike the Verbose entries the
            // other command constructors write.
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information,
                TraceEventId.PanTilt_NotUsed8, className + method + ": jog: " + jog.ToString());

            // The JogType pan and tilt values are cast to int and then narrowed to a signed byte
            // by the setters.
            this.PanSpeed = (int)jog.Pan;
            this.TiltSpeed = (int)jog.Tilt;

            // The data-carrying base constructor leaves Message unbuilt, so it is created here
            // after both speeds are written.
            CreateMessageString();
        }
        #endregion
    }

    /// <summary>
    /// Base class for commands based on dealing with axis angles
    /// </summary>
    internal class AngleCommand : MoxaCommand
    {
        private const string className = "AngleCommand";

        #region Constants

        /// <summary>
        /// Four data bytes: two for pan and two for tilt, giving an eight-byte frame.
        /// </summary>
        public const int COMMAND_DATA_LENGTH = 4;

        #endregion
        #region Fields

        /// <summary>
        /// Start index of each 16-bit value. initializeProperties sets them to 3 and 5, and
        /// SaveCoordinatesToSetpointCommand moves them to 4 and 6 to make room for a setpoint byte.
        /// </summary>
        protected int indexOfPan;
        protected int indexOfTilt;

        #endregion
        #region Properties

        /// <summary>
        /// Pan as a signed 16-bit value stored high byte first. Example: -150 is written as FF 6A;
        /// reading combines them into 0xFF6A, and the Int16 cast restores -150.
        /// </summary>
        public Int16 RawPan
        {
            get
            {
                Int16 pan = (Int16)((Data[this.indexOfPan] << 8) |
                    Data[this.indexOfPan + 1]);

                    return pan;
            }

            protected set
            {
                Data[this.indexOfPan] = (byte)((value >> 8) & 0xFF);
                Data[this.indexOfPan + 1] = (byte)(value & 0xFF);
            }

        }

        /// <summary>
        /// Tilt uses the same big-endian layout, two bytes after pan in the default layout.
        /// </summary>
        public Int16 RawTilt
        {
            get
            {
                Int16 tilt = (Int16)((Data[this.indexOfTilt] << 8) |
                    Data[this.indexOfTilt + 1]);

                return tilt;
            }
            protected set
            {
                Data[this.indexOfTilt] = (byte)((value >> 8) & 0xFF);
                Data[this.indexOfTilt + 1] = (byte)(value & 0xFF);
            }

        }

        #endregion
        #region Constructors

        /// <summary>
        /// The raw coordinates are used as already-scaled values and only narrowed to short; no
        /// multiplication by 100 happens on this path.
        /// </summary>
        public AngleCommand(byte command, CoordinatesRawType angles)
            : base(command, COMMAND_DATA_LENGTH)
        {
            string method = "::AngleCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);

            initializeProperties((short)angles.Pan, (short)angles.Tilt); 
        }

        public AngleCommand(byte command, CoordinatesFloatType angles)
            : base(command, COMMAND_DATA_LENGTH)
        {
            string method = "::AngleCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);

            // Degrees go to hundredths. Example: 12.34 becomes 1234 (bytes 04 D2), and -1.5
            // becomes -150. The angle is scaled as a decimal, so its hundredths are kept exactly;
            // the cast truncates toward zero, and values beyond +/-327.67 do not fit in a short.
            decimal panAngle = (decimal)angles.Pan * 100;
            decimal tiltAngle = (decimal)angles.Tilt * 100;

            initializeProperties((short)panAngle, (short)tiltAngle);
        }

        /// <summary>
        /// Same hundredths scaling as the constructor above, but the caller chooses the data
        /// length, so a subclass can reserve bytes beyond the four angle bytes.
        /// </summary>
        public AngleCommand(byte command, int commandDataLength, CoordinatesFloatType angles)
            : base(command, commandDataLength)
        {
            string method = "::AngleCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);

            decimal panAngle = (decimal)angles.Pan * 100;
            decimal tiltAngle = (decimal)angles.Tilt * 100;

            initializeProperties((short)panAngle, (short)tiltAngle);
        }

        /// <summary>
        /// Writes both angles at the default positions and rebuilds Message. The indices must be
        /// assigned before the RawPan and RawTilt setters run, because both setters index with
        /// them.
        /// </summary>
        private void initializeProperties(short rawPan, short rawTilt)
        {
            string method = "::initializeProperties";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);

            // Pan takes indices 3 and 4 and tilt 5 and 6, so with four data bytes the end marker
            // lands at index 7.
            this.indexOfPan = 3;
            this.indexOfTilt = this.indexOfPan + 2;

            this.RawPan = rawPan;
            this.RawTilt = rawTilt;

            this.CreateMessageString();
        }

        #endregion
    }

    /// <summary>
    /// Command to move immediately to angular coordinates.
    /// </summary>
    internal class MoveToCoordinatesCommand : AngleCommand
    {
        private const string className = "MoveToCoordinatesCommand";

        #region Constants

        public const byte COMMAND = 0x21;

        #endregion
        #region Constructors

        /// <summary>
        /// Uses the degree-based AngleCommand constructor, so the coordinates go out as signed
        /// hundredths of a degree.
        /// </summary>
        public MoveToCoordinatesCommand(CoordinatesFloatType coordinates)
            : base(COMMAND, coordinates)
        {
            string method = "::MoveToCoordinatesCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);
        }
        #endregion
    }

    /// <summary>
    /// Base class for commands based on setpoints coordinates
    /// </summary>
    internal class SetpointCommand : MoxaCommand
    {
        private const string className = "SetpointCommand";

        #region Constants

        /// <summary>
        /// The setpoint number is a single byte right after the command code, giving a five-byte
        /// frame: start, length 3, code, setpoint, end.
        /// </summary>
        private const int indexOfSetpointNumber = 3;
        public const int COMMAND_DATA_LENGTH = 1;

        #endregion
        #region Properties

        /// <summary>
        /// Read as an unsigned byte and written through a byte cast from int, so it fits one byte
        /// of the frame.
        /// </summary>
        protected int SetpointNumber
        {
            get
            {
                return Data[indexOfSetpointNumber];
            }

            set
            {
                Data[indexOfSetpointNumber] = (byte)value;
            }

        }

        #endregion

        #region Constructors

        public SetpointCommand(byte command, SetpointType setpointNumber)
            : base(command, COMMAND_DATA_LENGTH)
        {
            string method = "::SetpointCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);

            // The numeric value of the SetpointType is what goes into the frame.
            this.SetpointNumber = (int)setpointNumber;

            this.CreateMessageString();

        }

        /// <summary>
        /// Variant for subclasses with more data: it writes the setpoint byte but, unlike the
        /// constructor above, does not build Message.
        /// </summary>
        public SetpointCommand(byte command, int commandDataLength,SetpointType setpointNumber)
            : base(command, commandDataLength)
        {
            string method = "::SetpointCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);

            this.SetpointNumber = (int)setpointNumber;
        }

        #endregion
    }

    /// <summary>
    /// Command to move to immediately to setpoint coordinates saved in memory.
    /// </summary>
    internal class MoveToSetpointCommand : SetpointCommand
    {
        private const string className = "MoveToSetpointCommand";

        #region Constants

        public const byte COMMAND = 0x22;

        #endregion
        #region Constructors

        /// <summary>
        /// The whole frame, including Message, comes from the SetpointCommand constructor.
        /// </summary>
        public MoveToSetpointCommand(SetpointType setpoint)
            : base(COMMAND, setpoint)
        {
            string method = "::MoveToSetpointCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);

        }
        #endregion
    }

    /// <summary>
    /// Command to move immediately and incrementally specific angles from the present position.
    /// </summary>
    internal class MoveIncrementallyByAnglesCommand : AngleCommand
    {
        private const string className = "MoveIncrementallyByAnglesCommand";

        #region Constants

        public const byte COMMAND = 0x23;

        #endregion
        #region Constructors

        /// <summary>
        /// The angles are steps from the present position, encoded like absolute coordinates as
        /// signed hundredths, so negative steps can be sent.
        /// </summary>
        public MoveIncrementallyByAnglesCommand(CoordinatesFloatType angles)
            : base(COMMAND, angles)
        {
            string method = "::MoveIncrementallyByAnglesCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);
        }
        #endregion
    }

    /// <summary>
    /// Command to move to the setpoint home.
    /// </summary>
    internal class MoveToSetpointHomeCommand : MoxaCommand
    {
        private const string className = "MoveToSetpointHomeCommand";

        #region Constants

        public const byte COMMAND = 0x24;

        #endregion
        #region Constructors

        /// <summary>
        /// No data: the four-byte frame is built and rendered by the data-less base constructor.
        /// </summary>
        public MoveToSetpointHomeCommand()
            : base(COMMAND)
        {
            string method = "::MoveToSetpointHomeCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);

      }
        #endregion
    }

    /// <summary>
    /// Command to move to the machine center.
    /// </summary>
    internal class MoveToMachineCenterCommand : MoxaCommand
    {
        private const string className = "MoveToMachineCenterCommand";

        #region Constants

        public const byte COMMAND = 0x25;

        #endregion
        #region Constructors

        /// <summary>
        /// Data-less like the home command; only the command code differs.
        /// </summary>
        public MoveToMachineCenterCommand()
            : base(COMMAND)
        {
            string method = "::MoveToMachineCenterCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);
        }
        #endregion
    }

    /// <summary>
    /// Command to save the present position to the specified setpoint.
    /// </summary>
    internal class SavePresentPositionToSetpointCommand : SetpointCommand
    {
        private const string className = "SavePresentPositionToSetpointCommand";

        #region Constants

        public const byte COMMAND = 0x26;

        #endregion

        #region Constructors

        public SavePresentPositionToSetpointCommand(SetpointType setpoint)
            : base(COMMAND, setpoint)
        {
            string method = "::SavePresentPositionToSetpointCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);

            // The SetpointCommand constructor has already built Message; this call renders the
            // same bytes again.
            this.CreateMessageString();
            
        }

        #endregion

    }

    /// <summary>
    /// Command to save previously entered setpoint angle as a setpoint to the specified setpoint.
    /// </summary>
    internal class SaveCoordinatesToSetpointCommand : AngleCommand
    {
        private const string className = "SaveCoordinatesToSetpointCommand";

        #region Constants

        public const byte COMMAND = 0x27;

        /// <summary>
        /// Five data bytes: setpoint number at 3, pan at 4 and 5, tilt at 6 and 7, and the end
        /// marker at 8 in a nine-byte frame.
        /// </summary>
        public new const int COMMAND_DATA_LENGTH = 5;
        #endregion

        #region Fields

        /// <summary>
        /// Shares index 3 with the default pan slot, which is why the angle indices are shifted by
        /// one in the constructor.
        /// </summary>
        private const int indexOfSetpointNumber = 3;

        #endregion

        #region Properties

        protected int SetpointNumber
        {
            get
            {
                return Data[indexOfSetpointNumber];
            }

            set
            {
                Data[indexOfSetpointNumber] = (byte)value;
            }

        }
        #endregion
        #region Constructors
        public SaveCoordinatesToSetpointCommand(SetpointType setpoint, CoordinatesFloatType angles)
            : base(COMMAND, COMMAND_DATA_LENGTH, angles)
        {
            string method = "::SaveCoordinatesToSetpointCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);

            // The base constructor has already written pan at 3 and 4 and tilt at 5 and 6. Moving
            // the indices and writing all three fields again overwrites every one of those bytes,
            // so these steps must follow the base call and must set the indices before the angles.
            this.indexOfPan = 4;
            this.indexOfTilt = this.indexOfPan + 2;

            this.SetpointNumber = (int)setpoint;
            // Same hundredths scaling as AngleCommand: 10.5 degrees becomes 1050, stored as 04 1A.
            this.RawPan = (short)((decimal)angles.Pan * 100);
            this.RawTilt = (short)((decimal)angles.Tilt * 100);

            // Rebuilt last so Message shows the final layout rather than the one the base
            // constructor rendered.
            this.CreateMessageString();
        }
        #endregion
    }

    /// <summary>
    /// Base for the soft-limit commands: one data byte at index 3 holds an AxisDirectionType value
    /// that selects both the axis and the direction of the limit.
    /// </summary>
    internal class SoftLimitAxisAndDirectionCommand : MoxaCommand
    {
        private const string className = "SoftLimitAxisAndDirectionCommand";

        #region Constants

        protected const int IndexSoftLimitAxisAndDirection = 3;

        public new const int COMMAND_DATA_LENGTH = 1;
        #endregion

        #region Properties

        /// <summary>
        /// The enum's numeric value is stored as one byte and read back by casting that byte to the
        /// enum.
        /// </summary>
        protected AxisDirectionType SoftLimitAxisAndDirection
        {
            get
            {
                return (AxisDirectionType)Data[IndexSoftLimitAxisAndDirection];
            }

            set
            {
                Data[IndexSoftLimitAxisAndDirection] = (byte)value;
            }

        }
        #endregion
        #region Constructors
        public SoftLimitAxisAndDirectionCommand(byte command, AxisDirectionType softLimitAxisAndDirection)
            : base(command, COMMAND_DATA_LENGTH)
        {
            string method = "::SoftLimitAxisAndDirectionCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);

            this.SoftLimitAxisAndDirection = softLimitAxisAndDirection;

            this.CreateMessageString();
        }

        /// <summary>
        /// Variant for subclasses with more data: it writes the axis-and-direction byte but leaves
        /// Message to the subclass.
        /// </summary>
        public SoftLimitAxisAndDirectionCommand(byte command, int commandDataLength,AxisDirectionType softLimitAxisAndDirection)
            : base(command, commandDataLength)
        {
            string method = "::SoftLimitAxisAndDirectionCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);

            this.SoftLimitAxisAndDirection = softLimitAxisAndDirection;
        }
        #endregion
    }

    /// <summary>
    /// Command to set a soft limit to the current position
    /// </summary>
    internal class SavePresentPositionAsSoftLimitCommand : SoftLimitAxisAndDirectionCommand
    {
        private const string className = "SavePresentPositionAsSoftLimitCommand";

        #region Constants

        public const byte COMMAND = 0x28;

        #endregion
        #region Constructors

        /// <summary>
        /// Only the axis-and-direction byte is sent; no angle travels in this frame.
        /// </summary>
        public SavePresentPositionAsSoftLimitCommand(AxisDirectionType softLimitDirection)
            : base(COMMAND, softLimitDirection)
        {
            string method = "::SavePresentPositionAsSoftLimitCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);
            
        }
        #endregion
    }

    /// <summary>
    /// Command to make the the present position the new center of the user (virtual) coordinates
    /// </summary>
    internal class SavePresentPositionAsOffsetCenterCommand : MoxaCommand
    {
        private const string className = "SavePresentPositionAsOffsetCenterCommand";

        #region Constants
        public const byte COMMAND = 0x29;
        #endregion

       #region Constructors
        /// <summary>
        /// No data; the frame and Message come from the data-less base constructor.
        /// </summary>
        public SavePresentPositionAsOffsetCenterCommand()
            : base(COMMAND)
        {
            string method = "::SavePresentPositionAsOffsetCenterCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);
        }
        #endregion
    }

    /// <summary>
    /// Command to adjust offset of user (virtual) coordinates origin incrementally by entered angle values
    /// </summary>
    internal class OffsetOriginOfUserCoordinatesIncrementallyByEnteredAnglesCommand : AngleCommand
    {
        private const string className = "OffsetOriginOfUserCoordinatesIncrementallyByEnteredAnglesCommand";

        #region Constants
        public const byte COMMAND = 0x2A;

        private const int PAN_ANGLE_MINIMUM = -21400;
        private const int PAN_ANGLE_MAXIMUM = 21400;

        #endregion

        #region Constructors
        /// <summary>
        /// The angles are increments to the user origin, encoded by AngleCommand as signed
        /// hundredths of a degree.
        /// </summary>
        public OffsetOriginOfUserCoordinatesIncrementallyByEnteredAnglesCommand(CoordinatesFloatType panAndTiltAngles)
            : base(COMMAND, panAndTiltAngles)
        {
            string method = "::OffsetOriginOfUserCoordinatesIncrementallyByEnteredAnglesCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);
        }
        #endregion
    }

      /// <summary>
    /// Command to store soft limit entered as degrees
    /// </summary>
    internal class SaveEnteredValueToSoftLimitCommand : SoftLimitAxisAndDirectionCommand
    {
        private const string className = "SaveEnteredValueAsSoftLimitCommand";

        #region Constants

        public const byte COMMAND = 0x2F;

        /// <summary>
        /// Three data bytes: axis-and-direction at 3 and the signed 16-bit angle at 4 and 5, so the
        /// frame is seven bytes with the end marker at 6.
        /// </summary>
        public new const int COMMAND_DATA_LENGTH = 3;
        private const int indexOfAngle = 4;

        #endregion

        #region Properties

        /// <summary>
        /// Big-endian signed value with the same encoding as AngleCommand: 4500 is stored as 11 94.
        /// </summary>
        public Int16 Angle
        {
            get
            {
                Int16 angle = (Int16)((Data[indexOfAngle] << 8) |
                    Data[indexOfAngle + 1]);

                return angle;
            }

            protected set
            {
                Data[indexOfAngle] = (byte)((value >> 8) & 0xFF);
                Data[indexOfAngle + 1] = (byte)(value & 0xFF);
            }

        }

        /// <summary>
        /// This is the angle robot native angle with degrees
        /// </summary>
        public ConstrainedFloatType ConstrainedAngle { get; protected set; }

        /// <summary>
        /// This is the angle convert to raw value
        /// </summary>
        public ConstrainedIntegerType RawConstrainedAngle { get; protected set; }

        #endregion
        #region Constructors

        public SaveEnteredValueToSoftLimitCommand(AxisDirectionType softLimitAxisAndDirection, ConstrainedIntegerType angle)
            : base(COMMAND, COMMAND_DATA_LENGTH, softLimitAxisAndDirection)
        {
            string method = "::SaveEnteredValueAsSoftLimitCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);

            // The argument is in hundredths of a degree; dividing by 100 gives degrees for
            // ConstrainedAngle, so 4500 becomes 45.0.
            float convertAngle = (int)angle / 100f;

            // Clockwise and Counterclockwise are the pan limits; every other direction is
            // handled as tilt.
            if (softLimitAxisAndDirection == AxisDirectionType.Clockwise
                || softLimitAxisAndDirection == AxisDirectionType.Counterclockwise)
            {
                ConstrainedAngle = new PanAngleCoordinateFloatType(convertAngle);
                RawConstrainedAngle = new PanAngleCoordinateRawType((int)angle);
            }
            else
            {
                ConstrainedAngle = new TiltAngleCoordinateFloatType(convertAngle);
                RawConstrainedAngle = new TiltAngleCoordinateRawType((int)angle);
            }

            // The value sent comes from RawConstrainedAngle rather than straight from the
            // argument, so whatever the pan or tilt raw type holds is what goes into the frame,
            // narrowed to Int16.
            this.Angle = (Int16)(RawConstrainedAngle.Value);

            // The three-argument base constructor does not build Message, so it is built here once
            // the angle bytes are in place.
            this.CreateMessageString();
        }
        #endregion
    }

    /// <summary>
    /// Command to request soft limit
    /// </summary>
    internal class ReadSoftLimitCommand : SoftLimitAxisAndDirectionCommand
    {
        private const string className = "ReadSoftLimitCommand";

        #region Constants

        public const byte COMMAND = 0x30;

        #endregion

        #region Constructors
        /// <summary>
        /// Sends only the axis-and-direction byte that names which limit to report.
        /// </summary>
        public ReadSoftLimitCommand(AxisDirectionType softLimitAxisAndDirection)
            : base(COMMAND, softLimitAxisAndDirection)
        {
            string method = "::ReadSoftLimitCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);
        }
        #endregion
    }

      /// <summary>
    /// Command to read setpoint coordinates that are stored in memory but are not
    /// necessarily the coordinates that are immediately moved to when the Move To Setpoin Command is executed.
    /// </summary>
    internal class ReadSetpointCoordinatesCommand : SetpointCommand
    {
        private const string className = "ReadSetpointCoordinatesCommand";

        #region Constants
        public const byte COMMAND = 0x31;
        #endregion

      #region Constructors
        /// <summary>
        /// Five-byte frame holding just the setpoint number, built and rendered by SetpointCommand.
        /// </summary>
        public ReadSetpointCoordinatesCommand(SetpointType setpoint)
            : base(COMMAND, setpoint)
        {
            string method = "::ReadSetpointCoordinatesCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);
        }
        #endregion
    }

    /// <summary>
    /// Command to retrieve offset coordinates
    /// </summary>
    internal class ReadOffsetAngleCommand : MoxaCommand
    {
        private const string className = "ReadOffsetAngleCommand";

        #region Constants
        public const byte COMMAND = 0x32;
        #endregion

      #region Constructors
        /// <summary>
        /// Data-less request in the four-byte frame.
        /// </summary>
        public ReadOffsetAngleCommand()
            : base(COMMAND)
        {
            string method = "::ReadOffsetAngleCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);
        }
        #endregion
    }

    /// <summary>
    /// Command to read inverted status
    /// </summary>
    internal class ReadInvertedStatusCommand : MoxaCommand
    {
        private const string className = "ReadInvertedStatusCommand";

        #region Constants
        public const byte COMMAND = 0x33;
        #endregion

      #region Constructors
        /// <summary>
        /// Data-less request in the four-byte frame; only the code byte differs from the other
        /// status reads.
        /// </summary>
        public ReadInvertedStatusCommand()
            : base(COMMAND)
        {
            string method = "::ReadInvertedStatusCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);
        }
        #endregion
    }

    /// <summary>
    /// Command to get the current position and move status
    /// </summary>
    internal class GetPositionAndMoveStatusCommand : MoxaCommand
    {
        private const string className = "GetPositionAndMoveStatusCommand";

        #region Constants

        public const byte COMMAND = 0x40;

        #endregion
        #region Constructors
        /// <summary>
        /// Data-less request; its bytes are 02 02 40 03, rendered in Message as 02024003.
        /// </summary>
        public GetPositionAndMoveStatusCommand()
            : base(COMMAND)
        {
            string method = "::GetPositionAndMoveStatusCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);
        }
        #endregion
    }

    /// <summary>
    /// Command to get the machine status
    /// </summary>
    internal class GetMachineStatusCommand : MoxaCommand
    {
        private const string className = "GetMachineStatusCommand";

        #region Constants

        public const byte COMMAND = 0x41;

        #endregion

        #region Constructors
        /// <summary>
        /// Data-less request, 02 02 41 03 on the wire.
        /// </summary>
        public GetMachineStatusCommand()
            : base(COMMAND)
        {
            string method = "::GetMachineStatusCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);
        }
        #endregion
    }

    /// <summary>
    /// Command to get the machine serial number and firmware revision
    /// </summary>
    internal class GetMachineSerialNumberAndFirmwareRevisionCommand : MoxaCommand
    {
        private const string className = "GetMachineSerialNumberAndFirmwareRevisionCommand";

        #region Constants

        public const byte COMMAND = 0x42;

        #endregion

        #region Constructors
        /// <summary>
        /// Data-less request in the four-byte frame.
        /// </summary>
        public GetMachineSerialNumberAndFirmwareRevisionCommand()
            : base(COMMAND)
        {
            string method = "::GetMachineSerialNumberAndFirmwareRevisionCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);
        }
        #endregion
    }

    /// <summary>
    /// Command to perform a reset and self test
    /// </summary>
    internal class PerformResetAndSelfTestCommand : MoxaCommand
    {
        private const string className = "PerformResetAndSelfTestCommand";

        #region Constants

        public const byte COMMAND = 0x43;

        #endregion

        #region Constructors
        /// <summary>
        /// Data-less frame; the command carries no options.
        /// </summary>
        public PerformResetAndSelfTestCommand()
            : base(COMMAND)
        {
            string method = "::PerformResetAndSelfTestCommand";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);
        }
        #endregion
    }

    /// <summary>
    /// Base class for commands that set maximum machine pan and tilt values
    /// </summary>
    internal class MaximumPhysicsCommandType : MoxaCommand
    {
        private const string className = "MaximumPhysicsCommandType";

        #region Constants

        /// <summary>
        /// Four data bytes: pan limit at 3 and 4, tilt limit at 5 and 6, end marker at 7 in an
        /// eight-byte frame.
        /// </summary>
        public new const int COMMAND_DATA_LENGTH = 4;
        #endregion

        #region Fields

        private const int indexOfPan = 3;
        private const int indexOfTilt = 5;

        #endregion

        #region Properties

        /// <summary>
        /// Signed 16-bit big-endian like AngleCommand; a value of 300 is stored as 01 2C.
        /// </summary>
        public Int16 Pan
        {
            get
            {
                Int16 pan = (Int16)((Data[indexOfPan] << 8) |
                    Data[indexOfPan + 1]);

                return pan;
            }

            protected set
            {
                Data[indexOfPan] = (byte)((value >> 8) & 0xFF);
                Data[indexOfPan + 1] = (byte)(value & 0xFF);
            }

        }

        public Int16 Tilt
        {
            get
            {
                Int16 tilt = (Int16)((Data[indexOfTilt] << 8) |
                    Data[indexOfTilt + 1]);

                return tilt;
            }
            protected set
            {
                Data[indexOfTilt] = (byte)((value >> 8) & 0xFF);
                Data[indexOfTilt + 1] = (byte)(value & 0xFF);
            }

        }

        #endregion
        #region Constructors
        public MaximumPhysicsCommandType(byte command, PhysicsLimitType physicsProperty)
            : base(command, COMMAND_DATA_LENGTH)
        {
            string method = "::MaximumPhysicsCommandType";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);

            // The PhysicsLimitType values are cast straight to Int16 with no scaling, unlike the
            // degree angles in AngleCommand.
            Pan = (Int16)physicsProperty.Pan;
            Tilt = (Int16)physicsProperty.Tilt;

            // Rendered here because the data-carrying base constructor does not build Message.
            CreateMessageString();
        }
        #endregion
    }

    /// <summary>
    /// Command to set maximum machine speed
    /// </summary>
    internal class SetMachineSpeedLimitsCommand : MaximumPhysicsCommandType
    {
        private const string className = "SetMachineSpeedLimitsCommand";

        #region Constants
        public const byte COMMAND = 0x44;
        #endregion

        #region Constructors
        public SetMachineSpeedLimitsCommand(PhysicsLimitType speeds)
            : base(COMMAND, speeds)
        {
            string method = "::SetMachineSpeedLimitsCommand";
            // Logged at Critical level rather than Verbose, and with the requested values in the
            // text.
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Critical,
                TraceEventId.PanTilt_NotUsed16, className + method +": " +speeds.ToString());
        }

        #endregion
    }

    /// <summary>
    /// Command to set maximum machine acceleration
    /// </summary>
    internal class SetMachineAccelerationLimitsCommand : MaximumPhysicsCommandType
    {
        private const string className = "SetMachineAccelerationLimitsCommand";

        #region Constants
        public const byte COMMAND = 0x45;
        #endregion

        #region Constructors
        public SetMachineAccelerationLimitsCommand(PhysicsLimitType accelerations)
            : base(COMMAND, accelerations)
        {
            string method = "::SetMachineAccelerationLimitsCommand";
            // Also logged at Critical level with the requested values, like the speed-limit
            // command.
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Critical,
                TraceEventId.PanTilt_NotUsed16, className + method + ": " + accelerations.ToString());
        }
        #endregion
    }
}
