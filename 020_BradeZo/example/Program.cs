using System;
using System.IO;
using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.IO.Standards;
using BradeZo.StandardPlugIn;

/// <summary>
/// Does the host's part for the ASTERIX plug-in: creates the analyzer from its id, subscribes to
/// its events and feeds it, one block at a time, the ASTERIX blocks of the file given.
/// </summary>
static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: AsterixExample.exe <file of ASTERIX blocks>");
            return 1;
        }

        IStandardPlugIn plugIn = new PlugIn();
        IStandardAnalyzer analyzer = plugIn.CreateNewAnalyzer(plugIn.GetAnalyzersIds()[0]);
        ((IBoatDataAnalyzer)analyzer).BoatDataReceived += (sender, e) => Print("Own ship", e.Data);
        ((ITargetAnalyzer)analyzer).TargetReceived += (sender, e) => Print(e.Kind.ToString(), e.Data);

        byte[] data = File.ReadAllBytes(args[0]);
        // Each block starts with its category (1 octet) and its length LEN (2 octets, whole block).
        int offset = 0;
        while (offset + 3 <= data.Length)
        {
            int length = Math.Min((data[offset + 1] << 8) | data[offset + 2], data.Length - offset);
            if (length < 3)
                break;
            byte[] block = new byte[length];
            Array.Copy(data, offset, block, 0, length);
            analyzer.Analyze(block, length);
            offset += length;
        }
        return 0;
    }

    static void Print(string kind, StandardDataCollection data)
    {
        Console.WriteLine("{0} ({1:HH:mm:ss} UTC)", kind, data.Date.ToDateTime());
        foreach (var item in data)
        {
            object value = item.Value;
            if (value is Position)
            {
                LatLonPosition position = PositionConverter.ConvertToLatLonWgs84((Position)value, AngleUnit.Degree);
                value = string.Format("{0:F6} {1:F6}", position.Latitude, position.Longitude);
            }
            Console.WriteLine("  {0}: {1}", item.Key, value);
        }
    }
}
