/*
 * Loads a table of Id-to-Path strings from an XML file. ReadPath deserializes the file as
 * FARPaths, which fills elements from its Paths elements, and GetHashTable copies each pair into a
 * Hashtable keyed by Id. A missing file, or a file with no Paths elements, gives an empty table.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;

namespace GalmeLix
{
    public class FARPathElement
    {
        public String Id;   // ID(ではなくKeys)
        public String Path; // パス
    }

    public class FARPaths
    {
        // タグ名を明示しないと自動でクラス名が付与される(FARPaths
        [XmlElement("Paths")]
        public FARPathElement[] elements;

        public Hashtable GetHashTable()
        {
            Hashtable ht = new Hashtable();
            if (this.elements == null) return ht;
            foreach (FARPathElement node in this.elements)
            {
                // Hashtable.Add throws on a repeated or null Id, so one such entry aborts the
                // whole load and the exception reaches the caller of ReadPath.
                ht.Add(node.Id, node.Path);
            }
            return ht;
        }

        public static void ReadPath(String filename, out Hashtable ht)
        {
            ht = new Hashtable();

            // 指定ファイルが存在しなければ処理をスキップ(戻り値は空のハッシュテーブルが格納される)
            if (File.Exists(filename))
            {
                FARPaths paths;
                XmlSerializer sz = new XmlSerializer(typeof(FARPaths));
                FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
                if (fs != null)
                {
                    paths = (FARPaths)sz.Deserialize(fs);
                    fs.Close();
                    ht = paths.GetHashTable();
                }
            }
        }
    }
}
