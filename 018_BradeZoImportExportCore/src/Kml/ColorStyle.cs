/*
 * Base for KML colour styles. Read dispatches on the element under the reader and recognises only
 * LineStyle; for any other element or node type it returns null.
 */
namespace BradeZo.ImportExport.Core.Kml
{
    using System;
    using System.Xml;

    internal abstract class ColorStyle : BaseKmlObject
    {
        #region Properties

        /// <summary>
        /// Colour text, expected in aabbggrr hex.
        /// </summary>
        public string Color { get; set; }

        #endregion

        internal static ColorStyle Read(XmlReader reader)
        {
            ColorStyle colorStyle = null;
            switch (reader.NodeType)
            {
                case XmlNodeType.Element:
                    switch (reader.Name.ToUpperInvariant())
                    {
                        case "LINESTYLE":
                            colorStyle = LineStyle.Read(reader);
                            break;
                    }

                    break;
            }

            return colorStyle;
        }
    }
}
