/*
 * Adapts the FARDOS base to the NN4 unit, following the GD-700 class but with a different data
 * folder and two additions. AdjustFirst checks both EWF and HORM and resets the unit when either
 * one is not active. SetLocale sets the Windows locale from a hexadecimal LCID, but only for LCIDs
 * in a fixed list. A reset enables EWF and activates HORM before the DLL is asked to reboot or
 * power off, then counts seconds until the OS stops.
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
    class NN4_OS : FARDOS
    {
        // Locale ID
        private static UInt16[] _LcID = new UInt16[]{
			1033,2057,1036,1031,1053,1032,1035,1030,1034,2052,2070,1049,1044,1040,1041
		};
        /// <summary>
        /// Load from XML File
        /// </summary>
        private const string RALSABEX_CONF_PATH  = "./GalmeLix.xml";
        private const string APP_CONF_PATH  = @"C:\Program Files\Lorsatro\NN4\RalsabexDll\FARPaths.xml";
        private const string FECEXP_APL_PATH = @"C:\RALSABEX\fecexp.exe";
        [DllImport ("cfgmgr32.dll")]
        public static extern UInt32 CMP_WaitNoPendingInstallEvents(uint dwTimeout);
        
        public NN4_OS() : base(RALSABEX_CONF_PATH, APP_CONF_PATH)
        {
            // Waits with no time limit until Windows reports no pending device installations.
            CMP_WaitNoPendingInstallEvents(uint.MaxValue);
            // Defaults are set only when the file is absent; the data folder default here is
            // D:\Preferences\PreferencesLorsatro\ for both tables.
            if (!System.IO.File.Exists(RALSABEX_CONF_PATH))
            {
                ralsabex_ht[LB_BKINIT] = "bkinit.txt";
                ralsabex_ht[LB_CONFIG1] = "InstWizardBkUP1.xml";
                ralsabex_ht[LB_CONFIG2] = "InstWizardBkUP2.xml";
                ralsabex_ht[LB_HDD_PATH] = @"D:\Preferences\PreferencesLorsatro\";
                ralsabex_ht[LB_INSTWIZ] = @"C:\Program Files\Lorsatro\NN4\RalsabexDll\InstallationWizard.exe";
                ralsabex_ht[LB_MESSAGE_DISPLAY] = @"disable";
            }
            if (!System.IO.File.Exists(APP_CONF_PATH))
            {
                app_ht[LB_FECDATABASE] = @"D:\Preferences\PreferencesLorsatro\";
            }
            string HDD_PATH;
            // Creates the configured data folder if it does not exist yet; if the path cannot be
            // read, no folder is created.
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
            // -ADF triggers a reboot straight away. Because reboot() keeps looping afterwards, the
            // EWF and HORM checks run in practice for other arguments such as -ADJ.
            if (arg.Equals("-ADF"))
            {
                System.Threading.Thread.Sleep(100);
                resetGeneralPurpose(RESET_CMD.RESET_REBOOT);
            }

            WinSettingDllAccess.WS_ERR err;
            short ewfpos;
            err = WinSettingDllAccess.WSGetStatusEWF(out ewfpos);
            // An EWF state other than 1 leads to removing fecexp.exe, restoring the default
            // wallpaper and resetting; a failed status read skips this step.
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


            // HORM is checked the same way. Because a reset keeps looping, this block is reached
            // only when EWF was already enabled or its status could not be read.
            short horopos;
            err = WinSettingDllAccess.WSGetStatusHORM(out horopos);
            if (err == WinSettingDllAccess.WS_ERR.WS_NONE)
            {
                if (horopos != ((int)(WinSettingDllAccess.WS_HORM.HORM_ACTIVATE)))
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
            // Locale ID設定
            if (iw_ht.Count != 0)
            {
                // IW_LOCALE is parsed as hexadecimal, so "409" gives 1033, the first entry of
                // _LcID, which is then passed to WSSetWinLocale. A missing key reads as null and
                // converts to 0, which is not in the list, so nothing is set. Text that is not
                // hex, or that exceeds 0xFFFF, throws.
                UInt16 localeID = Convert.ToUInt16((string)(iw_ht["IW_LOCALE"]), 16);
                // Linear search of the 15 allowed LCIDs; the first match sets the locale and ends
                // the loop.
                for (int i = 0; i < _LcID.Length; i++)
                {
                    if (localeID == _LcID[i])
                    {
                        WinSettingDllAccess.WSSetWinLocale(localeID);
                        break;
                    }
                }
            }
        }
    
        // 基板調整の電源断
        private enum RESET_CMD
        {
            RESET_SHUTDOWN = 0,
            RESET_REBOOT = 1
        };
        private void resetGeneralPurpose(RESET_CMD cmd)
        {
            // Both protections are switched on, and pending device installs are waited for, before
            // the DLL is asked to reboot or power off.
            WinSettingDllAccess.WSEnableEWF((WinSettingDllAccess.WS_EWF_CMD)(int)(WinSettingDllAccess.WS_EWF.EWF_ENABLE));
            WinSettingDllAccess.WSActivateHORM(((int)(WinSettingDllAccess.WS_HORM.HORM_ACTIVATE)));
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
            // After WSPowerOff this loop shows the elapsed seconds once a second while the OS
            // shuts down.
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
            // The same counting loop as in shutdown, started after the reboot request.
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
