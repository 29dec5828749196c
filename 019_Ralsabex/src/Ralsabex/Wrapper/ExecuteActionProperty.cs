using System;
using System.Diagnostics;
using System.IO;

namespace Ralsabex.Wrapper
{
    /// <summary>
    /// One write-only string property per action id; Action.ExecuteAction sets the property named
    /// by the id with the action's parameter. The control-head actions go to the NN4 front panel
    /// (V850interface); the Launch actions start the named program beside the application.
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

        /// <summary>"soundType;interval;..." (up to six intervals) → sound type and intervals.</summary>
        private static int ParseBeep(string value, out int[] interval)
        {
            string[] fields = value.Split(';');
            interval = new int[fields.Length - 1];
            for (int i = 1; i < fields.Length; i++)
            {
                interval[i - 1] = int.Parse(fields[i]);
            }
            return int.Parse(fields[0]);
        }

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
        #endregion
    }
}
