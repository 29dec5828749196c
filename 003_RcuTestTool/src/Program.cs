/*
 * Runs Form1 on an STA thread; the process ends when that form closes.
 */
using System;
using System.Windows.Forms;

namespace RcuTestTool
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new RcuTestTool.Form1());
        }
    }
}
