/*
 * Wraps a native serial port handle as an ISerialPort. The constructor creates nothing native.
 * Open creates the handle and opens it with parameters that CreateOpenPortParam converts from the
 * control block. Read, Write and ChangeBaudRate check IsOpen, which asks native code only when the
 * handle is non-zero, and turn non-zero error codes into IOException. Close closes the port if it
 * is open and always deletes the handle afterwards.
 */
using System;
using System.IO.Ports;
using BradeZo.IO.Ports;

namespace BradeZo.IOPlugIn
{
  internal sealed class SeaDriverSerialPort : ISerialPort
  {
    #region Private Fields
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
    private IDeviceControlBlock Dcb { get; set; }
    private UInt32 PortNumber { get; set; }
    #endregion

    #region Constructors
    internal SeaDriverSerialPort(Int32 portNumber, IDeviceControlBlock deviceControlBlock)
    {
      if (deviceControlBlock == null) throw new ArgumentNullException("deviceControlBlock");
      PortNumber = (UInt32)portNumber;
      Dcb = deviceControlBlock;
      // Let's not create port yet, user needs to call Open before he can do anything.
    }
    #endregion

    #region ISerialPort Members

    void ISerialPort.Open()
    {
      NativePort = NativeMethods.SerialPortCreate(PortNumber);
      if (NativePort == IntPtr.Zero)
      {
        throw new System.IO.IOException();
      }
      var openPortParam = CreateOpenPortParam(Dcb);
      // If opening fails, the handle stays non-zero, but IsOpen still reports false because it
      // also asks native code whether the port is open.
      var error = NativeMethods.SerialPortOpen(NativePort, openPortParam);
      if (error != 0)
      {
        throw new System.IO.IOException();
      }
    }

    void ISerialPort.Close()
    {
      try
      {
        if (IsOpen)
        {
          var error = NativeMethods.SerialPortClose(NativePort);
          if (error != 0)
          {
            throw new System.IO.IOException();
          }
        }
      }
      finally
      {
        // Deletes the handle even when closing fails, so the object returns to its unopened state
        // and Open can be called again.
        DisposePort();
      }
    }

    int ISerialPort.Read(Byte[] buffer, int count)
    {
      if (!IsOpen) throw new InvalidOperationException();
      Int32 bytesRead = 0;
      var error = NativeMethods.SerialPortRead(NativePort, buffer, count, ref bytesRead);
      if (error != 0)
      {
        throw new System.IO.IOException();
      }
      return bytesRead;
    }

    void ISerialPort.Write(Byte[] buffer, int count)
    {
      if (!IsOpen)throw new InvalidOperationException();
      var error = NativeMethods.SerialPortWrite(NativePort, buffer, count);
      if (error != 0)
      {
        throw new System.IO.IOException();
      }
    }

    IDeviceControlBlock ISerialPort.DeviceControlBlock
    {
      get { return Dcb; }
    }

    bool ISerialPort.IsOpen
    {
      get { return IsOpen; }
    }

    public Boolean IsOpen
    {
      // Short-circuit evaluation keeps the native query from running on a zero handle.
      get { return NativePort != IntPtr.Zero && NativeMethods.SerialPortIsOpen(NativePort) != 0; }
    }

    int ISerialPort.PortNumber
    {
      get { return (Int32)PortNumber; }
    }

    Guid ISerialPort.StrategyId
    {
      get { return Strategy.Id; }
    }

    void ISerialPort.ChangeBaudRate(int baudRate)
    {
      if (!IsOpen) throw new InvalidOperationException();
      var error = NativeMethods.SerialPortChangeBaudRate(NativePort, (UInt32)baudRate);
      if (error != 0)
      {
        throw new System.IO.IOException();
      }
    }
    #endregion

    #region IDisposable Members

    public void Dispose()
    {
      DisposePort();
    }

    #endregion

    #region Private Methods

    private void DisposePort()
    {
      if (NativePort != IntPtr.Zero)
      {
        NativeMethods.SerialPortDelete(NativePort);
      }
      // Zeroing the handle makes repeated Dispose or Close calls skip deletion.
      NativePort = IntPtr.Zero;
    }

    #endregion

    #region Static.Methods
    /// <summary>
    /// Translates the control block into flag values for the native open structure. For example,
    /// Handshake.RequestToSend gives fOutxCtsFlow 1, fRtsControl 2 and fOutX and fInX 0, while
    /// XOnXOff gives fOutX and fInX 1 and an fRtsControl of 1 or 0 taken from RequestToSendEnable.
    /// </summary>
    private static OpenPortParameters CreateOpenPortParam(IDeviceControlBlock dcb)
    {
      if (dcb == null) throw new ArgumentNullException("dcb");
      // DataTerminalReady maps Enable to 1, HandShake to 2 and anything else to 0; StopBits maps
      // Two to 2, OnePointFive to 1 and any other value, such as One, to 0.
      var openPortParam = new OpenPortParameters
                            {
                              BaudRate = (UInt32)dcb.BaudRate,
                              fParity = (UInt32)(dcb.Parity == IO.Ports.Parity.None ? 0 : 1),
                              fOutxCtsFlow = (UInt32)((dcb.Handshake == Handshake.RequestToSend || dcb.Handshake == Handshake.RequestToSendXOnXOff) ? 1 : 0),
                              fDtrControl = (UInt32)(dcb.DataTerminalReady == DataTerminalReady.Enable ? 1 : (dcb.DataTerminalReady == DataTerminalReady.HandShake ? 2 : 0)),
                              fOutX = (UInt32)((dcb.Handshake == Handshake.XOnXOff || dcb.Handshake == Handshake.RequestToSendXOnXOff) ? 1 : 0),
                              fInX = (UInt32)((dcb.Handshake == Handshake.XOnXOff || dcb.Handshake == Handshake.RequestToSendXOnXOff) ? 1 : 0),
                              fErrorChar = (UInt32)((dcb.Parity == IO.Ports.Parity.None || dcb.ParityReplace == 0) ? 0 : 1),
                              fNull = (UInt32)(dcb.DiscardNull ? 1 : 0),
                              fRtsControl = (UInt32)(dcb.Handshake == Handshake.RequestToSend || dcb.Handshake == Handshake.RequestToSendXOnXOff ? 2 : (dcb.RequestToSendEnable ? 1 : 0)),
                              ByteSize = (Byte)dcb.DataBits,
                              Parity = (Byte)dcb.Parity,
                              StopBits = (Byte)(dcb.StopBits == StopBits.Two ? 2 : (dcb.StopBits == StopBits.OnePointFive ? 1 : 0)),
                              ReadBufferSize = (UInt32)dcb.ReadBufferSize,
                              WriteBufferSize = (UInt32)dcb.WriteBufferSize
                            };
      // ErrorChar is set only when fErrorChar is 1, which needs parity other than None and a
      // non-zero ParityReplace. For example, even parity with ParityReplace 63 gives 63, and no
      // parity gives 0.
      openPortParam.ErrorChar = (Byte)(openPortParam.fErrorChar == 0 ? 0 : dcb.ParityReplace);
      // Any negative read timeout is normalised to -1, which keeps ReadConstant at Int32.MaxValue
      // and ReadMultiplier and ReadInterval at uint.MaxValue.
      var readTimeout = dcb.ReadTimeout < 0 ? -1 : dcb.ReadTimeout;
      openPortParam.ReadConstant = (UInt32)Int32.MaxValue;
      openPortParam.ReadMultiplier = uint.MaxValue;
      openPortParam.ReadInterval = uint.MaxValue;
      // A zero timeout clears ReadConstant and ReadMultiplier but keeps ReadInterval at its
      // maximum; a positive timeout such as 500 sets only ReadConstant, to 500.
      if (readTimeout == 0)
      {
        openPortParam.ReadConstant = 0;
        openPortParam.ReadMultiplier = 0;
      }
      else if (readTimeout != -1)
      {
        openPortParam.ReadConstant = (UInt32)readTimeout;
      }
      var writeTimeout = dcb.WriteTimeout < 0 ? -1 : dcb.WriteTimeout;
      openPortParam.WriteMultiplier = 0;
      // A negative write timeout becomes a constant of 0, and WriteTimeout 250 gives WriteConstant
      // 250; the multiplier is always 0.
      openPortParam.WriteConstant = (UInt32)(writeTimeout == -1 ? 0 : writeTimeout);
      // The strategy enums are passed through as their numeric values.
      openPortParam.OpenStrategy = (UInt32)dcb.OpenStrategy;
      openPortParam.ReadStrategy = (UInt32)dcb.ReadStrategy;
      openPortParam.WriteStrategy = (UInt32)dcb.WriteStrategy;
      return openPortParam;
    }
    #endregion
  }
}
