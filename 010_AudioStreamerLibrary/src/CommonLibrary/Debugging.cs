/*
 * Sends application trace messages both to the System.Diagnostics Trace listeners and to a named
 * TraceSource, and sets itself up the first time TRACE_EVENT is called. That first call runs
 * INITIALIZE, then SHOW_TRACE_DATA, then TRACE_TEST. INITIALIZE finds the log folder through
 * GET_TRACE_LOGFILE_PATH, rotates oversized logs with CHECK_TRACELOG_SIZE, creates the TraceSource
 * and reports each listener's filter. SHOW_TRACE_DATA then dumps environment details, and
 * TRACE_TEST emits one test event per type. The static flags Initialized and OkToTrace are shared
 * by all methods: the first keeps setup from running twice, and the second gates every later
 * event. Calls to methods marked Conditional("TRACE") are left out entirely in builds without the
 * TRACE symbol.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.IsolatedStorage;
using System.Runtime.InteropServices;

namespace CommonLibrary
{
    [ComVisibleAttribute(false)]
    public partial class Debugging
    {
        /// <summary>
        /// Constant aliases of the TraceEventType values; because they are const they can serve as
        /// case labels in TRACE_EVENT's switch, and callers can write Debugging.Error.
        /// </summary>
        public const TraceEventType Critical = TraceEventType.Critical;
        public const TraceEventType Error = TraceEventType.Error;
        public const TraceEventType Information = TraceEventType.Information;
        public const TraceEventType Resume = TraceEventType.Resume;
        public const TraceEventType Start = TraceEventType.Start;
        public const TraceEventType Stop = TraceEventType.Stop;
        public const TraceEventType Suspend = TraceEventType.Suspend;
        public const TraceEventType Transfer = TraceEventType.Transfer;
        public const TraceEventType Verbose = TraceEventType.Verbose;
        public const TraceEventType Warning = TraceEventType.Warning;
        public const string DEFAULT_TRACE_FILE_LOCAL_NAME = "TraceLogLocal.txt";
        public const string DEFAULT_TRACE_FILE_GLOBAL_NAME = "TraceLogGlobal.txt";
        public const long MAXIMUM_TRACE_FILE_LENGTH = 5000000; // Maximum file size of 5 Meg bytes
        private static bool debug = false;
        public static bool Debug
        {
            get { return debug; }
        }
        /// <summary>
        /// Name given to the TraceSource created in INITIALIZE; System.Diagnostics matches this
        /// name against source entries in the application configuration file to choose its switch
        /// and listeners.
        /// </summary>
        private static string TraceSourceName = "Debugging";
        /// <summary>
        /// Filled from the WinForms application attributes in INITIALIZE and used as the prefix of
        /// most Trace messages; empty until INITIALIZE has run.
        /// </summary>
        private static string ProductName = "";
        private static string CompanyName = "";
        /// <summary>
        /// Set at the very start of INITIALIZE, before any tracing, so the test events sent during
        /// TRACE_EVENT's own first-call setup do not start setup again.
        /// </summary>
        public static bool Initialized = false;
        /// <summary>
        /// Checked by every TRACE_EVENT call. It becomes true only once the TraceSource exists. It
        /// returns to false on a listener with a null filter or on a write IOException, which stops
        /// all later tracing for the process.
        /// </summary>
        public static bool OkToTrace = false;
        /// <summary>
        /// Null until INITIALIZE runs; SHOW_TRACE_DATA and TRACE_EVENT both dereference it, so both
        /// depend on INITIALIZE having run first.
        /// </summary>
        private static TraceSource traceSource = null;

        /// <summary>
        /// One-time setup, normally reached through the first TRACE_EVENT call; log rotation
        /// happens before anything in this method writes a message.
        /// </summary>
        [ConditionalAttribute("TRACE")]
        public static void INITIALIZE()
        {
            Initialized = true;
            CompanyName = System.Windows.Forms.Application.CompanyName;
            ProductName = System.Windows.Forms.Application.ProductName;
            // Empty when neither log name exists in either candidate folder; see
            // GET_TRACE_LOGFILE_PATH for the search order.
            string traceLogPath = GET_TRACE_LOGFILE_PATH();

            // Check file size of trace log
            CHECK_TRACELOG_SIZE(traceLogPath + "\\" + DEFAULT_TRACE_FILE_GLOBAL_NAME); 
            // Both the global and the local log names are checked in the single folder returned
            // above, whichever name led to that folder being chosen.
            CHECK_TRACELOG_SIZE(traceLogPath + "\\" + DEFAULT_TRACE_FILE_LOCAL_NAME);

            traceSource = new TraceSource(TraceSourceName);
            OkToTrace = true;

            // Written through Trace before the listener check below, so this line goes out even if
            // a later listener fails the check.
            Trace.WriteLine("Build Configuration: " + ((Debug) ? "Debug" : "Release"));

            // Check the debug properties
            foreach (TraceListener tl in Trace.Listeners)
            {
                // The cast expects each listener's Filter to be an EventTypeFilter or null; null
                // passes the cast and is handled just below.
                EventTypeFilter etempty = (EventTypeFilter)tl.Filter;

                if (etempty == null) // Null value may be caused by an old version of the CommonLibrary being called
                {
                    Trace.WriteLine(ProductName + " " + Critical + ": NULL TraceListener filter. Check App.config file. Trace listener: " + tl.ToString());
                    // Returning here leaves the remaining listeners unreported and makes every
                    // later TRACE_EVENT return early, while Initialized stays true so setup is not
                    // retried.
                    OkToTrace = false;
                    return;
                }

                String initializeData = " Trace listener: " + tl.ToString() + ", Filter: " + etempty.ToString()
                    + ", initializeData: " + etempty.EventType;
                Trace.WriteLine(ProductName + initializeData);
                // Each listener description is sent both through Trace and as a Critical event
                // with id 1 on the TraceSource, so it reaches listeners attached either way.
                traceSource.TraceEvent(Critical, 1, initializeData);
            }
        }

        /// <summary>
        /// Writes one message twice: once through the static Trace class, formatted per event type,
        /// and once through the TraceSource with the caller's id. The source's own switch and
        /// listeners then decide what is kept.
        /// </summary>
        [ConditionalAttribute("TRACE")]
        public static void TRACE_EVENT(TraceEventType traceEventType, int id, String message)
        {
            if (!Initialized) // Initialized once in startup
            {
                // INITIALIZE sets Initialized before TRACE_TEST below calls back into this method,
                // so those nested calls skip this block and go straight to the OkToTrace check.
                INITIALIZE();
                SHOW_TRACE_DATA();
                TRACE_TEST();
            }
            // Also reached when INITIALIZE stopped on a null listener filter; the message is then
            // dropped silently.
            if (!OkToTrace)
                return;

            // Only an IOException from a write is handled below; any other exception from a
            // listener passes up to the caller.
            try
            {
                // Trace output per type; for example, Start with message "Run" and ProductName
                // "App" writes "App Start: Run", since the enum's ToString gives its name.
                switch (traceEventType)
                {
                    // https://msdn.microsoft.com/en-us/library/ms228602.aspx 
                    // https://msdn.microsoft.com/en-us/library/ms440107(v=vs.110).aspx
                    case Critical:
                        Trace.WriteLine(ProductName + " " + Critical + ": " + message);
                        break;
                    case Error:
                        Trace.TraceError(message);  // TraceError uses Error internally
                        break;
                    case Warning:
                        Trace.TraceWarning(message);    // TraceWarning uses Warning internally
                        break;
                    case Information:
                        Trace.TraceInformation(Information + ": " + message);    // TraceInformation uses Information internally
                        break;
                    case Resume:
                        Trace.WriteLine(ProductName + " " + Resume + ": " + message);
                        break;
                    case Start:
                        Trace.WriteLine(ProductName + " " + Start + ": " + message);
                        break;
                    case Stop:
                        Trace.WriteLine(ProductName + " " + Stop + ": " + message);
                        break;
                    case Suspend:
                        Trace.WriteLine(ProductName + " " + Suspend + ": " + message);
                        break;
                    case Transfer:
                        Trace.WriteLine(ProductName + " " + Transfer + ": " + message);
                        break;
                    // Verbose events write nothing through Trace; they reach only the TraceSource
                    // call after the switch.
                    case Verbose:
                        break;
                    default:
                        // Reached only for values outside the declared enum members, such as an
                        // integer cast to TraceEventType.
                        Trace.WriteLine("default: " + message);
                        break;
                }

                // Every event type that got past the switch without throwing is sent here too,
                // Verbose included, with the caller's id.
                traceSource.TraceEvent(traceEventType, id, message);
            }
            catch (IOException ex)
            {
                // Turn off future tracing (because trace being called from different threads)
                OkToTrace = false;
                // Something went wrong writing to a trace file (most likely disk full)! 
                // Display a MessageDialog so that the user knows
                String content = "An error occurred while writing to a file. " +
                    "Please free up some disk space and launch the application again." + Environment.NewLine +
                    System.Windows.Forms.Application.ProductName + " will now exit." + Environment.NewLine +
                    "Error:" + Environment.NewLine + ex.Message;
                String caption = "Error Writing to File";
                System.Windows.Forms.MessageBoxIcon icon = System.Windows.Forms.MessageBoxIcon.Error;
                System.Windows.Forms.MessageBoxButtons okButton = System.Windows.Forms.MessageBoxButtons.OK;

                // Startup the MessageDialog form for the user
                CommonLibrary.Forms.MessageDialog md = new CommonLibrary.Forms.MessageDialog(content, caption, okButton, icon);
                md.StartPosition = (System.Windows.Forms.FormStartPosition.CenterScreen);
                // ShowDialog blocks until the user closes the dialog. Application.Exit then only
                // asks the message loops to close, so control still returns to whoever called
                // TRACE_EVENT.
                md.ShowDialog();
                // Exit is requested after the user has closed the dialog.
                System.Windows.Forms.Application.Exit();
            }
        }

        /// <summary>
        /// Emits one event of each of the ten types through TRACE_EVENT. Each id equals the numeric
        /// value of its TraceEventType (Critical 1, Error 2, Warning 4, up to Transfer 4096), so
        /// the log shows which types each switch let through.
        /// </summary>
        [ConditionalAttribute("TRACE")]
        public static void TRACE_TEST()
        {
            TRACE_EVENT(TraceEventType.Critical, 1, "Critical Trace Test");
            TRACE_EVENT(TraceEventType.Error, 2, "Error Trace Test");
            TRACE_EVENT(TraceEventType.Warning, 4, "Warning Trace Test");
            TRACE_EVENT(TraceEventType.Information, 8, "Information Trace Test");
            TRACE_EVENT(TraceEventType.Verbose, 16, "Verbose Trace Test");
            TRACE_EVENT(TraceEventType.Stop, 512, "Stop Trace Test");
            TRACE_EVENT(TraceEventType.Start, 256, "Start Trace Test");
            TRACE_EVENT(TraceEventType.Suspend, 1024, "Suspend Trace Test");
            TRACE_EVENT(TraceEventType.Transfer, 4096, "Transfer Trace Test");
            TRACE_EVENT(TraceEventType.Resume, 2048, "Resume Trace Test");
        }

        /// <summary>
        /// Pairs the older Trace.WriteLine(message, category) form with a TRACE_EVENT call of the
        /// matching type, so the two outputs appear side by side in the log.
        /// </summary>
        [ConditionalAttribute("TRACE")]
        public static void TRACE_DIAGNOSTICS()
        {
            Trace.WriteLine("Critical Trace Test (Old Trace.Write Interface)", TraceEventType.Critical.ToString());
            TRACE_EVENT(TraceEventType.Critical, 1, "Critical Trace Test");
            Trace.TraceError("Error Trace Test (Old Trace.TraceError Interface)", TraceEventType.Error.ToString());
            Trace.WriteLine("Error Trace Test (Old Trace.Write Interface)", TraceEventType.Error.ToString());
            TRACE_EVENT(TraceEventType.Error, 2, "Error Trace Test");
            Trace.TraceWarning("Warning Trace Test (Old Trace.TraceWarning Interface)", TraceEventType.Warning.ToString());
            Trace.WriteLine("Warning Trace Test (Old Trace.Write Interface)", TraceEventType.Warning.ToString());
            TRACE_EVENT(TraceEventType.Warning, 4, "Warning Trace Test");
            Trace.TraceInformation("Information Trace Test (Old Trace.TraceInformation Interface)", TraceEventType.Verbose.ToString());
            Trace.WriteLine("Information Trace Test (Old Trace.Write Interface)", TraceEventType.Verbose.ToString());
            TRACE_EVENT(TraceEventType.Verbose, 16, "Information Trace Test");
            Trace.WriteLine("Verbose Trace Test (Old Trace.Write Interface)", TraceEventType.Verbose.ToString());
            TRACE_EVENT(TraceEventType.Verbose, 16, "Verbose Trace Test");
            Trace.WriteLine("Stop Trace Test (Old Trace.Write Interface)", TraceEventType.Stop.ToString());
            TRACE_EVENT(TraceEventType.Stop, 512, "Stop Trace Test");
            Trace.WriteLine("Start Trace Test (Old Trace.Write Interface)", TraceEventType.Start.ToString());
            TRACE_EVENT(TraceEventType.Start, 256, "Start Trace Test");
            Trace.WriteLine("Suspend Trace Test (Old Trace.Write Interface)", TraceEventType.Suspend.ToString());
            TRACE_EVENT(TraceEventType.Suspend, 1024, "Suspend Trace Test");
            Trace.WriteLine("Transfer Trace Test (Old Trace.Write Interface)", TraceEventType.Transfer.ToString());
            TRACE_EVENT(TraceEventType.Transfer, 4096, "Transfer Trace Test");
            Trace.WriteLine("Resume Trace Test (Old Trace.Write Interface)", TraceEventType.Resume.ToString());
            TRACE_EVENT(TraceEventType.Resume, 2048, "Resume Trace Test");
        }

        /// <summary>
        /// Builds one multi-line text of OS, application paths, trace state and listener details,
        /// and sends it as a single Critical event with id 1 through the TraceSource only.
        /// traceSource must already exist, so INITIALIZE has to run first.
        /// </summary>
        [ConditionalAttribute("TRACE")]
        public static void SHOW_TRACE_DATA()
        {
            string s = String.Empty;
            s += Environment.NewLine + "OS Version: " + Environment.OSVersion.Version.ToString();
            s += Environment.NewLine + "Application.CompanyName: " + System.Windows.Forms.Application.CompanyName;
            s += Environment.NewLine + "Application.ProductName: " + System.Windows.Forms.Application.ProductName;
            s += Environment.NewLine + "Application.ProductVersion: " + System.Windows.Forms.Application.ProductVersion;
            s += Environment.NewLine + "Application.ExecutablePath: " + Environment.NewLine + System.Windows.Forms.Application.ExecutablePath;
            s += Environment.NewLine + "Application.StartupPath: " + Environment.NewLine + System.Windows.Forms.Application.StartupPath;
            s += Environment.NewLine + "Application.CommonAppDataPath: " + Environment.NewLine + System.Windows.Forms.Application.CommonAppDataPath;
            s += Environment.NewLine + "Application.LocalUserAppDataPath: " + Environment.NewLine + System.Windows.Forms.Application.LocalUserAppDataPath;
            s += Environment.NewLine + "Application.UserAppDataPath: " + Environment.NewLine + System.Windows.Forms.Application.UserAppDataPath;
            s += Environment.NewLine + "TempPath: " + Environment.NewLine + Path.GetTempPath();
            s += Environment.NewLine + "TraceSourceName: " + TraceSourceName;
            s += Environment.NewLine + "OkToTrace: " + OkToTrace.ToString();
            s += Environment.NewLine + "Initialized: " + Initialized.ToString();
            s += Environment.NewLine + "traceSource: " + traceSource.ToString();
            s += Environment.NewLine + "traceSource.Name: " + traceSource.Name.ToString();
            s += Environment.NewLine + "traceSource.Switch: " + traceSource.Switch.ToString();
            s += Environment.NewLine + "IsolatedStorageFile.IsEnabled: " + IsolatedStorageFile.IsEnabled.ToString();
            if (IsolatedStorageFile.IsEnabled)
            {
                string localApplicationData = System.Environment.GetFolderPath(
                    System.Environment.SpecialFolder.LocalApplicationData);
                // Substring(2) drops the drive letter and colon; StartupPath C:\Apps\Tool gives
                // LocalApplicationData\VirtualStore\Apps\Tool.
                s += Environment.NewLine + "IsolatedStorageFile location: " + localApplicationData
                    + "\\VirtualStore" + System.Windows.Forms.Application.StartupPath.Substring(2);
            }

            foreach (var tsa in traceSource.Attributes)
            {
                s += Environment.NewLine + "traceSource.Attributes: " + tsa.ToString();
            }
            foreach (TraceListener tl in Trace.Listeners)
            {
                // Unlike INITIALIZE, a null filter here is only noted in the text, and the loop
                // goes on to the next listener.
                EventTypeFilter etempty = (EventTypeFilter)tl.Filter;

                if (etempty == null) // Null value may be caused by an old version of the CommonLibrary being called
                {
                    s += Environment.NewLine + "NULL TraceListener filter. Check App.config file. Trace listener: " + tl.ToString();
                }
                else
                {
                    s += Environment.NewLine + "Trace listener: " + tl.ToString() + ", Filter: " + etempty.ToString()
                    + ", initializeData: " + etempty.EventType;
                }
            }
            traceSource.TraceEvent(Critical, 1, s);
        }

        /// <summary>
        /// Sample output:
        /// VirtualStore directory: C:\Users\Owner\AppData\Local\VirtualStore\Laser Camera VMD
        /// </summary>
        /// <returns></returns>
        public static String GET_TRACE_LOGFILE_PATH()
        {
            // Stays empty, and is returned empty, when none of the four candidate files exists.
            string path = String.Empty;
            String startupPath = System.Windows.Forms.Application.StartupPath;

            String localApplicationData = System.Environment.GetFolderPath(
                System.Environment.SpecialFolder.LocalApplicationData);

            // Mirrors the startup folder under VirtualStore by removing the drive prefix;
            // StartupPath D:\Tools\Player maps to LocalApplicationData\VirtualStore\Tools\Player.
            String virtualStorage = localApplicationData + "\\VirtualStore" + System.Windows.Forms.Application.StartupPath.Substring(2);
            // Order of preference: the local log in the VirtualStore mirror, then the local log
            // beside the executable, then the global log in those same two places. The first file
            // found decides the folder.
            if (System.IO.File.Exists(virtualStorage + "\\" + DEFAULT_TRACE_FILE_LOCAL_NAME))
            {
                path = virtualStorage;     // Use this as trace log file path
            }
            else if (System.IO.File.Exists(startupPath + "\\" + DEFAULT_TRACE_FILE_LOCAL_NAME))
            {
                path = startupPath;     // Use this as trace log file path
            }
            else if (System.IO.File.Exists(virtualStorage + "\\" + DEFAULT_TRACE_FILE_GLOBAL_NAME))
            {
                path = virtualStorage;     // Use this as trace log file path
            }
            else if (System.IO.File.Exists(startupPath + "\\" + DEFAULT_TRACE_FILE_GLOBAL_NAME))
            {
                path = startupPath;     // Use this as trace log file path
            }
            return path;
        }

        /// <summary>
        /// Check the trace log file size, create a backup if too large, and create a new empty file.
        /// </summary>
        [ConditionalAttribute("TRACE")]
        private static void CHECK_TRACELOG_SIZE(String traceLogName)
        {
            // A missing log needs no rotation.
            if (!File.Exists(traceLogName))
                return;

            FileInfo f = new FileInfo(traceLogName);
            long fileSize = f.Length;

            // For example, a 4,999,999-byte log returns here, while one of exactly 5,000,000 bytes
            // or more is rotated.
            if (fileSize < MAXIMUM_TRACE_FILE_LENGTH)
                return;

            // Create a backup of the existing trace log (overwrite old backup if it exists)
            if (File.Exists(traceLogName + ".bak"))
            {
                try
                {
                    // The old backup is removed first because File.Copy without an overwrite flag
                    // throws when the destination already exists.
                    File.Delete(traceLogName + ".bak");
                }

                catch (Exception ex)
                {
                    // Each failed step is only reported on the console, and the following steps
                    // still run.
                    Console.WriteLine("Failed to delete backup " + traceLogName + ".bak");
                }
            }
            try
            {
                File.Copy(traceLogName, traceLogName + ".bak");
            }
            catch (Exception ex)
            {
                Console.WriteLine("Failed to create backup " + traceLogName + ".bak");
            }

            // Delete original file too big
            try
            {
                // After this delete the log path is empty until something writes to it again; the
                // .bak file holds the previous content if the copy above succeeded.
                File.Delete(traceLogName);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Failed to delete " + traceLogName);
            }

            // A new, empty default file will automatically be created for debugging software
        }
    }
}
