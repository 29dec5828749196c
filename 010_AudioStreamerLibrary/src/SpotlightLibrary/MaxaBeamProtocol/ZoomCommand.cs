using System.Diagnostics;

using CommonLibrary;

namespace SpotlightLibrary.MaxaBeamProtocol
{
  /// <summary>
  /// This object handles zoom commands.
  /// </summary>
  internal class ZoomCommand : MaxaBeamCommand
  {
    #region - Declarations
    #region - Constants
    //"private"
    private const string className = "ZoomCommand";

    /// <summary>
    /// The command prefix letter.
    /// </summary>
    public const char ZOOM_COMMAND = 'Z';

    /// <summary>
    /// The minimum zoom position index.
    /// </summary>
    public const int ZOOM_POSTION_MINIMUM = 0;

    /// <summary>
    /// The maximum zoom position index.
    /// </summary>
    public const int ZOOM_POSTION_MAXIMUM = (int)100;
    #endregion - Constants

    #region - Enumerations
    /// <summary>
    /// The possible zoom commands.
    /// </summary>
    public enum ZoomCommandType
    {
      /// <summary>
      /// Zoom in.
      /// <para>equivalent to "ZI".</para>
      /// </summary>
      ZoomIn,

      /// <summary>
      /// Zoom Out.
      /// <para>equivalent to "ZO".</para>
      /// </summary>
      ZoomOut,

      /// <summary>
      /// Zoom Stop.
      /// <para>equivalent to "ZS".</para>
      /// </summary>
      ZoomStop,

      /// <summary>
      /// Increases the rate of zoom.
      /// <para>equivalent to "ZR+".</para>
      /// </summary>
      ZoomRateIncreases,

      /// <summary>
      /// Reduces the rate of zoom.
      /// <para>equivalent to "ZR-".</para>
      /// </summary>
      ZoomRateDecreases,

      /// <summary>
      /// Stops the zoom rate change and stores it.
      /// <para>equivalent to "ZRS".</para>
      /// </summary>
      ZoomStopAndStore
    };
    #endregion - Enumerations

    #region - Constants
    /// <summary>
    /// The array of commands.
    /// </summary>
    public static string[] ZoomCommands =
    {
      "I",
      "O",
      "S",
      "R+",
      "R-",
      "RS",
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
    /// <param name="command">The "Z" zoom command type.</param>
    public ZoomCommand(ZoomCommandType command) : base(ZOOM_COMMAND + ZoomCommands[(int)command])
    {
      // The enum value indexes ZoomCommands, so both must keep the same order. ZoomRateIncreases
      // is 3 and maps to "R+", sending "ZR+".
      const string methodName = "::ZoomCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      // Zoom commands expect no reply.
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
