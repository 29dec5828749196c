using System.Diagnostics;

using CommonLibrary;

namespace SpotlightLibrary.MaxaBeamProtocol
{
  /// <summary>
  /// The "program" command object.
  /// </summary>
  internal class ProgramCommand : MaxaBeamCommand
  {
    #region - Declarations
    #region - Constants
    //"private"
    private const string className = "ProgramCommand";

    /// <summary>
    /// The command prefix letter.
    /// </summary>
    public const char PROGRAM_COMMAND = 'P';
    #endregion - Constants

    #region - Enumerations
    /// <summary>
    /// The possible Program commands.
    /// </summary>
    public enum ProgramCommandType
    {
      /// <summary>
      /// Sets the extreme zoom in point.
      /// <para>Overrides the stored spot limit.</para>
      /// <para>equivalent to "PZI".</para>
      /// </summary>
      ZoomInOverridingStoredSpotLimit,

      /// <summary>
      /// Sets the extreme zoom out point.
      /// <para>Overrides the stored flood limit.</para>
      /// <para>equivalent to "PZO".</para>
      /// </summary> 
      ZoomOutOverridingStoredSpotLimit,

      /// <summary>
      /// Stores the current position as the start point.
      /// <para>equivalent to "PZS".</para>
      /// </summary> 
      ZoomStop,
      
      /// <summary>
      /// Sets the current position as the extreme zoom in position.
      /// <para>equivalent to "PZIM".</para>
      /// </summary> 
      StoreZoomInMaximum,

      /// <summary>
      /// Sets the current position as the extreme zoom out position.
      /// <para>equivalent to "PZOM".</para>
      /// </summary> 
      StoreZoomOutMaximum,

      /// <summary>
      /// Sets the current position as the start up position.
      /// <para>equivalent to "PZIP".</para>
      /// </summary>
      StoreInitialPosition,

      /// <summary>
      /// Restores the factory front-panel defaults.
      /// <para>equivalent to "PRFS".</para>
      /// </summary>
      RestoreFactorySettings
    };
    #endregion - Enumerations

    #region - Constants
    /// <summary>
    /// The array of commands.
    /// </summary>
    public static string[] ProgramCommands =
    {
      "ZI",
      "ZO",
      "ZS",
      "ZIM",
      "ZOM",
      "ZIP",
      "RFS"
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
    /// <param name="command">The "P" program command type.</param>
    public ProgramCommand(ProgramCommandType command) :
      base(PROGRAM_COMMAND + ProgramCommands[(int)command])
    {
      // The enum order must match ProgramCommands. StoreInitialPosition is 5 and maps to "ZIP",
      // sending "PZIP". WaitingForResponse is left at its inherited value.
      const string methodName = "::ProgramCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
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
      // The reply is wrapped as a program response only when the base class consumed bytes.
      int index = base.CreateResponse(dataBuffer, startIndex, dataLength);
      if ( index > 0 )
        Response = new ProgramResponse(Response);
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
