/*
 * A gx:Track geometry whose timestamps and coordinates are held as two parallel lists matched by
 * index. Write puts the id attribute, altitudeMode, every when element and then every gx:coord
 * element inside a gx:Track element. Read rebuilds the lists until the closing gx:Track tag.
 */
namespace BradeZo.ImportExport.Core.Kml
{
    using System;
    using System.Collections.Generic;
    using System.Xml;

    internal class GxTrack : Geometry
    {
        #region Tags

        public static string Tag
        {
            get { return "Track"; }
        }

        #endregion

        /// <summary>
        /// Gets or sets the coords list.
        /// </summary>
        public List<GxCoord> Coords { get; set; }

        /// <summary>
        /// Gets or sets the whens list.
        /// </summary>
        public List<When> Whens { get; set; }

        /// <summary>
        /// Gets or sets AltitudeMode
        /// </summary>
        public AltitudeMode KmlAltitudeMode { get; set; }

        internal override void Write(XmlWriter writer)
        {
            writer.WriteStartElement(Helper.KmlGoogleExtensionShortNamespace, Tag, Helper.KmlGoogleExtensionNamespace);
            // Requires Id to be non-null.
            writer.WriteAttributeString("id", Id.ToString());

            // altitudeMode is written without a namespace prefix, using the enum member name.
            writer.WriteStartElement("altitudeMode");
            writer.WriteValue(KmlAltitudeMode.ToString());
            writer.WriteEndElement();

            // All when elements come before all coord elements; Read accepts them in any order and
            // keeps each list in document order.
            foreach (var when in Whens)
            {
                when.Write(writer);
            }

            foreach (var coord in Coords)
            {
                coord.Write(writer);
            }

            writer.WriteEndElement();
        }

        internal static new GxTrack Read(XmlReader reader)
        {
            // The lists start empty so that elements can be appended in document order.
            var track = new GxTrack { Coords = new List<GxCoord>(), Whens = new List<When>() };
            if (reader.HasAttributes)
            {
                // The prefixed kml:id attribute is tried first, then the plain id.
                if (reader.MoveToAttribute("kml:id") || reader.MoveToAttribute("id"))
                {
                    track.Id = reader.Value;
                }
            }

            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        switch (reader.Name.ToUpperInvariant())
                        {
                            case "ALTITUDEMODE":
                                // Enum.Parse here is case-sensitive and throws for text that is
                                // not an AltitudeMode member name.
                                track.KmlAltitudeMode = (AltitudeMode)Enum.Parse(typeof(AltitudeMode), reader.ReadString());
                                break;
                            case "WHEN":
                                track.Whens.Add(When.Read(reader));
                                break;
                            // Element names are matched with their gx prefix, so a coord written
                            // under another prefix is skipped.
                            case "GX:COORD":
                                track.Coords.Add(GxCoord.Read(reader));
                                break;
                        }

                        break;
                    case XmlNodeType.EndElement:
                        // Matches the prefixed name upper-cased, GX:TRACK; end of input without it
                        // throws BadKmlFormatException.
                        if (reader.Name.ToUpperInvariant() ==
                            Helper.KmlGoogleExtensionShortNamespace.ToUpperInvariant() + ":" +
                            Tag.ToUpperInvariant())
                        {
                            return track;
                        }

                        break;
                }
            }

            throw new BadKmlFormatException(Tag);
        }
    }
}
