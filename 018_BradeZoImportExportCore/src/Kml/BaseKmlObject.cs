/*
 * KML node types derive from this; each writes itself as XML and may carry an id attribute.
 */
namespace BradeZo.ImportExport.Core.Kml
{
    using System.Xml;

    internal abstract class BaseKmlObject
    {
        #region Internal methods implemented by child class

        internal abstract void Write(XmlWriter writer);

        #endregion

        #region Internal Properties

        internal string Id { get; set; }

        #endregion
    }
}
