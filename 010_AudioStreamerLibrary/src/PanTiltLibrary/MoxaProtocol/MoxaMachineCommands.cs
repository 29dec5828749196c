/*
 * Builds the command objects for a pan-tilt control protocol, one class per operation, and each
 * hands its one-byte code to the MoxaCommand base constructor. Most are bare requests that call
 * base(COMMAND) and carry no payload. The two that carry data also pass a payload length. They
 * write their bytes into Data starting at index 3 and only then call CreateMessageString, so the
 * payload must be in place before that call. The deceleration setter instead passes its limits
 * object to MaximumPhysicsCommandType. Every constructor writes a trace event that names itself.
 */
using System;
using System.Diagnostics;
using CommonLibrary;

namespace PanTiltLibrary.MoxaProtocol
{
  /// <summary>
  /// Request with no payload; only the code byte 0x46 reaches the base constructor.
  /// </summary>
  internal class ReadMachineNameCommand : MoxaCommand
  {
    #region Constructor
    #region Constants
    /// <summary>
    /// Prefix used to build the trace text written by the constructor.
    /// </summary>
    private const string className = "ReadMachineNameCommand";
    #endregion

    public const byte COMMAND = 0x46;

    public ReadMachineNameCommand()
      : base(COMMAND)
    {
      string methodName = className + "::ReadMachineNameCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceEventVerboseType.Exiting_Method, methodName);
    }
    #endregion
  }

  /// <summary>
  /// Bare request: the code 0x47 is the whole command given to the base.
  /// </summary>
  internal class ReadMachineSpeedLimitsCommand : MoxaCommand
  {
    #region Constructor
    #region Constants
    private const string className = "ReadMachineSpeedLimitsCommand";
    #endregion

    public const byte COMMAND = 0x47;

    public ReadMachineSpeedLimitsCommand()
      : base(COMMAND)
    {
      string methodName = className + "::ReadMachineSpeedLimitsCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceEventVerboseType.Exiting_Method, methodName);
    }
    #endregion
  }

  /// <summary>
  /// Bare request: the code 0x48 is the whole command given to the base.
  /// </summary>
  internal class ReadMachineAccelerationLimitsCommand : MoxaCommand
  {
    #region Constructor
    #region Constants
    private const string className = "ReadMachineAccelerationLimitsCommand";
    #endregion

    public const byte COMMAND = 0x48;

    public ReadMachineAccelerationLimitsCommand()
      : base(COMMAND)
    {
      string methodName = className + "::ReadMachineAccelerationLimitsCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceEventVerboseType.Exiting_Method, methodName);
    }
    #endregion
  }

  #region Axis V-Series
  /// <summary>
  /// Bare request with code 0x49. Its trace text uses the name GetMachineStatusCommand rather than
  /// the class name, so logs show that name for this command.
  /// </summary>
  internal class GetDriveDetailStatusCommand : MoxaCommand // was GetMachineStatusCommand)
  {
    #region Constructor
    #region Constants
    private const string className = "GetMachineStatusCommand";
    #endregion

    public const byte COMMAND = 0x49;

    public GetDriveDetailStatusCommand()
      : base(COMMAND)
    {
      string methodName = className + "::GetMachineStatusCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceEventVerboseType.Exiting_Method, methodName);
    }
    #endregion
  }
  #endregion
    
  /// <summary>
  /// Bare request: the code 0x4A is the whole command given to the base.
  /// </summary>
  internal class ReadMachineDecelerationLimitsCommand : MoxaCommand
  {
    #region Constructor
    #region Constants
    private const string className = "ReadMachineDecelerationLimitsCommand";
    #endregion

    public const byte COMMAND = 0x4A;

    public ReadMachineDecelerationLimitsCommand()
      : base(COMMAND)
    {
      string methodName = className + "::ReadMachineDecelerationLimitsCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceEventVerboseType.Exiting_Method, methodName);
    }
    #endregion
  }

  /// <summary>
  /// The limits object goes to MaximumPhysicsCommandType together with code 0x4B; no payload bytes
  /// are written in this class.
  /// </summary>
  internal class SetMachineDecelerationLimitsCommand : MaximumPhysicsCommandType
  {
    #region Constructor
    #region Constants
    private const string className = "SetMachineDecelerationLimitsCommand";
    #endregion

    public const byte COMMAND = 0x4B;

    public SetMachineDecelerationLimitsCommand(PhysicsLimitType decelerations)
      : base(COMMAND, decelerations)
    {
      string methodName = className + "::SetMachineDecelerationLimitsCommand";
      // Logged at Critical level, unlike the Verbose events of the other constructors, and the
      // limits' ToString text is appended to the message.
      Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.TraceEventVerboseType.Exiting_Method, methodName + ": " + decelerations.ToString());
    }
    #endregion
  }

  // Inverts Horizontal & Vertical movement
  internal class SetPanAndTiltAxisInversionCommand : MoxaCommand
  {
    #region Constructor
    #region Constants
    private const string className = "SetPanAndTiltAxisInversionCommand";
    public const byte COMMAND = 0x50;
    /// <summary>
    /// One payload byte, holding the inversion flag.
    /// </summary>
    public const int COMMAND_DATA_LENGTH = 1;
    #endregion

    /// <summary>
    /// The payload is a single byte at Data[3]: 1 when inverted is true, 0 otherwise.
    /// CreateMessageString is called only after that byte is written.
    /// </summary>
    public SetPanAndTiltAxisInversionCommand(bool inverted)
      : base(COMMAND, COMMAND_DATA_LENGTH)
    {
      string methodName = className + "::SetPanAndTiltAxisInversionCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceEventVerboseType.Exiting_Method, methodName);
      // populate data
      if (inverted)
        Data[3] = 1;
      else
        Data[3] = 0;

      CreateMessageString();
    }
    #endregion
  }

  internal class ClearOffsetCenterCommand : MoxaCommand
  {
    #region Constructor
    #region Constants
    private const string className = "ClearOffsetCenterCommand";
    #endregion

    public const byte COMMAND = 0x51;

    public ClearOffsetCenterCommand()
      : base(COMMAND)
    {
      string methodName = className + "::ClearOffsetCenterCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceEventVerboseType.Exiting_Method, methodName);
    }
    #endregion
  }

  /// <summary>
  /// Sends a serial number of exactly 8 characters as 8 payload bytes.
  /// </summary>
  internal class SetMachineSerialNumberCommand : MoxaCommand
  {
    #region Constructor
    #region Constants
    private const string className = "SetMachineSerialNumberCommand";
    public const byte COMMAND = 0x56;
    public const int COMMAND_DATA_LENGTH = 8;
    #endregion

    public SetMachineSerialNumberCommand(string serialNumber)
      : base(COMMAND, COMMAND_DATA_LENGTH)
    {
      string methodName = className + "::SetMachineSerialNumberCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceEventVerboseType.Exiting_Method, methodName);
      // The length must be exactly 8. A shorter or longer string throws ArgumentException before
      // any byte is written, and a null string throws when Length is read. The trace above is
      // written first, even for rejected input.
      if (serialNumber.Length != COMMAND_DATA_LENGTH)
      {
        throw new ArgumentException(methodName + ": invalid length: " + serialNumber.Length);
      }
      
      // Each character is cast to a byte, which keeps only the low 8 bits of its UTF-16 code unit.
      // For example, "AB123456" fills Data[3] through Data[10] with 0x41, 0x42, 0x31 and so on up
      // to 0x36.
      for (int i = 0; i < COMMAND_DATA_LENGTH; i++)
        Data[3 + i] = (byte)(serialNumber[i]);
      // Called only after all 8 payload bytes are in place, the same order the inversion command
      // uses.
      CreateMessageString();
    }
    #endregion
  }

  /// <summary>
  /// Bare request with code 0x5A and no payload.
  /// </summary>
  internal class GetAllSetpointsCommand : MoxaCommand
  {
    #region Constructor
    #region Constants
    private const string className = "GetAllSetpointsCommand";
    #endregion

    public const byte COMMAND = 0x5A;

    public GetAllSetpointsCommand()
      : base(COMMAND)
    {
      string methodName = className + "::GetAllSetpointsCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceEventVerboseType.Exiting_Method, methodName);
    }
    #endregion
  }

  /// <summary>
  /// Bare request with code 0x5B and no payload.
  /// </summary>
  internal class GetAllSoftLimitsCommand : MoxaCommand
  {
    #region Constructor
    #region Constants
    private const string className = "GetAllSoftLimitsCommand";
    #endregion

    public const byte COMMAND = 0x5B;

    public GetAllSoftLimitsCommand()
      : base(COMMAND)
    {
      string methodName = className + "::GetAllSoftLimitsCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceEventVerboseType.Exiting_Method, methodName);
    }
    #endregion
  }

  /// <summary>
  /// Bare request with code 0x5C and no payload.
  /// </summary>
  internal class GetStatusCommand : MoxaCommand
  {
    #region Constructor
    #region Constants
    private const string className = "GetStatusCommand";
    #endregion
    public const byte COMMAND = 0x5C;

    public GetStatusCommand()
      : base(COMMAND)
    {
      string methodName = className + "::GetStatusCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceEventVerboseType.Exiting_Method, methodName);
    }
    #endregion
  }

  /// <summary>
  /// Bare request with code 0x60 and no payload.
  /// </summary>
  internal class ClearAllSetpointsCommand : MoxaCommand
  {
    #region Constructor
    #region Constants
    private const string className = "ClearAllSetpointsCommand";
    #endregion

    public const byte COMMAND = 0x60;

    public ClearAllSetpointsCommand()
      : base(COMMAND)
    {
      string methodName = className + "::ClearAllSetpointsCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceEventVerboseType.Exiting_Method, methodName);
    }
    #endregion
  }

  /// <summary>
  /// Bare request with code 0x61 and no payload.
  /// </summary>
  internal class ClearAllSoftLimitsCommand : MoxaCommand
  {
    #region Constructor
    #region Constants
    private const string className = "ClearAllSoftLimitsCommand";
    #endregion

    public const byte COMMAND = 0x61;

    public ClearAllSoftLimitsCommand()
      : base(COMMAND)
    {
      string methodName = className + "::ClearAllSoftLimitsCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceEventVerboseType.Exiting_Method, methodName);
    }
    #endregion
  }

  /// <summary>
  /// Bare request with code 0x65; like the other bare requests, it sends only the code byte.
  /// </summary>
  internal class ImmediateStopCommand : MoxaCommand
  {
    #region Constructor
    #region Constants
    private const string className = "ImmediateStopCommand";
    #endregion

    public const byte COMMAND = 0x65;

    public ImmediateStopCommand()
      : base(COMMAND)
    {
      string methodName = className + "::ImmediateStopCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceEventVerboseType.Exiting_Method, methodName);
    }
    #endregion
  }
}
