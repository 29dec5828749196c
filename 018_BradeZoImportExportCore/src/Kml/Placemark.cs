/*
 * KML Placemark holding one geometry plus either an inline style or a style reference. Write emits
 * the name, the content and then the style. Read collects name, Style, styleUrl and gx:Track
 * children until the closing Placemark tag, and its result is what ConvertFromKml receives.
 */
namespace BradeZo.ImportExport.Core.Kml
{
    using System;
    using System.Xml;

    internal class Placemark : Feature
    {
        #region Tags

        public static string Tag
        {
            get { return "Placemark"; }
        }

        #endregion

        #region Tags Property

        /// <summary>
        /// The placemark's geometry; Read sets it only from a gx:Track child and otherwise leaves
        /// it null.
        /// </summary>
        public BaseKmlObject Content { get; set; }

        #endregion



        internal override void Write(XmlWriter writer)
        {
            writer.WriteStartElement(Tag);

            if (!string.IsNullOrEmpty(Name))
            {
                writer.WriteStartElement("name");
                writer.WriteValue(Name);
                writer.WriteEndElement();
            }

            // Content and StyleSelector must both be set before writing; the Placemark built by
            // ConvertToKml has both.
            Content.Write(writer);
            StyleSelector.Write(writer);

            writer.WriteEndElement();
        }

        internal new static Placemark Read(XmlReader reader)
        {
            var placemark = new Placemark();
            if (reader.HasAttributes)
            {
                reader.MoveToAttribute("id");
                placemark.Id = reader.Value;
            }

            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        switch (reader.Name.ToUpperInvariant())
                        {
                            case "NAME":
                                placemark.Name = reader.ReadString();
                                break;
                            case "STYLE":
                                // StyleSelector.Read dispatches on the current Style element.
                                placemark.StyleSelector = StyleSelector.Read(reader);
                                break;
                            case "STYLEURL":
                                // The styleUrl is kept as text; ConvertFromKml resolves it when
                                // there is no inline Style.
                                placemark.StyleUrl = StyleUrl.Read(reader);
                                break;
                            // Matched with its gx prefix; other geometries and unknown elements
                            // are passed over by the loop.
                            case "GX:TRACK":
                                placemark.Content = Geometry.Read(reader);
                                break;
                        }

                        break;
                    case XmlNodeType.EndElement:
                        // End of input before this tag throws BadKmlFormatException.
                        if (reader.Name.ToUpperInvariant() == Tag.ToUpperInvariant())
                        {
                            return placemark;
                        }

                        break;
                }
            }

            throw new BadKmlFormatException(Tag);
        }
    }
}
