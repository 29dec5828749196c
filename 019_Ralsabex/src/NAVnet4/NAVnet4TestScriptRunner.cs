/*
 * Runs a text script of test commands against the Ralsabex API on a background thread and prints
 * each command's outcome and a final pass count. The script path is taken from a "-SCRIPT="
 * argument. Each non-comment line is parsed into an NAVnet4TestSRCommand and dispatched by command
 * type to initialize, set, get or wait handlers. The API reports sensor and setting changes
 * through callbacks, which push "id=value" strings into two synchronized queues; the set and wait
 * handlers poll those queues every 100 ms until the command's expected replies are matched, an
 * unexpected entry appears, or the timeout passes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using BradeZo.Framework;
using Ralsabex.FarApi;

namespace NAVnet4
{
    /// <summary>
    /// Holds the script path, the two callback queues and the display flags shared between the
    /// script thread and the API callbacks; call RunTestScript to start.
    /// </summary>
    class NAVnet4TestScriptRunner
    {
        #region --- Properties ---
        /// <summary>
        /// Created once per runner and handed to every Api.Initialize call, so re-initializing from
        /// the script reuses the same invoker.
        /// </summary>
        AsyncInvoker AsyncInvoker { get; set; }
        #endregion

        #region --- Fields ---
        string scriptPath;
        /// <summary>
        /// Receives one "id" or "id=value" string per sensor callback and is drained by the set and
        /// wait handlers; it is wrapped with Queue.Synchronized in the constructor because
        /// callbacks may enqueue while the script thread dequeues.
        /// </summary>
        Queue SensorCallbackCallQueue;
        Queue SettingCallbackCallQueue;
        /// <summary>
        /// Echo flags for settings and sensor callbacks. ProcessCommand sets them for one command
        /// and then clears them, and the callbacks read them, so every access is done under
        /// lock(this).
        /// </summary>
        bool DisplaySettingsCallbacks;
        bool DisplaySensorCallbacksAll;
        #endregion

        #region --- Constructors ---
        /// <summary>
        /// Everything after "-SCRIPT=" (case-insensitive) becomes the path, with all double quotes
        /// removed. For example, -SCRIPT="C:\t.txt" gives C:\t.txt. If the argument has no match,
        /// the group value is empty, and the thread later fails to open the file.
        /// </summary>
        public NAVnet4TestScriptRunner(string param)
        {
            AsyncInvoker = new AsyncInvoker();

            //  -SCRIPT=□file path□
            Regex re1 = new Regex(@"-SCRIPT=(.*)",
                                RegexOptions.IgnoreCase);
            Match m1 = re1.Match(param);
            scriptPath = m1.Groups[1].Value;
            scriptPath = scriptPath.Replace("\"", "");

            SensorCallbackCallQueue = Queue.Synchronized(new Queue());
            SettingCallbackCallQueue = Queue.Synchronized(new Queue());
        }
        #endregion

        #region --- Static Functions ---
        /// <summary>
        /// Joins two error texts with ", " only when both are non-empty. For example, ("",
        /// "Timeout") gives "Timeout"; ("Timeout", "Unexpected Value") gives "Timeout, Unexpected
        /// Value"; ("x", "") gives "x".
        /// </summary>
        public static string AppendErrorText(string str, string strToAppend)
        {
            string result = str;
            if (result.Length > 0 &&
                strToAppend.Length > 0)
            {
                result += ", ";
            }
            result += strToAppend;

            return result;
        }
        #endregion

        #region --- Threading ---
        System.Threading.Thread RunThread;
        /// <summary>
        /// RunThread is assigned only in RunTestScript, so that must be called before this.
        /// </summary>
        public bool IsRunning()
        {
            return RunThread.IsAlive;
        }
        public void RunTestScript()
        {
            RunThread = new System.Threading.Thread(RunTestScriptThreadMain);
            RunThread.Start();
        }
        /// <summary>
        /// Thread body. It reads the script line by line, counts every non-ignored line in total
        /// (Help lines included, though they can never fail), and treats an empty result string as
        /// SUCCESS and anything else as a failure. If the file cannot be opened, only the error
        /// line is printed: no summary is shown and Api.End is not called. Any other exception is
        /// printed and ends the run.
        /// </summary>
        public void RunTestScriptThreadMain()
        {
            try
            {
                StreamReader file = null;
                try
                {
                    file = new StreamReader(scriptPath);
                }
                catch (Exception)
                {
                    Console.WriteLine("Error, file path incorrect?");
                    file = null;
                }

                if (file != null)
                {
                    string line;
                    int fail = 0;
                    int total = 0;
                    while ((line = file.ReadLine()) != null)
                    {
                        // Trimming first lets IsIgnoreLine and IsHelp see "#" or "Help" even when
                        // the line has leading spaces.
                        line = line.Trim();
                        if (!IsIgnoreLine(line))
                        {
                            total++;

                            Console.WriteLine(@"{0}", line);

                            if (IsHelp(line))
                            {
                                ShowHelp();
                            }
                            else
                            {
                                string result = ProcessCommand(line);

                                string resultText = "";
                                // A result of "Success" (produced by the Fail option when the
                                // command did not fail) is non-empty and so is counted as FAILED
                                // here; an empty result from an inverted failure counts as
                                // SUCCESS.
                                if (result == string.Empty)
                                {
                                    resultText = "SUCCESS";
                                }
                                else
                                {
                                    resultText = "FAILED:";
                                    fail++;
                                }
                                Console.WriteLine(@" {0} {1}", resultText, result);
                            }
                        }
                    }
                    Console.WriteLine(@"{0} runs, {1} failed (success: {2}/{3})", total, fail, total - fail, total);
                    file.Close();
                    // Ends the API session after the last line so the script does not leave it
                    // open.
                    Api.End();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                Console.WriteLine(e.StackTrace);
            }
        }
        #endregion

        #region --- NAVnet4 Callbacks ---
        /// <summary>
        /// Reads the sensor's current value at callback time and queues "id=value", or just "id"
        /// when the value is null or empty. Both parts are trimmed so they compare cleanly with
        /// expected strings.
        /// </summary>
        void SensorCallback(string id)
        {
            string str = "";

            string val = Api.GetSensor(id);
            str += id.Trim();
            if (!string.IsNullOrEmpty(val))
            {
                str += "=" + val.Trim();
            }
            SensorCallbackCallQueue.Enqueue(str);

            lock (this)
            {
                if (DisplaySensorCallbacksAll)
                {
                    Console.WriteLine("  SensorCallback: " + str);
                }
            }
        }
        /// <summary>
        /// Same format as SensorCallback but without trimming the id or value. SetCommand also
        /// calls it directly on the settings master.
        /// </summary>
        void SettingCallback(string id)
        {
            string str = "";

            string val = Api.GetSetting(id);
            str += id;
            if (!string.IsNullOrEmpty(val))
            {
                str += "=" + val;
            }
            SettingCallbackCallQueue.Enqueue(str);

            lock (this)
            {
                if (DisplaySettingsCallbacks)
                {
                    Console.WriteLine("  SettingsCallback: " + str);
                }
            }
        }
        /// <summary>
        /// Required by Api.Initialize; radar echoes are ignored by the runner.
        /// </summary>
        void RadarEchoCallback(
            Int16 radarNo,
            Int16 status,
            byte[] echo,
            Int16 sweep_len,
            Int16 scale,
            Int16 range,
            Int16 angle,
            Int16 heading,
            Int16 hdg_flg)
		{
		}

        /// <summary>
        /// True when the name returned by NcGetHostName equals the one from NcGetMaster, compared
        /// by value. The master does not get setting callbacks, which SetCommand and
        /// WaitSettingCallbackCommand work around.
        /// </summary>
        bool IsSettingsMaster()
        {
            bool result = false;

            string host = new String(new Char[kMaxNumChar_NA_CONTROL_NAME]);
            DllAccess.ValtevikDllAccess.NcGetHostName(out host);
            
            string master = new String(new Char[kMaxNumChar_NA_CONTROL_NAME]);
            DllAccess.ValtevikDllAccess.NcGetMaster(out master);

            if (host == master)
                result = true;

            return result;
        }
        #endregion

        #region --- Command Processing ---
        /// <summary>
        /// Lines that start with "#" and empty lines are skipped and are not counted in the totals.
        /// </summary>
        bool IsIgnoreLine(string line)
        {
            bool result = false;

            if (line.IndexOf("#") == 0)
            {
                result = true;
            }

            //Don't process blank line
            if (line.Equals(string.Empty))
            {
                result = true;
            }

            return result;
        }
        /// <summary>
        /// Turns on callback echo only when the command asks for it, dispatches by CommandType,
        /// then always turns both echo flags off so the echo lasts for this one command. Starts
        /// from "Unknown Error", and every branch overwrites it.
        /// </summary>
        string ProcessCommand(string command)
        {
            string result = "Unknown Error";
            NAVnet4TestSRCommand cmd = new NAVnet4TestSRCommand(command);

            if (cmd.DisplaySensorCallbacksAll)
            {
                lock (this)
                {
                    DisplaySensorCallbacksAll = cmd.DisplaySensorCallbacksAll;
                }
            }
            if (cmd.DisplaySettingsCallbacks)
            {
                lock (this)
                {
                    DisplaySettingsCallbacks = cmd.DisplaySettingsCallbacks;
                }
            }

            if (cmd.CommandType == NAVnet4TestSRCommand.kCommandType_Initialize)
            {
                result = InitializeCommand(cmd);
            }
            else if (cmd.CommandType == NAVnet4TestSRCommand.kCommandType_SetSensor)
            {
                result = SetSensorCommand(cmd);
            }
            else if (cmd.CommandType == NAVnet4TestSRCommand.kCommandType_GetSensor)
            {
                result = GetSensorCommand(cmd);
            }
            else if (cmd.CommandType == NAVnet4TestSRCommand.kCommandType_WaitSensorCallback)
            {
                result = WaitSensorCallbackCommand(cmd);
            }
            else if (cmd.CommandType == NAVnet4TestSRCommand.kCommandType_SetSetting)
            {
                result = SetSettingCommand(cmd);
            }
            else if (cmd.CommandType == NAVnet4TestSRCommand.kCommandType_GetSetting)
            {
                result = GetSettingCommand(cmd);
            }
            else if (cmd.CommandType == NAVnet4TestSRCommand.kCommandType_WaitSettingCallback)
            {
                result = WaitSettingCallbackCommand(cmd);
            }
            else
            {
                result = "Command not supported: " + cmd.CommandType;
            }

            lock (this)
            {
                DisplaySensorCallbacksAll = false;
                DisplaySettingsCallbacks = false;
            }

            return result;
        }
        /// <summary>
        /// Ends any previous session and empties both queues before Initialize, so callbacks from
        /// an earlier session cannot satisfy later commands. Unlisted error codes keep "Initialize
        /// Error".
        /// </summary>
        private string InitializeCommand(NAVnet4TestSRCommand options)
        {
            string result = "Initialize Error";

            Api.End();
            SensorCallbackCallQueue.Clear();
            SettingCallbackCallQueue.Clear();

            InitializeCommandArguments arguments = new InitializeCommandArguments(options);
            Api.RalsabexError returnNum = Api.Initialize(
                arguments.path,
                SettingCallback,
                SensorCallback,
                RadarEchoCallback,
                arguments.mode,
                AsyncInvoker);

            switch (returnNum)
            {
                case Api.RalsabexError.None:
                    result = string.Empty;
                    break;
                case Api.RalsabexError.InitError:
                    result = "Init error";
                    break;
                case Api.RalsabexError.LicenseError:
                    result = "License error";
                    break;
                default:
                    break;
            }

            result = ProcessCommonOptionsAfterTest(options, result);

            return result;
        }
        /// <summary>
        /// Used for SetSensor and SetSetting only. It clears the matching queue so that only
        /// callbacks raised after the send are checked, then sends the value. It polls every 100
        /// ms, draining queued callbacks into the command's match tracking, until all expected
        /// replies and values are matched, an Only-mode mismatch occurs, or Timeout (ms) passes. A
        /// Timeout of 0 or less never expires.
        /// </summary>
        private string SetCommand(NAVnet4TestSRCommand options)
        {
            bool timeout = false;
            bool unexpected = false;
            string result = "";
            Queue qCBQueue = null;
            if (options.CommandType == NAVnet4TestSRCommand.kCommandType_SetSensor)
            {
                qCBQueue = SensorCallbackCallQueue;
            }
            else if (options.CommandType == NAVnet4TestSRCommand.kCommandType_SetSetting)
            {
                qCBQueue = SettingCallbackCallQueue;
            }

            try
            {
                if (qCBQueue.Count > 0)
                {
                    qCBQueue.Clear();
                }
                if (options.CommandType == NAVnet4TestSRCommand.kCommandType_SetSensor)
                {
                    Api.SetSensor(options.Id, options.Param);
                }
                else if (options.CommandType == NAVnet4TestSRCommand.kCommandType_SetSetting)
                {
                    Api.SetSetting(options.Id, options.Param);
                    // The settings master gets no setting callback for its own change, so one is
                    // queued by hand to let the wait loop see the new value.
                    if (IsSettingsMaster())
                        SettingCallback(options.Id);
                }
            }
            catch (Exception)
            {
                // The leading space stays in the final text, because AppendErrorText only adds a
                // separator.
                result += " SEND ERROR";
            }

            bool checkFailLoop = true;
            DateTime startTime = DateTime.Now;
            string cbResult = string.Empty;
            while (checkFailLoop)
            {
                if (options.Timeout > 0 &&
                    (DateTime.Now.Subtract(startTime)).TotalMilliseconds > options.Timeout)
                {
                    checkFailLoop = false;
                    timeout = true;
                }

                // Stops draining once the command no longer expects replies; leftover entries stay
                // queued for a later wait command.
                while (qCBQueue.Count > 0 &&
                    options.IsExpectingReply() &&
                    checkFailLoop)
                {
                    cbResult = (string)qCBQueue.Dequeue();

                    options.UpdateExpectedReplyMatches(cbResult);
                    options.UpdateExpectedValueMatches(cbResult);

                    // In Only mode, any callback outside the allowed list ends the wait at once,
                    // and its text is reported in the error.
                    if (options.Only)
                    {
                        unexpected = !options.IsMatchInOnlyExpecteds(cbResult);
                        if (unexpected)
                        {
                            checkFailLoop = false;
                        }
                    }

                    if (options.Timeout > 0 &&
                        (DateTime.Now.Subtract(startTime)).TotalMilliseconds > options.Timeout)
                    {
                        checkFailLoop = false;
                        timeout = true;
                    }
                }


                if (checkFailLoop)
                {
                    // Checked only while no timeout or mismatch has occurred; the loop continues
                    // until both replies and values are fully matched.
                    checkFailLoop = !options.IsAllRepliesMatched() || !options.IsAllValuesMatched();
                }
                System.Threading.Thread.Sleep(100);
            }

            //Process results
            if (timeout)
            {
                result = AppendErrorText(result, "Timeout");
            }
            if (unexpected)
            {
                result = AppendErrorText(result, "Unexpected Callback (" + cbResult + ")");
            }

            result = ProcessCommonOptionsAfterTest(options, result);

            return result;
        }
        /// <summary>
        /// Polls the current value with Api.GetSensor or Api.GetSetting. With Timeout 0 or less it
        /// makes one pass. Otherwise it repeats every 100 ms until the Expected value matches or
        /// Timeout elapses; with no Expected value it repeats until all replies and values match.
        /// For example, Timeout 0, Expected "5" and a value of "3" gives "Unexpected Value"; the
        /// same case with Timeout 2000 gives "Timeout" instead.
        /// </summary>
        private string GetCommand(NAVnet4TestSRCommand options)
        {
            bool noExpected = false;
            bool matched = false;
            bool timeout = false;
            string result = "";
            string cbResult = "";

            if (options.Expected == string.Empty)
            {
                noExpected = true;
            }

            try
            {
                bool checkFailLoop = true;
                DateTime startTime = DateTime.Now;
                string val = string.Empty;
                while (checkFailLoop)
                {
                    if (options.Timeout > 0)
                    {
                        if ((DateTime.Now.Subtract(startTime)).TotalMilliseconds > options.Timeout)
                        {
                            checkFailLoop = false;
                            timeout = true;
                        }
                    }
                    else
                    {
                        checkFailLoop = false;
                    }

                    cbResult = "";
                    if (options.CommandType == NAVnet4TestSRCommand.kCommandType_GetSensor)
                    {
                        val = Api.GetSensor(options.Id);
                    }
                    else if (options.CommandType == NAVnet4TestSRCommand.kCommandType_GetSetting)
                    {
                        val = Api.GetSetting(options.Id);
                    }
                    if (options.IsMatchExpected(val))
                    {
                        checkFailLoop = false;
                        matched = true;
                    }
                    // Builds the same "id=value" form the callbacks queue, so the same reply and
                    // value matching applies to polled values.
                    string reply = options.Id + "=" + val;
                    options.UpdateExpectedReplyMatches(reply);
                    options.UpdateExpectedValueMatches(reply);

                    if (checkFailLoop)
                    {
                        checkFailLoop = !noExpected || !options.IsAllRepliesMatched() || !options.IsAllValuesMatched();
                    }
                    System.Threading.Thread.Sleep(100);
                }
            }
            catch (Exception)
            {
                result += " GET ERROR";
            }

            result = AppendErrorText(result, cbResult);
            // Reported only when no timeout occurred, so a mismatch that outlasts the timeout
            // shows up only as "Timeout".
            if (!noExpected && !matched && !timeout)
            {
                result = AppendErrorText(result, "Unexpected Value");
            }
            if (timeout)
            {
                result = AppendErrorText(result, "Timeout");
            }

            result = ProcessCommonOptionsAfterTest(options, result);

            return result;
        }
        /// <summary>
        /// Like SetCommand, but it sends nothing and does not clear the queue first. Callbacks
        /// queued since the last clear, including those left over from an earlier set, can satisfy
        /// the wait. Entries it dequeues are consumed.
        /// </summary>
        private string WaitCallbackCommand(NAVnet4TestSRCommand options)
        {
            bool timeout = false;
            bool unexpected = false;
            string result = "";
            Queue qCBQueue = null;
            if (options.CommandType == NAVnet4TestSRCommand.kCommandType_WaitSensorCallback)
            {
                qCBQueue = SensorCallbackCallQueue;
            }
            else if (options.CommandType == NAVnet4TestSRCommand.kCommandType_WaitSettingCallback)
            {
                qCBQueue = SettingCallbackCallQueue;
            }

            bool checkFailLoop = true;
            DateTime startTime = DateTime.Now;
            string cbResult = string.Empty;
            while (checkFailLoop)
            {
                if (options.Timeout > 0 &&
                    (DateTime.Now.Subtract(startTime)).TotalMilliseconds > options.Timeout)
                {
                    checkFailLoop = false;
                    timeout = true;
                }

                while (qCBQueue.Count > 0 &&
                    options.IsExpectingReply() &&
                    checkFailLoop)
                {
                    cbResult = (string)qCBQueue.Dequeue();

                    options.UpdateExpectedReplyMatches(cbResult);
                    options.UpdateExpectedValueMatches(cbResult);

                    if (options.Only)
                    {
                        unexpected = !options.IsMatchInOnlyExpecteds(cbResult);
                        if (unexpected)
                        {
                            checkFailLoop = false;
                        }
                    }

                    if (options.Timeout > 0 &&
                        (DateTime.Now.Subtract(startTime)).TotalMilliseconds > options.Timeout)
                    {
                        checkFailLoop = false;
                        timeout = true;
                    }
                }


                if (checkFailLoop)
                {
                    checkFailLoop = !options.IsAllRepliesMatched() || !options.IsAllValuesMatched();
                }
                System.Threading.Thread.Sleep(100);
            }

            //Process results
            if (timeout)
            {
                result = AppendErrorText(result, "Timeout");
            }
            if (unexpected)
            {
                result = AppendErrorText(result, "Unexpected Callback (" + cbResult + ")");
            }

            result = ProcessCommonOptionsAfterTest(options, result);

            return result;
        }

        private string SetSensorCommand(NAVnet4TestSRCommand options)
        {
            return SetCommand(options);
        }
        private string GetSensorCommand(NAVnet4TestSRCommand options)
        {
            return GetCommand(options);
        }
        private string WaitSensorCallbackCommand(NAVnet4TestSRCommand options)
        {
            return WaitCallbackCommand(options);
        }

        private string SetSettingCommand(NAVnet4TestSRCommand options)
        {
            return SetCommand(options);
        }
        private string GetSettingCommand(NAVnet4TestSRCommand options)
        {
            return GetCommand(options);
        }
        /// <summary>
        /// Refuses on the settings master, whose own changes raise no setting callbacks, instead of
        /// waiting until timeout.
        /// </summary>
        private string WaitSettingCallbackCommand(NAVnet4TestSRCommand options)
        {
            string result = string.Empty;

            if (IsSettingsMaster())
            {
                result = "Settings master => won't receive callbacks!";
            }
            else
            {
                result = WaitCallbackCommand(options);
            }

            return result;
        }
        /// <summary>
        /// Applied last by every handler. The Fail option inverts the outcome: an empty result
        /// becomes "Success" and any error becomes empty. Then it sleeps Wait milliseconds before
        /// the next script line runs.
        /// </summary>
        private string ProcessCommonOptionsAfterTest(NAVnet4TestSRCommand cmd, string result)
        {
            string finalResult = result;
            if (cmd.Fail)
            {
                if (result == string.Empty)
                {
                    finalResult = "Success";
                }
                else
                {
                    finalResult = "";
                }
            }
            if (cmd.Wait > 0)
            {
                System.Threading.Thread.Sleep(cmd.Wait);
            }
            return finalResult;
        }

        /// <summary>
        /// Picks the data path and API mode from the command's Config by case-insensitive substring
        /// search. The checks run in the order FAR, NAVnet4TZT, NavnetLibrary, NN3D, and the first
        /// hit wins. When nothing matches, it falls back to NavnetLibrary with D:\DATA\.
        /// </summary>
        class InitializeCommandArguments
        {
            public string path { get; set; }
            public RalsabexApiMode mode { get; set; }
            public InitializeCommandArguments(NAVnet4TestSRCommand options)
            {
                if (options.Config.IndexOf(NAVnet4TestSRCommand.InitializeConfigFAR, 0, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    path = "D:\\DATA\\";
                    mode = RalsabexApiMode.Far1407;
                }
                else if (options.Config.IndexOf(NAVnet4TestSRCommand.InitializeConfigNAVnet4TZT, 0, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    path = "D:\\Preferences\\PreferencesLorsatro\\";
                    mode = RalsabexApiMode.NAVnet4TZT;
                }
                else if (options.Config.IndexOf(NAVnet4TestSRCommand.InitializeConfigNavnetLibrary, 0, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    path = "D:\\DATA\\";
                    mode = RalsabexApiMode.NavnetLibrary;
                }
                else if (options.Config.IndexOf(NAVnet4TestSRCommand.InitializeConfigNN3D, 0, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    path = "D:\\DATA\\";
                    mode = RalsabexApiMode.TimeZeroNavnet3;
                }
                else
                {
                    path = "D:\\DATA\\";
                    mode = RalsabexApiMode.NavnetLibrary;
                }
            }
        }
        #endregion

        #region --- Command Functions ---
        void ShowHelp()
        {
            NAVnet4TestSRCommand.ShowHelp();
        }
        /// <summary>
        /// Case-sensitive prefix test, so any line starting with "Help" counts, while "help" goes
        /// to the command parser.
        /// </summary>
        bool IsHelp(string line)
        {
            bool result = false;

            if (line.IndexOf("Help") == 0)
            {
                result = true;
            }

            return result;
        }
        #endregion
#region --- Miscellaneous ---
        //Note: should be part of the API definition
const int kMaxNumChar_NA_CONTROL_NAME = 32;
	#endregion
    }
}
