using System;
using System.Text;
using BradeZo.IO.Ports;

namespace BradeZo.IOPlugIn.Example
{
  /// <summary>
  /// Does the host's part: creates each plug-in, lists its strategies, creates and opens its port.
  /// The serial ports are COM1 and COM2, which the native library finds through BRADEZO_COM1 and
  /// BRADEZO_COM2 (the two ends of a pseudo-terminal pair); bytes go from one to the other and back.
  /// The Garmin device and the NMEA 2000 port then each print what arrives for the number of seconds
  /// the first argument gives (default 0: one read each).
  /// </summary>
  internal static class Program
  {
    private static void Main(String[] args)
    {
      var listen = TimeSpan.FromSeconds(args.Length > 0 ? Double.Parse(args[0]) : 0);
      ISerialPlugIn serialPlugIn = new SerialPlugIn();
      var serialStrategy = List("Serial", serialPlugIn.GetStrategies());
      var dcb = new DeviceControlBlock { BaudRate = 9600, ReadTimeout = 1000 };
      using (var com1 = serialPlugIn.CreateNew(serialStrategy.Id, 1, dcb))
      using (var com2 = serialPlugIn.CreateNew(serialStrategy.Id, 2, dcb))
      {
        com1.Open();
        com2.Open();
        Console.WriteLine("COM1 open: {0}, COM2 open: {1}", com1.IsOpen, com2.IsOpen);
        Send(com1, com2, "Hello from COM1");
        com1.ChangeBaudRate(115200);
        com2.ChangeBaudRate(115200);
        Send(com2, com1, "Hello back from COM2 at 115200");
        com1.Close();
        com2.Close();
      }

      IGarminUsbPlugIn garminPlugIn = new GarminUsbPlugIn();
      using (var garmin = garminPlugIn.CreateNew(List("Garmin USB", garminPlugIn.GetStrategies()).Id))
      {
        try
        {
          garmin.StartSession();
          Console.WriteLine("Garmin USB session started");
        }
        catch (System.IO.IOException)
        {
          Console.WriteLine("Garmin USB: no device attached");
        }
        if (garmin.IsSessionStarted)
        {
          garmin.RequestProductData();
          garmin.StartPvt();
          var packet = new Byte[4096];
          var listenUntil = DateTime.Now + listen;
          do
          {
            var n = garmin.ReadPacket(packet, packet.Length);
            if (n >= 12)
            {
              Console.WriteLine("Garmin USB packet: type {0}, id {1}, {2} data bytes: {3}", packet[0],
                                BitConverter.ToUInt16(packet, 4), n - 12, BitConverter.ToString(packet, 12, n - 12));
            }
          } while (DateTime.Now < listenUntil);
          garmin.StopPvt();
          garmin.EndSession();
        }
      }

      INmea2000PlugIn nmea2000PlugIn = new Nmea2000PlugIn();
      using (var nmea2000 = nmea2000PlugIn.CreateNew(List("NMEA 2000", nmea2000PlugIn.GetStrategies()).Id))
      {
        nmea2000.Open();
        Console.WriteLine("NMEA 2000 open: {0}, local address: {1}",
                          nmea2000.IsOpen, nmea2000.LocalAddress?.ToString() ?? "none");
        // Read hands over records of a 16-byte header (timestamp, PGN, priority, source,
        // destination, a padding byte, payload length) each followed by its payload.
        var records = new Byte[8192];
        var chunk = new Byte[4096];
        var length = 0;
        var listenUntil = DateTime.Now + listen;
        do
        {
          var n = nmea2000.Read(chunk, chunk.Length);
          Array.Copy(chunk, 0, records, length, n);
          length += n;
          while (length >= 16 && length >= 16 + BitConverter.ToInt32(records, 12))
          {
            var size = 16 + BitConverter.ToInt32(records, 12);
            Console.WriteLine("NMEA 2000 message: PGN {0}, priority {1}, source {2}, destination {3}, {4} bytes: {5}",
                              BitConverter.ToUInt32(records, 4), records[8], records[9], records[10], size - 16,
                              BitConverter.ToString(records, 16, size - 16));
            Array.Copy(records, size, records, 0, length - size);
            length -= size;
          }
          if (n == 0) System.Threading.Thread.Sleep(100);
        } while (DateTime.Now < listenUntil);
        nmea2000.Close();
      }
    }

    private static Strategy List(String plugIn, System.Collections.Generic.IList<Strategy> strategies)
    {
      foreach (var strategy in strategies)
      {
        Console.WriteLine("{0} plug-in strategy: {1} {2}", plugIn, strategy.Id, strategy.Name);
      }
      return strategies[0];
    }

    private static void Send(ISerialPort from, ISerialPort to, String text)
    {
      var bytes = Encoding.ASCII.GetBytes(text);
      from.Write(bytes, bytes.Length);
      var received = new Byte[256];
      var count = 0;
      while (count < bytes.Length)
      {
        var buffer = new Byte[256];
        var n = to.Read(buffer, buffer.Length);
        if (n == 0) break;
        Array.Copy(buffer, 0, received, count, n);
        count += n;
      }
      Console.WriteLine("COM{0} -> COM{1}: \"{2}\"", from.PortNumber, to.PortNumber, Encoding.ASCII.GetString(received, 0, count));
    }
  }
}
