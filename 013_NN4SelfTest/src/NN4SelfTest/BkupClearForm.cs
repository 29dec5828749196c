/*
 * Backup clear dialog. All seven categories start checked; pressing Clear deletes fixed sets of
 * files, by folder and wildcard pattern, for each category still checked, then closes the form,
 * while Exit just closes it. BkClearItem indexes the checklist, so its members must stay in the
 * same order as the items the designer adds. Each deletion goes through DeleteBkupFile, which
 * clears the read-only attribute first and discards any exception, so the dialog never reports
 * what could not be removed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using DllAccess;

namespace NN4SelfTest
{
    /// <summary>
    /// Backup Clear画面クラス
    /// </summary>
    public partial class BkupClearForm : Form
    {
        /// <summary>
        /// Member order is the row index in checkedListBox_BkClear: Settings 0 through Odometer 6,
        /// matching the item list added in InitializeComponent. Reordering either one without the
        /// other would check or read the wrong row.
        /// </summary>
        private enum BkClearItem
        {
            Settings,
            Sensros,
            App,
            Tracks,
            WayPoints,
            RunningTime,
            Odometer,
        };
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BkupClearForm()
        {
            // The items must exist before SetItemChecked is called with these indices, so this
            // call has to come first.
            InitializeComponent();
            checkedListBox_BkClear.SetItemChecked((int)BkClearItem.Settings, true);
            checkedListBox_BkClear.SetItemChecked((int)BkClearItem.Sensros, true);
            checkedListBox_BkClear.SetItemChecked((int)BkClearItem.App, true);
            checkedListBox_BkClear.SetItemChecked((int)BkClearItem.Tracks, true);
            checkedListBox_BkClear.SetItemChecked((int)BkClearItem.WayPoints, true);
            checkedListBox_BkClear.SetItemChecked((int)BkClearItem.RunningTime, true);
            checkedListBox_BkClear.SetItemChecked((int)BkClearItem.Odometer, true);
        }

        /// <summary>
        /// Bacukup Clear Buttonクリック時のメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_BkClear_Click(object sender, EventArgs e)
        {
            // Runs before any deletion, even when no category is checked.
            BackupDllAccess.BkStopAllObject();
            if (checkedListBox_BkClear.GetItemChecked((int)BkClearItem.Settings))
            {
                // Settingファイル
                string strBkupDir = "D:\\Preferences\\PreferencesLorsatro\\";
                // Patterns are matched by Directory.GetFiles. On Windows a three-letter extension
                // pattern such as "*.conf"-style "*.xxx" also matches longer extensions that begin
                // with those letters.
                DeleteBkupFile(strBkupDir, "bk_Setting*.*");
                DeleteBkupFile(strBkupDir, "bk_RALSABEXSetting*.*");
                DeleteBkupFile(strBkupDir, "bk_NameField*.*");
                DeleteBkupFile(strBkupDir, "bk_IWSettings*.*");
                DeleteBkupFile(strBkupDir, "bk_ProductInfo*.*");
                DeleteBkupFile(strBkupDir, "*.conf");
                DeleteBkupFile(strBkupDir, "bkinit*.*");
                DeleteBkupFile(strBkupDir, "Imported*");
                // Only top-level files are removed, because GetFiles with a pattern does not
                // recurse. Subfolders of D:\DATA\ and D:\TEMP\ and their contents stay.
                DeleteBkupFile("D:\\DATA\\", "*.*");
                DeleteBkupFile("D:\\TEMP\\", "*.*");
            }

            if (checkedListBox_BkClear.GetItemChecked((int)BkClearItem.Sensros))
            {
                // Sensorファイル
                DeleteBkupFile("D:\\Preferences\\PreferencesLorsatro\\", "bk_Sensor*.*");
            }

            if (checkedListBox_BkClear.GetItemChecked((int)BkClearItem.App))
            {
                // Appファイル
                DeleteBkupFile("D:\\Preferences\\PreferencesNN4\\", "*.*");
                DeleteBkupFile("D:\\DataUser\\MetaCatalog\\", "*.*");
                DeleteBkupFile("D:\\DataUser\\Recorder\\", "*.*");
                DeleteBkupFile("D:\\DataUser\\Weather\\", "*.*");
                DeleteBkupFile("D:\\DataUser\\Temp\\", "*.*");
                DeleteBkupFile("D:\\DataUser\\Weather\\", "*.*");
                DeleteBkupFile("D:\\DataUser\\WiFiProfiles\\", "*.*");
            }

            if (checkedListBox_BkClear.GetItemChecked((int)BkClearItem.Tracks))
            {
                // Trackファイル
                DeleteBkupFile("D:\\DataUser\\Database\\", "Track*.*");
            }

            if (checkedListBox_BkClear.GetItemChecked((int)BkClearItem.WayPoints))
            {
                // Waypointフォイル
                DeleteBkupFile("D:\\DataUser\\Database\\", "Waypoint*.*");
            }

            if (checkedListBox_BkClear.GetItemChecked((int)BkClearItem.RunningTime))
            {
                // RunningTimeファイル
                DeleteBkupFile("D:\\Preferences\\PreferencesNN4\\permanent\\", "bk_RunningTime*.*");
                DeleteBkupFile("D:\\DATA\\permanent\\", "bk_RunningTime*.*");
                DeleteBkupFile("D:\\DataUser\\BootTime\\", "*.*");
            }

            if (checkedListBox_BkClear.GetItemChecked((int)BkClearItem.Odometer))
            {
                // odometerファイル
                DeleteBkupFile("D:\\Preferences\\PreferencesNN4\\permanent\\", "bk_Odometer*.*");
                DeleteBkupFile("D:\\DATA\\permanent\\", "bk_Odometer*.*");
            }

            // Closes after every checked category has been processed, however many deletions
            // failed.
            Close();
        }
        /// <summary>
        /// Backup用ファイル削除
        /// </summary>
        /// <param name="bkdir">Backup用データ格納先</param>
        /// <param name="bkfile">削除ファイル</param>
        private void DeleteBkupFile(string bkdir, string bkfile)
        {
            // Any exception, such as a missing folder or a file that cannot be deleted, ends the
            // loop for this pattern and is discarded. Files that match the same pattern but come
            // after the failing one stay on disk.
            try
            {
                // Folder and pattern are taken as one path, as the writers name their files (on a
                // host where backslash is no separator, those are names in the working folder).
                string pattern = Path.Combine(Environment.CurrentDirectory, bkdir + bkfile);
                // On Windows the D: paths are rooted, so Path.Combine returns them unchanged.
                // GetDirectoryName and GetFileName then split the result back apart:
                // "D:\DataUser\Database\" plus "Track*.*" becomes folder "D:\DataUser\Database"
                // and pattern "Track*.*".
                string[] files = System.IO.Directory.GetFiles(Path.GetDirectoryName(pattern), Path.GetFileName(pattern));
                FileInfo fi;
                foreach (string strDir in files)
                {
                    fi = new FileInfo(strDir);
                    // 読み取り専用属性がある場合は、読み取り専用属性を解除する
                    if ((fi.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        // Setting Normal also clears other attributes such as Hidden. File.Delete
                        // would throw on a read-only file.
                        fi.Attributes = FileAttributes.Normal;
                    }
                    System.IO.File.Delete(strDir);
                }
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Backup用ディレクトリ削除
        /// </summary>
        /// <param name="bkdir">Backup用データ格納先</param>
        private void DeleteBkupDirectory(string bkdir)
        {
            // Attributes are cleared over the whole tree first because a recursive Delete fails on
            // read-only entries. Any failure in either step is discarded.
            try
            {
                // Dataフォルダ削除
                DirectoryInfo cDirectoryInfo = new DirectoryInfo(bkdir);
                RemoveReadonlyAttribute(cDirectoryInfo);
                cDirectoryInfo.Delete(true);
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Backup用ディレクトリ以下のファイル、フォルダの属性を削除
        /// </summary>
        /// <param name="cDirectoryInfo">Backup用ディレクトリ</param>
        private void RemoveReadonlyAttribute(DirectoryInfo cDirectoryInfo)
        {
            // Each level has its own try block, so an exception inside one subfolder stops only
            // that subfolder's walk. The parent's loop moves on to the next sibling.
            try
            {
                //dirについている属性を削除
                if ((cDirectoryInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    cDirectoryInfo.Attributes = FileAttributes.Normal;
                }
                //dir内のすべてのファイル、フォルダの属性を削除
                foreach (FileInfo fsi in cDirectoryInfo.GetFiles())
                {
                    if ((fsi.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        fsi.Attributes = FileAttributes.Normal;
                    }
                }
                foreach (DirectoryInfo di in cDirectoryInfo.GetDirectories())
                {
                    RemoveReadonlyAttribute(di);
                }
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Backup Clear Exit時のメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_BkClearExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
