using System;
using System.IO;
using System.Linq;
using BradeZo.IO.Ports;
using BradeZo.IOPlugIn;
using Xunit;

namespace BradeZo.IOPlugIn.Tests
{
  public sealed class GarminUsbPlugInTests
  {
    [Fact]
    public void StartSessionReportsThatNoDeviceIsAttached()
    {
      IGarminUsbPlugIn plugIn = new GarminUsbPlugIn();
      using (var garmin = plugIn.CreateNew(plugIn.GetStrategies().Single().Id))
      {
        Assert.Throws<IOException>(() => garmin.StartSession());
        Assert.False(garmin.IsSessionStarted);
        Assert.Throws<InvalidOperationException>(() => garmin.StartPvt());
      }
    }
  }

  /// <summary>
  /// The driver's stand-in presents the gateway's port, which one port at a time can open, and
  /// queues no message.
  /// </summary>
  public sealed class Nmea2000PlugInTests
  {
    private readonly INmea2000PlugIn _PlugIn = new Nmea2000PlugIn();

    [Fact]
    public void OpenFindsTheGatewayPortAndReadReturnsWhatIsQueued()
    {
      using (var port = _PlugIn.CreateNew(_PlugIn.GetStrategies().Single().Id))
      {
        port.Open();
        Assert.True(port.IsOpen);
        Assert.Equal(0, port.Read(new Byte[4096], 4096));
        Assert.Null(port.LocalAddress);
        port.Close();
        Assert.False(port.IsOpen);
        var ex = Assert.Throws<IOException>(() => port.Read(new Byte[16], 16));
        Assert.IsType<InvalidOperationException>(ex.InnerException);
      }
    }

    [Fact]
    public void OpenFailsWhenTheOnlyGatewayPortIsBusy()
    {
      var id = _PlugIn.GetStrategies().Single().Id;
      using (var first = _PlugIn.CreateNew(id))
      using (var second = _PlugIn.CreateNew(id))
      {
        first.Open();
        // The busy port is still tried, so the failure is the driver's, not "hardware not found".
        var ex = Assert.Throws<IOException>(() => second.Open());
        Assert.Equal("Erreur dans l'ouverture du port série Actisense.", ex.InnerException.Message);
        Assert.False(second.IsOpen);
        first.Close();
      }
    }
  }

  public sealed class ThreadSafeBufferTests
  {
    [Fact]
    public void AppendBeyondTheSizeThrowsAndKeepsWhatWasBuffered()
    {
      var buffer = new ThreadSafeBuffer(4096, ThreadSafeBufferOverflowBehavior.OverflowException);
      var record = Enumerable.Range(0, 24).Select(i => (Byte)i).ToArray();
      for (var i = 0; i < 170; i++) buffer.Append(record, record.Length); // 4080 bytes
      Assert.Throws<OverflowException>(() => buffer.Append(record, record.Length));
      var read = new Byte[24];
      Assert.Equal(24, buffer.Extract(read, 24));
      Assert.Equal(record, read);
      buffer.Append(record, record.Length); // fits again, and wraps round the end
      var all = new Byte[8192];
      Assert.Equal(4080, buffer.Extract(all, all.Length));
      Assert.Equal(record, all.Skip(4056).Take(24).ToArray());
      Assert.Equal(0, buffer.Extract(all, all.Length));
    }
  }
}
