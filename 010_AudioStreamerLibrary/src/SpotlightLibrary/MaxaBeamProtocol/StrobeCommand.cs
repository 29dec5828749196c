using System;
using System.Diagnostics;

using CommonLibrary;

namespace SpotlightLibrary.MaxaBeamProtocol
{
  /// <summary>
  /// The "strobe" command object.
  /// </summary>
  internal class StrobeCommand : MaxaBeamCommand
  {
    #region - Declarations
    #region - Constants
    //"private"
    private const string className = "StrobeCommand";

    /// <summary>
    /// The command prefix letter.
    /// </summary>
    public const char STROBE_COMMAND = 'S';

    /// <summary>
    /// The maximum strobe rate allowed in Hz.
    /// </summary>
    public const int MAX_STROBE_RATE = 31;

    /// <summary>
    /// The minimum strobe rate allowed in Hz.
    /// </summary>
    public const int MIN_STROBE_RATE = 1;

    /// <summary>
    /// The maximum strobe percentage allowed.
    /// </summary>
    public const int MAX_STROBE_PERCENTAGE = 63;

    /// <summary>
    /// The minimum strobe percentage allowed.
    /// </summary>
    public const int MIN_STROBE_PERCENTAGE = 3;
    #endregion - Constants

    #region - Enumerations
    /// <summary>
    /// The possible strobe commands.
    /// </summary>
    public enum StrobeCommandType
    {
      /// <summary>
      /// Turns strobe on at the XX Hz rate.
      /// <para>equivalent to "R##".</para>
      /// </summary>
      StrobeOnAtRateXX,

      /// <summary>
      /// Turns strobe on at the same rate as the most recent "SR" command, and the
      /// same percentage as the most recent "SP" command.
      /// <para>equivalent to "1".</para>
      /// </summary>
      StrobeOnAtStroredFrequencyAndDuration,

      /// <summary>
      /// Turns strobe off.
      /// <para>equivalent to "0".</para>
      /// </summary>
      StrobeOff,

      /// <summary>
      /// Turns strobe on at 5Hz.
      /// <para>equivalent to "5".</para>
      /// </summary>
      StrobeOnAt5Hz,

      /// <summary>
      /// Turns strobe on at 10Hz.
      /// <para>equivalent to "10".</para>
      /// </summary>
      StrobeOnAt10Hz,

      /// <summary>
      /// Turns strobe on at 25Hz.
      /// <para>equivalent to "25".</para>
      /// </summary>
      StrobeOnAt25Hz,

      /// <summary>
      /// Turns strobe on at 49Hz.
      /// <para>equivalent to "49".</para>
      /// </summary>
      StrobeOnAt49Hz,

      /// <summary>
      /// Turns strobe on at some custom percentage.
      /// <para>equivalent to "P##".</para>
      /// </summary>
      StrobeOnAtPercentageXX,

      /// <summary>
      /// Stores the current strobe rate.
      /// <para>equivalent to "SR".</para>
      /// </summary>
      StrobeStoreCurrentRate,

      /// <summary>
      /// Stores the current strobe percentage (duty cycle).
      /// <para>equivalent to "SP".</para>
      /// </summary>
      StrobeStoreCurrentPercentage,

      /// <summary>
      /// Increases the strobe frequency and stops the duration increasing.
      /// <para>equivalent to "SF+"</para>
      /// </summary>
      StrobeFrequencyIncreases,

      /// <summary>
      /// Decreases the strobe frequency and stops the duration decreasing
      /// <para>equivalent to "SF-"</para>
      /// </summary>
      StrobeFrequencyDecreases,

      /// <summary>
      /// Stops the frequency from increasing and decreasing and stores it.
      /// <para>equivalent to "SFS"</para>
      /// </summary>
      StrobeFrequencyStopAndStore,

      /// <summary>
      /// Increases the duration and stops the frequency from increasing.
      /// <para>equivalent to "SD+"</para>
      /// </summary>
      StrobeDurationIncreases,

      /// <summary>
      /// Decreases the duration and stops the frequency from decreasing.
      /// <para>equivalent to "SD-"</para>
      /// </summary>
      StrobeDurationDecreases,

      /// <summary>
      /// Freezes the duration from incrasing or decreasing, and stores it.
      /// <para>equivalent to "SDS"</para>
      /// </summary>
      StrobeDurationStopAndStore
    };
    #endregion - Enumerations

    #region - Constants
    /// <summary>
    /// The array of commands.
    /// </summary>
    private static string[] StrobeCommands =
    {
      "R",
      "1",
      "0",
      "5",
      "10",
      "25",
      "49",
      "P",
      "SR",
      "SP",
      "F+",
      "F-",
      "FS",
      "D+",
      "D-",
      "DS"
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
    /// <param name="command">The "S" strobe command type.</param>
    public StrobeCommand(StrobeCommandType command) :
      base(STROBE_COMMAND + assertCommand(command))
    {
      // Rate and percentage commands need a number, so they must use the two-argument constructor.
      const string methodName = "::StrobeCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      // Strobe commands are sent without waiting for a reply.
      WaitingForResponse = false;
    }

    /// <summary>
    /// The constructor.
    /// </summary>
    /// <param name="command">The command type.</param>
    /// <param name="strobeRateOrPercentage">The strobe rate (frequency) or percentage (duration)
    /// used to create the "S" command.</param>
    public StrobeCommand(StrobeCommandType command, int strobeRateOrPercentage) :
      base(STROBE_COMMAND + assertRateOrPercentageCommand(command, strobeRateOrPercentage))
    {
      // The number is validated and formatted before the base constructor builds the buffer.
      const string methodName = "::StrobeCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      // Strobe commands built with a number also expect no reply.
      WaitingForResponse = false;
    }
    #endregion - Constructors/destructors/clone

    #region - Methods
    #region - "private"
    /// <summary>
    /// Checks the command type, and creates the correct command string.
    /// <para>This command does not use a rate or percentage.</para>
    /// </summary>
    /// <param name="command">The strobe comand to create.</param>
    /// <returns>The "S" strobe comand letters.</returns>
    private static string assertCommand(StrobeCommandType command)
    {
      const string methodName = "::assertCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      // These two types end in a number, so sending them bare would produce an incomplete command.
      if (command == StrobeCommandType.StrobeOnAtRateXX ||
          command == StrobeCommandType.StrobeOnAtPercentageXX)
        throw new ArgumentException("Command: " + command);

      // The enum order must match StrobeCommands. StrobeStoreCurrentRate is 8 and maps to "SR",
      // sending "SSR".
      return StrobeCommands[(int)command];
    }

    /// <summary>
    /// Checks the command type and the rate or percentage for correctness.
    /// <para>Creates the correct command string.</para>
    /// </summary>
    /// <param name="command">The strobe command.</param>
    /// <param name="strobeRateOrPercentage">The rate or percentage.</param>
    /// <returns>The correct command string.</returns>
    private static string assertRateOrPercentageCommand(StrobeCommandType command,
      int strobeRateOrPercentage)
    {
      const string methodName = "::assertRateOrPercentageCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      // Pads to two digits: rate 5 becomes "05" and the command is "SR05"; percentage 3 becomes
      // "SP03".
      string strobeString = strobeRateOrPercentage.ToString("d02");

      if (command == StrobeCommandType.StrobeOnAtRateXX)
      {
        // The rate must be between 1 and 31. The fixed 49 Hz preset is sent through the bare
        // constructor and is not checked against this range.
        if (strobeRateOrPercentage <= MAX_STROBE_RATE &&
            strobeRateOrPercentage >= MIN_STROBE_RATE)
          return StrobeCommands[(int)command] + strobeString;
        else
          throw new ArgumentOutOfRangeException(command + " - invalid rate: " + strobeString);
      }
      else if (command == StrobeCommandType.StrobeOnAtPercentageXX)
      {
        // The percentage must be between 3 and 63, so it always fits in two digits.
        if (strobeRateOrPercentage <= MAX_STROBE_PERCENTAGE &&
            strobeRateOrPercentage >= MIN_STROBE_PERCENTAGE)
          return StrobeCommands[(int)command] + strobeString;
        else
          throw new ArgumentOutOfRangeException(command + " - invalid percentage: " + strobeString);
      }

      // Types that take no number are refused when a number is supplied.
      throw new ArgumentOutOfRangeException("Command: " + command + ", Rate/Percentage: " +
        strobeString);
    }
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
      // The reply is wrapped as a strobe response only when the base class found a complete line.
      int index = base.CreateResponse(dataBuffer, startIndex, dataLength);
      if ( index > 0 )
        Response = new StrobeResponse(Response);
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
