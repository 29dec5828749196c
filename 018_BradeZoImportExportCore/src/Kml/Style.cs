/*
 * KML Style holding one LineStyle. Write wraps the line style in a Style element, and Read takes
 * the child LineStyle until the closing Style tag.
 */
namespace BradeZo.ImportExport.Core.Kml
{
    using System;
    using System.Xml;

    internal class Style : StyleSelector
    {
        public static string Tag
        {
            get { return "Style"; }
        }

        /// <summary>
        /// Must be set before Write; Read leaves it null when the Style has no LineStyle.
        /// </summary>
        internal LineStyle KmlLineStyle { get; set; }

        internal override void Write(XmlWriter writer)
        {
            writer.WriteStartElement(Tag);
            KmlLineStyle.Write(writer);
            writer.WriteEndElement();
        }

        internal static new Style Read(XmlReader reader)
        {
            var style = new Style();
            if (reader.HasAttributes)
            {
                reader.MoveToAttribute("id");
                style.Id = reader.Value;
            }

            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        switch (reader.Name.ToUpperInvariant())
                        {
                            case "LINESTYLE":
                                {
                                    style.KmlLineStyle = LineStyle.Read(reader);
                                    break;
                                }
                        }

                        break;
                    case XmlNodeType.EndElement:
                        // LineStyle.Read consumes its own closing tag, so this matches only the
                        // Style's end tag; end of input throws BadKmlFormatException.
                        if (reader.Name.ToUpperInvariant() == Tag.ToUpperInvariant())
                        {
                            return style;
                        }

                        break;
                }
            }

            throw new BadKmlFormatException(Tag);
        }
    }
}
