/*
 * Base for KML style selectors. Read dispatches on the element under the reader, builds a Style
 * only for a Style element, and returns null otherwise.
 */
namespace BradeZo.ImportExport.Core.Kml
{
    using System;
    using System.Xml;

    /// <summary>
    /// Represents Kml style 
    /// </summary>
    internal abstract class StyleSelector : BaseKmlObject
    {
        internal static StyleSelector Read(XmlReader reader)
        {
            StyleSelector styleSelector = null;
            switch (reader.NodeType)
            {
                case XmlNodeType.Element:
                    switch (reader.Name.ToUpperInvariant())
                    {
                        case "STYLE":
                            styleSelector = Style.Read(reader);
                            break;
                    }

                    break;
            }

            return styleSelector;
        }
    }
}
