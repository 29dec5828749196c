/*
 * Starts the tray application once per process name, reads the launch switch, and runs a message
 * loop with no main form.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace ImportExport {
    static class Program {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main() {
            // 2重起動チェック！
            System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
            String processName = currentProcess.ProcessName;
            System.Diagnostics.Process[] ps = System.Diagnostics.Process.GetProcessesByName(processName);
            // If another process with this name is already running, this instance exits before
            // creating anything.
            if (ps.Length > 1) {
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Param check
            String[] arrArg = Environment.GetCommandLineArgs();
            Classes.Param_Launch param = default(Classes.Param_Launch);
            param.blnImportExport = true;

            if (arrArg.Length > 1) {
                for (int i = 1; i < arrArg.Length; i++) {
                    // The comparison is done in upper case, so /c and /C both clear
                    // blnImportExport; other arguments are ignored.
                    if (arrArg[i].ToUpper() == "/C") param.blnImportExport = false;
                }
            }

            try { 
                new frmMain(param);
                // Runs without a main form, so frmMain lives on through its tray icon until
                // Application.Exit is called.
                Application.Run();
            } catch (Exception ex) {
                Trace.WriteLine(ex.Message);
            }
        }
    }
}
