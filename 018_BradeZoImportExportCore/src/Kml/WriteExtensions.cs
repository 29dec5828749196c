/*
 * Writes the opening and closing wrappers of KML output. The header writes the XML declaration and
 * a comment, opens kml and Document, declares the gx prefix and writes the document name. The end
 * header closes the two elements it opened, so the two calls must surround the placemarks.
 */
namespace BradeZo.ImportExport.Core.Kml
{
    using System.Xml;

    internal static class WriteExtensions
    {
        public static void WriteKmlHeader(this XmlWriter xmlWriter, string documentName)
        {
            xmlWriter.WriteStartDocument(false);
            xmlWriter.WriteComment(ImportExportResource.KmlComment);
            xmlWriter.WriteStartElement("kml");
            xmlWriter.WriteAttributeString("xmlns", Helper.KmlGoogleExtensionShortNamespace, null, Helper.KmlGoogleExtensionNamespace);
            xmlWriter.WriteStartElement(Document.Tag);
            xmlWriter.WriteStartElement("name");
            xmlWriter.WriteValue(documentName);
            xmlWriter.WriteEndElement();
        }

        public static void WriteKmlEndHeader(this XmlWriter xmlWriter)
        {
            // Document
            xmlWriter.WriteEndElement();

            // Kml
            xmlWriter.WriteEndElement();
        }
    }
}
