using System.Diagnostics;

using CommonLibrary;

namespace SpotlightLibrary.MaxaBeamProtocol
{
  /// <summary>
  /// Contains the data for "beam" commands
  /// </summary>
  internal class BeamCommand : MaxaBeamCommand
  {
    #region - Declarations
    #region - Constants
    //"private"
    private const string className = "BeamCommand";

    /// <summary>
    /// The command prefix letter.
    /// </summary>
    public const char BEAM_COMMAND = 'B';
    #endregion - Constants

    #region - Enumerations
    /// <summary>
    /// The "beam" command type.
    /// </summary>
    public enum BeamCommandType
    {
      /// <summary>
      /// Sets beam level low.
      /// <para>equivalent to "BL".</para>
      /// </summary>
      BeamOnLow,

      /// <summary>
      /// Sets beam level to normal - no effects.
      /// <para>equivalent to "BN".</para>
      /// </summary>
      BeamOnNormal,

      /// <summary>
      /// Sets beam level high.
      /// <para>equivalent to "BH".</para>
      /// </summary>
      BeamOnHigh,

      /// <summary>
      /// Increments the beam level where high = low, low = normal, normal = high.
      /// <para>equivalent to "BI".</para>
      /// </summary>
      BeamIntensityIncrement,

      /// <summary>
      /// Turns the beam off.
      /// <para>equivalent to "BO".</para>
      /// </summary>
      BeamOff,

      /// <summary>
      /// Turns the stored level on.
      /// <para>equivalent to "B1M".</para>
      /// </summary>
      BeamOnFromStore,

      /// <summary>
      /// Stores the current beam level for later use.
      /// <para>equivalent to "B0M".</para>
      /// </summary>
      BeamOffStore
    };
    #endregion - Enumerations

    #region - Constants
    /// <summary>
    /// The array of commands.
    /// </summary>
    public static string[] BeamCommands =
    {
      "L",
      "N",
      "H",
      "I",
      "O",
      "1M",
      "0M"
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
    /// <param name="command">The "B" beam command type.</param>
    public BeamCommand(BeamCommandType command) :
      base(BEAM_COMMAND + BeamCommands[(int)command])
    {
      // Beam commands are sent without waiting for a reply from the light.
      const string methodName = "::BeamCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      // Beam commands expect no reply, so the sender does not wait for one.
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
    #endregion - Methods

    #region - Properties
    #endregion - Properties
  }
}
