/*
 * Starts the self-test window unless another process with the same name is already running.
 * GetProcessesByName includes the current process, so a count above one means a second copy, which
 * then exits silently.
 */
using System;
using System.Windows.Forms;

namespace NN4SelfTest
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // 自分のプロセスを取得
            System.Diagnostics.Process cProcess = System.Diagnostics.Process.GetCurrentProcess();
            // 同名のプロセスを取得
            System.Diagnostics.Process[] ps = System.Diagnostics.Process.GetProcessesByName(cProcess.ProcessName);
            // チェック
            if (ps.Length > 1)
            {
                // 起動しない
                return;
            }

            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            System.Windows.Forms.Application.Run(new SelfTest());
        }
    }
}
