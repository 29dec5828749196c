/*
 * Chooses between the interactive copy form and an unattended run. With no arguments it shows
 * FormChartCopy. With "-auto" first, it finds a settings text file and reads three lines: source
 * folder, mode line and delete flag. It runs FormAutoCopy with them, then deletes the file unless
 * the flag keeps it. Any other first argument exits without doing anything.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace ChartCopyTool
{
    static class Program
    {
        /// <summary>
        /// Returns the first candidate that exists, checked in fixed order, or null when none does.
        /// </summary>
        private static string SearchPathText()
        {
            string path_txt;

            if (File.Exists(@"D:\TEMP\chartdemopath.txt"))
            {
                path_txt = @"D:\TEMP\chartdemopath.txt";
            }
            else if (File.Exists(@"E:\chartdemopath.txt"))
            {
                path_txt = @"E:\chartdemopath.txt";
            }
            else if (File.Exists(@"F:\chartdemopath.txt"))
            {
                path_txt = @"F:\chartdemopath.txt";
            }
            else if (File.Exists(@"G:\chartdemopath.txt"))
            {
                path_txt = @"G:\chartdemopath.txt";
            }
            else if (File.Exists(@"H:\chartdemopath.txt"))
            {
                path_txt = @"H:\chartdemopath.txt";
            }
            else if (File.Exists(@"I:\chartdemopath.txt"))
            {
                path_txt = @"I:\chartdemopath.txt";
            }
            else
            {
                path_txt = null;
            }

            return path_txt;
        }

        /// <summary>
        /// Windows Forms and its folder dialogs need a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length != 0)
            {
                if (args[0].Equals("-auto"))
                {
                    string path_txt = SearchPathText();
                    string single_path = null;
                    string copy_mode = null;
                    string delete_flg = null;
                    string[] mode;
                    bool delete = true;

                    if (path_txt != null)
                    {
                        // The reader is disposed before File.Delete below so the file is no longer
                        // open, and lines past the end read as null.
                        using (StreamReader sr = new StreamReader(path_txt))
                        {
                            single_path = sr.ReadLine();
                            copy_mode = sr.ReadLine();
                            delete_flg = sr.ReadLine();
                        }

                        // A file with fewer than two lines leaves copy_mode null, which gives no
                        // mode fields.
                        mode = copy_mode != null ? copy_mode.Split(' ') : new string[0];

                        if (single_path != null)
                        {
                            Application.EnableVisualStyles();
                            Application.SetCompatibleTextRenderingDefault(false);
                            try
                            {
                                // One field gives the mode with copying, and two give the mode and
                                // the update flag, so "1" is OverWrite and "2 1" is Replace with
                                // moving. Any other count runs nothing. A field int.Parse rejects,
                                // such as from an empty line, throws into the empty catch, so no
                                // form appears.
                                switch (mode.Length)
                                {
                                case 1:
                                    Application.Run(new FormAutoCopy(single_path, int.Parse(mode.GetValue(0).ToString()), 0));
                                    break;
                                case 2:
                                    Application.Run(new FormAutoCopy(single_path, int.Parse(mode.GetValue(0).ToString()), int.Parse(mode.GetValue(1).ToString())));
                                    break;
                                }
                            }
                            catch
                            {
                            }
                        }

                        // Only a third line of exactly "0" keeps the file, while a missing line or
                        // any other value deletes it.
                        if (delete_flg != null)
                        {
                            if (delete_flg == "0")
                            {
                                delete = false;
                            }
                        }

                        // Deletion happens whenever the file was found, whether or not a form ran
                        // or the copy succeeded.
                        if (delete)
                        {
                            File.Delete(path_txt);
                        }
                    }
                }
            }
            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                try
                {
                    // The empty catch swallows any exception escaping the form, so the process
                    // ends quietly.
                    Application.Run(new FormChartCopy());
                }
                catch
                {
                }
            }
        }
    }
}
