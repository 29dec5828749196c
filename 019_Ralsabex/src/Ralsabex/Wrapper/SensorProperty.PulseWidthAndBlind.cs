/*
 * Exposes radar tuning, pulse width, blind sector, on/transmit time, alarm and acquire-zone
 * settings as string properties, each backed by calls into RadarDllAccess. Getters read a numeric
 * code from the radar and translate it into an entry of a string table such as TuneStatusString.
 * They return string.Empty when the call does not return RMC_NO_ERR or the code falls outside the
 * table. Setters look the incoming string up in the same table to recover the code, and usually
 * re-read the current record first so that fields they do not change are written back as read. The
 * two blind sectors share one radar record, are cached in _dir0/_sector0/_dir1/_sector1, and are
 * exchanged as "direction;width" strings in radians while the radar holds whole degrees.
 */
using System.Text;

namespace Ralsabex.Wrapper {

    internal partial class SensorProperty {

        //=====================test2===================================
        public string TuneBStatus {
            // Reads the tune record of unit 1. tuneStatus is the index into TuneStatusString;
            // autopilStatus is not needed by the getter.
            get {
                ushort tuneStatus;
                ushort autopilStatus;
                if (DllAccess.RadarDllAccess.RmcGetTune(1, out tuneStatus, out autopilStatus) != (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                    return string.Empty;
                }
                // A code past the end of the table yields an empty string instead of an
                // out-of-range index.
                if (tuneStatus >= (ushort)TuneStatusString.Length) {
                    return string.Empty;
                }
                return TuneStatusString[tuneStatus];
            }
            // The current record is read first only to obtain autopilStatus, so that the write
            // below passes it back unchanged and changes only the tune status.
            set {
                bool bModify = false;
                ushort tuneStatus;
                ushort autopilStatus;
                ushort f_index = 0;
                if (DllAccess.RadarDllAccess.RmcGetTune(1, out tuneStatus, out autopilStatus) != (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                    return;
                }
                // Linear search that leaves f_index at the position of value in TuneStatusString.
                // For example, a value equal to the third entry gives f_index 2, and that index is
                // the code sent to the radar.
                foreach(string s in TuneStatusString) {
                    if(value == s) {
                        bModify = true;
                        break;
                    }
                    ++f_index;
                }
                // A string that matches no entry, including null, leaves the radar untouched.
                if (!bModify) {
                    return;
                }
                // The result code of the write is not checked, so a failed write is silent.
                DllAccess.RadarDllAccess.RmcSetTune(1, f_index, autopilStatus);
            }
        }

        /// <summary>
        /// Raw indicator reading of unit 0 as a decimal string. The status half of the same call is
        /// decoded separately by TuneAIndicatorStatus.
        /// </summary>
        public string TuneAIndicatorValue {
            get {
                ushort fValue;
                ushort status;
                if (DllAccess.RadarDllAccess.RmcGetTuneIndicator(0, out fValue, out status) != (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                    return string.Empty;
                }
                return fValue.ToString();
            }
        }

        /// <summary>
        /// Same as TuneAIndicatorValue but for unit 1.
        /// </summary>
        public string TuneBIndicatorValue {
            get {
                ushort fValue;
                ushort status;
                if (DllAccess.RadarDllAccess.RmcGetTuneIndicator(1, out fValue, out status) != (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                    return string.Empty;
                }
                return fValue.ToString();
            }
        }

        /// <summary>
        /// The adjust code returned by RmcGetTuneAdjust for unit 0 indexes TuneInitStatusString,
        /// with the same range guard as the tune status.
        /// </summary>
        public string TuneAInitializingStatus {
            get {
                ushort fExe;
                if (DllAccess.RadarDllAccess.RmcGetTuneAdjust(0, out fExe) != (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                    return string.Empty;
                }
                if (fExe >= (ushort)TuneInitStatusString.Length) {
                    return string.Empty;
                }
                return TuneInitStatusString[fExe];
            }
        }

        /// <summary>
        /// Unit 1 counterpart of TuneAInitializingStatus.
        /// </summary>
        public string TuneBInitializingStatus {
            get {
                ushort fExe;
                if (DllAccess.RadarDllAccess.RmcGetTuneAdjust(1, out fExe) != (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                    return string.Empty;
                }
                if (fExe >= (ushort)TuneInitStatusString.Length) {
                    return string.Empty;
                }
                return TuneInitStatusString[fExe];
            }
        }

        /// <summary>
        /// Makes the same indicator call as TuneAIndicatorValue but maps its status output through
        /// TuneIndicatorStatusString.
        /// </summary>
        public string TuneAIndicatorStatus {
            get {
                ushort fValue;
                ushort status;
                if (DllAccess.RadarDllAccess.RmcGetTuneIndicator(0, out fValue, out status) != (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                    return string.Empty;
                }
                if (status >= (ushort)TuneIndicatorStatusString.Length) {
                    return string.Empty;
                }
                return TuneIndicatorStatusString[status];
            }
        }

        /// <summary>
        /// Unit 1 counterpart of TuneAIndicatorStatus.
        /// </summary>
        public string TuneBIndicatorStatus {
            get {
                ushort fValue;
                ushort status;
                if (DllAccess.RadarDllAccess.RmcGetTuneIndicator(1, out fValue, out status) != (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                    return string.Empty;
                }
                if (status >= (ushort)TuneIndicatorStatusString.Length) {
                    return string.Empty;
                }
                return TuneIndicatorStatusString[status];
            }
        }

        //=====================test3===================================
        private void SetPulseWidth(short range, string parameter, ushort radarNo) {
            // Writes pulse width for one range index and radar. Callers pass a range index, which
            // is translated through _rangeSetTbl only at the write, together with one of the
            // PulseWidthStatusString entries.
            bool bModify = false;
            short sStatus;
            ushort dFlag;
            short wlen = 0;
            // The fixed -2 is what separates this path from SetPulseWidthByCustom, which forwards
            // a caller-supplied number in the same argument position.
            int customNumber = -2;
            // The range query goes to unit 0 whatever radarNo is, and only dFlag is used from it.
            // If the query fails, nothing is written.
            if (DllAccess.RadarDllAccess.RmcGetRange(0, out sStatus, out dFlag) !=
                (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                return;
            }
            // wlen ends as the position of parameter in PulseWidthStatusString. For example, the
            // second entry gives wlen 1.
            foreach (string s in PulseWidthStatusString) {
                if (parameter == s) {
                    bModify = true;
                    break;
                }
                ++wlen;
            }
            if (!bModify) {
                return;
            }
            // range must be a key that _rangeSetTbl can resolve. The table value, not the caller's
            // index, is what the radar receives.
            DllAccess.RadarDllAccess.RmcSetPulseWidth(radarNo, wlen, _rangeSetTbl[range], dFlag, customNumber);
        }

        /// <summary>
        /// Same lookup and write as SetPulseWidth, except that customNumber is widened to int and
        /// sent instead of -2.
        /// </summary>
        private void SetPulseWidthByCustom(short customNumber, short range, string parameter, ushort radarNo) {
            bool bModify = false;
            short sStatus;
            ushort dFlag;
            short wlen = 0;
            int lCustomNumber = customNumber;
            if (DllAccess.RadarDllAccess.RmcGetRange(0, out sStatus, out dFlag) !=
                (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                return;
            }
            foreach (string s in PulseWidthStatusString) {
                if (parameter == s) {
                    bModify = true;
                    break;
                }
                ++wlen;
            }
            if (!bModify) {
                return;
            }
            DllAccess.RadarDllAccess.RmcSetPulseWidth(radarNo, wlen, _rangeSetTbl[range], dFlag, lCustomNumber);
        }

        /// <summary>
        /// Reads the range of radarNo for dFlag, then asks RmcGetPulseWidth for the width code of
        /// the translated range. range, dFlag and customNumber travel by reference, so the DLL can
        /// both read and update them.
        /// </summary>
        private string GetPulseWidth(short range, ushort radarNo) {
            short sStatus;
            ushort dFlag;
            short wlen;
            int customNumber = -2;
            if (DllAccess.RadarDllAccess.RmcGetRange(radarNo, out sStatus, out dFlag) !=
                (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                return string.Empty;
            }
            // The parameter variable is reused to hold the translated table value before it is
            // passed by reference.
            range = _rangeSetTbl[range];
            if (DllAccess.RadarDllAccess.RmcGetPulseWidth(radarNo, out wlen, ref range, ref dFlag, ref customNumber) !=
                (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                return string.Empty;
            }
            // Any code outside 0 to 5 is shown as entry 0. For example, a returned wlen of 7 or -1
            // reads back as PulseWidthStatusString[0].
            if (wlen < 0 || 5 < wlen) {
                wlen = 0;
            }
            return PulseWidthStatusString[wlen];
        }

        /// <summary>
        /// Same read as GetPulseWidth, with the caller's custom number widened to int in place of
        /// -2.
        /// </summary>
        private string GetPulseWidthByCustom(short customNumber, short range, ushort radarNo) {
            short sStatus;
            ushort dFlag;
            short wlen;
            int lCustonNumber = customNumber;
            if (DllAccess.RadarDllAccess.RmcGetRange(radarNo, out sStatus, out dFlag) !=
                (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                return string.Empty;
            }
            range = _rangeSetTbl[range];
            if (DllAccess.RadarDllAccess.RmcGetPulseWidth(radarNo, out wlen, ref range, ref dFlag, ref lCustonNumber) !=
                (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                return string.Empty;
            }
            if (wlen < 0 || 5 < wlen) {
                wlen = 0;
            }
            return PulseWidthStatusString[wlen];
        }

        /// <summary>
        /// Pulse-width grid: the letter picks the radar (A is radarNo 0, B is radarNo 1) and the
        /// trailing number is the range index passed to the helpers, here 0. The pattern repeats up
        /// to index 21.
        /// </summary>
        public string PulseWidthA0 {
            get {
                return this.GetPulseWidth(0, 0);
            }
            set {
                this.SetPulseWidth(0, value, 0);
            }
        }

        /// <summary>
        /// Radar 1 at range index 0. Every B property differs from its A partner only in radarNo.
        /// </summary>
        public string PulseWidthB0 {
            get {
                return this.GetPulseWidth(0, 1);
            }
            set {
                this.SetPulseWidth(0, value, 1);
            }
        }

        public string PulseWidthA1 {
            get {
                return this.GetPulseWidth(1, 0);
            }
            set {
                this.SetPulseWidth(1, value, 0);
            }
        }

        public string PulseWidthB1 {
            get {
                return this.GetPulseWidth(1, 1);
            }
            set {
                this.SetPulseWidth(1, value, 1);
            }
        }

        public string PulseWidthA2 {
            get {
                return this.GetPulseWidth(2, 0);
            }
            set {
                this.SetPulseWidth(2, value, 0);
            }
        }

        public string PulseWidthB2 {
            get {
                return this.GetPulseWidth(2, 1);
            }
            set {
                this.SetPulseWidth(2, value, 1);
            }
        }

        public string PulseWidthA3 {
            get {
                return this.GetPulseWidth(3, 0);
            }
            set {
                this.SetPulseWidth(3, value, 0);
            }
        }

        public string PulseWidthB3 {
            get {
                return this.GetPulseWidth(3, 1);
            }
            set {
                this.SetPulseWidth(3, value, 1);
            }
        }

        public string PulseWidthA4 {
            get {
                return this.GetPulseWidth(4, 0);
            }
            set {
                this.SetPulseWidth(4, value, 0);
            }
        }

        public string PulseWidthB4 {
            get {
                return this.GetPulseWidth(4, 1);
            }
            set {
                this.SetPulseWidth(4, value, 1);
            }
        }

        public string PulseWidthA5 {
            get {
                return this.GetPulseWidth(5, 0);
            }
            set {
                this.SetPulseWidth(5, value, 0);
            }
        }

        public string PulseWidthB5 {
            get {
                return this.GetPulseWidth(5, 1);
            }
            set {
                this.SetPulseWidth(5, value, 1);
            }
        }

        public string PulseWidthA6 {
            get {
                return this.GetPulseWidth(6, 0);
            }
            set {
                this.SetPulseWidth(6, value, 0);
            }
        }

        public string PulseWidthB6 {
            get {
                return this.GetPulseWidth(6, 1);
            }
            set {
                this.SetPulseWidth(6, value, 1);
            }
        }

        public string PulseWidthA7 {
            get {
                return this.GetPulseWidth(7, 0);
            }
            set {
                this.SetPulseWidth(7, value, 0);
            }
        }

        public string PulseWidthB7 {
            get {
                return this.GetPulseWidth(7, 1);
            }
            set {
                this.SetPulseWidth(7, value, 1);
            }
        }

        public string PulseWidthA8 {
            get {
                return this.GetPulseWidth(8, 0);
            }
            set {
                this.SetPulseWidth(8, value, 0);
            }
        }

        public string PulseWidthB8 {
            get {
                return this.GetPulseWidth(8, 1);
            }
            set {
                this.SetPulseWidth(8, value, 1);
            }
        }

        public string PulseWidthA9 {
            get {
                return this.GetPulseWidth(9, 0);
            }
            set {
                this.SetPulseWidth(9, value, 0);
            }
        }

        public string PulseWidthB9 {
            get {
                return this.GetPulseWidth(9, 1);
            }
            set {
                this.SetPulseWidth(9, value, 1);
            }
        }

        public string PulseWidthA10 {
            get {
                return this.GetPulseWidth(10, 0);
            }
            set {
                this.SetPulseWidth(10, value, 0);
            }
        }

        public string PulseWidthB10 {
            get {
                return this.GetPulseWidth(10, 1);
            }
            set {
                this.SetPulseWidth(10, value, 1);
            }
        }

        public string PulseWidthA11 {
            get {
                return this.GetPulseWidth(11, 0);
            }
            set {
                this.SetPulseWidth(11, value, 0);
            }
        }

        public string PulseWidthB11 {
            get {
                return this.GetPulseWidth(11, 1);
            }
            set {
                this.SetPulseWidth(11, value, 1);
            }
        }

        public string PulseWidthA12 {
            get {
                return this.GetPulseWidth(12, 0);
            }
            set {
                this.SetPulseWidth(12, value, 0);
            }
        }

        public string PulseWidthB12 {
            get {
                return this.GetPulseWidth(12, 1);
            }
            set {
                this.SetPulseWidth(12, value, 1);
            }
        }

        public string PulseWidthA13 {
            get {
                return this.GetPulseWidth(13, 0);
            }
            set {
                this.SetPulseWidth(13, value, 0);
            }
        }

        public string PulseWidthB13 {
            get {
                return this.GetPulseWidth(13, 1);
            }
            set {
                this.SetPulseWidth(13, value, 1);
            }
        }

        public string PulseWidthA14 {
            get {
                return this.GetPulseWidth(14, 0);
            }
            set {
                this.SetPulseWidth(14, value, 0);
            }
        }

        public string PulseWidthB14 {
            get {
                return this.GetPulseWidth(14, 1);
            }
            set {
                this.SetPulseWidth(14, value, 1);
            }
        }

        public string PulseWidthA15 {
            get {
                return this.GetPulseWidth(15, 0);
            }
            set {
                this.SetPulseWidth(15, value, 0);
            }
        }

        public string PulseWidthB15 {
            get {
                return this.GetPulseWidth(15, 1);
            }
            set {
                this.SetPulseWidth(15, value, 1);
            }
        }

        public string PulseWidthA16 {
            get {
                return this.GetPulseWidth(16, 0);
            }
            set {
                this.SetPulseWidth(16, value, 0);
            }
        }

        public string PulseWidthB16 {
            get {
                return this.GetPulseWidth(16, 1);
            }
            set {
                this.SetPulseWidth(16, value, 1);
            }
        }

        public string PulseWidthA17 {
            get {
                return this.GetPulseWidth(17, 0);
            }
            set {
                this.SetPulseWidth(17, value, 0);
            }
        }

        public string PulseWidthB17 {
            get {
                return this.GetPulseWidth(17, 1);
            }
            set {
                this.SetPulseWidth(17, value, 1);
            }
        }

        public string PulseWidthA18 {
            get {
                return this.GetPulseWidth(18, 0);
            }
            set {
                this.SetPulseWidth(18, value, 0);
            }
        }

        public string PulseWidthB18 {
            get {
                return this.GetPulseWidth(18, 1);
            }
            set {
                this.SetPulseWidth(18, value, 1);
            }
        }

        public string PulseWidthA19 {
            get {
                return this.GetPulseWidth(19, 0);
            }
            set {
                this.SetPulseWidth(19, value, 0);
            }
        }

        public string PulseWidthB19 {
            get {
                return this.GetPulseWidth(19, 1);
            }
            set {
                this.SetPulseWidth(19, value, 1);
            }
        }

        public string PulseWidthA20 {
            get {
                return this.GetPulseWidth(20, 0);
            }
            set {
                this.SetPulseWidth(20, value, 0);
            }
        }

        public string PulseWidthB20 {
            get {
                return this.GetPulseWidth(20, 1);
            }
            set {
                this.SetPulseWidth(20, value, 1);
            }
        }

        public string PulseWidthA21 {
            get {
                return this.GetPulseWidth(21, 0);
            }
            set {
                this.SetPulseWidth(21, value, 0);
            }
        }

        public string PulseWidthB21 {
            get {
                return this.GetPulseWidth(21, 1);
            }
            set {
                this.SetPulseWidth(21, value, 1);
            }
        }

        //=============================test4=========================
        public string Blind0Status {
            // Sector 0 is the pair (f_direction2, f_flag2) of the shared blind-sector record. It
            // reads as OFF only when both are zero. Otherwise the pair is copied into
            // _dir0/_sector0 as a side effect of reading the status.
            get {
                ushort f_flag;
                ushort f_flag2;
                ushort f_direction2;
                ushort f_direction3;
                ushort f_sector2;
                if (DllAccess.RadarDllAccess.RmcGetBlindSector(0, out f_flag, out f_direction2, out f_direction3, out f_flag2, out f_sector2) != (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                    return string.Empty;
                }
                if (f_direction2 == 0 && f_flag2 == 0) {
                    return "OFF";
                }
                _dir0 = f_direction2;
                _sector0 = f_flag2;
                return "ON";
            }
            // Re-reads the whole record so that sector 1's fields are written back unchanged by
            // either branch.
            set {
                ushort f_flag;
                ushort f_flag2;
                ushort f_direction2;
                ushort f_direction3;
                ushort f_sector2;
                if (DllAccess.RadarDllAccess.RmcGetBlindSector(0, out f_flag, out f_direction2, out f_direction3, out f_flag2, out f_sector2) != (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                    return;
                }
                string[] temps = null;
                if (value == "OFF") {
                    // The current values are saved as "direction;width" in the backup store before
                    // zeroing, so that ON can restore them. Sector 1 is rewritten with the values
                    // just read.
                    Blind0SectorBackup = f_direction2.ToString() + ";" + f_flag2.ToString();
                    f_direction2 = 0;
                    f_flag2 = 0;
                    // The enable argument is passed as 0 here, unlike SetBlind, which computes it
                    // from all four values.
                    DllAccess.RadarDllAccess.RmcSetBlindSector(0, 0, f_direction2, f_direction3, f_flag2, f_sector2);
                }
                // Restores the degrees saved by the OFF branch. For example, a backup of "45;30"
                // writes direction 45 and width 30. These are the radar's own degree values, not
                // radians.
                if (value == "ON") {
                    temps = Blind0SectorBackup.Split(';');
                    // The backup is expected to contain a ';'. Both parts must be non-empty and
                    // parse as ushort, otherwise no write is made and the sector stays as read.
                    if ((!string.IsNullOrEmpty(temps[0])) && (!string.IsNullOrEmpty(temps[1]))) {
                        if (ushort.TryParse(temps[0], out f_direction2)) {
                            if (ushort.TryParse(temps[1], out f_flag2)) {
                                DllAccess.RadarDllAccess.RmcSetBlindSector(0, 0, f_direction2, f_direction3, f_flag2, f_sector2);
                            }
                        }
                    }
                }
            }
        }

        public string Blind0Sector {
            // Unlike the status getter, this caches only a non-zero pair, so a zeroed sector
            // leaves _dir0/_sector0 holding the last known values. The result is formatted in
            // radians by BlindToString.
            get {
                ushort f_flag;
                ushort f_flag2;
                ushort f_direction2;
                ushort f_direction3;
                ushort f_sector2;
                if (DllAccess.RadarDllAccess.RmcGetBlindSector(0, out f_flag, out f_direction2, out f_direction3, out f_flag2, out f_sector2) != (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                    return string.Empty;
                }
                if (f_direction2 != 0 || f_flag2 != 0) {
                    _dir0 = f_direction2;
                    _sector0 = f_flag2;
                }
                return BlindToString(f_direction2, f_flag2);
            }
            set {
                // Delegates to SetBlind with sector number 0, which also recomputes the enable
                // flag.
                SetBlind(0, value);
            }
        }

        public string Blind0SectorBackup {
            // The saved "direction;width" text is kept in the backup store under a fixed key. The
            // status code of BkGetValue is ignored, so fBind is returned as the call left it.
            get {
                string fBind;
                DllAccess.BackupDllAccess.BkGetValue("Blind0SectorBackup", out fBind);
                return fBind;
            }
            set {
                DllAccess.BackupDllAccess.BkSetValue("Blind0SectorBackup", value);
            }
        }

        public string Blind1Status {
            // Sector 1 is the pair (f_direction3, f_sector2). The OFF test and the caching into
            // _dir1/_sector1 mirror Blind0Status.
            get {
                ushort f_flag;
                ushort f_flag2;
                ushort f_direction2;
                ushort f_direction3;
                ushort f_sector2;
                if (DllAccess.RadarDllAccess.RmcGetBlindSector(0, out f_flag, out f_direction2, out f_direction3, out f_flag2, out f_sector2) != (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                    return string.Empty;
                }
                if (f_direction3 == 0 && f_sector2 == 0) {
                    return "OFF";
                }
                _dir1 = f_direction3;
                _sector1 = f_sector2;
                return "ON";
            }
            set {
                ushort f_flag;
                ushort f_flag2;
                ushort f_direction2;
                ushort f_direction3;
                ushort f_sector2;
                if (DllAccess.RadarDllAccess.RmcGetBlindSector(0, out f_flag, out f_direction2, out f_direction3, out f_flag2, out f_sector2) != (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                    return;
                }
                string[] temps = null;
                if (value == "OFF") {
                    // Saves the sector 1 degrees under the sector 1 key before zeroing, so that ON
                    // can restore them.
                    Blind1SectorBackup = f_direction3.ToString() + ";" + f_sector2.ToString();
                    f_direction3 = 0;
                    f_sector2 = 0;
                    // Sector 0 is rewritten with the values just read.
                    DllAccess.RadarDllAccess.RmcSetBlindSector(0, 0, f_direction2, f_direction3, f_flag2, f_sector2);
                }
                // Same restore rule as sector 0: the backup must hold two non-empty ushort parts
                // around a ';', otherwise no write is made.
                if (value == "ON") {
                    temps = Blind1SectorBackup.Split(';');
                    if ((!string.IsNullOrEmpty(temps[0])) && (!string.IsNullOrEmpty(temps[1]))) {
                        if (ushort.TryParse(temps[0], out f_direction3)) {
                            if (ushort.TryParse(temps[1], out f_sector2)) {
                                DllAccess.RadarDllAccess.RmcSetBlindSector(0, 0, f_direction2, f_direction3, f_flag2, f_sector2);
                            }
                        }
                    }
                }
            }
        }

        public string Blind1Sector {
            // Reads the same record as Blind0Sector but formats the sector 1 pair, caching it only
            // when it is non-zero.
            get {
                ushort f_flag;
                ushort f_flag2;
                ushort f_direction2;
                ushort f_direction3;
                ushort f_sector2;
                if (DllAccess.RadarDllAccess.RmcGetBlindSector(0, out f_flag, out f_direction2, out f_direction3, out f_flag2, out f_sector2) != (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                    return string.Empty;
                }
                if (f_direction3 != 0 || f_sector2 != 0) {
                    _dir1 = f_direction3;
                    _sector1 = f_sector2;
                }
                return BlindToString(f_direction3, f_sector2);
            }
            set {
                // Delegates to SetBlind with sector number 1.
                SetBlind(1, value);
            }
        }

        public string Blind1SectorBackup {
            // Backup-store counterpart of Blind0SectorBackup for sector 1.
            get {
                string fBind;
                DllAccess.BackupDllAccess.BkGetValue("Blind1SectorBackup", out fBind);
                return fBind;
            }
            set {
                DllAccess.BackupDllAccess.BkSetValue("Blind1SectorBackup", value);
            }
        }

        /// <summary>
        /// Parameters are "direction;width" in radians, and an empty part keeps the current value.
        /// The other sector's values are taken from the radar. Both caches are
        /// updated, and the enable flag is 1 whenever any value is nonzero.
        /// </summary>
        private static void SetBlind(int sectorNo, string parameters) {
            ushort f_flag;
            ushort f_flag2;
            ushort f_direction2;
            ushort f_direction3;
            ushort f_sector2;
            if (DllAccess.RadarDllAccess.RmcGetBlindSector(0, out f_flag, out f_direction2, out f_direction3, out f_flag2, out f_sector2) != (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                return;
            }
            // parameters must contain a ';' so that index 1 exists. For example, ";0.5236" changes
            // only the width and keeps the direction as read.
            string[] rx_val_str = parameters.Split(';');
            double d_value;
            if (!string.IsNullOrEmpty(rx_val_str[0])) {
                // Parsed through the framework serializer, converted to degrees and rounded half
                // up by adding 0.5 before the truncating cast. For example, 0.7854 rad is about
                // 45.0 degrees, becomes 45.5 and is stored as 45.
                d_value = System.Convert.ToDouble(BradeZo.Framework.SimpleTypeStringSerializer.Instance.FromString(rx_val_str[0], typeof(double)));
                if (0 == sectorNo) {
                    f_direction2 = (ushort)(ChangeUnit.changeRadianToDegree(d_value) + 0.5);
                }
                else {
                    f_direction3 = (ushort)(ChangeUnit.changeRadianToDegree(d_value) + 0.5);
                    // Writing sector 1 keeps sector 0 as just read.
                }
                // Both direction caches are refreshed from the merged values, so the sector that
                // was not edited also takes the radar's current direction.
                _dir0 = f_direction2;
                _dir1 = f_direction3;
            }
            if (!string.IsNullOrEmpty(rx_val_str[1])) {
                d_value = System.Convert.ToDouble(BradeZo.Framework.SimpleTypeStringSerializer.Instance.FromString(rx_val_str[1], typeof(double)));
                if (0 == sectorNo) {
                    f_flag2 = (ushort)(ChangeUnit.changeRadianToDegree(d_value) + 0.5);
                }
                else {
                    f_sector2 = (ushort)(ChangeUnit.changeRadianToDegree(d_value) + 0.5);
                }
                // Same for the width caches: both take the merged values.
                _sector0 = f_flag2;
                _sector1 = f_sector2;
            }
            // The enable flag covers both sectors. For example, setting sector 0 to "0;0" while
            // sector 1 holds 90 and 20 still sends flag 1. Only four zeros send 0.
            if ((f_direction2 == 0) && (f_direction3 == 0) && (f_flag2 == 0) && (f_sector2 == 0)) {
                f_flag = (ushort)0;
            }
            else {
                f_flag = (ushort)1;
            }

            // One write carries both sectors, which is why the other sector's values had to be
            // read first.
            DllAccess.RadarDllAccess.RmcSetBlindSector(0, f_flag, f_direction2, f_direction3, f_flag2, f_sector2);
        }

        private static string BlindToString(ushort direction, ushort sector) {
            // Inverse of SetBlind's parsing: stored degrees become radians and are serialized with
            // the same framework serializer, joined by ';' as "direction;width".
            double dDir = ChangeUnit.changeToRadian(direction);
            double dSector = ChangeUnit.changeToRadian(sector);
            StringBuilder sb = new StringBuilder(BradeZo.Framework.SimpleTypeStringSerializer.Instance.ToString(dDir));
            sb.Append(";");
            sb.Append(BradeZo.Framework.SimpleTypeStringSerializer.Instance.ToString(dSector));
            return sb.ToString();
        }

        private void SetOnTime(int radarNo, string value) {

            // Text that does not parse as uint, such as a negative number, a fraction or an empty
            // string, is dropped without a write. The DLL's result code is not checked.
            bool bRet = false;
            uint iTemp;
            bRet = uint.TryParse(value, out iTemp);
            if (bRet) {
                DllAccess.RadarDllAccess.RmcSetOnTime(radarNo, iTemp);
            }
        }

        /// <summary>
        /// Returns the on time of radarNo as a decimal string, or empty on a DLL error.
        /// </summary>
        private string GetOnTime(int radarNo) {
            uint dOn;
            if (DllAccess.RadarDllAccess.RmcGetOnTime(radarNo, out dOn) != (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                return string.Empty;
            }
            return dOn.ToString();
        }

        /// <summary>
        /// OnTime and OnTimeA both address radar 0.
        /// </summary>
        public string OnTime {
            get {
                return GetOnTime(0);
            }
            set {
                SetOnTime(0, value);
            }
        }

        public string OnTimeA {
            get {
                return GetOnTime(0);
            }
            set {
                SetOnTime(0, value);
            }
        }

        /// <summary>
        /// When both host names are equal, B is directed to radar 0, so it reads and writes the
        /// same value as OnTimeA. Otherwise it uses radar 1.
        /// </summary>
        public string OnTimeB {
            get {
                int radarNo = 1;
                if (RadarHostNameA == RadarHostNameB) {
                    radarNo = 0;
                }
                return GetOnTime(radarNo);
            }
            set {
                int radarNo = 1;
                if (RadarHostNameA == RadarHostNameB) {
                    radarNo = 0;
                }
                SetOnTime(radarNo, value);
            }
        }

        private void SetTxTime(int radarNo, string value) {

            // Same parse-or-ignore rule as SetOnTime, applied to the transmit time.
            bool bRet = false;
            uint iTemp;
            bRet = uint.TryParse(value, out iTemp);
            if (bRet) {
                DllAccess.RadarDllAccess.RmcSetTxTime(radarNo, iTemp);
            }
        }

        /// <summary>
        /// Returns the transmit time of radarNo as a decimal string, or empty on a DLL error.
        /// </summary>
        private string GetTxTime(int radarNo) {
            uint dTime;
            if (DllAccess.RadarDllAccess.RmcGetTxTime(radarNo, out dTime) != (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                return string.Empty;
            }
            return dTime.ToString();
        }

        /// <summary>
        /// TxTime and TxTimeA both address radar 0.
        /// </summary>
        public string TxTime {
            get {
                return GetTxTime(0);
            }
            set {
                SetTxTime(0, value);
            }
        }

        public string TxTimeA {
            get {
                return GetTxTime(0);
            }
            set {
                SetTxTime(0, value);
            }
        }

        /// <summary>
        /// Chooses the radar the same way as OnTimeB, by comparing the two host names.
        /// </summary>
        public string TxTimeB {
            get {
                int radarNo = 1;
                if (RadarHostNameA == RadarHostNameB) {
                    radarNo = 0;
                }
                return GetTxTime(radarNo);
            }
            set {
                int radarNo = 1;
                if (RadarHostNameA == RadarHostNameB) {
                    radarNo = 0;
                }
                SetTxTime(radarNo, value);
            }
        }

        //=====================test6===================================
        public string TriggerAlarmA {
            // The result starts at alarm entry 0. The alarm word of unit 0 is read only while
            // TransmitStatusA equals TransmitStatusString[2] and StoppedTx is not
            // StoppedTxString[1], so outside that state the result is entry 0 without a DLL call.
            get {
                ushort dst;
                ushort f_status = 0;

                if (TransmitStatusA == TransmitStatusString[2]
                    && StoppedTx != StoppedTxString[1]) {

                    if (DllAccess.RadarDllAccess.RmcGetAlarmStatus(0, out dst) != (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                        return string.Empty;
                    }
                    // Bit 4 clear selects entry 1. For example, dst 0x0B (bits 8, 2 and 1 set) has
                    // bit 4 clear and gives entry 1, while dst 0x04 gives entry 0.
                    if ((dst & 4) == 0) {
                        f_status = 1;
                    }
                }
                return RadarAlarmStatusString[f_status];
            }
        }

        public string TriggerAlarmB {
            // Unit 1 version, gated on TransmitStatusB, with the same bit 4 test.
            get {
                ushort dst;
                ushort f_status = 0;
                if (TransmitStatusB == TransmitStatusString[2]
                    && StoppedTx != StoppedTxString[1]) {
                    if (DllAccess.RadarDllAccess.RmcGetAlarmStatus(1, out dst) != (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                        return string.Empty;
                    }
                    if ((dst & 4) == 0) {
                        f_status = 1;
                    }
                }
                return RadarAlarmStatusString[f_status];
            }
        }

        /// <summary>
        /// Same gating as the trigger alarm, but it tests bit 8 of the alarm word: a clear bit
        /// gives entry 1.
        /// </summary>
        public string VideoAlarmA {
            get {
                ushort dst;
                ushort f_status = 0;

                if (TransmitStatusA == TransmitStatusString[2]
                    && StoppedTx != StoppedTxString[1]) {

                    if (DllAccess.RadarDllAccess.RmcGetAlarmStatus(0, out dst) != (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                        return string.Empty;
                    }
                    if ((dst & 8) == 0) {
                        f_status = 1;
                    }
                }
                return RadarAlarmStatusString[f_status];
            }
        }

        /// <summary>
        /// Unit 1 version of the bit 8 test.
        /// </summary>
        public string VideoAlarmB {
            get {
                ushort dst;
                ushort f_status = 0;
                if (TransmitStatusB == TransmitStatusString[2]
                    && StoppedTx != StoppedTxString[1]) {
                    if (DllAccess.RadarDllAccess.RmcGetAlarmStatus(1, out dst) != (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                        return string.Empty;
                    }
                    if ((dst & 8) == 0) {
                        f_status = 1;
                    }
                }
                return RadarAlarmStatusString[f_status];
            }
        }

        /// <summary>
        /// Tests bit 2 of the alarm word for unit 0 under the same transmit gating.
        /// </summary>
        public string AzimuthAlarmA {
            get {
                ushort dst;
                ushort f_status = 0;
                if (TransmitStatusA == TransmitStatusString[2]
                    && StoppedTx != StoppedTxString[1]) {
                    if (DllAccess.RadarDllAccess.RmcGetAlarmStatus(0, out dst) != (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                        return string.Empty;
                    }
                    if ((dst & 2) == 0) {
                        f_status = 1;
                    }
                }
                return RadarAlarmStatusString[f_status];
            }
        }

        /// <summary>
        /// Unit 1 version of the bit 2 test.
        /// </summary>
        public string AzimuthAlarmB {
            get {
                ushort dst;
                ushort f_status = 0;
                if (TransmitStatusB == TransmitStatusString[2]
                    && StoppedTx != StoppedTxString[1]) {
                    if (DllAccess.RadarDllAccess.RmcGetAlarmStatus(1, out dst) != (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                        return string.Empty;
                    }
                    if ((dst & 2) == 0) {
                        f_status = 1;
                    }
                }
                return RadarAlarmStatusString[f_status];
            }
        }

        /// <summary>
        /// Tests bit 1 of the alarm word for unit 0. For example, dst 0x0E has bit 1 clear and
        /// gives entry 1.
        /// </summary>
        public string HeadlineAlarmA {
            get {
                ushort dst;
                ushort f_status = 0;
                if (TransmitStatusA == TransmitStatusString[2]
                    && StoppedTx != StoppedTxString[1]) {
                    if (DllAccess.RadarDllAccess.RmcGetAlarmStatus(0, out dst) != (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                        return string.Empty;
                    }
                    if ((dst & 1) == 0) {
                        f_status = 1;
                    }
                }
                return RadarAlarmStatusString[f_status];
            }
        }

        /// <summary>
        /// Unit 1 version of the bit 1 test.
        /// </summary>
        public string HeadlineAlarmB {
            get {
                ushort dst;
                ushort f_status = 0;
                if (TransmitStatusB == TransmitStatusString[2]
                    && StoppedTx != StoppedTxString[1]) {
                    if (DllAccess.RadarDllAccess.RmcGetAlarmStatus(1, out dst) != (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                        return string.Empty;
                    }
                    if ((dst & 1) == 0) {
                        f_status = 1;
                    }
                }
                return RadarAlarmStatusString[f_status];
            }
        }

        public string InterSwitchAlarm {
            // Entry 1 is returned only when the host name differs from the PartnerRadarHostName
            // setting and the connection status equals RadarConnectionStatusString[0]. Any other
            // combination gives entry 0.
            get {
                if ((RadarHostName != Ralsabex.FarApi.Api.GetSetting("PartnerRadarHostName"))
                    && (RadarConnectionStatus == RadarConnectionStatusString[0])) {
                    return RadarAlarmStatusString[1];
                }
                else {
                    return RadarAlarmStatusString[0];
                }
            }
        }

        public string AcquireZone0Status {
            get {
                ushort Source;
                ushort Reacquisition;
                ushort Balance;
                ushort flag;
                ushort alarm_dist;
                ushort f1on;
                // Two sources, selected by RadarSensorTypeA. When the type equals
                // RadarSensorTypeString[2], the ARPA display mode flag is used: 0 gives entry 0
                // and any non-zero value gives entry 1.
                if (RadarSensorTypeA == RadarSensorTypeString[2]) {
                    ushort f_status = 0;
                    if (DllAccess.RadarDllAccess.RmcGetArpaDispMode(0, out Source, out Reacquisition, out Balance, out flag, out alarm_dist, out f1on) !=
                        (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                        return string.Empty;
                    }
                    if (flag == 0) {
                        f_status = 0;
                    }
                    else {
                        f_status = 1;
                    }
                    return AcquireZoneStatusString[f_status];
                }
                else {
                    ushort f_status = 0;
                    ushort f_flag;
                    ushort f_guard_status;
                    ushort f_alarm_num;
                    if (DllAccess.RadarDllAccess.RmcGetGuardStatus(0, out f_flag, out f_guard_status, out f_alarm_num) !=
                        (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                        return string.Empty;
                    }
                    // The guard status code maps 0, 3 and 4 to entries 0, 1 and 2. Any other code,
                    // such as 1, falls through with entry 0.
                    if (f_guard_status == 0) {
                        f_status = 0;
                    }
                    else if (f_guard_status == 3) {
                        f_status = 1;
                    }
                    else if (f_guard_status == 4) {
                        f_status = 2;
                    }
                    return AcquireZoneStatusString[f_status];
                }
            }
            // The incoming string is first located in AcquireZoneStatusString; its position picks
            // what is written. A string that is not in the table writes nothing on either path.
            set {
                bool bModify = false;
                ushort f_status = 0;
                ushort Reset;
                ushort Reacquisition;
                ushort Balance;
                ushort flag;
                ushort alarm_dist;
                ushort f1on;

                if (RadarSensorTypeA == RadarSensorTypeString[2]) {
                    if (DllAccess.RadarDllAccess.RmcGetArpaDispMode(0, out Reset, out Reacquisition, out Balance, out flag, out alarm_dist, out f1on) !=
                        (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                        return;
                    }
                    foreach (string s in AcquireZoneStatusString) {
                        if (value == s) {
                            bModify = true;
                            break;
                        }
                        ++f_status;
                    }
                    // On the ARPA path, position 0 writes 0 and 30, and position 1 writes 15 and
                    // 15, into the slots where the read returns flag and alarm_dist. The other
                    // fields are passed back as read, and position 2 writes nothing.
                    if (bModify) {
                        if (f_status == 0) {
                            DllAccess.RadarDllAccess.RmcSetArpaDispMode(0, Reset, Reacquisition, Balance, 0, 30, f1on);
                        }
                        else if (f_status == 1) {
                            DllAccess.RadarDllAccess.RmcSetArpaDispMode(0, Reset, Reacquisition, Balance, 15, 15, f1on);
                        }
                    }
                }
                else {
                    ushort f_flag;
                    ushort f_guard_status;
                    ushort f_alarm_num;
                    if (DllAccess.RadarDllAccess.RmcGetGuardStatus(0, out f_flag, out f_guard_status, out f_alarm_num) !=
                        (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                        return;
                    }
                    foreach (string s in AcquireZoneStatusString) {
                        if (value == s) {
                            bModify = true;
                            break;
                        }
                        ++f_status;
                    }
                    // Positions 0, 1 and 2 become guard codes 0, 3 and 4. f_flag and f_alarm_num
                    // are written back unchanged, and RmcReqGuardStatus follows the write.
                    if (bModify) {
                        if (f_status == 0) {
                            f_guard_status = 0;
                        }
                        else if (f_status == 1) {
                            f_guard_status = 3;
                        }
                        else if (f_status == 2) {
                            f_guard_status = 4;
                        }
                        DllAccess.RadarDllAccess.RmcSetGuardStatus(0, f_flag, f_guard_status, f_alarm_num);
                        DllAccess.RadarDllAccess.RmcReqGuardStatus(0);
                    }
                }
            }
        }

        public string AcquireZone1Status {
            get {
                ushort Source;
                ushort Reacquisition;
                ushort Balance;
                ushort flag;
                ushort alarm_dist;
                ushort f1on;
                // The ARPA path reads the same flag as AcquireZone0Status, so both zones report
                // the same entry on that sensor type.
                if (RadarSensorTypeA == RadarSensorTypeString[2]) {
                    ushort f_status = 0;
                    if (DllAccess.RadarDllAccess.RmcGetArpaDispMode(0, out Source, out Reacquisition, out Balance, out flag, out alarm_dist, out f1on) !=
                        (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                        return string.Empty;
                    }
                    if (flag == 0) {
                        f_status = 0;
                    }
                    else {
                        f_status = 1;
                    }
                    return AcquireZoneStatusString[f_status];
                }
                else {
                    ushort f_status = 0;
                    ushort f_flag;
                    ushort f_guard_status_1;
                    ushort f_alarm_num;
                    if (DllAccess.RadarDllAccess.RmcGetGuardStatus(0, out f_flag, out f_guard_status_1, out f_alarm_num) !=
                        (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                        return string.Empty;
                    }
                    // On the guard path, zone 1 is carried in the f_alarm_num field, with the same
                    // 0, 3, 4 to entry mapping as zone 0.
                    if (f_alarm_num == 0) {
                        f_status = 0;
                    }
                    else if (f_alarm_num == 3) {
                        f_status = 1;
                    }
                    else if (f_alarm_num == 4) {
                        f_status = 2;
                    }
                    return AcquireZoneStatusString[f_status];
                }
            }
            set {
                bool bModify = false;
                ushort f_status = 0;
                ushort Reset;
                ushort Reacquisition;
                ushort Balance;
                ushort flag;
                ushort alarm_dist;
                ushort f1on;

                if (RadarSensorTypeA == RadarSensorTypeString[2]) {
                    if (DllAccess.RadarDllAccess.RmcGetArpaDispMode(0, out Reset, out Reacquisition, out Balance, out flag, out alarm_dist, out f1on) !=
                        (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                        return;
                    }
                    foreach (string s in AcquireZoneStatusString) {
                        if (value == s) {
                            bModify = true;
                            break;
                        }
                        ++f_status;
                    }
                    if (bModify) {
                        if (f_status == 0) {
                            DllAccess.RadarDllAccess.RmcSetArpaDispMode(0, Reset, Reacquisition, Balance, 0, 30, f1on);
                        }
                        else if (f_status == 1) {
                            DllAccess.RadarDllAccess.RmcSetArpaDispMode(0, Reset, Reacquisition, Balance, 15, 15, f1on);
                        }
                    }
                }
                else {
                    ushort f_flag;
                    ushort f_guard_status;
                    ushort f_alarm_num;
                    if (DllAccess.RadarDllAccess.RmcGetGuardStatus(0, out f_flag, out f_guard_status, out f_alarm_num) !=
                        (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                        return;
                    }
                    foreach (string s in AcquireZoneStatusString) {
                        if (value == s) {
                            bModify = true;
                            break;
                        }
                        ++f_status;
                    }
                    // Maps positions 0, 1 and 2 onto f_alarm_num and writes back zone 0's guard
                    // status unchanged, then requests the guard status.
                    if (bModify) {
                        if (f_status == 0) {
                            f_alarm_num = 0;
                        }
                        else if (f_status == 1) {
                            f_alarm_num = 3;
                        }
                        else if (f_status == 2) {
                            f_alarm_num = 4;
                        }
                        DllAccess.RadarDllAccess.RmcSetGuardStatus(0, f_flag, f_guard_status, f_alarm_num);
                        DllAccess.RadarDllAccess.RmcReqGuardStatus(0);
                    }
                }
            }
        }

        public string AcquireZone0Polygon {
            get {
                // Fixed buffers of ten vertices are handed to the DLL, which fills them and
                // reports how many vertices are valid in f_size.
                double[] f_fLatitude = new double[10];
                double[] f_fLongitude = new double[10];
                int[] f_dDistance = new int[10];
                int[] f_dRadtern = new int[10];
                int[] f_dLatitude = new int[10];
                int[] f_dLongitude = new int[10];
                ushort f_size;
                int rng = 0;
                if (DllAccess.RadarDllAccess.RmcGetGuardPolygon(0, ref rng, out f_size, f_dLatitude, f_dLongitude,
                    f_dDistance, f_dRadtern) != (int)DllAccess.RadarDllAccess.INF.RMC_NO_ERR) {
                    return string.Empty;
                }
                StringBuilder sb = new StringBuilder();
                // Each stored value is taken as ten-thousandths of a minute. Dividing by 60 and
                // 10000 gives degrees, which are then turned into radians. For example, 6000000
                // becomes 10 degrees, about 0.1745 rad. Output is "a;b;" per vertex in invariant
                // culture, with a trailing ';'.
                for (int i = 0; i < f_size; ++i) {
                    f_fLatitude[i] = ChangeUnit.changeToRadian(
                        f_dDistance[i] / 60.0 / 10000.0);
                    sb.Append(f_fLatitude[i].ToString(System.Globalization.CultureInfo.InvariantCulture));
                    sb.Append(";");
                    f_fLongitude[i] = ChangeUnit.changeToRadian(
                        f_dRadtern[i] / 60.0 / 10000.0);
                    sb.Append(f_fLongitude[i].ToString(System.Globalization.CultureInfo.InvariantCulture));
                    sb.Append(";");
                }
                return sb.ToString();
            }
            set {
                // Accepts the getter's format. The trailing ';' adds an empty last element, so
                // "a;b;" splits into three parts and integer division still yields one pair.
                string[] valueStr = value.Split(';');
                double[] f_fLatitude = new double[10];
                double[] f_fLongitude = new double[10];
                int[] f_dDistance = new int[10];
                int[] f_dRadtern = new int[10];
                int[] f_dLatitude = new int[10];
                int[] f_dLongitude = new int[10];
                int rng = 0;
                int f_size = valueStr.Length / 2;
                // More than ten pairs are rejected entirely, with no write.
                if (f_size > 10) {
                    return;
                }
                if (f_size != 0) {
                    for (int i = 0; i < f_size; ++i) {
                        // A part that fails to parse leaves its slot at 0. Radians are converted
                        // back to ten-thousandths of a minute and truncated, so a value that
                        // converts to 9.99999 degrees gives 5999999 rather than 6000000.
                        double.TryParse(valueStr[i * 2], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out f_fLatitude[i]);
                        f_dDistance[i] = (int)(ChangeUnit.changeRadianToDegree(f_fLatitude[i]) * 60.0 * 10000.0);
                        double.TryParse(valueStr[i * 2 + 1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out f_fLongitude[i]);
                        f_dRadtern[i] = (int)(ChangeUnit.changeRadianToDegree(f_fLongitude[i]) * 60.0 * 10000.0);
                    }
                }
                else {
                    // An empty input, which splits into one empty part, sends ten zeroed vertices
                    // instead of a zero-length polygon.
                    f_size = 10;
                    for (int i = 0; i < f_size; ++i) {
                        f_dDistance[i] = 0;
                        f_dRadtern[i] = 0;
                    }
                }
                DllAccess.RadarDllAccess.RmcSetGuardPolygon(0, rng, (ushort)f_size, f_dLatitude, f_dLongitude, f_dDistance, f_dRadtern);
            }
        }
    }
}
