using System;
using System.Diagnostics;

using CommonLibrary;

namespace SpotlightLibrary.MaxaBeamProtocol
{
  /// <summary>
  /// The "write feedback" command object.
  /// </summary>
  internal class WriteFeedbackCommand : MaxaBeamCommand
  {
    #region - Declarations
    #region - Constants
    //"private"
    private const string className = "WriteFeedbackCommand";

    /// <summary>
    /// The command prefix letter.
    /// </summary>
    public const char WRITE_FEEDBACK = 'W';
    #endregion - Constants

    #region - Enumerations
    /// <summary>
    /// The possible write feedback commands.
    /// </summary>
    public enum WriteFeedbackCommandType
    {
      /// <summary>
      /// Gets the current beam level.
      /// <para>Equivalent to "WBL".</para>
      /// </summary>
      BeamLevel,

      /// <summary>
      /// Gets the current zoom position.
      /// <para>Equivalent to "WZP".</para>
      /// </summary>
      ZoomPosition,

      /// <summary>
      /// Gets the current strobe rate.
      /// <para>Equivalent to "WSR".</para>
      /// </summary>
      StrobeRate,

      /// <summary>
      /// Gets the current strobe percentage.
      /// <para>Equivalent to "WSP".</para>
      /// </summary>
      StrobePercentage,

      /// <summary>
      /// Gets the current internal temperature.
      /// <para>Equivalent to "WTMP".</para>
      /// </summary>
      Temperature,

      /// <summary>
      /// Gets the firmware revision.
      /// <para>Equivalent to "WV#".</para>
      /// </summary>
      Version
    };
    #endregion - Enumerations

    #region - Constants
    /// <summary>
    /// The array of commands.
    /// </summary>
    public static string[] WriteFeedbackCommands =
    {
      "BL",
      "ZP",
      "SR",
      "SP",
      "TMP",
      "V#"
    };
    #endregion - Constants

    #region - Fields - (Do not access directly: use Properties instead!)
    ////"public"
    //"protected"
    //"internal"
    #endregion - Fields - (Do not access directly: use Properties instead!)

    #region - Properties - (Use these rather than fields directly!)
    #region - "private"
    //"get" only

    //"get" and "set"

    #endregion - "private"

    #region - "public"
    //"get" only

    /// <summary>
    /// Gets or sets the type of command.
    /// </summary>
    public WriteFeedbackCommandType CommandType
    {
      get;
      set;
    }
    #endregion - "public"

    #region - "protected"
    //"get" only

    //"get" and "set"
    #endregion - "protected"

    #region - "internal"
    //"get" only

    //"get" and "set"
    #endregion - "internal"
    #endregion - Properties - (Use these rather than fields directly!)

    #region - Member variables
    #endregion - Member variables

    #region - Delegates
    #endregion - Delegates

    #region - Events
    #endregion - Events
    #endregion - Declarations

    #region - Constructors/destructors/clone
    /// <summary>
    /// The constructor.
    /// </summary>
    /// <param name="command">The "W" write feedback command type.</param>
    public WriteFeedbackCommand(WriteFeedbackCommandType command) :
      base(WRITE_FEEDBACK + WriteFeedbackCommands[(int)command])
    {
      const string methodName = "::WriteFeedbackCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      // CommandType is remembered so CreateResponse can pick the matching reply type.
      CommandType = command;
    }
    #endregion - Constructors/destructors/clone

    #region - Methods
    #region - "private"
    #endregion - "private"

    #region - "protected"
    #endregion - "protected"

    #region - "public"
    /// <summary>
    /// This method creates a response to the command.
    /// </summary>
    /// <param name="dataBuffer">The buffer containing the data to create the response from.</param>
    /// <param name="startIndex">The index where the data should start to be read from.</param>
    /// <param name="dataLength">The total amount of data to be parsed in order to create the
    /// response.</param>
    /// <returns>The number of bytes consumed by the response.</returns>
    public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
    {
      const string methodName = "::CreateResponse";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      int index = base.CreateResponse(dataBuffer, startIndex, dataLength);
      if ( index > 0 )
      {
        // Each query type gets its own response wrapper. A new enum value needs a branch here, or
        // its reply stays a generic response.
        if (CommandType == WriteFeedbackCommandType.BeamLevel)
          Response = new WriteFeedbackBeamLevelResponse(Response);
        else if ( CommandType == WriteFeedbackCommandType.StrobePercentage)
          Response = new WriteFeedbackStrobePercentageResponse(Response);  
        else if ( CommandType == WriteFeedbackCommandType.StrobeRate)
          Response = new WriteFeedbackStrobeRateResponse(Response);
        else if ( CommandType == WriteFeedbackCommandType.Temperature)
          Response = new WriteFeedbackTemperatureResponse(Response);
        else if ( CommandType == WriteFeedbackCommandType.Version)
          Response = new WriteFeedbackVersionResponse(Response);
        else if ( CommandType == WriteFeedbackCommandType.ZoomPosition)
          Response = new WriteFeedbackZoomPositionResponse(Response);
      }
      return index;
    }
    #endregion - "public"

    #region - "protected internal"
    #endregion - "protected internal"

    #region - "internal"
    #endregion - "internal"
    #endregion - Methods

    #region - Properties
    #endregion - Properties
  }
}
