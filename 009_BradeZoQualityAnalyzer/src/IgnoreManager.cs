/*
 * Decides whether an assembly should be skipped and why. The constructor reads the Reason elements
 * under the first Ignore element of the config into two case-insensitive maps: one for Library
 * names and one for Folder paths, each mapped to an IgnoreReason. GetIgnoreReason checks the file
 * name, then the Visual Studio host check, then the exact directory.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace BradeZo.QualityAnalyzer
{
    // this class provide the user the possibility to skip the analysis for some files and folders
    internal sealed class IgnoreManager
    {
		// constructor	

		public IgnoreManager(XDocument configDocument, string executingPath)
		{
            IgnoredFiles = new InsensitiveStringDictionary<IgnoreReason>();
            IgnoredFolders = new InsensitiveStringDictionary<IgnoreReason>();

            // Reasons are read in enum declaration order. Names that are already present are not
            // replaced, so the first reason that lists a name wins.
            foreach (IgnoreReason reason in Enum.GetValues(typeof(IgnoreReason)))
            {
                string reasonKey = GetReasonKeyInXml(reason);
                // A config with no Ignore element makes ignoreElement null and the reason is
                // skipped.
                var ignoreElement = configDocument.Descendants("Ignore").FirstOrDefault();                
                if (ignoreElement == null) { continue; }
                var reasonElements = ignoreElement.Descendants("Reason").Where(delegate(XElement e) { return e.ReadAttributeValue("Value") == reasonKey; });

                var files = reasonElements.Descendants("Library").ToList();
                foreach (var we in files)
                {
                    string name = we.ReadAttributeValue("Name");
                    if (!string.IsNullOrEmpty(name) && !IgnoredFiles.ContainsKey(name)) { IgnoredFiles.Add(name, reason); }
                }

                var folders = reasonElements.Descendants("Folder").ToList();
                foreach (var fe in folders)
                {
                    string folder = fe.ReadAttributeValue("Name");
                    // A relative folder is resolved against executingPath, so it can match the
                    // directory that GetIgnoreReason gets from Path.GetDirectoryName.
                    folder = (folder == null) ? null : Path.Combine(executingPath, folder);
                    if (!string.IsNullOrEmpty(folder) && !IgnoredFolders.ContainsKey(folder)) { IgnoredFolders.Add(folder, reason); }
                }
            }
        }
        /// <summary>
        /// Maps a reason to the Value attribute expected in the XML. Any other enum value gives
        /// null.
        /// </summary>
        private static string GetReasonKeyInXml(IgnoreReason reason)
        {
            switch (reason)
            {
                case IgnoreReason.TierAssembly:                return "Tier";
                case IgnoreReason.NotRedistributedAssembly:    return "NotRedistributed";
            }
            return null;
        }
        
        // properties
		
        private InsensitiveStringDictionary<IgnoreReason> IgnoredFiles { get; set; }
        private InsensitiveStringDictionary<IgnoreReason> IgnoredFolders { get; set; }

		// methods			
        
        internal IgnoreReason? GetIgnoreReason(string dllPathName)
		{
            string fileName = Path.GetFileName(dllPathName);
            string directory = Path.GetDirectoryName(dllPathName);
            dllPathName = null;

            // evaluate ignored files
            IgnoreReason tmpIgnoreReason;
            // A match on the file name takes precedence over the host check and over any folder
            // match.
            if (IgnoredFiles.TryGetValue(fileName, out tmpIgnoreReason))
            {
                return tmpIgnoreReason;
            }
            if (File2.IsVisualStudioHost(fileName))
            {
                return IgnoreReason.TierAssembly;
            }

            // evaluate ignored folders
            if (IgnoredFolders.TryGetValue(directory, out tmpIgnoreReason))
            {
                return tmpIgnoreReason;
            }

            // return the default value
            return null;
		}
	}
}
