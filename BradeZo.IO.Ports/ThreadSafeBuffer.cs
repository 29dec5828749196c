using System;

namespace BradeZo.IO.Ports
{
  /// <summary>
  /// A bounded first-in first-out byte buffer that one thread appends to while another extracts.
  /// </summary>
  public sealed class ThreadSafeBuffer
  {
    #region Private Fields
    private readonly Object _Lock = new Object();
    private readonly Byte[] _Data;
    private Int32 _Start;
    private Int32 _Count;
    #endregion

    #region Constructor
    public ThreadSafeBuffer(Int32 size, ThreadSafeBufferOverflowBehavior overflowBehavior)
    {
      _Data = new Byte[size];
      OverflowBehavior = overflowBehavior;
    }
    #endregion

    #region Public Properties
    public ThreadSafeBufferOverflowBehavior OverflowBehavior { get; private set; }
    #endregion

    #region Public Methods
    /// <summary>
    /// Adds the first count bytes of data at the end of the buffer.
    /// </summary>
    public void Append(Byte[] data, Int32 count)
    {
      lock (_Lock)
      {
        if (count > _Data.Length - _Count) throw new OverflowException();
        for (var i = 0; i < count; i++)
        {
          _Data[(_Start + _Count + i) % _Data.Length] = data[i];
        }
        _Count += count;
      }
    }

    /// <summary>
    /// Moves up to count of the oldest bytes into buffer without waiting.
    /// </summary>
    /// <returns>The number of bytes moved, 0 when the buffer is empty.</returns>
    public Int32 Extract(Byte[] buffer, Int32 count)
    {
      lock (_Lock)
      {
        var n = Math.Min(count, _Count);
        for (var i = 0; i < n; i++)
        {
          buffer[i] = _Data[(_Start + i) % _Data.Length];
        }
        _Start = (_Start + n) % _Data.Length;
        _Count -= n;
        return n;
      }
    }
    #endregion
  }
}
