/*
 * Exposes settings and readings of the ETR units as string properties, each backed by a private
 * get/set pair that calls the native EtrDllAccess functions. Getters return an empty string
 * whenever the native call returns non-zero or an index falls outside its display table. Setters
 * first read the current value, then write only if that read succeeds and the input parses or
 * matches a table entry. B variants target Etr1 unless both host names are equal, in which case
 * they share Etr0 with A. The fish alarm properties share one record that is read whole and
 * written back whole, and the TDID list properties decode hex-text buffers into frequency, Q and
 * power.
 */
using System;
using DllAccess;

namespace Ralsabex.Wrapper
{
    partial class SensorProperty
    {
        #region プロパティ - SensorTempData

        /// <summary>
        /// Always reads unit Etr0 through GetSensorTempData; the result string is passed through as
        /// is.
        /// </summary>
        public string SensorTempDataA
        {
            get
            {
                return GetSensorTempData(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
        }

        public string SensorTempDataB
        {
            get
            {
                // Starts from Etr1. When EtrHostNameA equals EtrHostNameB, one unit serves both
                // sides, so B is redirected to Etr0 and returns the same text as SensorTempDataA.
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                return GetSensorTempData(etrNo);
            }
        }
        #endregion

        #region プロパティ - SensorSpeedData
        /// <summary>
        /// 船速
        /// </summary>
        private string GetSensorSpeedData(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            // Both are filled by the native call; neither is read unless it returns 0.
            short speed, status;
            // Any non-zero return is a failure, and the caller gets an empty string rather than an
            // exception.
            if (DllAccess.EtrDllAccess.EscGetSensorSpeed((int)etrNo, out status, out speed) != 0)
            {
                return string.Empty;
            }

            // ステータスがデータ有効か
            if (status == 0)
            {
                // A zero status is reported the same way as a failed call, so callers cannot tell
                // the two apart.
                return string.Empty;
            }

            // The raw value is in hundredths: a reading of 1234 becomes 12.34 before conversion.
            double value = (speed / 100.0);
            double convertedValue;
            // The depth unit setting of Etr0 is passed to the conversion for every etrNo, so B
            // readings are also converted using Etr0's unit.
            ChangeCurrentDepthUnitToMeter(DllAccess.EtrDllAccess.EtrNumber.Etr0, value, out convertedValue);

            // ToString with no format uses the current thread culture, so the decimal separator
            // follows that culture.
            return convertedValue.ToString();
        }

        /// <summary>
        /// Identical to SensorSpeedDataA; both read Etr0.
        /// </summary>
        public string SensorSpeedData
        {
            get { return GetSensorSpeedData(DllAccess.EtrDllAccess.EtrNumber.Etr0); }
        }


        /// <summary>
        /// Always reads Etr0, whatever the host names are.
        /// </summary>
        public string SensorSpeedDataA
        {
            get
            {
                return GetSensorSpeedData(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
        }

        public string SensorSpeedDataB
        {
            get
            {
                // Same host-name rule as SensorTempDataB: if both sides name the same host, B
                // reads Etr0.
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                return GetSensorSpeedData(etrNo);
            }
        }
        #endregion

        #region プロパティ - BottomRangeShiftArea

        /// <summary>
        /// Writes a window centred on the parsed value: "20" is stored as start 15 and end 25. The
        /// current area is read only to confirm that the unit answers. A failed read or an
        /// unparsable value leaves the unit unchanged.
        /// </summary>
        private void SetBottomRangeShiftArea(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool blRet = false;

            Int16 result = 0;
            short rangeStart = 0;
            short rangeEnd = 0;

            // The rangeStart and rangeEnd read here are discarded; they are overwritten below
            // before anything is written.
            if (EtrDllAccess.EscGetBottomArea((int)etrNo, out rangeStart, out rangeEnd) == 0)
            {
                // Int16.TryParse accepts only integers from -32768 to 32767, so text such as
                // "20.5" writes nothing.
                blRet = Int16.TryParse(value, out result);
                if (blRet)
                {
                    // The arithmetic is done in int and then cast back to short, so the two bounds
                    // are always exactly 10 apart.
                    rangeStart = (short)(result - 5);
                    rangeEnd = (short)(result + 5);

                    EtrDllAccess.EscSetBottomArea((int)etrNo, rangeStart, rangeEnd);
                }
            }
        }

        /// <summary>
        /// Reports the centre as start + 5, the inverse of the setter. A stored area of 15..25
        /// gives "20". Only the start is used, so an area of a different width still reports start
        /// + 5.
        /// </summary>
        private string GetBottomRangeShiftArea(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            Int16 result;

            short rangeStart = 0;
            short rangeEnd = 0;

            if (EtrDllAccess.EscGetBottomArea((int)etrNo, out rangeStart, out rangeEnd) != 0)
            {
                return string.Empty;
            }

            // The end value read from the unit plays no part in the result.
            result = (Int16)(rangeStart + 5);

            return result.ToString();
        }

        /// <summary>
        /// Same target as BottomRangeShiftAreaA; both the getter and the setter use Etr0.
        /// </summary>
        public string BottomRangeShiftArea
        {
            get { return GetBottomRangeShiftArea(DllAccess.EtrDllAccess.EtrNumber.Etr0); }
            set { SetBottomRangeShiftArea(DllAccess.EtrDllAccess.EtrNumber.Etr0, value); }
        }

        /// <summary>
        /// A-side alias that always uses Etr0.
        /// </summary>
        public string BottomRangeShiftAreaA
        {
            get { return GetBottomRangeShiftArea(DllAccess.EtrDllAccess.EtrNumber.Etr0); }
            set { SetBottomRangeShiftArea(DllAccess.EtrDllAccess.EtrNumber.Etr0, value); }
        }

        public string BottomRangeShiftAreaB
        {
            get
            {
                // The B getter and the B setter each resolve the unit separately, with the same
                // host-name rule, so a read and a following write hit the same unit.
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                return GetBottomRangeShiftArea(etrNo);
            }
            set
            {
                // This repeats the getter's choice so that a write goes to the same unit the
                // getter reports.
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                SetBottomRangeShiftArea(etrNo, value);
            }
        }

        #endregion

        #region プロパティ - WhiteLine
        /// <summary>
        /// Reads the current white line value only as a check that the unit answers. The value read
        /// into result is then replaced by the parsed input.
        /// </summary>
        private void SetWhiteLine(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool blRet = false;

            Int16 result = 0;

            if (EtrDllAccess.EscGetWhiteLine((int)etrNo, out result) == 0)
            {
                // If parsing fails, TryParse sets result to 0, but nothing is written because
                // blRet is false.
                blRet = Int16.TryParse(value, out result);
                if (blRet)
                {
                    EtrDllAccess.EscSetWhiteLine((int)etrNo, result);
                }
            }
        }

        /// <summary>
        /// Returns the raw short as decimal text, with no scaling; a failed read gives an empty
        /// string.
        /// </summary>
        private string GetWhiteLine(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short value = 0;
            if (EtrDllAccess.EscGetWhiteLine((int)etrNo, out value) != 0)
            {
                return string.Empty;
            }

            return value.ToString(); ;
        }

        /// <summary>
        /// Same target as WhiteLineA: Etr0 for both get and set.
        /// </summary>
        public string WhiteLine
        {
            get { return GetWhiteLine(DllAccess.EtrDllAccess.EtrNumber.Etr0); }
            set { SetWhiteLine(DllAccess.EtrDllAccess.EtrNumber.Etr0, value); }
        }


        /// <summary>
        /// A-side alias that always uses Etr0.
        /// </summary>
        public string WhiteLineA
        {
            get { return GetWhiteLine(DllAccess.EtrDllAccess.EtrNumber.Etr0); }
            set { SetWhiteLine(DllAccess.EtrDllAccess.EtrNumber.Etr0, value); }
        }

        public string WhiteLineB
        {
            get
            {
                // B resolves to Etr1 unless both host names match.
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                return GetWhiteLine(etrNo);
            }
            set
            {
                // Uses the same host-name rule as the getter, so B reads and writes the same unit.
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                SetWhiteLine(etrNo, value);
            }
        }

        #endregion

        #region プロパティ - EtrAutoGainOffsetHF

        /// <summary>
        /// Follows the same read-check, parse, write sequence as SetWhiteLine, but on the auto gain
        /// offset value.
        /// </summary>
        private void SetEtrAutoGainOffset(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool blRet = false;

            Int16 result = 0;

            // The value read here only gates the write; TryParse overwrites it.
            if (EtrDllAccess.EscGetAutoGainOffset((int)etrNo, out result) == 0)
            {
                blRet = Int16.TryParse(value, out result);
                if (blRet)
                {
                    EtrDllAccess.EscSetAutoGainOffset((int)etrNo, result);
                }
            }
        }

        /// <summary>
        /// Returns the stored offset as plain integer text, or an empty string when the native call
        /// fails.
        /// </summary>
        private string GetEtrAutoGainOffset(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short value = 0;
            if (EtrDllAccess.EscGetAutoGainOffset((int)etrNo, out value) != 0)
            {
                return string.Empty;
            }

            return value.ToString(); ;
        }

        /// <summary>
        /// The HF variant is bound to Etr0.
        /// </summary>
        public string EtrAutoGainOffsetHF
        {
            get { return GetEtrAutoGainOffset(DllAccess.EtrDllAccess.EtrNumber.Etr0); }
            set { SetEtrAutoGainOffset(DllAccess.EtrDllAccess.EtrNumber.Etr0, value); }
        }

        /// <summary>
        /// LF is bound to Etr1 directly, with no host-name check, unlike the B properties elsewhere
        /// in this class.
        /// </summary>
        public string EtrAutoGainOffsetLF
        {
            get { return GetEtrAutoGainOffset(DllAccess.EtrDllAccess.EtrNumber.Etr1); }
            set { SetEtrAutoGainOffset(DllAccess.EtrDllAccess.EtrNumber.Etr1, value); }
        }

        #endregion

        #region プロパティ - ZeroLineRejection

        /// <summary>
        /// Converts the display string to its position in ZeroLineRejectionStatus and writes that
        /// position as the cut surface mode. The stat value just read is written back unchanged, so
        /// the range half of the shared pair is kept.
        /// </summary>
        private void SetZeroLineRejection(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool blRet = false;

            Int16 result = 0;
            Int16 stat = 0;
            Int16 curIndex = 0;

            // The mode and the range are one native pair, and SetZeroLineRange also writes through
            // it. Each setter must reread the pair so that it does not overwrite the other's half.
            if (EtrDllAccess.EscGetCutSurface((int)etrNo, out result, out stat) == 0)
            {
                // A linear search in which the first equal entry wins. A string not in the table
                // leaves blRet false, and nothing is written.
                foreach (var item in this.ZeroLineRejectionStatus)
                {
                    if (value == item)
                    {
                        blRet = true;
                        break;
                    }
                    // curIndex ends as the position of the match; it is used only when a match was
                    // found.
                    curIndex++;
                }

                if (blRet)
                {
                    EtrDllAccess.EscSetCutSurface((int)etrNo, curIndex, stat);
                }
            }
        }

        /// <summary>
        /// Turns the stored mode index back into its display string.
        /// </summary>
        private string GetZeroLineRejection(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            Int16 value;
            Int16 stat;
            if (EtrDllAccess.EscGetCutSurface((int)etrNo, out value, out stat) != 0)
            {
                return string.Empty;
            }

            // A negative index or one past the table yields an empty string instead of an
            // exception.
            if (value < 0 || this.ZeroLineRejectionStatus.Length <= value)
            {
                return string.Empty;
            }

            return this.ZeroLineRejectionStatus[value];
        }

        /// <summary>
        /// Same target as ZeroLineRejectionA, on Etr0.
        /// </summary>
        public string ZeroLineRejection
        {
            get { return GetZeroLineRejection(DllAccess.EtrDllAccess.EtrNumber.Etr0); }
            set { SetZeroLineRejection(DllAccess.EtrDllAccess.EtrNumber.Etr0, value); }
        }


        /// <summary>
        /// A-side alias that always uses Etr0.
        /// </summary>
        public string ZeroLineRejectionA
        {
            get { return GetZeroLineRejection(DllAccess.EtrDllAccess.EtrNumber.Etr0); }
            set { SetZeroLineRejection(DllAccess.EtrDllAccess.EtrNumber.Etr0, value); }
        }

        public string ZeroLineRejectionB
        {
            get
            {
                // B resolves to Etr1 unless both host names match.
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                return GetZeroLineRejection(etrNo);
            }
            set
            {
                // Same host-name rule as the getter, so B reads and writes the same unit.
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                SetZeroLineRejection(etrNo, value);
            }
        }

        #endregion

        #region プロパティ - ZeroLineRange
        /// <summary>
        /// Writes the range half of the cut surface pair and passes the mode just read back
        /// unchanged.
        /// </summary>
        private void SetZeroLineRange(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool blRet = false;
            Int16 result = 0;
            Int16 stat = 0;

            if (EtrDllAccess.EscGetCutSurface((int)etrNo, out result, out stat) == 0)
            {
                double res;
                // Double.TryParse uses the current culture, so the decimal separator of the input
                // must match it.
                blRet = Double.TryParse(value, out res);
                if (blRet)
                {
                    // Adds 0.05, scales to tenths and truncates toward zero: "1.26" gives 1.31 ×
                    // 10 = 13.1, which is stored as 13. For non-negative input this rounds half up
                    // to one decimal.
                    stat = (Int16)((res + 0.05) * 10);
                    EtrDllAccess.EscSetCutSurface((int)etrNo, result, stat);
                }
            }
        }

        /// <summary>
        /// Reads the same pair as GetZeroLineRejection but reports only the second member.
        /// </summary>
        private string GetZeroLineRange(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            Int16 value;
            Int16 stat;
            if (EtrDllAccess.EscGetCutSurface((int)etrNo, out value, out stat) != 0)
            {
                return string.Empty;
            }

            // The stored value is in tenths: 13 becomes 1.3.
            double result = (stat / 10.0);
            return result.ToString(); ;
        }

        /// <summary>
        /// Same target as ZeroLineRangeA, on Etr0.
        /// </summary>
        public string ZeroLineRange
        {
            get { return GetZeroLineRange(DllAccess.EtrDllAccess.EtrNumber.Etr0); }
            set { SetZeroLineRange(DllAccess.EtrDllAccess.EtrNumber.Etr0, value); }
        }

        /// <summary>
        /// A-side alias that always uses Etr0.
        /// </summary>
        public string ZeroLineRangeA
        {
            get { return GetZeroLineRange(DllAccess.EtrDllAccess.EtrNumber.Etr0); }
            set { SetZeroLineRange(DllAccess.EtrDllAccess.EtrNumber.Etr0, value); }
        }

        public string ZeroLineRangeB
        {
            get
            {
                // B resolves to Etr1 unless both host names match.
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                return GetZeroLineRange(etrNo);
            }
            set
            {
                // Same host-name rule as the getter, so B reads and writes the same unit.
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                SetZeroLineRange(etrNo, value);
            }
        }

        #endregion

        #region プロパティ - FishSizeCorrection
        /// <summary>
        /// Same pattern as SetWhiteLine: the current fish length correction is read only to check
        /// the unit, then the parsed integer is written.
        /// </summary>
        private void SetFishSizeCorrection(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool blRet = false;

            Int16 result = 0;

            if (EtrDllAccess.EscGetFishLengthCorrection((int)etrNo, out result) == 0)
            {
                // A value outside the short range or a non-integer fails to parse and writes
                // nothing.
                blRet = Int16.TryParse(value, out result);
                if (blRet)
                {
                    EtrDllAccess.EscSetFishLengthCorrection((int)etrNo, result);
                }
            }
        }

        /// <summary>
        /// Returns the correction as integer text, or an empty string on a failed read.
        /// </summary>
        private string GetFishSizeCorrection(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short value = 0;
            if (EtrDllAccess.EscGetFishLengthCorrection((int)etrNo, out value) != 0)
            {
                return string.Empty;
            }

            return value.ToString(); ;
        }

        /// <summary>
        /// Only an Etr0 form exists for this setting; there are no A or B variants.
        /// </summary>
        public string FishSizeCorrection
        {
            get { return GetFishSizeCorrection(DllAccess.EtrDllAccess.EtrNumber.Etr0); }
            set { SetFishSizeCorrection(DllAccess.EtrDllAccess.EtrNumber.Etr0, value); }
        }
        #endregion

        #region プロパティ - ZoomMark

        /// <summary>
        /// Unit index 0 is passed as a literal here, not through EtrNumber.
        /// </summary>
        public string ZoomMark
        {
            get
            {
                Int16 value;
                if (EtrDllAccess.EscGetZoomMark(0, out value) != 0)
                {
                    return string.Empty;
                }

                // Maps the stored index into ZoomMarkString; an index outside the table gives an
                // empty string.
                if (value < 0 || this.ZoomMarkString.Length <= value)
                {
                    return string.Empty;
                }

                return this.ZoomMarkString[value];
            }
            // Converts the display string to its table position and writes the position. A string
            // not in the table writes nothing.
            set
            {
                bool blRet = false;

                Int16 result = 0;
                Int16 curIndex = 0;

                // The current mark is read only as a check that the unit answers.
                if (EtrDllAccess.EscGetZoomMark(0, out result) == 0)
                {
                    foreach (var item in this.ZoomMarkString)
                    {
                        if (value == item)
                        {
                            blRet = true;
                            break;
                        }
                        curIndex++;
                    }

                    if (blRet)
                    {
                        EtrDllAccess.EscSetZoomMark(0, curIndex);
                    }
                }
            }
        }
        #endregion

        #region プロパティ - FishAlarm

        /// <summary>
        /// Reports bit 0 of the alarm mask as an index into FishAlarmString: a mask of 1 or 3 gives
        /// entry 1, and a mask of 0 or 2 gives entry 0.
        /// </summary>
        public string FishAlarm
        {
            get
            {
                Int16 value, level;
                // da can only be 0 or 1, so the range check below only matters if FishAlarmString
                // has fewer than two entries.
                Int16 da = 0;
                Int32 minVal, maxVal, stVal, edVal;
                // The range, bottom range and level are also returned by this call but ignored
                // here.
                if (EtrDllAccess.EscGetFishAlarm(0, out value, out minVal, out maxVal, out stVal, out edVal, out level) != 0)
                {
                    return string.Empty;
                }

                if ((value & 1) != 0)
                {
                    da = 1;
                }

                if (da < 0 || this.FishAlarmString.Length <= da)
                {
                    return string.Empty;
                }

                return this.FishAlarmString[da];
            }
            // Reads the whole alarm record so that every field except the mask is written back
            // exactly as read.
            set
            {
                bool blRet = false;

                Int16 alMask, stat;
                Int16 curIndex = 0;
                Int32 minVal, maxVal, stVal, edVal;
                // If this read fails nothing is written, because the set call needs every other
                // field of the record.
                if (EtrDllAccess.EscGetFishAlarm(0, out alMask, out minVal, out maxVal, out stVal, out edVal, out stat) == 0)
                {
                    // The position of the matching string decides the bit change below; an unknown
                    // string writes nothing.
                    foreach (var item in this.FishAlarmString)
                    {
                        if (value == item)
                        {
                            blRet = true;
                            break;
                        }
                        curIndex++;
                    }

                    if (blRet)
                    {
                        // Entry 1 sets bit 0 and keeps bit 1, clearing any higher bits: a mask of
                        // 2 becomes 3. Any other matching entry keeps only bit 1: a mask of 3
                        // becomes 2.
                        if (curIndex == 1)
                        {
                            alMask = (short)((alMask & 0x0003) | 1);
                        }
                        else
                        {
                            alMask &= 0x0002;
                        }

                        // Range, bottom range and level go back unchanged, so toggling the alarm
                        // does not disturb them.
                        EtrDllAccess.EscSetFishAlarm(0, alMask, minVal, maxVal, stVal, edVal, stat);
                    }
                }
            }
        }
        #endregion

        #region プロパティ - FishAlarmRange

        /// <summary>
        /// Returns "lower;upper". The unit stores the lower bound in tenths and the span as a
        /// width, so the upper bound is rebuilt by adding them.
        /// </summary>
        public string FishAlarmRange
        {
            get
            {
                Int16 alMask, stat;
                Int32 minVal, maxVal, stVal, edVal;
                if (EtrDllAccess.EscGetFishAlarm(0, out alMask, out minVal, out maxVal, out stVal, out edVal, out stat) != 0)
                {
                    return string.Empty;
                }

                // With minVal 50 and maxVal 100, mi is 5.0 and mxWk is 5.0 + 10.0 = 15.0, before
                // conversion.
                double mi = minVal / 10.0;
                double mxWk = maxVal / 10.0 + mi;
                double miWk;
                // Both bounds are converted with Etr0's unit setting, and the conversion results
                // are not checked.
                ChangeCurrentDepthUnitToMeter(DllAccess.EtrDllAccess.EtrNumber.Etr0, mi, out miWk);

                double mxWkWk;
                ChangeCurrentDepthUnitToMeter(DllAccess.EtrDllAccess.EtrNumber.Etr0, mxWk, out mxWkWk);

                // Each number is formatted with the current culture, so the text a caller splits
                // back apart depends on that culture.
                return miWk.ToString() + ";" + mxWkWk.ToString(); ;
            }
            // Takes "lower;upper" in the same form the getter returns. It converts each bound,
            // rounds to one decimal, and stores the lower bound plus the width in tenths.
            set
            {
                bool blRet = false;

                Int16 alMask, stat;
                Int32 minVal, maxVal, stVal, edVal;
                if (EtrDllAccess.EscGetFishAlarm(0, out alMask, out minVal, out maxVal, out stVal, out edVal, out stat) == 0)
                {
                    double result;
                    double result1;

                    // The value must contain a ';'. Without a second part, nothing is written.
                    string[] splitString = value.Split(';');
                    // String.Split always returns at least one element, so this branch is entered
                    // for any non-null value.
                    if (splitString[0] != null)
                    {
                        blRet = double.TryParse(splitString[0], out result);
                        // Text after a second ';' is ignored; only the first two parts are used.
                        if (blRet && splitString.Length > 1 && splitString[1] != null)
                        {
                            blRet = double.TryParse(splitString[1], out result1);
                            if (blRet)
                            {
                                double convertedValue, convertedValue1 = 0;
                                // If either bound fails conversion, nothing is written.
                                blRet = ChangeMeterToCurrentDepthUnit(DllAccess.EtrDllAccess.EtrNumber.Etr0, result, out convertedValue);
                                if (blRet)
                                {
                                    blRet = ChangeMeterToCurrentDepthUnit(DllAccess.EtrDllAccess.EtrNumber.Etr0, result1, out convertedValue1);
                                }

                                if (blRet)
                                {
                                    //値の丸め
                                    convertedValue = Math.Round(convertedValue, 1, MidpointRounding.AwayFromZero);
                                    // Rounds away from zero before scaling, so 5.04 becomes 5.0
                                    // and is stored as 50.
                                    convertedValue1 = Math.Round(convertedValue1, 1, MidpointRounding.AwayFromZero);

                                    // Lower 5.0 and upper 15.0 give minVal 50 and maxVal 150 − 50
                                    // = 100, matching what the getter expects.
                                    minVal = (int)(convertedValue * 10);
                                    maxVal = (int)(convertedValue1 * 10) - minVal;

                                    // Mask, bottom range and level are written back as read.
                                    EtrDllAccess.EscSetFishAlarm(0, alMask, minVal, maxVal, stVal, edVal, stat);
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region プロパティ - BottomFishAlarm

        /// <summary>
        /// Reports bit 1 of the same alarm mask as an index into BottomFishAlarmString: a mask of 2
        /// or 3 gives entry 1.
        /// </summary>
        public string BottomFishAlarm
        {
            get
            {
                Int16 value, level;
                // da is only ever 0 or 1, so the check below only guards a table shorter than two
                // entries.
                Int16 da = 0;
                Int32 minVal, maxVal, stVal, edVal;
                // Same record as FishAlarm; only the mask is used here.
                if (EtrDllAccess.EscGetFishAlarm(0, out value, out minVal, out maxVal, out stVal, out edVal, out level) != 0)
                {
                    return string.Empty;
                }

                if ((value & 2) != 0)
                {
                    da = 1;
                }

                if (da < 0 || this.BottomFishAlarmString.Length <= da)
                {
                    return string.Empty;
                }

                return this.BottomFishAlarmString[da];
            }
            // Mirrors the FishAlarm setter on bit 1, and leaves every other record field as read.
            set
            {
                bool blRet = false;

                Int16 alMask, stat;
                Int16 curIndex = 0;
                Int32 minVal, maxVal, stVal, edVal;
                if (EtrDllAccess.EscGetFishAlarm(0, out alMask, out minVal, out maxVal, out stVal, out edVal, out stat) == 0)
                {
                    foreach (var item in this.BottomFishAlarmString)
                    {
                        if (value == item)
                        {
                            blRet = true;
                            break;
                        }
                        curIndex++;
                    }

                    if (blRet)
                    {
                        // Entry 1 sets bit 1 and keeps bit 0: a mask of 1 becomes 3. Any other
                        // matching entry keeps only bit 0: a mask of 3 becomes 1.
                        if (curIndex == 1)
                        {
                            alMask = (short)((alMask & 0x0003) | 2);
                        }
                        else
                        {
                            alMask &= 0x0001;
                        }

                        // The same seven-field write as FishAlarm, so the two alarm bits can be
                        // changed independently.
                        EtrDllAccess.EscSetFishAlarm(0, alMask, minVal, maxVal, stVal, edVal, stat);
                    }
                }
            }
        }
        #endregion

        #region プロパティ - BottomFishAlarmRange

        /// <summary>
        /// Same layout as FishAlarmRange, but on the start and width fields: a start of 30 and a
        /// width of 20 give 3.0 and 5.0 before conversion.
        /// </summary>
        public string BottomFishAlarmRange
        {
            get
            {
                Int16 alMask, stat;
                Int32 minVal, maxVal, stVal, edVal;
                if (EtrDllAccess.EscGetFishAlarm(0, out alMask, out minVal, out maxVal, out stVal, out edVal, out stat) != 0)
                {
                    return string.Empty;
                }

                double st = stVal / 10.0;
                double edWk, stWk;
                ChangeCurrentDepthUnitToMeter(DllAccess.EtrDllAccess.EtrNumber.Etr0, st, out stWk);

                // The end is rebuilt from the unconverted start, then converted separately.
                edWk = edVal /10.0 + st;
                double edWkWk;
                ChangeCurrentDepthUnitToMeter(DllAccess.EtrDllAccess.EtrNumber.Etr0, edWk, out edWkWk);

                return stWk.ToString() + ";" + edWkWk.ToString(); ;
            }
            // Takes "start;end" and stores the start plus the width in tenths, keeping the mask,
            // the fish range and the level.
            set
            {
                bool blRet = false;

                Int16 alMask, stat;
                Int32 minVal, maxVal, stVal, edVal;

                if (EtrDllAccess.EscGetFishAlarm(0, out alMask, out minVal, out maxVal, out stVal, out edVal, out stat) == 0)
                {
                    double result;
                    double result1;

                    // Like the fish alarm range, this needs "start;end". A missing second part
                    // writes nothing.
                    string[] splitString = value.Split(';');
                    // Split returns at least one element, so only the part count and the parses
                    // decide whether a write happens.
                    if (splitString[0] != null)
                    {
                        blRet = double.TryParse(splitString[0], out result);
                        if (blRet && splitString.Length > 1 && splitString[1] != null)
                        {
                            blRet = double.TryParse(splitString[1], out result1);
                            if (blRet)
                            {
                                double convertedValue, convertedValue1 = 0;
                                // A failed conversion of either bound cancels the write.
                                blRet = ChangeMeterToCurrentDepthUnit(DllAccess.EtrDllAccess.EtrNumber.Etr0, result, out convertedValue);
                                if (blRet)
                                {
                                    blRet = ChangeMeterToCurrentDepthUnit(DllAccess.EtrDllAccess.EtrNumber.Etr0, result1, out convertedValue1);
                                }

                                if (blRet)
                                {
                                    //値の丸め
                                    convertedValue = Math.Round(convertedValue, 1, MidpointRounding.AwayFromZero);
                                    // Both values are rounded to one decimal, away from zero,
                                    // before scaling.
                                    convertedValue1 = Math.Round(convertedValue1, 1, MidpointRounding.AwayFromZero);

                                    // Cast to short rather than int as in FishAlarmRange: a start
                                    // of 3.0 and an end of 5.0 give stVal 30 and edVal 50 − 30 =
                                    // 20.
                                    stVal = (short)(convertedValue * 10);
                                    edVal = (short)(convertedValue1 * 10) - stVal;

                                    // Mask, fish range and level are passed back exactly as read.
                                    EtrDllAccess.EscSetFishAlarm(0, alMask, minVal, maxVal, stVal, edVal, stat);
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region プロパティ - FishAlarmLevel

        /// <summary>
        /// The level is the last field of the alarm record and indexes FishAlarmLevelString
        /// directly.
        /// </summary>
        public string FishAlarmLevel
        {
            get
            {
                Int16 value;
                Int16 da = 0;
                Int32 minVal, maxVal, stVal, edVal;
                if (EtrDllAccess.EscGetFishAlarm(0, out value, out minVal, out maxVal, out stVal, out edVal, out da) != 0)
                {
                    return string.Empty;
                }

                // A negative level, or one past the table, gives an empty string.
                if (da < 0 || this.FishAlarmLevelString.Length <= da)
                {
                    return string.Empty;
                }

                return this.FishAlarmLevelString[da];
            }
            // Writes the matching table position as the level, keeping the mask and both ranges.
            set
            {
                bool blRet = false;

                Int16 alMask = 0, stat;
                Int16 curIndex = 0;
                Int32 minVal, maxVal, stVal, edVal;

                // The stat value read here is replaced by curIndex in the write below.
                if (EtrDllAccess.EscGetFishAlarm(0, out alMask, out minVal, out maxVal, out stVal, out edVal, out stat) == 0)
                {
                    // An unknown string leaves blRet false, and the record is not rewritten.
                    foreach (var item in this.FishAlarmLevelString)
                    {
                        if (value == item)
                        {
                            blRet = true;
                            break;
                        }
                        curIndex++;
                    }

                    if (blRet)
                    {
                        EtrDllAccess.EscSetFishAlarm(0, alMask, minVal, maxVal, stVal, edVal, curIndex);
                    }
                }
            }
        }
        #endregion

        #region プロパティ - FishAlarmStatus

        /// <summary>
        /// Read-only. The native status value indexes FishAlarmStatusString, and an out-of-range
        /// value gives an empty string.
        /// </summary>
        public string FishAlarmStatus
        {
            get
            {
                short value;
                if (EtrDllAccess.EscGetFishAlarmStatus(0, out value) != 0)
                {
                    return string.Empty;
                }

                if (value < 0 || this.FishAlarmStatusString.Length <= value)
                {
                    return string.Empty;
                }

                return this.FishAlarmStatusString[value];
            }
        }
        #endregion

        #region プロパティ - TransducerSetupType

        /// <summary>
        /// Writes the position of the matching TransducerSetupTypeString entry as the menu type,
        /// after a successful read of the current type.
        /// </summary>
        private void SetTransducerSetupType(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool blRet = false;

            short result = 0;
            short curIndex = 0;

            // The type read here is used only as a check that the unit answers.
            if (EtrDllAccess.EscGetFreqMenuType((int)etrNo, out result) == 0)
            {
                foreach (var item in this.TransducerSetupTypeString)
                {
                    if (value == item)
                    {
                        blRet = true;
                        break;
                    }
                    curIndex++;
                }

                if (blRet)
                {
                    EtrDllAccess.EscSetFreqMenuType((int)etrNo, curIndex);
                }
            }
        }

        /// <summary>
        /// Converts the stored menu type back to its display string, guarding both ends of the
        /// table.
        /// </summary>
        private string GetTransducerSetupType(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            Int16 value;
            if (EtrDllAccess.EscGetFreqMenuType((int)etrNo, out value) != 0)
            {
                return string.Empty;
            }

            if (value < 0 || this.TransducerSetupTypeString.Length <= value)
            {
                return string.Empty;
            }

            return this.TransducerSetupTypeString[value];
        }

        public string TransducerSetupType
        {
            get { return GetTransducerSetupType(DllAccess.EtrDllAccess.EtrNumber.Etr0); }
            // After writing, choosing the second table entry also resets the four manual frequency
            // and bandwidth properties on this object to their DEFAULT_ constants, then sleeps.
            // The reset depends only on the string comparison, not on whether the write happened.
            set
            {
                SetTransducerSetupType(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
                if (value == this.TransducerSetupTypeString[1])
                {
                    this.TransducerSetupByManualFreqHF    = SensorProperty.DEFAULT_TRANSDUCERSETUPBYMANUALFREQHF;
                    this.TransducerSetupByManualFreqLF    = SensorProperty.DEFAULT_TRANSDUCERSETUPBYMANUALFREQLF;
                    this.TransducerSetupByManualBandWidthHF = SensorProperty.DEFAULT_TRANSDUCERSETUPBYMANUALBWHF;
                    this.TransducerSetupByManualBandWidthLF = SensorProperty.DEFAULT_TRANSDUCERSETUPBYMANUALBWLF;
                    // Blocks the calling thread for WAIT_FOR_SENSOR_TYPE after the resets.
                    System.Threading.Thread.Sleep(WAIT_FOR_SENSOR_TYPE);
                }
            }
        }

        /// <summary>
        /// Unlike TransducerSetupType, this setter only writes the type and does not reset the
        /// manual settings.
        /// </summary>
        public string TransducerSetupTypeA
        {
            get { return GetTransducerSetupType(DllAccess.EtrDllAccess.EtrNumber.Etr0); }
            set { SetTransducerSetupType(DllAccess.EtrDllAccess.EtrNumber.Etr0, value); }
        }

        public string TransducerSetupTypeB
        {
            get
            {
                // B resolves to Etr1 unless both host names match.
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                return GetTransducerSetupType(etrNo);
            }
            set
            {
                // Same host-name rule as the getter; like TransducerSetupTypeA, there is no reset
                // or wait.
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                SetTransducerSetupType(etrNo, value);
            }
        }
        #endregion

        #region プロパティ - TDIDStatus

        /// <summary>
        /// Returns TDIDStatusString[1] only when every TDID reading checked lies within 0 to 1;
        /// otherwise it returns entry 0. The sensor type of the selected side decides how many
        /// channels are checked.
        /// </summary>
        private string GetTDIDStatus(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short value = 0;
            short[] valueWk = new short[2];

            string sensorType;
            // etrNo only selects which sensor type string is compared; the native TDID calls below
            // always use channels 0 and 1.
            if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr0)
            {
                sensorType = this.EtrSensorTypeA;
            }
            else
            {
                sensorType = this.EtrSensorTypeB;
            }

            // Sensor types matching table entries 3 or 6 check channel 0 only.
            if (sensorType == this.EtrSensorTypeStatus[3] || sensorType == this.EtrSensorTypeStatus[6])
            {
                if (EtrDllAccess.EscGetTDIDStatus(0, out valueWk[0]) != 0)
                {
                    return string.Empty;
                }

                // Any reading outside 0 to 1 leaves value at 0.
                if ((0 <= valueWk[0]) && (valueWk[0] <= 1))
                {
                    value = 1;
                }
            }
            else if (sensorType == this.EtrSensorTypeStatus[4])
            {
                if (EtrDllAccess.EscGetTDIDStatus(0, out valueWk[0]) != 0)
                {
                    return string.Empty;
                }
                if (EtrDllAccess.EscGetTDIDStatus(1, out valueWk[1]) != 0)
                {
                    return string.Empty;
                }

                if ((0 <= valueWk[0]) && (valueWk[0] <= 1))
                {
                    if ((0 <= valueWk[1]) && (valueWk[1] <= 1))
                    {
                        value = 1;
                    }
                }
            }

            // value is only 0 or 1, so this guards against a TDIDStatusString shorter than two
            // entries.
            if (value < 0 || this.TDIDStatusString.Length <= value)
            {
                return string.Empty;
            }

            return this.TDIDStatusString[value];
        }

        /// <summary>
        /// Same as TDIDStatusA; both use Etr0's sensor type.
        /// </summary>
        public string TDIDStatus
        {
            get { return GetTDIDStatus(DllAccess.EtrDllAccess.EtrNumber.Etr0); }
        }

        /// <summary>
        /// A-side alias that always uses Etr0's sensor type.
        /// </summary>
        public string TDIDStatusA
        {
            get { return GetTDIDStatus(DllAccess.EtrDllAccess.EtrNumber.Etr0); }
        }

        public string TDIDStatusB
        {
            get
            {
                // B uses Etr1's sensor type unless both host names match.
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                return GetTDIDStatus(etrNo);
            }
        }
        #endregion

        #region プロパティ - _TransducerTDIDListForDFF1

        /// <summary>
        /// Decodes three entries from a TDID buffer that holds ASCII hex digits. Each position is a
        /// field index that is doubled to get the byte index. The arrays passed in are filled in
        /// place.
        /// </summary>
        private void inAnalysisFreqAndPowerFromTDIDInfo(ref ushort[] Q, ref ushort[] Power, ref ushort[] Freq, byte[] TdidBuf)
        {
            ushort typeTDIDInfo;
            ushort FrequencyWK;
            // Each table steps by 23 field positions per entry; the highest byte read is 107 × 2 +
            // 1 = 215, within the 257-byte buffer.
            int[] startPositionFrequency = new int[3] { 45, 68, 91 };                        //realTimeFreq
            int[] startPositionFrequencyWK = new int[3] { 47, 70, 93 };                      //RequestFreq
            int[] startPositionQ = new int[3] { 60, 83, 106 };
            int[] startPositionPower = new int[3] { 61, 84, 107 };

            // Position 1 covers bytes 2 and 3, which are read as two hex characters.
            typeTDIDInfo = (ushort)ChangeNumber2byteToUshort(TdidBuf, 1);                   //バッファ1~2バイト目はセンサーの種類

            for (int i = 0; i < 3; i++)
            {
                // Type 1 and any type other than 2 decode the same way: a four-character
                // frequency, falling back to the second field when the first is 0.
                if (typeTDIDInfo == 1)
                {
                    Freq[i] = (ushort)ChangeNumber4byteToUshort(TdidBuf, startPositionFrequency[i]);
                    FrequencyWK = (ushort)ChangeNumber4byteToUshort(TdidBuf, startPositionFrequencyWK[i]);
                    Freq[i] = (Freq[i] != 0) ? Freq[i] : FrequencyWK;
                }
                else if (typeTDIDInfo == 2)
                {
                    // Type 2 reads a two-character frequency and multiplies it by 10: "1E" gives
                    // 30, stored as 300.
                    Freq[i] = (ushort)(ChangeNumber2byteToUshort(TdidBuf, startPositionFrequency[i]) * 10);
                    FrequencyWK = 0;
                }
                else
                {
                    Freq[i] = (ushort)ChangeNumber4byteToUshort(TdidBuf, startPositionFrequency[i]);
                    FrequencyWK = (ushort)ChangeNumber4byteToUshort(TdidBuf, startPositionFrequencyWK[i]);
                    Freq[i] = (Freq[i] != 0) ? Freq[i] : FrequencyWK;
                }

                // Q is a two-character field, from 0 to 255.
                Q[i] = (ushort)ChangeNumber2byteToUshort(TdidBuf, startPositionQ[i]);
                // Power is a two-character field scaled by POWER_2KW, then cast to ushort.
                Power[i] = (ushort)(ChangeNumber2byteToUshort(TdidBuf, startPositionPower[i])*POWER_2KW);
            }

        }

        /// <summary>
        /// Reads four ASCII hex characters from byte pos × 2 onward, most significant first: "01F4"
        /// gives 1 × 256 + 15 × 16 + 4 = 500, and the maximum is 65535.
        /// </summary>
        private int ChangeNumber4byteToUshort(byte[] buf, int pos)
        {
            int value = 0;
            int posWk = pos * 2;

            value = ChangeAscii2Int(buf[posWk]);
            value = value * 16 + ChangeAscii2Int(buf[posWk + 1]);
            value = value * 16 + ChangeAscii2Int(buf[posWk + 2]);
            value = value * 16 + ChangeAscii2Int(buf[posWk + 3]);

            return value;
        }

        /// <summary>
        /// Reads two ASCII hex characters from byte pos × 2: "3C" gives 3 × 16 + 12 = 60, and the
        /// maximum is 255.
        /// </summary>
        private int ChangeNumber2byteToUshort(byte[] buf, int pos)
        {
            int value = 0;
            int posWk = pos * 2;

            value = ChangeAscii2Int(buf[posWk]);
            value = value * 16 + ChangeAscii2Int(buf[posWk + 1]);

            return value;
        }

        /// <summary>
        /// Only '0' to '9' and upper-case 'A' to 'F' are recognised. Lower-case letters, zero bytes
        /// and any other byte count as 0, so "1e" decodes as 16.
        /// </summary>
        private int ChangeAscii2Int(byte btmp)
        {
            int value = 0;

            if (btmp >= 0x30 && btmp <= 0x39)
            {   //'0'~'9'
                value = btmp - 0x30;
            }
            else if (btmp >= 0x41 && btmp <= 0x46)
            {   //'A'~'F'
                value = 10 + (btmp - 0x41);
            }
            return value;
        }

        /// <summary>
        /// Builds three entries from TDID channel 0. Whatever the buffer holds after the native
        /// call is decoded; bytes that are not hex digits become 0.
        /// </summary>
        public TransducerTDIDListForDFF1[] _TransducerTDIDListForDFF1
        {
            get
            {
                TransducerTDIDListForDFF1[] tmpTranducerTDIDListForDFF1 = new TransducerTDIDListForDFF1[3];
                byte[] TdidBuf1 = new byte[257];
                ushort[] Frequency = new ushort[3];
                ushort[] Power = new ushort[3];
                ushort[] QBuf = new ushort[3];

                // The return code is not consulted, so the decode below runs even if the call
                // fills nothing.
                EtrDllAccess.EscGetTDIDAllInfo(0, TdidBuf1);
                inAnalysisFreqAndPowerFromTDIDInfo(ref QBuf, ref Power, ref Frequency, TdidBuf1);
                // Entry i holds the i-th decoded frequency, power and Q.
                for (int i = 0; i < 3; i++)
                {
                    tmpTranducerTDIDListForDFF1[i].Frequency = Frequency[i];
                    tmpTranducerTDIDListForDFF1[i].Power = Power[i];
                    tmpTranducerTDIDListForDFF1[i].Q = QBuf[i];
                }

                return tmpTranducerTDIDListForDFF1;
            }
        }
        #endregion

        #region プロパティ - _TransducerTDIDListForDFF3
        /// <summary>
        /// Builds three entries pairing TDID channel 0 (the H fields) with channel 1 (the L fields)
        /// at the same index.
        /// </summary>
        public TransducerTDIDListForDFF3[] _TransducerTDIDListForDFF3
        {
            get
            {
                TransducerTDIDListForDFF3[] tmpTranducerTDIDListForDFF3 = new TransducerTDIDListForDFF3[3];
                byte[] TdidBuf1 = new byte[257];
                byte[] TdidBuf2 = new byte[257];
                ushort[] Frequency1 = new ushort[3];
                ushort[] Frequency2 = new ushort[3];
                ushort[] Power1 = new ushort[3];
                ushort[] Power2 = new ushort[3];
                ushort[] Q1 = new ushort[3];
                ushort[] Q2 = new ushort[3];

                // Each channel gets its own buffer and arrays, so the two decodes do not overwrite
                // each other.
                EtrDllAccess.EscGetTDIDAllInfo(0, TdidBuf1);
                inAnalysisFreqAndPowerFromTDIDInfo(ref Q1, ref Power1, ref Frequency1, TdidBuf1);
                EtrDllAccess.EscGetTDIDAllInfo(1, TdidBuf2);
                inAnalysisFreqAndPowerFromTDIDInfo(ref Q2, ref Power2, ref Frequency2, TdidBuf2);

                // Entry i combines the i-th decoded values from both channels.
                for (int i = 0; i < 3; i++)
                {
                    tmpTranducerTDIDListForDFF3[i].FrequencyH = Frequency1[i];
                    tmpTranducerTDIDListForDFF3[i].FrequencyL = Frequency2[i];
                    tmpTranducerTDIDListForDFF3[i].PowerH = Power1[i];
                    tmpTranducerTDIDListForDFF3[i].PowerL = Power2[i];
                    tmpTranducerTDIDListForDFF3[i].QH = Q1[i];
                    tmpTranducerTDIDListForDFF3[i].QL = Q2[i];
                }

                return tmpTranducerTDIDListForDFF3;
            }
        }
        #endregion
    }
}
