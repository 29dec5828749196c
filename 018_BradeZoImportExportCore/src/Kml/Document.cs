/*
 * KML Document container. Write emits the Document element with its optional name and then each
 * child object in list order. Read fills a Document from the reader until the matching closing
 * tag.
 */
namespace BradeZo.ImportExport.Core.Kml
{
    using System;
    using System.Collections.Generic;
    using System.Xml;

    internal class Document : Container
    {
        #region Tags

        public static string Tag
        {
            get { return "Document"; }
        }

        #endregion

        #region Tags Property

        /// <summary>
        /// Child objects in the order they are written; the list must be non-null before Write.
        /// </summary>
        public List<BaseKmlObject> Content { get; set; }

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

            foreach (var baseKmlObject in Content)
            {
                baseKmlObject.Write(writer);
            }

            writer.WriteEndElement();
        }

        internal static Document Read(System.Xml.XmlReader reader)
        {
            // Content starts empty so that Read can append the results of Feature.Read.
            var document = new Document { Content = new List<BaseKmlObject>() };
            if (reader.HasAttributes)
            {
                reader.MoveToAttribute("id");
                document.Id = reader.Value;
            }

            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        switch (reader.Name.ToUpperInvariant())
                        {
                            case "NAME":
                                // ReadString takes the text content of the name element.
                                document.Name = reader.ReadString();
                                break;
                            case "STYLE":
                                document.StyleSelector = StyleSelector.Read(reader);
                                break;
                            default:
                                // Any other element goes to Feature.Read, which reads forward to
                                // the next Placemark and returns it, or null at end of input, so
                                // null entries can be added.
                                document.Content.Add(Feature.Read(reader));
                                break;
                        }

                        break;
                    case XmlNodeType.EndElement:
                        // Tag names are compared case-insensitively; reaching end of input without
                        // this closing tag throws BadKmlFormatException.
                        if (reader.Name.ToUpperInvariant() == Tag.ToUpperInvariant())
                        {
                            return document;
                        }

                        break;
                }
            }

            throw new BadKmlFormatException(Tag);
        }
    }
}
