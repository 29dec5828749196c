using System.Collections;
using System.IO;

namespace GalmeLix
{
    /// <summary>
    /// The boot-time settings tool. The unit is told by the product installed on it (NN4, GD-700,
    /// otherwise FAR-14X7), and its OS class does the unit's own settings.
    /// </summary>
    class GalmeLix
    {
        private const string NN4_PATH = @"C:\Program Files\Lorsatro\NN4";
        private const string GD700_PATH = @"C:\Program Files\Lorsatro\GD-700";

        private FARDOS CreateOS()
        {
            if (Directory.Exists(NN4_PATH))
            {
                return new NN4_OS();
            }
            if (Directory.Exists(GD700_PATH))
            {
                return new GD700_OS();
            }
            return new FAR_OS();
        }

        /**
         * OS adjustment after installation (-ADJ, -ADF)
         */
        public void AdjustFirst(string arg)
        {
            CreateOS().AdjustFirst(arg);
        }

        /**
         * Applies the installation wizard's display, wallpaper and locale settings.
         */
        public void MainGalmeLix()
        {
            FARDOS os = CreateOS();
            os.showNotification("applying OS settings.");
            Hashtable iw_ht = os.GetIWConfig();
            os.SetDisplay(iw_ht);
            os.SetWallpaper(iw_ht);
            os.SetLocale(iw_ht);
            os.closeNotification();
        }
    }
}
