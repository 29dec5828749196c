/*
 * Packs backed-up setting files into a zip for sending out, and unpacks a received zip into the
 * backup area. Both methods work under fixed drive paths. They catch every exception, report it
 * through Trace, and signal failure with null or false rather than throwing.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Diagnostics;
using System.Threading;

namespace Classes
{
	public class IwSetting
	{
		public static string	m_targetName	= "NavNet4";
		
		private static string	m_workPathRoot			= @"D:" + Path.DirectorySeparatorChar + "TEMP";
		private static string	m_backupPathRoot		= @"D:";
		private static string	m_preferencesDirectory	= Path.DirectorySeparatorChar + "PREFERENCES";
		private static string	m_LorsatroDirectory		= Path.DirectorySeparatorChar + "PreferencesLorsatro";
		private static string[]	m_targetLorsatroFiles		= new string[]
		 {
			"bk_RALSABEXSettings-1.txt",
			"bk_RALSABEXSettings-2.txt",
			"bk_ProductInfo-1.txt",
			"bk_ProductInfo-2.txt",
			"bk_Sensor-1.txt",
			"bk_Sensor-2.txt",
			"bk_Settings-1.txt",
			"bk_Settings-2.txt"
		};
		private static string[]	m_targetNN4Files		= new string[]
		 {
		};
		private static string	m_zipFileToIOS			= @"IwSettingsToIOS.zip";
		private static string	m_zipFileFromIOS		= @"IwSettingsFromIOS.zip";

		public IwSetting()
		{
		}
		
		public static bool IsTarget(string name)
		{
			// Exact, case-sensitive match. A null name throws.
			return name.Equals(m_targetName);
		}
		
		public static string CreateIwSettings()
		{
			string	filePath = null;
			try
			{
				string	workPath = m_workPathRoot;
				if (!Directory.Exists(workPath))
				{
					Directory.CreateDirectory(workPath);
				}
				
				// The staging folder is deleted and recreated, so files left by an earlier run
				// never end up in the new archive.
				workPath += m_preferencesDirectory;
				if (Directory.Exists(workPath))
				{
					Directory.Delete(workPath, true);
				}
				
				Directory.CreateDirectory(workPath);
				workPath += m_LorsatroDirectory;
				
				Directory.CreateDirectory(workPath);
				
				string	backupPath = m_backupPathRoot + m_preferencesDirectory + m_LorsatroDirectory;
				
				for (int n = 0; n < m_targetLorsatroFiles.Count(); n++)
				{
					string	filename = backupPath + Path.DirectorySeparatorChar + m_targetLorsatroFiles[n];
					// Missing backup files are skipped. An existing file is retried every 100 ms
					// until the copy succeeds, so a file that stays locked keeps this loop
					// running.
					while (File.Exists(filename))
					{
						try
						{
							File.Copy(filename, workPath + Path.DirectorySeparatorChar + m_targetLorsatroFiles[n]);
							break;
						}
						catch (Exception ex)
						{
							Trace.WriteLine(ex.Message);
							Thread.Sleep(100);
						}
					}
				}

				// The zip goes to the work root, outside the directory being zipped, and any older
				// zip there is removed first.
				string	saveToFilePath = m_workPathRoot + Path.DirectorySeparatorChar + m_zipFileToIOS;
				
				if (File.Exists(saveToFilePath))
				{
					File.Delete(saveToFilePath);
				}
				
				if (ZipTool.ZipDir(workPath, saveToFilePath))
				{
					filePath = saveToFilePath;
				}

				// The staging tree is removed whether or not zipping succeeded. The returned path
				// stays null on failure.
				Directory.Delete(m_workPathRoot + m_preferencesDirectory, true);
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.Message);
			}
			
			return filePath;
		}
		
		public static bool ReflectIwSettings(byte[] data)
		{
			bool	res = true;

			try
			{
				if (!Directory.Exists(m_workPathRoot))
				{
					Directory.CreateDirectory(m_workPathRoot);
				}

				string	tempFile = m_workPathRoot + Path.DirectorySeparatorChar + m_zipFileFromIOS;
				
				if (File.Exists(tempFile))
				{
					File.Delete(tempFile);
				}
				
				File.WriteAllBytes(tempFile, data);
				
				string	backupPath = m_backupPathRoot + m_preferencesDirectory + m_LorsatroDirectory;
				
				// The archive is extracted into a TEMP folder under the backup directory, which is
				// emptied first. The received zip itself stays in the work root.
				backupPath += Path.DirectorySeparatorChar + "TEMP";
				if (Directory.Exists(backupPath))
				{
					Directory.Delete(backupPath, true);
				}
				
				ZipTool.Unzip(tempFile, backupPath);
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.Message);
				// res becomes false only when a step throws, for example when data is null.
				res = false;
			}
			
			return res;
		}
	}
}
