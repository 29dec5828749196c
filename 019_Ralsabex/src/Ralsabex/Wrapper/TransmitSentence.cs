/*
 * Forwards NMEA 0183 text and log records to valtevik.dll through ValtevikDllAccess, with no
 * buffering or checks. The four LogOutput overloads differ only in their function-type enum, so
 * overload resolution picks the NcOutputLogData overload for each log category.
 */
using System.Text;
using DllAccess;

namespace Ralsabex.Wrapper
{
    /// <summary>
    /// Sends NMEA 0183 sentences on the network and writes the unit's log, both through
    /// valtevik.dll.
    /// </summary>
    public static class TransmitSentence
    {
        /// <summary>Sends one sentence; castType is a TransmitCastType (0 broadcast, 1 partner).</summary>
        public static void OutputSentence(string sentence, int castType)
        {
            // Encoding.ASCII replaces any character above 127 with '?', so the byte count equals
            // the string length. A null sentence throws ArgumentNullException before anything is
            // sent.
            byte[] buf = Encoding.ASCII.GetBytes(sentence);
            ValtevikDllAccess.NcNetworkWriteNMEA0183(castType, buf, buf.Length);
        }

        public static void LogOutput(ValtevikDllAccess.LogType logType, ValtevikDllAccess.ExceptionLogFuncType funcType, int level, string data)
        {
            ValtevikDllAccess.NcOutputLogData(logType, funcType, level, data);
        }

        public static void LogOutput(ValtevikDllAccess.LogType logType, ValtevikDllAccess.SystemLogFuncType funcType, int level, string data)
        {
            ValtevikDllAccess.NcOutputLogData(logType, funcType, level, data);
        }

        public static void LogOutput(ValtevikDllAccess.LogType logType, ValtevikDllAccess.DataLogFuncType funcType, int level, string data)
        {
            ValtevikDllAccess.NcOutputLogData(logType, funcType, level, data);
        }

        public static void LogOutput(ValtevikDllAccess.LogType logType, ValtevikDllAccess.CommLogFuncType funcType, int level, string data)
        {
            ValtevikDllAccess.NcOutputLogData(logType, funcType, level, data);
        }
    }
}
