/*
 * Converts between the import/export Track and the KML Placemark that holds it. ConvertToKml
 * builds a Placemark containing a GxTrack with one coord and one when per track point, plus a line
 * style two units wide in the track colour. ConvertFromKml reverses this: it pairs coords and
 * whens by index and takes the colour from an inline Style or from a style map met earlier while
 * reading. Depth and altitude are the same distance with opposite signs.
 */
namespace BradeZo.ImportExport.Core.Kml
{
    using System.Globalization;
    using AtomicTypes.Coordinates;
    using AtomicTypes.Data;
    using AtomicTypes.Services;
    using AtomicTypes.Unit;

    /// <summary>
    /// Each method returns null when given an object of a type it does not handle, and Api skips
    /// null results.
    /// </summary>
    internal abstract class KmlConverter
    {
        internal abstract BaseKmlObject ConvertToKml(BaseImportExportObject importExportObject);

        internal abstract BaseImportExportObject ConvertFromKml(BaseKmlObject kmlObject);
    }

    internal class TrackConverter : KmlConverter
    {
        internal override BaseKmlObject ConvertToKml(BaseImportExportObject obj)
        {
            var track = obj as Track;
            if (track != null)
            {
                var gxTrack = new GxTrack();
                // The Guid in hyphenated D format becomes the gx:Track id, which ConvertFromKml
                // parses back.
                gxTrack.Id = track.Guid.ToString("D", CultureInfo.InvariantCulture);
                gxTrack.Coords = new System.Collections.Generic.List<GxCoord>();
                gxTrack.Whens = new System.Collections.Generic.List<When>();

                foreach (var currentTrackPoint in track.Points)
                {
                    var coord = new GxCoord();    
                    LatLonPosition position = PositionConverter.ConvertToLatLonWgs84(currentTrackPoint.Position, AngleUnit.Degree);
                    coord.Latitude = position.Latitude;
                    coord.Longitude = position.Longitude;
                    if (!currentTrackPoint.Depth.IsEmpty)
                    {
                        var depth = DataConverter.ConvertToSpecifiedUnit(currentTrackPoint.Depth, DistanceUnit.Meter);
                        // Depth is converted to metres and negated, so a depth of 12 m is written
                        // as altitude -12.
                        coord.Altitude = -depth;
                    }
                    else
                    {
                        // An empty depth produces a coord with only longitude and latitude.
                        coord.Altitude = null;
                    }

                    gxTrack.Coords.Add(coord);      

                    var when = new When();
                    when.Date = currentTrackPoint.Date.ToDateTime();

                    gxTrack.Whens.Add(when);
                }

                // The width is fixed at 2.0, and the colour is converted to aabbggrr text.
                var lineStyle = new LineStyle { Color = Helper.ConvertToKmlColor(track.Color), Width = 2.0 };
                var style = new Style() { KmlLineStyle = lineStyle };

                // Placemark.Write emits the name, then this track, then this style.
                return new Placemark() { Name = track.Name, Content = gxTrack, StyleSelector = style };
            }

            return null;
        }

        internal override BaseImportExportObject ConvertFromKml(BaseKmlObject kmlObject)
        {
            var placemark = kmlObject as Placemark;
            if (placemark != null)
            {
                var gxTrack = placemark.Content as GxTrack;
                if (gxTrack != null)
                {
                    var track = new Track();
                    var trackGuid = gxTrack.Id;
                    System.Guid parsedGuid;
                    if (!string.IsNullOrEmpty(trackGuid) && System.Guid.TryParse(trackGuid, out parsedGuid))
                    {
                        // A missing or empty id leaves the Guid at the Track default; so does a
                        // non-empty id that is not a Guid.
                        track.Guid = parsedGuid;
                    }

                    track.Name = placemark.Name;
                    track.Points = new System.Collections.Generic.List<TrackPoint>();

                    // The coords drive the loop, and each coord needs a when at the same index;
                    // fewer whens than coords makes the list indexer throw
                    // ArgumentOutOfRangeException.
                    int coordsCount = gxTrack.Coords.Count, coordIndex;
                    for (coordIndex = 0; coordIndex < coordsCount; coordIndex++)
                    {
                        var coord = gxTrack.Coords[coordIndex];
                        var when = gxTrack.Whens[coordIndex];
                        var currentTrackPoint = new TrackPoint();

                        currentTrackPoint.Position = Position.FromWgs84LatLonDegree(coord.Latitude, coord.Longitude);
                        currentTrackPoint.Date = Date.FromDateTime(when.Date);
                        // A missing altitude becomes an empty depth, and altitude -12 becomes a
                        // depth of 12 m.
                        currentTrackPoint.Depth = coord.Altitude.HasValue
                                                      ? Distance.FromMeter(-coord.Altitude.Value)
                                                      : Distance.Empty;

                        track.Points.Add(currentTrackPoint);
                    }
                   
                    // GetStyle
                    var style = placemark.StyleSelector as Style;
                    if (style == null)
                    {
                        // Only a local reference starting with # is resolved. For #trackMap, the
                        // StyleMap named trackMap is asked of StyleManager, the leading # is
                        // removed from the url of its normal pair, and the Style of that name
                        // supplies the colour.
                        if (placemark.StyleUrl != null && placemark.StyleUrl.Url.StartsWith("#", System.StringComparison.Ordinal))
                        {
                            var styleParts = placemark.StyleUrl.Url.Split('#');
                            var styleMap = StyleManager.GetStyleMap(string.IsNullOrEmpty(styleParts[1]) ? null : styleParts[1]);
                            var normalStyle = System.Linq.Enumerable.FirstOrDefault(styleMap.Pairs, (item) => item.Key == "normal");
                            style = StyleManager.GetStyle(normalStyle.Value.Url.Substring(1, normalStyle.Value.Url.Length - 1));
                        }
                    }

                    if (style != null)
                    {
                        // Only the line style colour is used; a line style without a colour gives
                        // opaque white.
                        track.Color = Helper.ConverterKmlColorToT0Color(style.KmlLineStyle.Color);
                    }

                    return track;
                }
            }

            return null;
        }
    }
}
