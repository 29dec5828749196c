using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace BradeZo.QualityAnalyzer
{
    /// <summary>
    /// File helpers of the analyzer: report names, file search below the run folder and XML load
    /// and save.
    /// </summary>
    internal static class File2
    {
        // constants

        private const string _VisualStudioHostSuffix = ".vshost.exe";

        // static methods

        /// <summary>
        /// Gives folder\baseNameYYYYMMDD_hhmmss.extension, stamped with the UTC time.
        /// </summary>
        internal static string BuildTimeStampedFileName(string folder, string baseName, string extension)
        {
            return Path.Combine(folder, baseName + DateTime.UtcNow.ToSortableString() + "." + extension);
        }

        /// <summary>
        /// Files of the folder and of all its subfolders that match any of the patterns.
        /// </summary>
        internal static IEnumerable<string> EnumerateFiles(string folder, params string[] patterns)
        {
            return patterns.SelectMany(pattern => Directory.EnumerateFiles(folder, pattern, SearchOption.AllDirectories));
        }

        internal static void SaveXDocument(XElement root, string filePathName)
        {
            new XDocument(new XDeclaration("1.0", "utf-8", null), root).Save(filePathName);
        }

        /// <summary>
        /// Null when the file does not exist; a file that cannot be read or parsed throws
        /// InvalidOperationException.
        /// </summary>
        internal static XDocument ParseXDocument(string filePathName)
        {
            if (!File.Exists(filePathName)) { return null; }
            try { return XDocument.Load(filePathName); }
            catch (XmlException ex) { throw new InvalidOperationException(ex.Message, ex); }
            catch (IOException ex) { throw new InvalidOperationException(ex.Message, ex); }
            catch (UnauthorizedAccessException ex) { throw new InvalidOperationException(ex.Message, ex); }
        }

        /// <summary>
        /// True for the *.vshost.exe hosting process that Visual Studio puts beside a debugged
        /// program.
        /// </summary>
        internal static bool IsVisualStudioHost(string fileName)
        {
            return fileName != null && fileName.EndsWith(_VisualStudioHostSuffix, StringComparison.OrdinalIgnoreCase);
        }
    }
}
