namespace BradeZo.ImportExport.Core.Kml
{
    using System;
    using System.Xml;

    /// <summary>
    /// Represents Kml Feature.
    /// </summary>
    internal abstract class Feature : BaseKmlObject
    {
        public string Name { get; set; }

        public StyleSelector StyleSelector { get; set; }

        public StyleUrl StyleUrl { get; set; }

        /// <summary>
        /// Reads forward to the first Placemark and returns it, reading past any element that is not
        /// a Placemark; returns null at end of input.
        /// </summary>
        internal static Feature Read(XmlReader reader)
        {
            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        switch (reader.Name.ToUpperInvariant())
                        {
                            // The name is compared in upper case, so the match ignores case.
                            case "PLACEMARK":
                                return Placemark.Read(reader);
                            default:
                                break;
                        }

                        break;
                    case XmlNodeType.Attribute:
                        break;
                    case XmlNodeType.Text:
                        break;
                    case XmlNodeType.EndElement:
                        break;
                }
            }

            return null;
        }
    }
}
