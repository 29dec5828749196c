namespace DllAccess
{
    /// <summary>Alarm states exchanged as NNALR data (Nmea0183DllAccess.TX_NNALR).</summary>
    public static class NavAlarmDllAccess
    {
        /// <summary>アラーム状態</summary>
        public enum ALR_STAT_ID : short
        {
            NAS_NORMAL,
            NAS_ALARM_ON
        }

        /// <summary>アラーム確認状態</summary>
        public enum ALR_ACK_STAT : short
        {
            NAA_ALR_ACK_STAT_NON,
            NAA_ALR_ACK_STAT_ACK
        }
    }
}
