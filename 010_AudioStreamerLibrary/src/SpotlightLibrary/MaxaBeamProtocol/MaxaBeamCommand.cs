using System;
using System.Diagnostics;

using CommonLibrary;
using CommonLibrary.Protocol;

namespace SpotlightLibrary.MaxaBeamProtocol
{
  /// <summary>
  /// This is the base class for all Maxa Beam commands.  It handles the common
  /// aspects.
  /// </summary>
  internal class MaxaBeamCommand : NetworkDeviceCommand
  {
    #region - Declarations
    #region - Constants
    //"private"
    private const string className = "MaxaBeamCommand";

    /// <summary>
    /// The "carriage return" character.
    /// </summary>
    protected const char CARRIAGE_RETURN = '\r';

    /// <summary>
    /// The "line feed" character.
    /// </summary>
    protected const char LINE_FEED = '\n';

    /// <summary>
    /// The minimum data length.
    /// <para>This is also the number of terminator characters added to the
    /// data.</para>        
    /// </summary>
    protected const int MINIMUM_DATA_LENGTH = 2;

    /// <summary>
    /// The sequence that terminates a command.
    /// </summary>
    protected static string TERMINATION_SEQUENCE = MaxaBeamConstants.TERMINATION_SEQUENCE;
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

    /// <summary>
    /// Gets or sets the "carriage return" character in the data buffer.
    /// </summary>
    protected char CarriageReturn
    {
      // The getter and setter index Data directly, so they are valid only after createCommand has
      // allocated Data and set the index.
      get { return (char)Data[IndexOfCarriageReturn]; }
      set { Data[IndexOfCarriageReturn] = (byte)value; }
    }

    /// <summary>
    /// Gets or sets the "line feed" character in the data buffer.
    /// </summary>
    protected char LineFeed
    {
      // Same precondition as CarriageReturn: Data must exist and IndexOfLineFeed must point inside
      // it.
      get { return (char)Data[IndexOfLineFeed]; }
      set { Data[IndexOfLineFeed] = (byte)value; }
    }
    //"get" and "set"

    #endregion - "protected"

    #region - "internal"
    //"get" only

    //"get" and "set"
    #endregion - "internal"
    #endregion - Properties - (Use these rather than fields directly!)

    #region - Member variables
    /// <summary>
    /// The index where the "carriage return" is in the data buffer.
    /// </summary>
    private int IndexOfCarriageReturn;

    /// <summary>
    /// The index in the data buffer where the "line feed" character is
    /// saved.
    /// </summary>
    private int IndexOfLineFeed;
    #endregion - Member variables

    #region - Delegates
    #endregion - Delegates

    #region - Events
    #endregion - Events
    #endregion - Declarations

    #region - Constructors/destructors/clone
    /// <summary>
    /// Constructs this object from data.
    /// </summary>
    /// <param name="data">The data used to construct this object.</param>
    public MaxaBeamCommand(string data)
    {
      const string methodName = "::MaxaBeamCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      // Every constructor funnels through createCommand, so all commands share the same length
      // checks and the CR LF terminator.
      createCommand(data);
    }

    /// <summary>
    /// Constructs a custom command from text.
    /// </summary>
    /// <param name="text">The text used to construct this object.</param>
    /// <param name="isCustom">Marks the command as custom.</param>
    public MaxaBeamCommand(string text, bool isCustom)
    {
      const string methodName = "::MaxaBeamCommand";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      // The isCustom argument is not read; this constructor marks the command custom whatever
      // value is passed.
      IsCustomCommand = true;
      createCommand(text);
    }
    #endregion - Constructors/destructors/clone

    #region - Methods
    #region - "private"

    #region - "protected"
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
      // The base class parses the raw bytes first; only a positive byte count means a complete
      // reply was found, so a zero or negative result leaves Response unwrapped.
      int index = base.CreateResponse(dataBuffer, startIndex, dataLength);
      if ( index > 0 )
        Response = new MaxaBeamResponse(Response);
      return index;
    }

    /// <summary>
    /// Returns a value indicating if the specified byte is the last byte of the expected 
    /// response.
    /// </summary>
    /// <param name="responseByte">The current byte of the response.</param>
    /// <returns>True if the last byte of the response has been reached.</returns>
    public override bool IsEndOfResponseIndex(byte responseByte)
    {
      const string methodName = "::IsEndOfResponse";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      // A reply ends at the line feed, matching the CR LF terminator that every command sends. A
      // carriage return alone does not end it.
      if ((char)responseByte == LINE_FEED)
        return true;
      
      return false;
    }

    /// <summary>
    /// This method Initializes the member variables.
    /// <para>It called from within the constructors.</para>
    /// </summary>
    protected override void InitializeProperties()
    {
      const string methodName = "::InitializeProperties";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      base.InitializeProperties();
      // Marks the command as text so the base class treats Data as characters rather than binary.
      IsString = true;
    }
    #endregion - "protected"

    /// <summary>
    /// This metohd Creates the device command from string data.
    /// </summary>
    /// <param name="data">The data used to construct this object.</param>
    private void createCommand(string data)
    {
      if ( data == null )
        throw new ArgumentNullException("Invalid data");
      
      // Rejects null and texts shorter than two characters; every command string built in this
      // library is a letter plus at least one more character.
      if ( data.Length < MINIMUM_DATA_LENGTH )
        throw new ArgumentOutOfRangeException("Invalid data length: " + data.Length);

      //calculate the total length of the new command.
      DataLength = data.Length + MINIMUM_DATA_LENGTH;

      //fill in the terminator indecies
      IndexOfLineFeed = DataLength - 1;
      // The two terminator bytes sit at the end of the buffer. For "BN", DataLength is 4, the line
      // feed is at index 3 and the carriage return at 2.
      IndexOfCarriageReturn = IndexOfLineFeed - 1;
      
      //create the data
      Data = new byte[DataLength];
      // Each char is narrowed to a byte, so only single-byte characters survive unchanged.
      for ( int i = 0; i < data.Length; i++ )
        Data[i] = (byte)data[i];

      //add the termination bytes
      CarriageReturn = CARRIAGE_RETURN;
      LineFeed = LINE_FEED;

      // Message keeps a text copy of the same bytes, terminator included.
      Message = data + CARRIAGE_RETURN + LINE_FEED;
    }
    #endregion - "private"

    #region - "public"
    #endregion - "public"

    #region - "protected internal"
    #endregion - "protected internal"

    #region - "internal"
    #endregion - "internal"
    #endregion - Methods

    #region - Properties
    #endregion - Properties
  }  // end of MaxaBeamCommand class
} // end of SpotlightLibrary.MaxaBeamProtocol
