/*
 * Base for KML geometries. Read dispatches on the current element and builds a GxTrack only for
 * gx:Track, matched by its prefixed name in any case; otherwise it returns null.
 */
namespace BradeZo.ImportExport.Core.Kml
{
    using System;
    using System.Xml;

    internal abstract class Geometry : BaseKmlObject
    {
        internal static Geometry Read(XmlReader reader)
        {
            Geometry geometry = null;
            switch (reader.NodeType)
            {
                case XmlNodeType.Element:
                    switch (reader.Name.ToUpperInvariant())
                    {
                        case "GX:TRACK":
                            geometry = GxTrack.Read(reader);
                            break;
                    }

                    break;
            }

            return geometry;
        }
    }
}
