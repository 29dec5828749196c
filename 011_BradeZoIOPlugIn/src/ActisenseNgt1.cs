/*
 * Drives a native NMEA 2000 interface library through an integer handle and exposes it as an
 * INmea2000Port. The constructor creates the handle. Open registers a receive callback and a
 * CAN-configuration decode callback, picks a matching serial port, opens it, asks for the CAN
 * configuration and selects the receive-all operating mode. Each receive callback copies one
 * message from the native side into a shared thread-safe byte buffer, which Read drains on the
 * caller's thread. The decode callback fills LocalAddress, and Dispose destroys the handle and
 * clears the open state and the address.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using BradeZo.IO.Ports;

namespace BradeZo.IOPlugIn
{
  /// <summary>
  /// Signature of the native decode notification; DecodeCanConfigCallbackHandler matches it and is
  /// registered for CAN configuration data in Open.
  /// </summary>
  internal delegate void DataDecodeCallback(IntPtr UserCallbackData, DecodeData_t DecodeData, DecodeReason_t DecodeReason);

  internal sealed class ActisenseNgt1 : INmea2000Port
  {
    #region Private Fields
    /// <summary>
    /// Zero marks a missing native handle: the constructor leaves it when creation fails, Open
    /// rejects it, and DisposePort restores it.
    /// </summary>
    private const Int32 INVALID_HANDLE_VALUE = 0;
    private const Int32 DEFAULT_BAUD_RATE = 115200;
    private const Int32 BUFFER_SIZE = 4096;
    /// <summary>
    /// Enumerated ports are kept only when their name equals this text exactly, using an ordinal,
    /// case-sensitive comparison.
    /// </summary>
    private const String STANDARD_ACTISENSE_PORT_NAME = "Actisense NGT";
    internal static Strategy _Strategy = new Strategy(Ids.ActisenseNgt1, Resources.ActisenseNgt1Name);
    #endregion
    #region Constructor
    internal ActisenseNgt1()
    {
      // Received messages are queued here by the native receive callback and drained by Read; with
      // 4096 bytes and OverflowException, a slow reader makes Append throw and the message is dropped.
      Buffer = new ThreadSafeBuffer(BUFFER_SIZE, ThreadSafeBufferOverflowBehavior.OverflowException);
      ActiHandle = INVALID_HANDLE_VALUE;
      _LocalAddress = null;
      Int32 tempHandle;
      // A failed Create (negative result) is not thrown here; the handle stays zero and the
      // failure surfaces when Open checks it.
      var ret = NativeMethods.AComms.Create(out tempHandle);
      if (ret >= 0) ActiHandle = tempHandle;
    }
    #endregion

    #region Internal Properties
    internal static Strategy Strategy
    {
      get { return _Strategy; }
    }
    #endregion

    #region Private Properties
    private Int32 ActiHandle { get; set; }
    /// <summary>
    /// Null until the device reports a claimed address through the CAN configuration decode;
    /// DisposePort resets it to null.
    /// </summary>
    private Byte? _LocalAddress { get; set; }
    private Nmea2000RxCallback RxCallback { get; set; }
    private DataDecodeCallback DecodeCanConfigCallback { get; set; }
    private SerialPortInfo CurrentActisenseSerialPortInfo { get; set; }
    private ThreadSafeBuffer Buffer { get; set; }
    private Boolean IsOpen { get; set; }
    #endregion

    #region Private Class
    private sealed class SerialPortInfo
    {
      public SerialPortInfo(String name, Int32 port, Int32 baudRate, Boolean available)
      {
        Name = name;
        Port = port;
        BaudRate = baudRate;
        Available = available;
      }

      public String Name { get; private set; }
      public Int32 Port { get; private set; }
      public Int32 BaudRate { get; private set; }
      public Boolean Available { get; private set; }
    }

    #endregion

    #region INmea2000Port Members

    void INmea2000Port.Open()
    {
      try
      {
        if (ActiHandle == INVALID_HANDLE_VALUE) throw new IOException(Resources.ActisenseLibInitFailed);
        // Storing the delegate in a property keeps it referenced while native code holds the
        // callback, so the garbage collector cannot collect it in the meantime.
        RxCallback = RxCallbackHandler;
        var resRx = NativeMethods.NMEA2K.SetRxCallback(ActiHandle, RxCallback, System.Reflection.Missing.Value);
        if (resRx < 0) throw new IOException(Resources.ActisenseRxCallBackSetupFailed);
        var userData = IntPtr.Zero;
        DecodeCanConfigCallback = DecodeCanConfigCallbackHandler;
        resRx = NativeMethods.Decode.SetCallback(ActiHandle, DecodeData_t.ddCANConfig, DecodeCanConfigCallback, ref userData);
        if (resRx < 0) throw new IOException(Resources.ActisenseDecodeCanConfigCallBackSetupFailed);
        var actisensePortInfo = FindActisenseSerialPorts();
        if (actisensePortInfo != null && actisensePortInfo.Count > 0)
        {
          // Prefers the first matching port reported available and otherwise falls back to the
          // first match. For example, ports 3 (busy) and 5 (available) select 5, while two busy
          // ports select 3.
          CurrentActisenseSerialPortInfo = actisensePortInfo.FirstOrDefault(sp => sp.Available);
          if (CurrentActisenseSerialPortInfo == null) CurrentActisenseSerialPortInfo = actisensePortInfo.First();
        }
        if (CurrentActisenseSerialPortInfo == null) throw new IOException(Resources.ActisenseHardwareNotFound);
        var ret = NativeMethods.AComms.Open(ActiHandle, CurrentActisenseSerialPortInfo.Port, CurrentActisenseSerialPortInfo.BaudRate);
        if (ret < 0) throw new IOException(Resources.ActisenseSerialPortOpeningFailed);
        // Set before the remaining commands, so if GetCanConfig or SetOperatingMode fails the port
        // stays marked open and Close will still close the serial connection.
        IsOpen = true;
        // This call does not set LocalAddress itself; DecodeCanConfigCallbackHandler does so when
        // the CAN configuration is decoded.
        ret = NativeMethods.ACommand.GetCanConfig(ActiHandle);
        if (ret < 0) throw new IOException(Resources.ActisenseGetDeviceAddressFailed);
        ret = NativeMethods.ACommand.SetOperatingMode(ActiHandle, OperatingMode.cOM_NGTransferRxAllMode);
        if (ret < 0) throw new IOException(Resources.ActisenseNMEA2KSetOperatingModeFailed);
      }
      catch (Exception ex)
      {
        // Every failure above, including the specific IOExceptions, is wrapped again, so callers
        // get one IOException whose inner exception names the step that failed.
        throw new IOException(Resources.ActisensePortOpening, ex);
      }
    }

    void INmea2000Port.Close()
    {
      try
      {
        // Closing a port that is not open does nothing; the native handle is kept either way, and
        // only Dispose destroys it.
        if (IsOpen)
        {
          var ret = NativeMethods.AComms.Close(ActiHandle);
          if (ret < 0) throw new IOException(Resources.ActisenseSerialPortClosingFailed);
          IsOpen = false;
        }
      }
      catch (Exception ex)
      {
        throw new IOException(Resources.ActisensePortClosingFailed, ex);
      }
    }

    Int32 INmea2000Port.Read(Byte[] buffer, Int32 count)
    {
      try
      {
        if (!IsOpen) throw new InvalidOperationException(Resources.ActisenseDataReadFailedPortNotOpened);
        // Returns what Extract reports; the buffer holds messages back to back, each being 16
        // header bytes plus its payload as copied by RxCallbackHandler.
        return Buffer.Extract(buffer, count);
      }
      catch (Exception ex)
      {
        throw new IOException(Resources.ActisenseDataReadFailed, ex);
      }
    }

    void INmea2000Port.Write(Byte[] buffer, Int32 count)
    {
      try
      {
        if (!IsOpen) throw new InvalidOperationException(Resources.ActisenseDataWriteFailedPortNotOpened);
      }
      catch (Exception ex)
      {
        throw new IOException(Resources.ActisenseDataWriteFailed, ex);
      }
    }

    Boolean INmea2000Port.IsOpen
    {
      get { return IsOpen; }
    }

    Guid INmea2000Port.StrategyId
    {
      get { return Strategy.Id; }
    }

    Byte? INmea2000Port.LocalAddress
    {
      get { return _LocalAddress; }
    }

    #endregion

    #region Private Methods

    private static IList<SerialPortInfo> FindActisenseSerialPorts()
    {
      try
      {
        var serialPortEnumStatusAvailable = ePortEnumStatus.ACPES_Available;
        var serialPortInfo = new List<SerialPortInfo>();
        var portEnum = default(NativeMethods.AComms.sPortEnum);
        var ret = NativeMethods.AComms.EnumerateSerialPorts(out portEnum);
        if (ret < 0) throw new IOException(Resources.ActisenseSerialPortEnumerationFailed);
        for (var i = 0u; i < portEnum.Size; i++)
        {
          var name = NativeMethods.AComms.EnumerateSerialPortsGetName(portEnum.Ports[i]);
          if (String.Compare(STANDARD_ACTISENSE_PORT_NAME, name, StringComparison.Ordinal) == 0)
          {
            // Any status other than available marks the entry unavailable, but Open can still use
            // it as a fallback.
            var isAvailable = portEnum.PortStatus[i] == serialPortEnumStatusAvailable;
            serialPortInfo.Add(new SerialPortInfo(name, (Int32)portEnum.Ports[i], DEFAULT_BAUD_RATE, isAvailable));
          }
        }
        return serialPortInfo;
      }
      catch (Exception ex)
      {
        throw new IOException(Resources.ActisenseSerialPortSearchFailed, ex);
      }
    }

    /// <summary>
    /// Reads one message per notification and appends its bytes to Buffer, where Read picks them
    /// up.
    /// </summary>
    private void RxCallbackHandler(IntPtr UserData)
    {
      try
      {
        NativeMethods.NMEA2K.sMsg msgStruct;
        var ret = NativeMethods.NMEA2K.Read(ActiHandle, out msgStruct);
        if (ret < 0) throw new IOException(Resources.ActisenseNMEA2KReadExceptionInNativeMethod);
        // Only the header and the used part of the payload are copied; for example, Length 8 gives
        // 16 + 8 = 24 bytes.
        var msgStructSize = ComputeMsgSize(msgStruct);
        var managedMsgStructBuffer = new Byte[msgStructSize];
        // Pinning the boxed copy of the struct gives Marshal.Copy a fixed address to read the raw
        // bytes from; the finally block frees the pin even when Append throws.
        var handle = GCHandle.Alloc(msgStruct, GCHandleType.Pinned);
        try
        {
          Marshal.Copy(handle.AddrOfPinnedObject(), managedMsgStructBuffer, 0, msgStructSize);
          Buffer.Append(managedMsgStructBuffer, msgStructSize);
        }
        catch (OverflowException)
        {
          // The buffer is full; this message is dropped rather than failing on the driver thread.
        }
        finally
        {
          handle.Free();
        }
      }
      catch (Exception ex)
      {
        throw new IOException(Resources.ActisenseNMEA2KReadException, ex);
      }
    }

    private void DecodeCanConfigCallbackHandler(IntPtr UserCallbackData, DecodeData_t DecodeData, DecodeReason_t DecodeReason)
    {
      if ((DecodeData == DecodeData_t.ddCANConfig) && (DecodeReason == DecodeReason_t.drCommand))
      {
        NativeMethods.Decode.sDecodeCanConfig canConfigStruct;
        var ret = NativeMethods.Decode.GetCanConfig(ActiHandle, out canConfigStruct);
        if (ret < 0) throw new IOException(Resources.ActisenseGetDeviceAddressFailed);
        // Only status 1 updates the address; any other status leaves LocalAddress as it was, which
        // is null if no claim has been seen.
        if (canConfigStruct.AddressClaimStatus == 1)
        {
          _LocalAddress = canConfigStruct.CurrentSrcAddress;
        }
      }
    }

    #endregion

    #region IDisposable Members

    public void Dispose()
    {
      DisposePort();
    }

    #endregion

    #region Static Methods

    private static Int32 ComputeMsgSize(NativeMethods.NMEA2K.sMsg msg)
    {
      var packetPayloadLength = msg.Length;
      // The header fields sum to 16 bytes: 4 + 1 + 1 + 1 + 1 + 4 + 4.
      var headerLength = 4 + 1 + 1 + 1 + 1 + 4 + 4;
      return (Int32)(headerLength + packetPayloadLength);
    }

    #endregion

    #region Private Methods

    private void DisposePort()
    {
      try
      {
        var ret = 0;
        // Only a positive handle is destroyed; otherwise ret stays 0 and nothing is thrown.
        if (ActiHandle > 0)
        {
          ret = NativeMethods.AComms.Destroy(ActiHandle);
        }
        if (ret < 0) throw new IOException(Resources.ActisenseVirtualSerialPortDestroyFailed);
      }
      catch (Exception ex)
      {
        throw new IOException(Resources.ActisenseVirtualSerialPortDestroyFailed, ex);
      }
      finally
      {
        // Runs even when Destroy fails, so a second Dispose sees handle 0 and skips Destroy.
        ActiHandle = INVALID_HANDLE_VALUE;
        IsOpen = false;
        _LocalAddress = null;
      }
    }

    #endregion
  }
}
