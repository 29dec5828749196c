using System;
using System.Diagnostics;

using CommonLibrary;

namespace SpotlightLibrary.MaxaBeamProtocol
{
  /// <summary>
  /// The "G" or "goto" zoom postion command.
  /// </summary>
  internal class GoToZoomPositionsCommand : MaxaBeamCommand
  {
    #region - Declarations
    #region - Constants
    //"private"
    private const string className = "GoToZoomPositionsCommand";

    /// <summary>
    /// The command prefix letter.
    /// </summary>
    public const char GOTO_ZOOM_POSITIONS_COMMAND = 'G';

    /// <summary>
    /// The maximum percentage of travel.
    /// </summary>
    public const int MAX_TRAVEL_PERCENTAGE = 99;

    /// <summary>
    /// The minimum percentage of travel.
    /// </summary>
    public const int MIN_TRAVEL_PERCENTAGE = 0;
    #endregion - Constants

    #region - Enumerations
    /// <summary>
    /// The possible commands types.
    /// </summary>
    public enum GotoZoomPositionsCommandType
    {
      /// <summary>
      /// Moves to the programmed full spot position.
      /// <para>equivalent to "S".</para>
      /// </summary>
      GotoFullProgrammedSpotPosition,

      /// <summary>
      /// Moves to the programmed full flood position.
      /// <para>equivalent to "F".</para>
      /// </summary>
      GotoFullProgrammedFloodPosition,

      /// <summary>
      /// Moves to the initial beam angle position.
      /// <para>equivalent to "I".</para>
      /// </summary>
      GotoProgrammedInitialPosition,

      /// <summary>
      /// Moves to XX percentage of total travel.
      /// <para>XX ranges from 00 - 99.</para>
      /// </summary>
      GotoPositionXX
    };
    #endregion - Enumerations

    #region - Constants
    /// <summary>
    /// The array of commands.
    /// </summary>
    public static string[] GotoZoomPositionsCommands =
    {
      "S",
      "F",
      "I"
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

    //"get" and "set"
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
    /// <param name="command">the "G" goto zoom position command type.</param>
    public GoToZoomPositionsCommand(GotoZoomPositionsCommandType command) :
      base(GOTO_ZOOM_POSITIONS_COMMAND + assertCommand(command))
    {
      // assertCommand runs inside the base-constructor call, so a bad command type throws before
      // any buffer is built.
      const string methodName = "::GoToZoomPositionsCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      // Goto commands are sent without waiting for a reply.
      WaitingForResponse = false;
    }

    /// <summary>
    /// The constructor.
    /// </summary>
    /// <param name="command">The "G" goto zoom position command type.</param>
    /// <param name="percentOfTravel">The percentage of travel to move the zoom to.</param>
    public GoToZoomPositionsCommand(GotoZoomPositionsCommandType command, int percentOfTravel) :
      base(GOTO_ZOOM_POSITIONS_COMMAND + assertPercentageCommand(command, percentOfTravel))
    {
      // Only GotoPositionXX is accepted here, and it sends the two-digit percentage right after
      // the "G", with no extra letter.
      const string methodName = "::GoToZoomPositionsCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      // Goto position commands also expect no reply.
      WaitingForResponse = false;
    }
    #endregion - Constructors/destructors/clone

    #region - Methods
    #region - "private"
    #endregion - "private"

    #region - "protected"
    #endregion - "protected"

    #region - "public"
    #endregion - "public"

    #region - "protected internal"
    #endregion - "protected internal"

    #region - "internal"
    #endregion - "internal"
    /// <summary>
    /// Checks the command type and returns the appropriate command string.
    /// <para>This command can't be of type GotoPositionXX.</para>
    /// </summary>
    /// <param name="command">The command type to check.</param>
    /// <returns>The string value of the command.</returns>
    private static string assertCommand(GotoZoomPositionsCommandType command)
    {
      const string methodName = "::assertCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      // GotoPositionXX has no entry in GotoZoomPositionsCommands and needs a number, so it is
      // rejected here rather than indexing past the array.
      if (command == GotoZoomPositionsCommandType.GotoPositionXX)
        throw new ArgumentException("Command: " + command);

      // The array order must match the first three enum values.
      return GotoZoomPositionsCommands[(int)command];
    }

    /// <summary>
    /// Checks the command type, and the percentage of travel for correct values, then returns
    /// the appropriate command string.
    /// </summary>
    /// <param name="command">The command type to check.</param>
    /// <param name="percentOfTravel">The percent of travel used in the command.
    /// <para>For a GotoPositionXX command this must be between 0 and 99.</para></param>
    /// <returns>The string value of the command.</returns>
    private static string assertPercentageCommand(GotoZoomPositionsCommandType command,
      int percentOfTravel)
    {
      const string methodName = "::assertPercentageCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      // Formats with at least two digits, so 7 becomes "07" and the command is "G07".
      string percentage = percentOfTravel.ToString("d02");

      if (command == GotoZoomPositionsCommandType.GotoPositionXX)
      {
        // The range is 0 to 99, so a valid value always gives exactly two digits.
        if (percentOfTravel >= MIN_TRAVEL_PERCENTAGE &&
            percentOfTravel <= MAX_TRAVEL_PERCENTAGE)
          return percentage;
        else
          throw new ArgumentOutOfRangeException(command + " - invalid percentage: " + percentage);
      }

      // Any type other than GotoPositionXX is refused when a percentage is supplied.
      throw new ArgumentOutOfRangeException("Command: " + command + ", Percentage: " +
        percentage);
    }
    #endregion - Methods

    #region - Properties
    #endregion - Properties
  }
}
