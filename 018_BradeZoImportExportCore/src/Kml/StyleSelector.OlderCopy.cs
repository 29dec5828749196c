/*
 * Passes a reader sitting on an element to the matching style reader. Only a Style element,
 * matched case-insensitively, gives a result.
 */
using System.Xml;

namespace BradeZo.ImportExport.Core.Kml
{
    abstract class StyleSelector : BaseKmlObject
    {
        internal static StyleSelector Read(XmlReader reader)
        {
            StyleSelector styleSelector = null;

            switch (reader.NodeType)
            {
                case XmlNodeType.Element:
                    var name = reader.Name.ToUpperInvariant();
                    switch (name)
                    {
                        case "STYLE":
                            return Style.Read(reader);
                    }
                    break;
            }

            // Null means the node was not a Style element, and the reader has not moved.
            return styleSelector;
        }
    }
}
