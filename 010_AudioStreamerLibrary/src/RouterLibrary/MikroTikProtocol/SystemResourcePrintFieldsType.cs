/*
 * Converts one MikroTik system resource record into typed properties describing uptime, version,
 * memory, CPU and storage. The constructor scans lines startIndex to stopIndex (exclusive), splits
 * each "=name=value" word on '=', and assigns the value through a switch on the name. Unknown
 * names go to the base class's ParseResponse. Every numeric field here uses TryParse, so
 * unreadable numbers become 0 instead of throwing. The version uses invariant-culture float
 * parsing, so the result does not depend on the machine's regional settings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Linq;
using CommonLibrary;

namespace RouterLibrary.MikroTikProtocol
{
    /// <summary>
    /// A wrapper object for tranlating the terse response into an object that is 
    /// more convenient for developers to use.
    /// </summary>
    /// <remarks>
    /// Can't be done with attributes because different commands have the same field name but return different value.
    /// e.g. /system/resource returns version="3.27" while /interface/ehernet returns version="3.33 (stable)"
    /// </remarks>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class SystemResourcePrintFieldsType : ResponseFieldsType
    {
        #region -- data fields --
        /// <summary>
        /// Used only to build the trace text, for example
        /// "SystemResourcePrintFieldsType::SystemResourcePrintFieldsType".
        /// </summary>
        private const string className = "SystemResourcePrintFieldsType";
        /// <summary>
        /// response constants
        /// </summary>
        private const string UPTIME_FIELD = "uptime";
        /// <summary>
        /// Each text must match the reply's field name exactly; a string switch compares ordinally
        /// and case-sensitively.
        /// </summary>
        private const string VERSION_FIELD = "version";
        private const string FREEMEMORY_FIELD = "free-memory";
        private const string TOTALMEMORY_FIELD = "total-memory";
        private const string CPU_FIELD = "cpu";
        private const string CPUCOUNT_FIELD = "cpu-count";
        private const string CPUFREQUENCY_FIELD = "cpu-frequency";
        private const string CPULOAD_FIELD = "cpu-load";
        private const string FREEHDDSPACE_FIELD = "free-hdd-space";
        private const string TOTALHDDSPACE_FIELD = "total-hdd-space";
        private const string WRITESECTSINCEREBOOT_FIELD = "write-sect-since-reboot";
        private const string WRITESECTTOTAL_FIELD = "write-sect-total";
        private const string BADBLOCKS_FIELD = "bad-blocks";
        private const string ARCHITECTURENAME_FIELD = "architecture-name";
        private const string BOARDNAME_FIELD = "board-name";
        private const string PLATFORM_FIELD = "platform";
        #endregion

        #region -- properies --
        public string Uptime { get; private set; }
        /// <summary>
        /// Version is kept as a float, so only a version of the form number.number survives
        /// parsing; anything else becomes 0.
        /// </summary>
        public float Version { get; private set; }
        /// <summary>
        /// Memory and disk sizes are ulong, so values above 4 GB fit without overflow, unlike the
        /// int sector and block counters below.
        /// </summary>
        public ulong FreeMemory { get; private set; }
        public ulong TotalMemory { get; private set; }
        public string Cpu { get; private set; }
        public int CpuCount { get; private set; }
        public int CpuFrequency { get; private set; }
        /// <summary>
        /// 0 - 100%
        /// </summary>
        public int CpuLoad { get; private set; }
        public ulong FreeHddSpace { get; private set; }
        public ulong TotalHddSpace { get; private set; }
        /// <summary>
        /// These counters are int. A value above 2147483647 makes int.TryParse fail, and the
        /// property then holds 0.
        /// </summary>
        public int WriteSectSinceReboot { get; private set; }
        public int WriteSectTotal { get; private set; }
        public int BadBlocks { get; private set; }
        public string ArchitectureName { get; private set; }
        public string BoardName { get; private set; }
        public string Platform { get; private set; }
        #endregion

        #region -- constructors --
        /// <summary>
        /// Populate this object from</br>
        /// /interface print terse from = enpo1;name=ether1.. 
        /// </summary>
        /// <param name="mikroTikResponseMessage"></param>
        /// <param name="startIndex"></param>
        /// <param name="stopIndex"></param>
        public SystemResourcePrintFieldsType(List<string> mikroTikResponseMessage, int startIndex, int stopIndex)
        {
            string methodName = "::SystemResourcePrintFieldsType";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)Debugging.DebugLevel.CodeFlow1,
                className + methodName
                );

            // get the name and value
            for (int i = startIndex; i < stopIndex; i++)
            {
                // split it
                string[] nameValue = mikroTikResponseMessage[i].Split('=');
                // "=uptime=1d02:03:04" splits into "", "uptime" and "1d02:03:04". Exactly three
                // parts are needed for the name and value to sit at indexes 1 and 2.
                if (nameValue.Length != 3)
                {
                    // because if will not parse into groups
                    CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error,
                        (int)Debugging.DebugLevel.Errors,
                        className + methodName + ": invalid split");
                    // The return abandons the rest of the range, so fields that would have come
                    // after the malformed line stay at their defaults.
                    return;
                }
                // handle the fields

                switch (nameValue[1])
                {
                    case UPTIME_FIELD:
                        Uptime = nameValue[2];
                        break;
                    // NumberStyles.Float with AllowThousands under InvariantCulture takes '.' as
                    // the decimal point and ',' as a group separator. So "6.48" gives 6.48 and
                    // "1,234.5" gives 1234.5.
                    case VERSION_FIELD:
                        float version;
                        // "6.48.1" or "3.33 (stable)" fails to parse, and version is then left at
                        // 0.
                        float.TryParse(nameValue[2], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out version);
                        Version = version;
                        break;
                    case FREEMEMORY_FIELD:
                        ulong freeMemory;
                        // Memory and disk sizes are read as unsigned 64-bit byte counts. Values
                        // that carry units fail TryParse and become 0, which cannot be told apart
                        // from a real zero.
                        ulong.TryParse(nameValue[2], out freeMemory);
                        FreeMemory = freeMemory;
                        break;
                    case TOTALMEMORY_FIELD:
                        ulong totalMemory;
                        ulong.TryParse(nameValue[2], out totalMemory);
                        TotalMemory = totalMemory;
                        break;
                    case CPU_FIELD:
                        Cpu = nameValue[2];
                        break;
                    // The CPU count, frequency and load accept only a bare integer such as "4".
                    // Any suffix or fractional part makes TryParse fail and stores 0.
                    case CPUCOUNT_FIELD:
                        int cpuCount;
                        int.TryParse(nameValue[2], out cpuCount);
                        CpuCount = cpuCount;
                        break;
                    case CPUFREQUENCY_FIELD:
                        int cpuFrequency;
                        int.TryParse(nameValue[2], out cpuFrequency);
                        CpuFrequency = cpuFrequency;
                        break;
                    case CPULOAD_FIELD:
                        int cpuLoad;
                        int.TryParse(nameValue[2], out cpuLoad);
                        CpuLoad = cpuLoad;
                        break;
                    // Disk space is read the same way as memory, as an unsigned 64-bit number.
                    case FREEHDDSPACE_FIELD:
                        ulong freeHddSpace;
                        ulong.TryParse(nameValue[2], out freeHddSpace);
                        FreeHddSpace = freeHddSpace;
                        break;
                    case TOTALHDDSPACE_FIELD:
                        ulong totalHddSpace;
                        ulong.TryParse(nameValue[2], out totalHddSpace);
                        TotalHddSpace = totalHddSpace;
                        break;
                    case WRITESECTSINCEREBOOT_FIELD:
                        int writeSectSinceReboot;
                        int.TryParse(nameValue[2], out writeSectSinceReboot);
                        WriteSectSinceReboot = writeSectSinceReboot;
                        break;
                    case WRITESECTTOTAL_FIELD:
                        int writeSectTotal;
                        int.TryParse(nameValue[2], out writeSectTotal);
                        WriteSectTotal = writeSectTotal;
                        break;
                    // A missing bad-blocks field and a failed parse both leave 0, so 0 does not by
                    // itself mean the field was reported.
                    case BADBLOCKS_FIELD:
                        int badBlocks;
                        int.TryParse(nameValue[2], out badBlocks);
                        BadBlocks = badBlocks;
                        break;
                    // Descriptive fields are stored exactly as the router's text.
                    case ARCHITECTURENAME_FIELD:
                        ArchitectureName = nameValue[2];
                        break;
                    case BOARDNAME_FIELD:
                        BoardName = nameValue[2];
                        break;
                    case PLATFORM_FIELD:
                        Platform = nameValue[2];
                        break;                    
                    // Names not matched above are passed on to the base class's ParseResponse.
                    default:
                        ParseResponse(nameValue[1], nameValue[2]);
                        break;
                }
            }
        }
        #endregion   
    }
}
