using System.IO;
using System.Xml;

namespace Ralsabex.Wrapper
{
    /// <summary>
    /// Installation-wizard backup files (InstWizardBkUP1.xml, InstWizardBkUP2.xml): a list of
    /// Id/Path pairs, the form GalmeLix reads back into its table (FARPaths).
    /// </summary>
    internal static class IWConfig
    {
        /// <summary>Sets the entry named id to value, adding the entry or the file as needed.</summary>
        public static void SaveMyBackupXml(string fileName, string id, string value)
        {
            XmlDocument doc = new XmlDocument();
            if (File.Exists(fileName))
            {
                doc.Load(fileName);
            }
            else
            {
                doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
                doc.AppendChild(doc.CreateElement("FARPaths"));
            }

            XmlNode path = null;
            foreach (XmlNode entry in doc.DocumentElement.SelectNodes("Paths"))
            {
                if (entry["Id"] != null && entry["Id"].InnerText == id)
                {
                    path = entry["Path"];
                }
            }
            if (path == null)
            {
                XmlElement entry = doc.CreateElement("Paths");
                entry.AppendChild(doc.CreateElement("Id")).InnerText = id;
                path = entry.AppendChild(doc.CreateElement("Path"));
                doc.DocumentElement.AppendChild(entry);
            }
            path.InnerText = value;
            doc.Save(fileName);
        }
    }
}
