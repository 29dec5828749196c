/*
 * Tests the KML track export and import of Api. Export pulls tracks from a callback until it
 * returns null and writes one document to a stream; Import parses a stream and hands each track it
 * finds to a callback, in document order. The tests read the exported XML directly for its layout
 * and colours, run an export back through import, and parse hand-written KML that uses a StyleMap,
 * points without altitude, an id that is no Guid, or a Placemark that is never closed. The
 * internal Feature.Read is reached by reflection.
 */
namespace BradeZo.ImportExport.Core.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;
    using BradeZo.AtomicTypes.Coordinates;
    using BradeZo.AtomicTypes.Data;
    using BradeZo.AtomicTypes.Services;
    using BradeZo.AtomicTypes.Unit;
    using BradeZo.ImportExport.Core.Kml;
    using Xunit;

    public class ApiTests
    {
        /// <summary>
        /// Used for gx:Track and gx:coord only; the tests look up every other element with no
        /// namespace, so the exported document must put those elements in none.
        /// </summary>
        private static readonly XNamespace Gx = "http://www.google.com/kml/ext/2.2";

        /// <summary>
        /// The added 1234567 ticks make the start 0.1234567 s past the second, so the round-trip
        /// test checks that dates keep their fraction of a second.
        /// </summary>
        private static readonly DateTime Start = new DateTime(2024, 6, 1, 8, 0, 0, DateTimeKind.Utc).AddTicks(1234567);

        /// <summary>
        /// Three points a minute apart; the last one has no depth.
        /// </summary>
        private static Track CreateTrack(string name, Color color, double latitude, double longitude)
        {
            // Each point moves 0.25° north and 0.5° west: from 43.25, 5.5 the points are 43.5, 5
            // and 43.75, 4.5, which gives the coordinate strings expected in the first test.
            var track = new Track { Name = name, Guid = Guid.NewGuid(), Color = color };
            track.Points.Add(new TrackPoint { Position = Position.FromWgs84LatLonDegree(latitude, longitude), Depth = Distance.FromMeter(12.5), Date = Date.FromDateTime(Start) });
            track.Points.Add(new TrackPoint { Position = Position.FromWgs84LatLonDegree(latitude + 0.25, longitude - 0.5), Depth = Distance.FromMeter(0.75), Date = Date.FromDateTime(Start.AddMinutes(1)) });
            // Distance.Empty marks a missing depth; it is written as a coordinate with only two
            // values.
            track.Points.Add(new TrackPoint { Position = Position.FromWgs84LatLonDegree(latitude + 0.5, longitude - 1), Depth = Distance.Empty, Date = Date.FromDateTime(Start.AddMinutes(2)) });
            return track;
        }

        private static byte[] Export(params Track[] tracks)
        {
            // The callback returns null once the queue is empty, which ends the export; "Tracks"
            // becomes the Document name.
            var queue = new Queue<Track>(tracks);
            using (var stream = new MemoryStream())
            {
                Api.Export(stream, () => queue.Count > 0 ? queue.Dequeue() : null, "Tracks");
                return stream.ToArray();
            }
        }

        private static List<Track> Import(byte[] document)
        {
            var tracks = new List<Track>();
            using (var stream = new MemoryStream(document))
            {
                // tracks.Add runs once per parsed track, so the list keeps the document's order.
                Api.Import<Track>(stream, tracks.Add);
            }

            return tracks;
        }

        [Fact]
        public void Export_WritesOnePlacemarkPerTrack_WithGxTrackAndLineStyle()
        {
            var first = CreateTrack("First", Color.Red, 43.25, 5.5);
            var second = CreateTrack("Second", Color.Blue, -33.5, 151.25);

            var document = XDocument.Load(new MemoryStream(Export(first, second)));

            Assert.Equal("kml", document.Root.Name.LocalName);
            Assert.Equal("Tracks", document.Root.Element("Document").Element("name").Value);
            var placemarks = document.Root.Element("Document").Elements("Placemark").ToList();
            Assert.Equal(new[] { "First", "Second" }, placemarks.Select(p => p.Element("name").Value));

            // The track's id attribute holds the track Guid in "D" format, which import turns back
            // into the Guid.
            var gxTrack = placemarks[0].Element(Gx + "Track");
            Assert.Equal(first.Guid.ToString("D"), gxTrack.Attribute("id").Value);
            Assert.Equal(3, gxTrack.Elements("when").Count());
            // longitude latitude -depth; a point without depth has two values.
            Assert.Equal(new[] { "5.5 43.25 -12.5", "5 43.5 -0.75", "4.5 43.75" }, gxTrack.Elements(Gx + "coord").Select(c => c.Value));

            // aabbggrr
            Assert.Equal("ff0000ff", placemarks[0].Element("Style").Element("LineStyle").Element("color").Value);
            // Colours are written as aabbggrr: opaque blue, ARGB ff0000ff, becomes ffff0000, and
            // red becomes ff0000ff.
            Assert.Equal("ffff0000", placemarks[1].Element("Style").Element("LineStyle").Element("color").Value);
            // The width of 2 is expected even though no track sets a width.
            Assert.Equal("2", placemarks[0].Element("Style").Element("LineStyle").Element("width").Value);
        }

        [Fact]
        public void ExportedDocument_ImportsBackTheSameTracksAndPoints()
        {
            // The second colour has alpha 128, so the ToArgb comparison below also checks that
            // alpha survives the round trip.
            var exported = new[] { CreateTrack("First", Color.Red, 43.25, 5.5), CreateTrack("Second", Color.FromArgb(128, 10, 200, 30), -33.5, 151.25) };

            var imported = Import(Export(exported));

            Assert.Equal(2, imported.Count);
            for (int t = 0; t < 2; t++)
            {
                Assert.Equal(exported[t].Name, imported[t].Name);
                Assert.Equal(exported[t].Guid, imported[t].Guid);
                Assert.Equal(exported[t].Color.ToArgb(), imported[t].Color.ToArgb());
                Assert.Equal(3, imported[t].Points.Count);
                for (int p = 0; p < 3; p++)
                {
                    TrackPoint expected = exported[t].Points[p], actual = imported[t].Points[p];
                    // Positions are compared as WGS84 latitude and longitude in degrees, not as
                    // the stored Position values.
                    Assert.Equal(PositionConverter.ConvertToLatLonWgs84(expected.Position, AngleUnit.Degree), PositionConverter.ConvertToLatLonWgs84(actual.Position, AngleUnit.Degree));
                    Assert.Equal(expected.Date.ToDateTime(), actual.Date.ToDateTime());
                    Assert.Equal(expected.Depth.IsEmpty, actual.Depth.IsEmpty);
                    if (!expected.Depth.IsEmpty)
                    {
                        // A depth is compared in metres only when the exported point had one; an
                        // empty depth must import as empty.
                        Assert.Equal(DataConverter.ConvertToSpecifiedUnit(expected.Depth, DistanceUnit.Meter), DataConverter.ConvertToSpecifiedUnit(actual.Depth, DistanceUnit.Meter));
                    }
                }
            }
        }

        [Fact]
        public void Import_HandWrittenKml_TakesColourThroughStyleMapAndReadsCoordsWithoutAltitude()
        {
            // The Placemark names a StyleMap, not a Style; import must follow its pair to
            // handGreen, where ff00ff00 in aabbggrr is opaque green, Color.Lime. The altitude -4.5
            // becomes a 4.5 m depth, a coordinate with no altitude gives an empty depth, and
            // without an id the Guid stays Guid.Empty.
            const string kml = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<kml xmlns=""http://www.opengis.net/kml/2.2"" xmlns:gx=""http://www.google.com/kml/ext/2.2"">
<Document>
  <Style id=""handGreen""><LineStyle><color>ff00ff00</color><width>3</width></LineStyle></Style>
  <StyleMap id=""handGreenMap"">
    <Pair><key>normal</key><styleUrl>#handGreen</styleUrl></Pair>
    <Pair><key>highlight</key><styleUrl>#handGreen</styleUrl></Pair>
  </StyleMap>
  <Placemark>
    <name>By hand</name>
    <styleUrl>#handGreenMap</styleUrl>
    <gx:Track>
      <altitudeMode>absolute</altitudeMode>
      <when>2010-05-28T02:02:09Z</when>
      <when>2010-05-28T02:02:35Z</when>
      <gx:coord>-122.207881 37.371915 -4.5</gx:coord>
      <gx:coord>-122.205712 37.373288</gx:coord>
    </gx:Track>
  </Placemark>
</Document>
</kml>";

            var track = Assert.Single(Import(Encoding.UTF8.GetBytes(kml)));

            Assert.Equal("By hand", track.Name);
            Assert.Equal(Guid.Empty, track.Guid);
            Assert.Equal(Color.Lime.ToArgb(), track.Color.ToArgb());
            Assert.Equal(2, track.Points.Count);
            Assert.Equal(new LatLonPosition(37.371915, -122.207881), PositionConverter.ConvertToLatLonWgs84(track.Points[0].Position, AngleUnit.Degree));
            Assert.Equal(4.5, DataConverter.ConvertToSpecifiedUnit(track.Points[0].Depth, DistanceUnit.Meter));
            Assert.True(track.Points[1].Depth.IsEmpty);
            Assert.Equal(new DateTime(2010, 5, 28, 2, 2, 35, DateTimeKind.Utc), track.Points[1].Date.ToDateTime());
        }

        [Fact]
        public void Import_TrackIdThatIsNoGuid_KeepsTheDefaultGuid()
        {
            // The id "track1" does not parse as a Guid, so import keeps Guid.Empty instead of
            // throwing.
            var kml = Encoding.UTF8.GetBytes(@"<kml xmlns:gx=""http://www.google.com/kml/ext/2.2""><Document><Placemark><name>Other tool</name>
<gx:Track id=""track1""><when>2010-05-28T02:02:09Z</when><gx:coord>-122.2 37.3</gx:coord></gx:Track></Placemark></Document></kml>");

            var track = Assert.Single(Import(kml));

            Assert.Equal("Other tool", track.Name);
            Assert.Equal(Guid.Empty, track.Guid);
        }

        [Fact]
        public void Import_PlacemarkLeftOpen_ThrowsBadKmlFormatException()
        {
            // A self-closed Placemark gives the reader no closing tag before the end of input.
            var kml = Encoding.UTF8.GetBytes("<kml><Document><Placemark/></Document></kml>");

            // The message is asserted exactly, so changing its wording breaks this test.
            var exception = Assert.Throws<BadKmlFormatException>(() => Import(kml));
            Assert.Equal("Placemark is not closed", exception.Message);
        }

        [Fact]
        public void FeatureRead_PlacemarkFollowedByAStyle_ReturnsThePlacemark()
        {
            // Feature is non-public and Read is a static non-public method, so both are found by
            // name through reflection; the reader is passed before the kml element and Read must
            // return the Placemark even though a Style follows it.
            var read = typeof(Api).Assembly.GetType("BradeZo.ImportExport.Core.Kml.Feature").GetMethod("Read", BindingFlags.Static | BindingFlags.NonPublic);
            using (var reader = XmlReader.Create(new StringReader("<kml><Document><Placemark><name>First</name></Placemark><Style id=\"s\"/></Document></kml>")))
            {
                object feature = read.Invoke(null, new object[] { reader });

                Assert.NotNull(feature);
                Assert.Equal("First", feature.GetType().GetProperty("Name").GetValue(feature));
            }
        }
    }
}
