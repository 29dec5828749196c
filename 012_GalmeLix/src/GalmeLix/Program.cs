/*
 * Entry point. It logs any unhandled exception to the Windows event log under the RALSABEXSettings
 * source, then creates GalmeLix. It runs the OS adjustment for -ADJ or -ADF, or the main routine
 * when there are no arguments.
 */
using System;
using System.Windows.Forms;
using DllAccess;

using System.Security.AccessControl;
using System.Security.Policy;
using System.Security.Principal;

namespace GalmeLix
{
    static class Program
    {
        static void OnUnhandledException(object sender, UnhandledExceptionEventArgs args)
        {
            Exception e = (Exception)args.ExceptionObject;
            // The full exception text, including the stack trace, is written.
            System.Diagnostics.EventLog.WriteEntry(
                        "RALSABEXSettings",
                        e.ToString());
        }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            AppDomain currentDomain = AppDomain.CurrentDomain;
            currentDomain.UnhandledException += OnUnhandledException;
            
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            GalmeLix appfec = new GalmeLix();
            if (args.Length != 0)
            {

                // Any other first argument makes the program do nothing beyond constructing
                // GalmeLix.
                if (args[0].Equals("-ADJ") ||
                    args[0].Equals("-ADF"))
                {
                    appfec.AdjustFirst(args[0]);
                }
            }
            else
            {
                appfec.MainGalmeLix();
            }
        }
    }
}
