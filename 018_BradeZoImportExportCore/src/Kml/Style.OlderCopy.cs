using System.Xml;

namespace BradeZo.ImportExport.Core.Kml
{
    class Style : StyleSelector
    {
        public static string Tag { get { return "Style"; } }

        /// <summary>
        ///  Specifies the drawing style (color and color mode) for a LineString
        /// </summary>
        public LineStyle KmlLineStyle { get; set; }

        #region Write

        internal override void Write(XmlWriter writer)
        {
            writer.WriteStartElement(Tag);

            this.KmlLineStyle.Write(writer);

            writer.WriteEndElement();
        }

        #endregion Write

        #region Read

        internal static Style Read(XmlReader reader)
        {
            var style = new Style();

            // Assumes any attribute present is the id; when it is not, MoveToAttribute fails and
            // the value read is not the id.
            if (reader.HasAttributes)
            {
                reader.MoveToAttribute("id");
                style.Id = reader.Value;
            }

            // Reads until the matching end tag; each LineStyle found replaces the line style,
            // so the last one wins.
            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // Child element; only a line style is read, other styles are passed over
                        if (reader.Name.ToUpperInvariant() == "LINESTYLE")
                        {
                            style.KmlLineStyle = LineStyle.Read(reader);
                        }
                        break;

                    case XmlNodeType.EndElement:
                        if (reader.Name.ToUpperInvariant() == Tag.ToUpperInvariant())
                        {
                            return style;
                        }
                        break;
                }
            }

            // Running out of input before the closing Style tag means the file is cut short.
            throw new BadKmlFormatException(Tag);
        }

        #endregion Read
    }
}
