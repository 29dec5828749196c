using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace FarDll
{
    /// <summary>
    /// Windows desktop calls shared by the unit's tools.
    /// </summary>
    public static class WindowsAPI
    {
        private const int SPI_SETDESKWALLPAPER = 20;
        private const int SPIF_UPDATEINIFILE = 0x01;
        private const int SPIF_SENDWININICHANGE = 0x02;

        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        private static extern int SystemParametersInfo(int uAction, int uParam, string lpvParam, int fuWinIni);

        /// <summary>
        /// Stores the style in the user's desktop settings, then sets the image as wallpaper and
        /// tells running programs of the change.
        /// </summary>
        public static void SetDesktopBackground(string file, DesktopBackgroundStyle style)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Control Panel\Desktop"))
            {
                key.SetValue("WallpaperStyle", style == DesktopBackgroundStyle.Stretched ? "2" : "0");
                key.SetValue("TileWallpaper", style == DesktopBackgroundStyle.Tiled ? "1" : "0");
            }
            SystemParametersInfo(SPI_SETDESKWALLPAPER, 0, file, SPIF_UPDATEINIFILE | SPIF_SENDWININICHANGE);
        }
    }
}
