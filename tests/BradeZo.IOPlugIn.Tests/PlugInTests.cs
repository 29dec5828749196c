/*
 * Tests the BradeZo IO plug-ins. It covers the Garmin USB plug-in without a device, the NMEA 2000
 * plug-in turning bus text lines received over UDP into binary records, and ThreadSafeBuffer's
 * overflow and wrap-round. Each plug-in offers a single strategy, whose Id is passed to CreateNew
 * to make a port.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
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
      // Setting the variable to null removes it from the process environment, so the plug-in runs
      // without it.
      Environment.SetEnvironmentVariable("BRADEZO_GARMIN_USB", null);
      using (var garmin = plugIn.CreateNew(plugIn.GetStrategies().Single().Id))
      {
        Assert.Throws<IOException>(() => garmin.StartSession());
        Assert.False(garmin.IsSessionStarted);
        // A failed StartSession leaves no session, and StartPvt needs one, so it throws
        // InvalidOperationException.
        Assert.Throws<InvalidOperationException>(() => garmin.StartPvt());
      }
    }
  }

  /// <summary>
  /// The driver's stand-in presents the gateway's port, which one port at a time can open, claims
  /// its default address 1, and from the first Open on takes the bus's messages on UDP
  /// 127.0.0.1:29502.
  /// </summary>
  public sealed class Nmea2000PlugInTests
  {
    private readonly INmea2000PlugIn _PlugIn = new Nmea2000PlugIn();

    public Nmea2000PlugInTests()
    {
      // xUnit builds the class anew for each test, so the bus port variable is set before every
      // Open and matches the 29502 the tests send to.
      Environment.SetEnvironmentVariable("NMEA2K_BUS_PORT", "29502");
    }

    [Fact]
    public void OpenFindsTheGatewayPortAndReadReturnsWhatIsQueued()
    {
      using (var port = _PlugIn.CreateNew(_PlugIn.GetStrategies().Single().Id))
      {
        port.Open();
        Assert.True(port.IsOpen);
        Assert.Equal((Byte?)1, port.LocalAddress);
        using (var bus = new UdpClient())
        {
          // After a leading field, each line gives priority, PGN, source, destination, length and
          // payload bytes: 0,2,127250,3,255,8 means priority 2, PGN 127250, source 3, destination
          // 255 and 8 payload bytes.
          var lines = Encoding.ASCII.GetBytes("0,2,127250,3,255,8,01,b8,7a,ff,7f,ff,7f,fc\n0,6,126996,9,4,3,0a,0b,0c\n");
          bus.Send(lines, lines.Length, "127.0.0.1", 29502);
        }
        // Each message is read as its 16-byte header (PGN at 4, priority, source, destination at
        // 8 to 10, length at 12) and its payload.
        var records = new Byte[4096];
        var count = 0;
        var watch = Stopwatch.StartNew();
        // Read returns only what has arrived so far, so the loop collects until both records, 16 +
        // 8 = 24 and 16 + 3 = 19 bytes, are in, and gives up after 5 s.
        while (count < 24 + 19 && watch.ElapsedMilliseconds < 5000)
        {
          var buffer = new Byte[4096];
          var n = port.Read(buffer, buffer.Length);
          Array.Copy(buffer, 0, records, count, n);
          count += n;
        }
        Assert.Equal(24 + 19, count);
        Assert.Equal(127250u, BitConverter.ToUInt32(records, 4));
        Assert.Equal(new Byte[] { 2, 3, 255 }, records.Skip(8).Take(3));
        Assert.Equal(8, BitConverter.ToInt32(records, 12));
        Assert.Equal(new Byte[] { 0x01, 0xb8, 0x7a, 0xff, 0x7f, 0xff, 0x7f, 0xfc }, records.Skip(16).Take(8));
        // The second record starts at byte 24, so its fields sit 24 bytes after the first
        // record's: the PGN at 28, the addresses at 32, the length at 36 and the payload at 40.
        Assert.Equal(126996u, BitConverter.ToUInt32(records, 28));
        Assert.Equal(new Byte[] { 6, 9, 4 }, records.Skip(32).Take(3));
        Assert.Equal(3, BitConverter.ToInt32(records, 36));
        Assert.Equal(new Byte[] { 0x0a, 0x0b, 0x0c }, records.Skip(40).Take(3));
        port.Close();
        Assert.False(port.IsOpen);
        // After Close, Read throws an IOException that wraps an InvalidOperationException.
        var ex = Assert.Throws<IOException>(() => port.Read(new Byte[16], 16));
        Assert.IsType<InvalidOperationException>(ex.InnerException);
      }
    }

    [Fact]
    public void MessagesBeyondTheBufferAreDroppedWhileNoneIsRead()
    {
      using (var port = _PlugIn.CreateNew(_PlugIn.GetStrategies().Single().Id))
      {
        port.Open();
        using (var bus = new UdpClient())
        {
          // 200 messages of eight payload bytes make 200 records of 24 bytes, 4800 bytes in all.
          var lines = Encoding.ASCII.GetBytes(String.Concat(Enumerable.Repeat("0,2,127250,3,255,8,01,b8,7a,ff,7f,ff,7f,fc\n", 200)));
          bus.Send(lines, lines.Length, "127.0.0.1", 29502);
        }
        // The sleep lets the plug-in take in every line before the single Read.
        System.Threading.Thread.Sleep(1000);
        // 170 records of 24 bytes fit in the plug-in's 4096 bytes; the other 30 are dropped.
        Assert.Equal(170 * 24, port.Read(new Byte[8192], 8192));
        port.Close();
      }
    }

    [Fact]
    public void OpenFailsWhenTheOnlyGatewayPortIsBusy()
    {
      var id = _PlugIn.GetStrategies().Single().Id;
      using (var first = _PlugIn.CreateNew(id))
      using (var second = _PlugIn.CreateNew(id))
      {
        // The first port keeps the only gateway port open while the second port tries to open it.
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
      // With OverflowException behaviour, an append that does not fit throws.
      var buffer = new ThreadSafeBuffer(4096, ThreadSafeBufferOverflowBehavior.OverflowException);
      var record = Enumerable.Range(0, 24).Select(i => (Byte)i).ToArray();
      for (var i = 0; i < 170; i++) buffer.Append(record, record.Length); // 4080 bytes
      // 4080 + 24 = 4104 exceeds 4096, so the 171st append throws, and the buffer keeps its
      // contents, as the extract below shows.
      Assert.Throws<OverflowException>(() => buffer.Append(record, record.Length));
      var read = new Byte[24];
      // Extract returns the oldest bytes first.
      Assert.Equal(24, buffer.Extract(read, 24));
      Assert.Equal(record, read);
      buffer.Append(record, record.Length); // fits again, and wraps round the end
      var all = new Byte[8192];
      // The 169 old records plus the new one give 4080 bytes, and the new record comes last, at
      // 169 × 24 = 4056.
      Assert.Equal(4080, buffer.Extract(all, all.Length));
      Assert.Equal(record, all.Skip(4056).Take(24).ToArray());
      Assert.Equal(0, buffer.Extract(all, all.Length));
    }
  }
}
