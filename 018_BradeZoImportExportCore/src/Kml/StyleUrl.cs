/*
 * Reference to a style by URL text, such as #name.
 */
namespace BradeZo.ImportExport.Core.Kml
{
    using System.Xml;

    internal class StyleUrl : BaseKmlObject
    {
        #region Tags

        public new static string Tag
        {
            get { return "styleUrl"; }
        }
        #endregion

        #region Tags Property

        public string Url { get; set; }

        #endregion

        internal override void Write(XmlWriter writer)
        {
            writer.WriteStartElement(Tag);
            writer.WriteValue(Url);
            writer.WriteEndElement();
        }

        internal static new StyleUrl Read(XmlReader reader)
        {
            // Reads no id; ReadString consumes the element's text, so the caller's loop resumes
            // after it.
            return new StyleUrl { Url = reader.ReadString() };
        }
    }
}
