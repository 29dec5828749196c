/*
 * Exercises the serial plug-in against a real pseudo-terminal pair. The constructor starts socat
 * to link two ptys inside a per-instance temporary folder and points the port variables at them,
 * and Dispose stops socat and deletes the folder. Each test builds its ports through the plug-in's
 * single strategy, and Transfer writes on one port and reads on the other until as many bytes have
 * arrived as were sent. The USB test opens the far end of the pair itself as the unit, checks the
 * exact bytes the session writes, and feeds a packet back.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using BradeZo.IO.Ports;
using BradeZo.IOPlugIn;
using BradeZo.IOPlugIn.Example;
using Xunit;

namespace BradeZo.IOPlugIn.Tests
{
  /// <summary>
  /// COM11 and COM12 are the two ends of a pseudo-terminal pair made with socat, found by the native
  /// library through BRADEZO_COM11 and BRADEZO_COM12; for the Garmin device, ttyA is the device
  /// (BRADEZO_GARMIN_USB) and the test plays the unit on ttyB.
  /// </summary>
  public sealed class SerialPlugInTests : IDisposable
  {
    /// <summary>
    /// xUnit builds a new class instance for each test, so every test gets its own folder and its
    /// own socat links.
    /// </summary>
    private readonly String _Dir = Path.Combine(Path.GetTempPath(), "iopluginpty" + Guid.NewGuid().ToString("N"));
    private readonly Process _Socat;
    private readonly ISerialPlugIn _PlugIn = new SerialPlugIn();

    public SerialPlugInTests()
    {
      Directory.CreateDirectory(_Dir);
      var a = Path.Combine(_Dir, "ttyA");
      var b = Path.Combine(_Dir, "ttyB");
      // raw,echo=0 on both ends passes bytes unchanged and without echo, so what one end reads is
      // exactly what the other wrote; link= makes socat create the fixed paths a and b.
      _Socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={a} pty,raw,echo=0,link={b}") { UseShellExecute = false });
      // Waits at most five seconds for both links to appear; if they never do, the loop just ends
      // and no error is raised here.
      var watch = Stopwatch.StartNew();
      while (!(File.Exists(a) && File.Exists(b)) && watch.ElapsedMilliseconds < 5000) System.Threading.Thread.Sleep(20);
      // The variables are set for the whole process, so every port created afterwards resolves to
      // this instance's pair.
      Environment.SetEnvironmentVariable("BRADEZO_COM11", a);
      Environment.SetEnvironmentVariable("BRADEZO_COM12", b);
      // This path inside the folder is never created, which the missing-device test relies on.
      Environment.SetEnvironmentVariable("BRADEZO_COM13", Path.Combine(_Dir, "none"));
    }

    public void Dispose()
    {
      // socat is stopped before its folder is deleted, and the wait for it to exit is capped at
      // five seconds.
      if (!_Socat.HasExited) _Socat.Kill();
      _Socat.WaitForExit(5000);
      Directory.Delete(_Dir, true);
    }

    /// <summary>
    /// Single throws unless the plug-in offers exactly one strategy, so every test also checks
    /// that; the read timeout defaults to 2000 ms.
    /// </summary>
    private ISerialPort Create(Int32 port, Int32 readTimeout = 2000)
    {
      var strategy = _PlugIn.GetStrategies().Single();
      return _PlugIn.CreateNew(strategy.Id, port, new DeviceControlBlock { ReadTimeout = readTimeout });
    }

    /// <summary>
    /// Loops because one Read may return fewer bytes than were sent, and a 64-byte buffer needs
    /// several reads for longer text; a zero return stops the loop, so a short result fails the
    /// assertion instead of hanging.
    /// </summary>
    private static String Transfer(ISerialPort from, ISerialPort to, String text)
    {
      var bytes = Encoding.ASCII.GetBytes(text);
      from.Write(bytes, bytes.Length);
      var received = new StringBuilder();
      var buffer = new Byte[64];
      while (received.Length < bytes.Length)
      {
        var n = to.Read(buffer, buffer.Length);
        if (n == 0) break;
        received.Append(Encoding.ASCII.GetString(buffer, 0, n));
      }
      return received.ToString();
    }

    [Fact]
    public void BytesGoBothWaysOverThePseudoTerminal()
    {
      using (var com11 = Create(11))
      using (var com12 = Create(12))
      {
        com11.Open();
        com12.Open();
        Assert.True(com11.IsOpen && com12.IsOpen);
        Assert.Equal("NMEA $GPGGA", Transfer(com11, com12, "NMEA $GPGGA"));
        // Both ends switch to 115200 before the reply, and the reverse transfer must still arrive
        // intact.
        com11.ChangeBaudRate(115200);
        com12.ChangeBaudRate(115200);
        Assert.Equal("reply", Transfer(com12, com11, "reply"));
        com11.Close();
        Assert.False(com11.IsOpen);
        Assert.Throws<InvalidOperationException>(() => com11.Write(new Byte[1], 1));
      }
    }

    [Fact]
    public async System.Threading.Tasks.Task GarminSessionWritesItsRequestsToTheUnitAndReadsWhatItSends()
    {
      // The USB plug-in finds its device through this variable, so the session talks to ttyA while
      // the test holds ttyB.
      Environment.SetEnvironmentVariable("BRADEZO_GARMIN_USB", Path.Combine(_Dir, "ttyA"));
      IGarminUsbPlugIn plugIn = new GarminUsbPlugIn();
      // A buffer size of 1 turns off FileStream buffering, so bytes reach the pty and come back
      // from it without being held.
      using (var unit = new FileStream(Path.Combine(_Dir, "ttyB"), FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
      using (var garmin = plugIn.CreateNew(plugIn.GetStrategies().Single().Id))
      {
        garmin.StartSession();
        garmin.RequestProductData();
        garmin.StartPvt();
        // Start Session, Product Request, Command Data "Start PVT Data": 12-byte header, then data.
        var written = new Byte[38];
        // Each read is raced against a five-second delay; if the unit receives nothing, WhenAny
        // returns the delay and Assert.Same fails instead of waiting forever.
        for (var n = 0; n < written.Length; )
        {
          var read = unit.ReadAsync(written, n, written.Length - n);
          Assert.Same(read, await System.Threading.Tasks.Task.WhenAny(read, System.Threading.Tasks.Task.Delay(5000)));
          n += await read;
        }
        // All three requests must arrive back to back, in call order.
        Assert.Equal(new Byte[] { 0, 0, 0, 0, 5, 0, 0, 0, 0, 0, 0, 0, 20, 0, 0, 0, 254, 0, 0, 0, 0, 0, 0, 0,
                                  20, 0, 0, 0, 10, 0, 0, 0, 2, 0, 0, 0, 49, 0 }, written);
        var pvt = new Byte[] { 20, 0, 0, 0, 51, 0, 0, 0, 4, 0, 0, 0, 1, 2, 3, 4 };
        unit.Write(pvt, 0, pvt.Length);
        unit.Flush();
        var packet = new Byte[4096];
        // ReadPacket must return the packet whole, with its length as the result.
        Assert.Equal(pvt.Length, garmin.ReadPacket(packet, packet.Length));
        Assert.Equal(pvt, packet.Take(pvt.Length));
        garmin.EndSession();
      }
    }

    [Fact]
    public void UnknownStrategyIsRefused()
    {
      // A random Guid matches no strategy, so CreateNew must refuse it.
      Assert.Throws<ArgumentOutOfRangeException>(() => _PlugIn.CreateNew(Guid.NewGuid(), 11, new DeviceControlBlock()));
    }

    [Fact]
    public void OpeningAMissingDeviceFailsAndLeavesThePortClosed()
    {
      using (var com13 = Create(13))
      {
        // The failed Open must leave the port closed, reads must still be refused, and Close on a
        // port that never opened must not throw.
        Assert.Throws<IOException>(() => com13.Open());
        Assert.False(com13.IsOpen);
        Assert.Throws<InvalidOperationException>(() => com13.Read(new Byte[1], 1));
        com13.Close();
      }
    }

    [Fact]
    public void ReadWaitsForTheReadTimeoutOnlyWhenItIsNotZero()
    {
      // Nothing is ever written, so both reads return 0; only the time they take differs.
      using (var immediate = Create(11, 0))
      using (var waiting = Create(12, 400))
      {
        immediate.Open();
        waiting.Open();
        var watch = Stopwatch.StartNew();
        Assert.Equal(0, immediate.Read(new Byte[8], 8));
        // The bounds leave 200 ms and 50 ms of slack around the expected 0 ms and 400 ms.
        Assert.True(watch.ElapsedMilliseconds < 200);
        watch.Restart();
        Assert.Equal(0, waiting.Read(new Byte[8], 8));
        Assert.True(watch.ElapsedMilliseconds >= 350);
      }
    }
  }
}
