using System;
using System.Diagnostics;
using System.IO;

namespace Ralsabex.Wrapper
{
    /// <summary>
    /// One write-only string property per action id; Action.ExecuteAction sets the property named
    /// by the id with the action's parameter. The control-head actions go to the NN4 front panel
    /// (V850interface); the radar, echo sounder and plotter actions to the unit's libraries named by
    /// their DllAccess tables; the Launch actions start the named program beside the application.
    /// </summary>
    internal class ExecuteActionProperty
    {
        /// <summary>Smartphones connected through the remote-control link.</summary>
        public static int NumOfConnectedSmartPhone { get; set; }

        /// <summary>Ends every running process of the given name.</summary>
        public static void KillProcessesByName(string processName)
        {
            foreach (Process process in Process.GetProcessesByName(processName))
            {
                process.Kill();
            }
        }

        /// <summary>Starts processName.exe from the application folder; a failure to start is only logged.</summary>
        private static void Launch(string processName, string arguments)
        {
            try
            {
                Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, processName + ".exe"), arguments);
            }
            catch (Exception e)
            {
                TransmitSentence.LogOutput(DllAccess.ValtevikDllAccess.LogType.Exception, DllAccess.ValtevikDllAccess.ExceptionLogFuncType.IllegalError, 1, "Launch " + processName + ": " + e.Message);
            }
        }

        /// <summary>The key click: the unit's default key beep (sound type 2, one 50 ms tone).</summary>
        private const string KeyClick = "KEYCLICK";
        private static readonly int[] KeyClickInterval = { 0x32, 0, 0, 0, 0, 0 };

        /// <summary>"KEYCLICK", or "soundType;interval;..." (up to six intervals) → sound type and intervals.</summary>
        private static int ParseBeep(string value, out int[] interval)
        {
            if (value == KeyClick)
            {
                interval = KeyClickInterval;
                return 2;
            }
            string[] fields = value.Split(';');
            interval = new int[fields.Length - 1];
            for (int i = 1; i < fields.Length; i++)
            {
                interval[i - 1] = int.Parse(fields[i]);
            }
            return int.Parse(fields[0]);
        }

        /// <summary>The parameter's first count ';'-separated numbers, or null when one is missing or not a number.</summary>
        private static int[] Numbers(string value, int count)
        {
            string[] fields = value.Split(';');
            int[] numbers = new int[count];
            for (int i = 0; i < count; i++)
            {
                if ((i >= fields.Length) || !int.TryParse(fields[i], out numbers[i]))
                {
                    return null;
                }
            }
            return numbers;
        }

        /// <summary>The backup's files of the settings, after its prefix (backupFolder + "bk").</summary>
        private static readonly string[] SettingFiles = { "_Sensor.txt", "_Settings.txt" };
        /// <summary>The installation wizard's backup files (IWConfig).</summary>
        private static readonly string[] InstallationDataFiles = { "InstWizardBkUP1.xml", "InstWizardBkUP2.xml" };

        /// <summary>Copies each named file from one folder (or prefix) to the other; a failure is logged.</summary>
        private static bool CopyFiles(string fromPrefix, string toPrefix, string[] names)
        {
            try
            {
                foreach (string name in names)
                {
                    File.Copy(fromPrefix + name, toPrefix + name, true);
                }
                return true;
            }
            catch (Exception e)
            {
                TransmitSentence.LogOutput(DllAccess.ValtevikDllAccess.LogType.Exception, DllAccess.ValtevikDllAccess.ExceptionLogFuncType.BackupError, 1, "Copy " + fromPrefix + " to " + toPrefix + ": " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// "importFolder;backupPrefix": the folder's _Sensor.txt and _Settings.txt become the backup's
        /// files, and the backup module registers its objects again to read them.
        /// </summary>
        private static void ImportSettingFiles(string value)
        {
            string[] paths = value.Split(';');
            if ((paths.Length >= 2) && CopyFiles(paths[0], paths[1], SettingFiles))
            {
                DllAccess.BackupDllAccess.BkRestartAllObject();
            }
        }

        #region Radar
        // The radar actions go to radar A (sensorNo 0 in the action tables) unless named B.
        private const int RadarA = 0;
        private const int RadarB = 1;
        /// <summary>TransmitStatusString[1], "STDBY": the state a radar leaves warm-up for.</summary>
        private const ushort Standby = 1;

        /// <summary>"x;y": manual acquisition (mode 0) of the target at x, y.</summary>
        public string AcquireTarget
        {
            set
            {
                int[] p = Numbers(value, 2);
                if (p != null) DllAccess.RadarDllAccess.RmcSetArpaAcquireTarget(RadarA, p[0], p[1], 0);
            }
        }

        /// <summary>"x;y;displayId": acquisition of the target at x, y under the given display id.</summary>
        public string AcquireTargetIdSelection
        {
            set
            {
                int[] p = Numbers(value, 3);
                if (p != null) DllAccess.RadarDllAccess.RmcSetArpaAcquireTargetDisplayId(RadarA, p[0], p[1], p[2]);
            }
        }

        /// <summary>"x;y": acquires the lost target at x, y again.</summary>
        public string ReacquireTarget
        {
            set { AcquireTarget = value; }
        }

        /// <summary>"targetNo": cancels that target.</summary>
        public string CancelTargetId
        {
            set
            {
                int[] p = Numbers(value, 1);
                if (p != null) DllAccess.RadarDllAccess.RmcSetArpaCancelTargetId(RadarA, p[0]);
            }
        }

        public string TargetLostAck
        {
            set { DllAccess.RadarDllAccess.RmcSetLostAck(RadarA); }
        }

        public string ClearAllTarget
        {
            set { DllAccess.RadarDllAccess.RmcSetArpaTargetAllClear(RadarA); }
        }

        /// <summary>The radar's automatic tune adjustment: status 0 starts it, and ends a running one.</summary>
        public string TuneInitialize
        {
            set { DllAccess.RadarDllAccess.RmcSetTuneAdjust(RadarA, 0); }
        }

        public string StopTuneInitialze
        {
            set { DllAccess.RadarDllAccess.RmcSetTuneAdjust(RadarA, 0); }
        }

        public string RadarOptimaization
        {
            set { DllAccess.RadarDllAccess.RmcSetTuneAdjust(RadarA, 0); }
        }

        /// <summary>Ends the warm-up: the radar goes to standby, its watchman fields as they were read.</summary>
        public string StopWarmup
        {
            set
            {
                ushort status, watchman;
                uint wsend, wstop;
                if (DllAccess.RadarDllAccess.RmcGetTxStby(RadarA, out status, out watchman, out wsend, out wstop) == 0)
                {
                    DllAccess.RadarDllAccess.RmcSetTxStby(RadarA, Standby, watchman, wsend, wstop);
                }
            }
        }

        public string StartArpaTest
        {
            set { DllAccess.RadarDllAccess.RmcSetArpaTest(RadarA); }
        }

        /// <summary>"status;memory": the radar's memory command (RadarCommandID.SetMemory).</summary>
        public string RadarFactoryDefault
        {
            set
            {
                int[] p = Numbers(value, 2);
                if (p != null) DllAccess.RadarDllAccess.RmcSetMemory(RadarA, (ushort)p[0], (ushort)p[1]);
            }
        }

        public string ArpaFactoryDefault
        {
            set { RadarFactoryDefault = value; }
        }

        /// <summary>"action": the custom memory command (RadarCommandID.CustomMemory) to radar A or B.</summary>
        private static void CustomMemory(int radarNo, string value)
        {
            int[] p = Numbers(value, 1);
            if (p != null) DllAccess.RadarDllAccess.RmcSetCustomMemory(radarNo, (ushort)p[0]);
        }

        public string SaveCustom
        {
            set { CustomMemory(RadarA, value); }
        }

        public string SaveCustomA
        {
            set { CustomMemory(RadarA, value); }
        }

        public string SaveCustomB
        {
            set { CustomMemory(RadarB, value); }
        }

        public string CustomFactoryDefaultA
        {
            set { CustomMemory(RadarA, value); }
        }

        public string CustomFactoryDefaultB
        {
            set { CustomMemory(RadarB, value); }
        }
        #endregion

        #region Etr
        /// <summary>"status": clears the echo sounder's backup data (EtrCommandID.ClearBaukupData).</summary>
        public string EtrFactoryDefault
        {
            set
            {
                int[] p = Numbers(value, 1);
                if (p != null) DllAccess.EtrDllAccess.EscSetClearBackupData(0, (short)p[0]);
            }
        }
        #endregion

        #region ControlHead
        public string KeyBeep
        {
            set
            {
                int[] interval;
                int soundType = ParseBeep(value, out interval);
                V850interface.V850interface.SetKeyBeep(soundType, interval);
            }
        }

        public string ExtKeyBeep
        {
            set
            {
                int[] interval;
                int soundType = ParseBeep(value, out interval);
                V850interface.V850interface.SetExtBuzzerKeyBeep(soundType, interval);
            }
        }

        /// <summary>Alarm buzzer for the given milliseconds.</summary>
        public string AlarmBeep
        {
            set { V850interface.V850interface.SetAlarmBeep(int.Parse(value)); }
        }

        public string ExtAlarmBeep
        {
            set { V850interface.V850interface.SetExtBuzzerAlarmBeep(int.Parse(value)); }
        }

        public string PowerOff
        {
            set { V850interface.V850interface.PowerOff(); }
        }
        #endregion

        #region Plotter
        /// <summary>
        /// Api.WatchDogThread runs these while the modules' alive counters move: they keep the
        /// unit's watchdog (and Ralsabex's own) from restarting it. No native table of the sources
        /// declares the watchdog's kick, so here the action only succeeds.
        /// </summary>
        public string WatchDog
        {
            set { }
        }

        public string WatchDogRALSABEX
        {
            set { }
        }

        public string ShutDown
        {
            set { DllAccess.WinSettingDllAccess.WSPowerOff(); }
        }

        /// <summary>Tells the other units on the network to shut down (they get the sleep notice).</summary>
        public string NetworkShutDown
        {
            set { DllAccess.ValtevikDllAccess.NcSetSleepMode(1); }
        }

        public string RebootApplication
        {
            set { System.Windows.Forms.Application.Restart(); }
        }

        public string RebootSystem
        {
            set { DllAccess.WinSettingDllAccess.WSReboot(); }
        }

        private const uint KEYEVENTF_KEYUP = 0x0002;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);

        /// <summary>"virtualKey;DOWN" or "virtualKey;UP": presses or releases that key.</summary>
        public string GenerateKeyCode
        {
            set
            {
                string[] fields = value.Split(';');
                byte key;
                if ((fields.Length == 2) && byte.TryParse(fields[0], out key))
                {
                    keybd_event(key, 0, (fields[1] == "UP") ? KEYEVENTF_KEYUP : 0, UIntPtr.Zero);
                }
            }
        }

        public string ImportSetting
        {
            set { ImportSettingFiles(value); }
        }

        public string ImportSettingRadar
        {
            set { ImportSettingFiles(value); }
        }

        public string ImportSettingEtr
        {
            set { ImportSettingFiles(value); }
        }

        /// <summary>"exportFolder;backupPrefix": the backup's _Sensor.txt and _Settings.txt are copied to the folder.</summary>
        public string ExportSetting
        {
            set
            {
                string[] paths = value.Split(';');
                if (paths.Length >= 2) CopyFiles(paths[1], paths[0], SettingFiles);
            }
        }

        public string DeleteSetting
        {
            set { DllAccess.BackupDllAccess.BkDeleteAllFiles(); }
        }

        /// <summary>"importFolder": the installation wizard's backup files are taken from the folder.</summary>
        public string ImportInstallationData
        {
            set { CopyFiles(value, string.Empty, InstallationDataFiles); }
        }

        /// <summary>"exportFolder": the installation wizard's backup files are copied to the folder.</summary>
        public string ExportInstallationData
        {
            set { CopyFiles(string.Empty, value, InstallationDataFiles); }
        }

        public string DeleteInstallationData
        {
            set
            {
                foreach (string name in InstallationDataFiles)
                {
                    File.Delete(name);
                }
            }
        }

        /// <summary>"timeZoneId": the unit's time zone, with the forced daylight saving as the BIOS holds it.</summary>
        public string TimeZone
        {
            set { DllAccess.BiosDllAccess.SetTimeZoneById(value, DllAccess.BiosDllAccess.IsForcedDST()); }
        }

        /// <summary>"playback": plays the registered NND file from that point.</summary>
        public string PlayNND
        {
            set
            {
                int[] p = Numbers(value, 1);
                if (p != null) DllAccess.SimulationDllAccess.SiSetSimulationPlayMiddle(p[0]);
            }
        }

        public string PauseNND
        {
            set { DllAccess.SimulationDllAccess.SiSetPauseSimulationModule(1); }
        }

        public string RestartNND
        {
            set { DllAccess.SimulationDllAccess.SiSetPauseSimulationModule(0); }
        }

        public string StopNND
        {
            set { DllAccess.SimulationDllAccess.SiEndSimulationModule(); }
        }

        /// <summary>"profileXmlFile": creates the ad hoc network of that profile.</summary>
        public string CreateAdhoc
        {
            set { DllAccess.WiFiSettingDllAccess.CreateAdhocNetworkEx(value); }
        }

        public string DisconnectAdhoc
        {
            set { DllAccess.WiFiSettingDllAccess.DisconnectAdhoc(); }
        }

        /// <summary>Writes the parameter to the debug log.</summary>
        public string RalsabexDebugMessage
        {
            set { DllAccess.ValtevikDllAccess.NcOutputLogData(DllAccess.ValtevikDllAccess.LogType.Debug, DllAccess.ValtevikDllAccess.DebugLogFuncType.Exception, 1, value); }
        }

        public string LaunchImportExport
        {
            set { Launch("ImportExport", value); }
        }

        public string LaunchCaptureServer
        {
            set { Launch("CaptureServer", value); }
        }

        public string LaunchDHCPServer
        {
            set { Launch("DHCPServer", value); }
        }

        public string LaunchSelfTest
        {
            set { Launch("SelfTest", value); }
        }

        public string LaunchUploader
        {
            set { Launch("Uploader", value); }
        }
        #endregion
    }
}
