/*
 * Runs a KML track round trip from the command line. With no argument, Main builds two sample
 * tracks, writes them to a new file through a delegate that hands out one track per call, and then
 * reads that file back. With an argument, it only reads the named file. Import passes the parsed
 * tracks to Print, which writes a header line and one line per point to the console. A KML format
 * error or an XML parse error returns exit code 1.
 */
namespace BradeZo.ImportExport.Core.Example
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Xml;
    using AtomicTypes.Coordinates;
    using AtomicTypes.Data;
    using AtomicTypes.Services;
    using AtomicTypes.Unit;
    using Kml;

    /// <summary>
    /// Example of the import/export API: without argument, exports two tracks to tracks.kml beside
    /// the program and imports that file back; with a file name, imports that file only.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string path;
            if (args.Length > 0)
            {
                path = args[0];
            }
            else
            {
                // The default file sits beside the executable rather than in the working
                // directory, so the import below finds it wherever the program is started from.
                path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tracks.kml");
                // Once the queue is drained, the producer delegate below returns null instead of
                // calling Dequeue on an empty queue, which would throw.
                var tracks = new Queue<Track>(new[]
                {
                    CreateTrack("Harbour exit", Color.Red, 43.2950, 5.3600, 12.5),
                    CreateTrack("Bay survey", Color.Blue, 43.2100, 5.3300, 30.0)
                });
                // Leaving the using block closes the file before File.OpenRead reopens the same
                // path below.
                using (var stream = File.Create(path))
                {
                    Api.Export(stream, () => tracks.Count > 0 ? tracks.Dequeue() : null, "Example tracks");
                }

                Console.WriteLine("Exported 2 tracks to " + path);
            }

            // Only KML format errors and XML parse errors are caught; any other failure, such as a
            // missing file, still propagates out of Main.
            try
            {
                using (var stream = File.OpenRead(path))
                {
                    Api.Import<Track>(stream, Print);
                }
            }
            catch (Exception e) when (e is BadKmlFormatException || e is XmlException)
            {
                Console.Error.WriteLine("Not a KML track file: " + e.Message);
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Four points a minute apart heading north-east; the last one has no depth.
        /// </summary>
        private static Track CreateTrack(string name, Color color, double latitude, double longitude, double depth)
        {
            var track = new Track { Name = name, Guid = Guid.NewGuid(), Color = color };
            // A fixed UTC start gives reproducible timestamps; point i is i minutes later, so i =
            // 2 gives 08:02:00.
            var start = new DateTime(2024, 6, 1, 8, 0, 0, DateTimeKind.Utc);
            for (int i = 0; i < 4; i++)
            {
                // Each step adds 0.001° latitude, 0.002° longitude and 1 m depth, so point 2 of
                // "Harbour exit" is at 43.2970, 5.3640 with 14.5 m. Point 3 gets Distance.Empty,
                // which Print shows as unknown.
                track.Points.Add(new TrackPoint
                {
                    Position = Position.FromWgs84LatLonDegree(latitude + i * 0.001, longitude + i * 0.002),
                    Depth = i < 3 ? Distance.FromMeter(depth + i) : Distance.Empty,
                    Date = Date.FromDateTime(start.AddMinutes(i))
                });
            }

            return track;
        }

        private static void Print(Track track)
        {
            // The colour is printed as its 32-bit ARGB value in eight hex digits, alpha first.
            Console.WriteLine("Track \"{0}\" {1} colour #{2:x8}, {3} points", track.Name, track.Guid, track.Color.ToArgb(), track.Points.Count);
            foreach (var point in track.Points)
            {
                LatLonPosition position = PositionConverter.ConvertToLatLonWgs84(point.Position, AngleUnit.Degree);
                // The invariant culture keeps the decimal point and the date layout the same on
                // every machine, and an empty depth is printed as text instead of being converted.
                Console.WriteLine(string.Format(
                    CultureInfo.InvariantCulture,
                    "  {0:u}  lat {1:0.000000}  lon {2:0.000000}  depth {3}",
                    point.Date.ToDateTime(),
                    position.Latitude,
                    position.Longitude,
                    point.Depth.IsEmpty ? "unknown" : DataConverter.ConvertToSpecifiedUnit(point.Depth, DistanceUnit.Meter).ToString("0.0 m", CultureInfo.InvariantCulture)));
            }
        }
    }
}
