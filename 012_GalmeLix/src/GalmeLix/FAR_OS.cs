/*
 * Specialises the FARDOS base for one OS setup. The constructor seeds default path settings when
 * either XML configuration file is absent, makes sure the data directory exists and creates the
 * notification form. Display and wallpaper settings arrive as a Hashtable keyed by "IW_" strings
 * and are applied through WinSettingDllAccess and FarDll.WindowsAPI. Every restart goes through
 * resetGeneralPurpose, which toggles EWF, waits for pending device installs, requests a reboot or
 * power-off and then blocks the calling thread in a counting loop.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using DllAccess;
using System.Collections;

namespace GalmeLix
{
    class FAR_OS : FARDOS
    {
        private enum RESET_CMD
        {
            RESET_SHUTDOWN,
            RESET_REBOOT,
        }

        /// <summary>
        /// Every call here passes uint.MaxValue as the timeout, so the caller waits with no fixed
        /// limit.
        /// </summary>
        [DllImport("cfgmgr32.dll")]
        public static extern uint CMP_WaitNoPendingInstallEvents(uint dwTimeout);

        /// <summary>
        /// A relative path, so it resolves against the process's current directory.
        /// </summary>
        const string RALSABEX_CONF_PATH = @"./GalmeLix.xml";
        const string APP_CONF_PATH = @"C:\Program Files\Lorsatro\FAR-14X7\RalsabexDll\FARPaths.xml";

        const string FECEXP_APL_PATH = @"C:\RALSABEX\fecexp.exe";

        public FAR_OS()
            : base(RALSABEX_CONF_PATH, APP_CONF_PATH)
        {
            CMP_WaitNoPendingInstallEvents(uint.MaxValue); // wait until driver is installed

            // create default setting
            if (!File.Exists(RALSABEX_CONF_PATH))
            {
                // These defaults go into the inherited tables only when the file does not exist;
                // nothing here writes the file.
                ralsabex_ht[LB_BKINIT]   = @"bkinit.txt";
                ralsabex_ht[LB_CONFIG1]  = @"InstWizardBkUP1.xml";
                ralsabex_ht[LB_CONFIG2]  = @"InstWizardBkUP2.xml";
                ralsabex_ht[LB_HDD_PATH] = @"D:\DATA\";
                ralsabex_ht[LB_INSTWIZ]  = @"C:\Program Files\Lorsatro\FAR-14X7\RalsabexDll\InstallationWizard.exe";
                ralsabex_ht[LB_MESSAGE_DISPLAY] = @"disable";
            }

            if (!File.Exists(APP_CONF_PATH))
            {
                app_ht[LB_FECDATABASE] = @"D:\DATA\";
            }

            // make directory if nothing
            string data_path;
            // Runs after the defaults are seeded, so on a fresh system the default D:\DATA\ folder
            // is created; if the lookup fails, no directory is made.
            if (GetRALSABEXConfig(LB_HDD_PATH, out data_path))
            {
                if (!Directory.Exists(data_path)) Directory.CreateDirectory(data_path);
            }

            msgFrm = new MsgForm();
            msgFrm.ResizeAuto();
        }

        /**
         * Reset all.
         */
        public override void Reset()
        {
            // resetGeneralPurpose never returns normally, so this call ends the method.
            System.Threading.Thread.Sleep(100);
            resetGeneralPurpose(RESET_CMD.RESET_REBOOT);

        }

        /**
        * Adjust OS
        */
        public override void AdjustFirst(string arg)
        {
            showNotification("applying OS adjustment.");


            // Because the restart call never returns normally, the EWF check below runs only for
            // arguments other than "-ADF".
            if (arg.Equals("-ADF"))
            {
                // write filter
                System.Threading.Thread.Sleep(100);
                resetGeneralPurpose(RESET_CMD.RESET_REBOOT);
            }

            short sts;

            // Cleanup needs the status call to return 0 and report a value other than 1; otherwise
            // the method returns without restarting.
            if (WinSettingDllAccess.WSGetStatusEWF(out sts) == 0 && sts != 1)
            {
                // delete
                if (File.Exists(FECEXP_APL_PATH))
                {
                    File.Delete(FECEXP_APL_PATH);
                }
                System.Threading.Thread.Sleep(100);

                // reset desktop background 
                FarDll.DesktopBackgroundStyle style = FarDll.DesktopBackgroundStyle.Stretched;
                FarDll.WindowsAPI.SetDesktopBackground(@"C:\Program Files\Lorsatro\Ralsabex\Wallpaper\Wallpaper.bmp", style);

                // write filter
                resetGeneralPurpose(RESET_CMD.RESET_REBOOT);
            }

        }

        /**
         * ディスプレイ設定
         */
        public override void SetDisplay(Hashtable iw_ht)
        {
            // WSSetView runs only for the two exact strings below. A missing key (null) or any
            // other text, such as "X:1280,Y:1024" without the space, leaves the display unchanged.
            DllAccess.WinSettingDllAccess.WS_MODE mode = DllAccess.WinSettingDllAccess.WS_MODE.MODE_XGA;
            // mode
            if ((String)iw_ht["IW_RESOLUTION"] == "X:1024, Y:768")
            {
                mode = DllAccess.WinSettingDllAccess.WS_MODE.MODE_XGA;
                if (iw_ht.Count != 0)
                {
                    WinSettingDllAccess.WSSetView(mode);
                }

            }
            else if ((String)iw_ht["IW_RESOLUTION"] == "X:1280, Y:1024")
            {
                mode = DllAccess.WinSettingDllAccess.WS_MODE.MODE_SXGA;
                if (iw_ht.Count != 0)
                {
                    WinSettingDllAccess.WSSetView(mode);
                }
            }
        }

        /**
         * Wallpaper setting
         */
        public override void SetWallpaper(Hashtable iw_ht)
        {
            // An empty table or a nonexistent file leaves the wallpaper as it is; File.Exists
            // returns false for null, so a missing "IW_WALLPAPER" key is also ignored.
            if (iw_ht.Count != 0)
            {
                string imgfile = (string)iw_ht["IW_WALLPAPER"];
                if (File.Exists(imgfile))
                {
                    FarDll.DesktopBackgroundStyle style =
                        FarDll.DesktopBackgroundStyle.Stretched;
                    FarDll.WindowsAPI.SetDesktopBackground(imgfile, style);
                }
            }
        }

        /**
         * Locale setting
         */
        public override void SetLocale(Hashtable iw_ht)
        {
        }

        /**
         * 汎用リセットメソッド
         *   @param RESET_CMD
         *            RESET_SHUTDOWN: shutdown ; RESET_REBOOT: reboot
         * 
         */
        private void resetGeneralPurpose(RESET_CMD cmd)
        {
            // EWF is disabled and then enabled before the power request, followed by an unbounded
            // wait for pending device installs.
            WinSettingDllAccess.WSEnableEWF(WinSettingDllAccess.WS_EWF_CMD.DISABLE);
            WinSettingDllAccess.WSEnableEWF(WinSettingDllAccess.WS_EWF_CMD.ENABLE);
            CMP_WaitNoPendingInstallEvents(uint.MaxValue); // wait until driver is installed

            // The default branch also reboots, so any unlisted RESET_CMD value is treated as a
            // reboot.
            switch (cmd)
            {
                case RESET_CMD.RESET_SHUTDOWN:
                    shutdown();
                    break;
                case RESET_CMD.RESET_REBOOT:
                    reboot();
                    break;
                default:
                    reboot();
                    break;
            }

            throw new Exception(@"The method or operation is not implemented.");
        }

        /**
         * shutdownの実行
         */
        private void shutdown()
        {
            showNotification(@"POWER OFF");
            // After the request, the thread updates the notification once a second with the
            // elapsed seconds, for example "SHUTDOWN Time:3", until cn reaches int.MaxValue.
            WinSettingDllAccess.WSPowerOff();
            int cn = 0;
            do
            {
                String txt = "SHUTDOWN Time:" + cn;
                showNotification(txt);
                System.Threading.Thread.Sleep(1000);
                cn += 1;
            } while (cn < int.MaxValue);
        }

        /**
         * rebootの実行
         */
        private void reboot()
        {
            showNotification(@"REBOOT");
            // Uses the same counting loop as shutdown, with a "REBOOT Time:" prefix.
            WinSettingDllAccess.WSReboot();
            int cn = 0;
            do
            {
                String txt = "REBOOT Time:" + cn;
                showNotification(txt);
                System.Threading.Thread.Sleep(1000);
                cn += 1;

            } while (cn < int.MaxValue);
        }
    }
}
