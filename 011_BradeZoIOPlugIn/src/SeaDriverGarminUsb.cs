/*
 * Wraps a native USB device handle as an IGarminUsb. StartSession creates and initializes the
 * handle. Every other operation requires a started session, meaning a non-zero handle, and
 * otherwise throws InvalidOperationException. Reads and writes pass the caller's buffer to native
 * code and turn a non-zero error code into an IOException. EndSession and Dispose both delete the
 * handle and zero it.
 */
using System;
using BradeZo.IO.Ports;

namespace BradeZo.IOPlugIn
{
  internal sealed class SeaDriverGarminUsb : IGarminUsb
  {
    #region Private Fields
    /// <summary>
    /// Uses the same id and name as the serial port strategy, so both plug-ins report one SeaDriver
    /// strategy.
    /// </summary>
    internal static Strategy _Strategy = new Strategy(Ids.SeaDriverId, Resources.SeaDriverUIName);
    #endregion
    #region Internal Properties
    internal static Strategy Strategy
    {
      get { return _Strategy; }
    }
    #endregion

    #region Private Properties
    private IntPtr NativePort { get; set; }
    #endregion

    #region IGarminUsb Members

    void IGarminUsb.StartSession()
    {
      NativePort = NativeMethods.GarminUsbCreate();
      // A zero pointer from create means no device object exists, so the session stays not
      // started.
      if (NativePort == IntPtr.Zero)
      {
        throw new System.IO.IOException();
      }
      NativeMethods.GarminUsbInitialize(NativePort);
    }

    void IGarminUsb.RequestProductData()
    {
      if(!IsSessionStarted)
      {
        throw new InvalidOperationException();
      }
      NativeMethods.GarminUsbRequestProductData(NativePort);
    }

    void IGarminUsb.StartPvt()
    {
      if(!IsSessionStarted)
      {
        throw new InvalidOperationException();
      }
      NativeMethods.GarminUsbStartPvt(NativePort);
    }

    void IGarminUsb.StopPvt()
    {
      if(!IsSessionStarted)
      {
        throw new InvalidOperationException();
      }
      NativeMethods.GarminUsbStopPvt(NativePort);
    }

    void IGarminUsb.EndSession()
    {
      if(!IsSessionStarted)
      {
        throw new InvalidOperationException();
      }
      DisposePort();
    }

    bool IGarminUsb.IsSessionStarted
    {
      // The handle doubles as the session flag: it is non-zero from StartSession until EndSession
      // or Dispose.
      get { return NativePort != IntPtr.Zero; }
    }

    private Boolean IsSessionStarted
    {
      get { return ((IGarminUsb)this).IsSessionStarted; }
    }

    int IGarminUsb.ReadPacket(Byte[] buffer, int count)
    {
      if (!IsSessionStarted)
      {
        throw new InvalidOperationException();
      }
      Int32 bytesRead = 0;
      // Native code sets bytesRead, and it is returned only when the call reports error 0.
      var error = NativeMethods.GarminUsbReadPacket(NativePort, buffer, count, ref bytesRead);
      if (error != 0)
      {
        throw new System.IO.IOException();
      }
      return bytesRead;
    }

    int IGarminUsb.Write(Byte[] buffer, int count)
    {
      if (!IsSessionStarted)
      {
        throw new InvalidOperationException();
      }
      int bytesWritten = 0;
      var error = NativeMethods.GarminUsbWritePacket(NativePort, buffer, count, ref bytesWritten);
      if (error != 0)
      {
        throw new System.IO.IOException();
      }
      return bytesWritten;
    }

    Guid IGarminUsb.StrategyId
    {
      get { return Strategy.Id; }
    }

    #endregion

    #region IDisposable Members

    public void Dispose()
    {
      DisposePort();
      GC.SuppressFinalize(this);
    }

    #endregion

    #region Private Methods

    private void DisposePort()
    {
      if (NativePort != IntPtr.Zero)
      {
        NativeMethods.GarminUsbDelete(NativePort);
      }
      // Zeroed after deletion so later calls see no session and a repeated Dispose does not delete
      // twice.
      NativePort = IntPtr.Zero;
    }

    #endregion
  }
}
