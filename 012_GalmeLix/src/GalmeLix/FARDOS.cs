using System.Collections;

namespace GalmeLix
{
    /// <summary>
    /// OS settings common to the units: the tool's own settings (ralsabex_ht) and the application's
    /// paths (app_ht), both read from FARPaths files, and the progress window. The unit classes
    /// fill the defaults and do the unit's own settings.
    /// </summary>
    abstract class FARDOS
    {
        // Keys of the settings tables (the Id of each FARPaths entry).
        protected const string LB_BKINIT = "BKINIT";
        protected const string LB_CONFIG1 = "CONFIG1";
        protected const string LB_CONFIG2 = "CONFIG2";
        protected const string LB_HDD_PATH = "HDD_PATH";
        protected const string LB_INSTWIZ = "INSTWIZ";
        protected const string LB_MESSAGE_DISPLAY = "MESSAGE_DISPLAY";
        protected const string LB_FECDATABASE = "FECDATABASE";

        protected Hashtable ralsabex_ht;
        protected Hashtable app_ht;
        protected IMsgForm msgFrm;

        protected FARDOS(string ralsabexConfPath, string appConfPath)
        {
            FARPaths.ReadPath(ralsabexConfPath, out ralsabex_ht);
            FARPaths.ReadPath(appConfPath, out app_ht);
        }

        public abstract void Reset();
        public abstract void AdjustFirst(string arg);
        public abstract void SetDisplay(Hashtable iw_ht);
        public abstract void SetWallpaper(Hashtable iw_ht);
        public abstract void SetLocale(Hashtable iw_ht);

        /// <summary>
        /// True when the tool's settings hold the key.
        /// </summary>
        protected bool GetRALSABEXConfig(string key, out string value)
        {
            value = (string)ralsabex_ht[key];
            return value != null;
        }

        /// <summary>
        /// The installation wizard's saved settings (IW_RESOLUTION, IW_WALLPAPER, IW_LOCALE) from
        /// the first backup in the data folder, or from the second when the first holds none.
        /// </summary>
        public Hashtable GetIWConfig()
        {
            string hdd, config1, config2;
            Hashtable iw_ht = new Hashtable();
            GetRALSABEXConfig(LB_HDD_PATH, out hdd);
            if (GetRALSABEXConfig(LB_CONFIG1, out config1))
            {
                FARPaths.ReadPath(hdd + config1, out iw_ht);
            }
            if (iw_ht.Count == 0 && GetRALSABEXConfig(LB_CONFIG2, out config2))
            {
                FARPaths.ReadPath(hdd + config2, out iw_ht);
            }
            return iw_ht;
        }

        /// <summary>
        /// Shows the message in the progress window unless message display is set to "disable".
        /// </summary>
        public void showNotification(string msg)
        {
            string display;
            if (GetRALSABEXConfig(LB_MESSAGE_DISPLAY, out display) && display == "disable")
            {
                return;
            }
            msgFrm.ShowNotification(msg);
        }

        public void closeNotification()
        {
            msgFrm.Hide();
            msgFrm.Close();
            msgFrm.Dispose();
        }
    }
}
