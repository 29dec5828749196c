using System;
using System.Windows;

namespace WpfTouchBB
{
    // The start: opens the touch test window.
    static class App
    {
        [STAThread]
        static void Main()
        {
            new Application().Run(new MainWindow());
        }
    }
}
