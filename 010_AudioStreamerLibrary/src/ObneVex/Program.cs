/*
 * Program entry point: turns on visual styles, sets the default text rendering, and runs the
 * TELVOTEC main window's message loop until the window closes.
 */
using System;
using System.Windows.Forms;

using ObneVex.Forms;

namespace ObneVex
{
    static class Program
    {
        /// <summary>
        /// Runs the TELVOTEC main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new TelvotecDeviceFormMain());
        }
    }
}
