/*
 * KML LineStyle with colour text and a width. Write emits color and width children, and Read fills
 * them from the element until the closing LineStyle tag.
 */
namespace BradeZo.ImportExport.Core.Kml
{
    using System;
    using System.Globalization;
    using System.Xml;

    internal class LineStyle : ColorStyle
    {
        public static string Tag
        {
            get { return "LineStyle"; }
        }

        /// <summary>
        /// Line width; the exporter sets 2.0.
        /// </summary>
        public double Width { get; set; }

        internal override void Write(XmlWriter writer)
        {
            writer.WriteStartElement(Tag);

            writer.WriteStartElement("color");
            // The colour is written exactly as stored.
            writer.WriteValue(Color);
            writer.WriteEndElement();

            writer.WriteStartElement("width");
            // WriteValue writes a double as XML schema text, so 2.0 appears as 2.
            writer.WriteValue(Width);
            writer.WriteEndElement();

            writer.WriteEndElement();
        }

        internal static new LineStyle Read(XmlReader reader)
        {
            var lineStyle = new LineStyle();
            if (reader.HasAttributes)
            {
                reader.MoveToAttribute("id");
                lineStyle.Id = reader.Value;
            }

            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        switch (reader.Name.ToUpperInvariant())
                        {
                            case "COLOR":
                                // The colour text is kept as read; only ConvertFromKml converts
                                // it, through Helper.
                                lineStyle.Color = reader.ReadString();
                                break;
                            case "WIDTH":
                                // Parsed with invariant culture, so 1.5 must use a dot; any other
                                // text throws FormatException.
                                lineStyle.Width = double.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
                                break;
                        }

                        break;
                    case XmlNodeType.EndElement:
                        // End of input before this closing tag throws BadKmlFormatException.
                        if (reader.Name.ToUpperInvariant() == Tag.ToUpperInvariant())
                        {
                            return lineStyle;
                        }

                        break;
                }
            }

            throw new BadKmlFormatException(Tag);
        }
    }
}
