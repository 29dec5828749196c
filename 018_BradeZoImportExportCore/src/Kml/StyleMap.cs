/*
 * KML StyleMap made of key and styleUrl pairs. Read collects each Pair's key and styleUrl and
 * stores them when the Pair closes, and ConvertFromKml uses the normal entry to find a style by
 * name. Write emits only an empty StyleMap element.
 */
namespace BradeZo.ImportExport.Core.Kml
{
    using System;
    using System.Collections.Generic;
    using System.Xml;

    internal class StyleMap : BaseKmlObject
    {
        public StyleMap()
        {
            // Pairs starts empty so that Read can add entries.
            Pairs = new Dictionary<string, StyleUrl>();
        }

        public static string Tag { get { return "StyleMap"; } }

        public Dictionary<string, StyleUrl> Pairs { get; set; }
        
        internal override void Write(XmlWriter writer)
        {
            writer.WriteStartElement(Tag);

            foreach (var pair in Pairs)
            {
                // never write the pair tag!
            }

            writer.WriteEndElement();
        }

        internal static new StyleMap Read(XmlReader reader)
        {
            var styleMap = new StyleMap();
            // key and styleUrl carry over between pairs, so a Pair that lacks one of them reuses
            // the value from the previous pair.
            var key = string.Empty;
            StyleUrl styleUrl = null;
            if (reader.HasAttributes)
            {
                reader.MoveToAttribute("id");
                styleMap.Id = reader.Value;
            }

            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        switch (reader.Name.ToUpperInvariant())
                        {
                            case "KEY":
                                key = reader.ReadString();
                                break;
                            case "STYLEURL":
                                styleUrl = StyleUrl.Read(reader);
                                break;
                        }

                        break;
                    case XmlNodeType.EndElement:
                        if (reader.Name.ToUpperInvariant() == "PAIR")
                        {
                            // Dictionary.Add throws ArgumentException on a repeated key, for
                            // example two pairs keyed normal.
                            styleMap.Pairs.Add(key, styleUrl);
                        }
                        else if (reader.Name.ToUpperInvariant() == Tag.ToUpperInvariant())
                        {
                            return styleMap;
                        }

                        break;
                }
            }

            throw new BadKmlFormatException(Tag);
        }
    }
}
