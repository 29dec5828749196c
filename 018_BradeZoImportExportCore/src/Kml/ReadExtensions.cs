/*
 * Advances through the KML to the next Placemark and returns it parsed, or returns null at end of
 * input. Style and StyleMap elements met on the way are handed to StyleManager, so placemarks
 * after them can resolve style references. Api calls this repeatedly, reading one Placemark per
 * call.
 */
namespace BradeZo.ImportExport.Core.Kml
{
    using System.Xml;

    internal static class ReadExtensions
    {
        public static Placemark ReadPlacemark(this XmlTextReader reader)
        {
            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        switch (reader.Name.ToUpperInvariant())
                        {
                            case "PLACEMARK":
                                return Placemark.Read(reader);
                            case "STYLE":
                                StyleManager.Register(Style.Read(reader));
                                break;
                            case "STYLEMAP":
                                StyleManager.Register(StyleMap.Read(reader));
                                break;
                        }

                        break;
                }
            }

            return null;
        }
    }
}
