/*
 * Adapts the FARDOS base to the GD-700 unit. The constructor fills in default configuration values
 * when the XML files are absent and makes sure the data folder exists. The overrides apply
 * display, wallpaper and write-filter settings through WinSettingDllAccess. Every reset goes
 * through resetGeneralPurpose, which sets the EWF state, asks the OS to reboot or power off, and
 * then sits in a loop that shows the elapsed seconds. SetLocale does nothing on this unit.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using FarDll;
using DllAccess;

namespace GalmeLix
{
    class GD700_OS : FARDOS
    {
        /// <summary>
        /// Load from XML File
        /// </summary>
        private const string RALSABEX_CONF_PATH  = "./GalmeLix.xml";
        private const string APP_CONF_PATH  = @"C:\Program Files\Lorsatro\GD-700\RalsabexDll\FARPaths.xml";
        private const string FECEXP_APL_PATH = @"C:\RALSABEX\fecexp.exe";
        /// <summary>
        /// Blocks until Windows has no device installations pending; a timeout of uint.MaxValue
        /// means it waits without limit.
        /// </summary>
        [DllImport ("cfgmgr32.dll")]
        public static extern UInt32 CMP_WaitNoPendingInstallEvents(uint dwTimeout);

        public GD700_OS() : base(RALSABEX_CONF_PATH, APP_CONF_PATH)
        {
            CMP_WaitNoPendingInstallEvents(uint.MaxValue);
            // Defaults go into the hashtables only when the file is absent; when the file exists
            // these keys are not written here.
            if (!System.IO.File.Exists(RALSABEX_CONF_PATH))
            {
                ralsabex_ht[LB_BKINIT] = "bkinit.txt";
                ralsabex_ht[LB_CONFIG1] = "InstWizardBkUP1.xml";
                ralsabex_ht[LB_CONFIG2] = "InstWizardBkUP2.xml";
                ralsabex_ht[LB_HDD_PATH] = @"D:\DATA\";
                ralsabex_ht[LB_INSTWIZ] = @"C:\Program Files\Lorsatro\GD-700\RalsabexDll\InstallationWizard.exe";
                ralsabex_ht[LB_MESSAGE_DISPLAY] = @"disable";
            }
            if (!System.IO.File.Exists(APP_CONF_PATH))
            {
                app_ht[LB_FECDATABASE] = @"D:\DATA\";
            }
            string HDD_PATH;
            // The data folder is created only when its path can be read from the configuration;
            // with the default above this is D:\DATA\.
            if (GetRALSABEXConfig(LB_HDD_PATH, out HDD_PATH) == true)
            {
                if (System.IO.Directory.Exists(HDD_PATH) == false)
                {
                    System.IO.Directory.CreateDirectory(HDD_PATH);
                }
            }
            msgFrm = new MsgForm();
            msgFrm.ResizeAuto();

        }

        override public void Reset()
        {
            System.Threading.Thread.Sleep(100);
            resetGeneralPurpose(RESET_CMD.RESET_REBOOT);
        }

        override public void AdjustFirst(string arg)
        {
            showNotification("applying OS adjustment.");
            // With -ADF the unit reboots at once. Because reboot() keeps counting in a loop after
            // the request, the EWF check below is in practice reached for other arguments such as
            // -ADJ.
            if (arg.Equals("-ADF"))
            {
                System.Threading.Thread.Sleep(100);
                resetGeneralPurpose(RESET_CMD.RESET_REBOOT);
            }

            WinSettingDllAccess.WS_ERR err;
            short ewfpos;
            err = WinSettingDllAccess.WSGetStatusEWF(out ewfpos);
            // If the EWF status cannot be read, nothing is changed. When it is readable but not 1
            // (enabled), fecexp.exe is removed, the default wallpaper is set and a reset follows,
            // which passes EWF disable and then enable to the DLL before rebooting.
            if (err == WinSettingDllAccess.WS_ERR.WS_NONE)
            {
                if (ewfpos != ((int)(WinSettingDllAccess.WS_EWF.EWF_ENABLE)))
                {
                    if (System.IO.File.Exists(FECEXP_APL_PATH) == true)
                    {
                        System.IO.File.Delete(FECEXP_APL_PATH);
                    }

                    System.Threading.Thread.Sleep(100);
                    FarDll.DesktopBackgroundStyle position = DesktopBackgroundStyle.Stretched;
                    FarDll.WindowsAPI.SetDesktopBackground(@"C:\Program Files\Lorsatro\Ralsabex\Wallpaper\Wallpaper.bmp", position);
                    resetGeneralPurpose(RESET_CMD.RESET_REBOOT);
                }
            }

        }
        override public void SetDisplay(Hashtable iw_ht)
        {
            WinSettingDllAccess.WS_MODE resolution = WinSettingDllAccess.WS_MODE.MODE_XGA;
            // A missing IW_RESOLUTION key reads as null and matches neither string, so no view
            // change is made; only these two exact strings are recognised.
            if ((string)(iw_ht["IW_RESOLUTION"]) == "X:1024, Y:768")
            {
                resolution = WinSettingDllAccess.WS_MODE.MODE_XGA;

                if (iw_ht.Count != 0)
                {
                    WinSettingDllAccess.WSSetView(resolution);
                }
            }
            else if ((string)(iw_ht["IW_RESOLUTION"]) == "X:1280, Y:1024")
            {
                resolution = WinSettingDllAccess.WS_MODE.MODE_SXGA;
                if (iw_ht.Count != 0)
                {
                    WinSettingDllAccess.WSSetView(resolution);
                }
            }
        }
        override public void SetWallpaper(Hashtable iw_ht)
        {
            // An empty table, or a wallpaper path that does not exist on disk, leaves the desktop
            // unchanged.
            if (iw_ht.Count != 0)
            {
                //壁紙設定
                string wallpaper = (string)(iw_ht["IW_WALLPAPER"]);
                if (File.Exists(wallpaper))
                {
                    FarDll.DesktopBackgroundStyle position = DesktopBackgroundStyle.Stretched;
                    FarDll.WindowsAPI.SetDesktopBackground(wallpaper, position);
                }
            }
        }
        override public void SetLocale(Hashtable iw_ht)
        {
            
        }
    
        // 基板調整の電源断
        private enum RESET_CMD
        {
            RESET_SHUTDOWN = 0,
            RESET_REBOOT = 1
        };
        private void resetGeneralPurpose(RESET_CMD cmd)
        {
            // EWF is set to disable and then to enable, and pending device installs are waited
            // for, before the reboot or power-off is requested.
            WinSettingDllAccess.WSEnableEWF((int)(WinSettingDllAccess.WS_EWF.EWF_DISABLE));
            WinSettingDllAccess.WSEnableEWF((WinSettingDllAccess.WS_EWF_CMD)(int)(WinSettingDllAccess.WS_EWF.EWF_ENABLE));
            CMP_WaitNoPendingInstallEvents(uint.MaxValue);
            if (cmd == RESET_CMD.RESET_SHUTDOWN)
            { shutdown(); }
            else if (cmd == RESET_CMD.RESET_REBOOT)
            { reboot(); }
            else
            { reboot(); ;}
            throw new Exception("The method or operation is not implemented.");
        }
        private void shutdown()
        {
            showNotification("POWER OFF");
            WinSettingDllAccess.WSPowerOff();
            // After WSPowerOff the method does not return: it shows the elapsed seconds once a
            // second while the OS goes down.
            int i = 0;
            string str = "";
            do
            {
                str = "SHUTDOWN Time:" + i.ToString();
                showNotification(str);
                System.Threading.Thread.Sleep(1000);
                i++;
            } while (i < int.MaxValue);
        }
        private void reboot()
        {
            showNotification("REBOOT");
            WinSettingDllAccess.WSReboot();
            int i = 0;
            string str = "";
            do
            {
                str = "REBOOT Time:" + i.ToString();
                showNotification(str);
                System.Threading.Thread.Sleep(1000);
                i++;
            } while (i < int.MaxValue);
        }
    }
}
