using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace CommonLibrary.BaseTypes
{
  /// <summary>
  /// An integer carrying bounds that are only reported. A value outside Minimum..Maximum is still
  /// stored and returned; only a warning is traced.
  /// </summary>
  [ComVisible(false)] 
  public class ConstrainedIntegerType
  {
    #region Fields
    const string className = "ConstrainedIntegerType";

    private int _value;
    #endregion

    /// <summary>
    /// Returns the underlying value
    /// </summary>
    public int Value
    {
      get
      {
        return _value;
      }

      set
      {
        // Store first, then check, so an out-of-range value is never rejected.
        _value = value;
        AssertConstraints();
      }
    }

    /// <summary>
    /// Returns the minimum value
    /// </summary>
    public int Minimum
    {
      get; private set;
    }

    /// <summary>
    /// Returns the maximum value
    /// </summary>
    public int Maximum
    {
      get; private set;
    }

    #region Constructors
    /// <summary>
    /// Constructor.
    /// </summary>
    public ConstrainedIntegerType(int value, int minimum, int maximum)
    {
      string methodName = "::ConstrainedIntegerType(int, int, int)";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      // Set the bounds before Value so the constructor's check uses the given bounds and not zero.
      Minimum = minimum;
      Maximum = maximum;
      Value = value;
    }

    #endregion

    #region Conversion Operators

    /// <summary>
    /// An implicit conversion operator for decimal.
    /// </summary>
    /// <param name="value">Value to convert to a decimal type.</param>
    /// <returns>A decimal type consisting of the converted given value.</returns>
    public static implicit operator decimal( ConstrainedIntegerType value )
    {
      string methodName = "::operator decimal";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      return (decimal)(value.Value);
    }   //END: operator decimal

    /// <summary>
    /// An implicit conversion operator for int.
    /// </summary>
    /// <param name="value">Value to convert to an int type.</param>
    /// <returns>An int type consisting of the converted given value.</returns>
    public static implicit operator int( ConstrainedIntegerType value )
    {
      string methodName = "::operator int";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      return value.Value;
    }   //END: operator int

    /// <summary>
    /// An implicit conversion operator for Int16.
    /// </summary>
    /// <param name="value">Value to convert to an Int16 type.</param>
    /// <returns>An Int16 type consisting of the converted given value.</returns>
    public static implicit operator short( ConstrainedIntegerType value )
    {
      string methodName = "::operator Int16";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      // The narrowing cast is unchecked by default. Values outside Int16 wrap, for example 40000
      // -> -25536, with no warning.
      return (short)(value.Value);
    }   //END: operator short

    #endregion 

    #region Overridden Methods
    /// <summary>
    /// Converts the Value of a ConstrainedIntegerType to a native string.
    /// </summary>
    public override string ToString()
    {
      string methodName = "::ToString";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      return Value.ToString();
    }   //END: ToString
    #endregion

    #region Equality

    /// <summary>
    /// Equality compares only Value. Instances with different bounds but the same value are equal.
    /// </summary>
    public static bool operator ==(ConstrainedIntegerType a, ConstrainedIntegerType b)
    {
      string methodName = "::operator ==";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      //If both are null then they're equal
      if ( object.ReferenceEquals( a, b ) )
      {
        return true;
      }
      //If exactly one is null, they can't be equal
      if ( ( (object)a == null ) || ( (object)b == null ) )
      {
        return false;
      }
      //At this point, both should be non-null meaning we can check the Value for equality
      bool equals = ( a.Value == b.Value );
      return equals;

    }//END: operator ==

    public static bool operator !=( ConstrainedIntegerType a, ConstrainedIntegerType b )
    {
      string methodName = "::operator !=";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      return !( a == b );

    }//END: operator !=

    public override bool Equals( object obj )
    {
      string methodName = "::Equals";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      // If null then not the same
      if ( obj == null )
      {
        return false;
      }
      ConstrainedIntegerType castObject = obj as ConstrainedIntegerType;
      // If object is not a ConstrainedIntegerType then not the same
      if ( (object)castObject == null )
      {
        return false;
      }
      return this.Value == ( castObject.Value  );

    }//END: Equals

    public bool Equals( ConstrainedIntegerType value )
    {
      string methodName = "::Equals";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      // If null then not the same
      if ( (object)value == null )
      {
        return false;
      }
      return this.Value == ( value.Value );
    }

    public override int GetHashCode()
    {
      string methodName = "::GetHashCode";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      // The hash is the value itself, which matches Equals because the bounds are ignored there
      // too.
      return this.Value;

    }//END: GetHashCode
    #endregion Equality

    protected void AssertConstraints()
    {
      string methodName = "::AssertConstraints";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      // Both checks can be true only if Minimum > Maximum. The bounds themselves are never
      // validated.
      if ( Value < Minimum ) 
      {
        string message = className + methodName +": Value (" + Value.ToString() + ") is less than minimum constraint (" + Minimum.ToString() + ").";
        Debugging.TRACE_EVENT( TraceEventType.Warning, 4, message );
      }
      if ( Value > Maximum ) 
      { 
        string message = className + methodName +": Value (" + Value.ToString() + ") is greater than maximum constraint (" + Maximum.ToString() + ").";
        Debugging.TRACE_EVENT( TraceEventType.Warning, 4, message );
      }
    }   //END: AssertConstraints
  }
}
