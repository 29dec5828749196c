/*
 * Presents the settings of two device channels, Etr0 and Etr1, as string properties, each of which
 * picks a channel and calls a private Get or Set helper built on the EtrDllAccess Esc calls.
 * Getters return an empty string when the read call reports a nonzero status. Setters first read
 * the current values, keep the parts they do not change, and write only when that read succeeds
 * and the input parses or matches a list entry. Depth values travel as meters in the strings and
 * as tenths of the depth unit read from Etr0 on the device. Auto range and auto gain share one
 * mode word whose bits are cached in _autoRange and _autoGain.
 */
using System;
using DllAccess;

namespace Ralsabex.Wrapper
{
    partial class SensorProperty
    {
        /// <summary>
        /// ZoomType
        /// </summary>
        public string ZoomTypeB
        {
            get
            {
                // When EtrHostNameA equals EtrHostNameB the B-side value is read from Etr0,
                // otherwise from Etr1; the zoom, auto, scroll, clutter and noise-limiter B
                // properties below repeat this same choice.
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (EtrHostNameA == EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }
                return GetZoomType(etrNo);
            }
            set
            {
                // The setter makes the same channel choice as the getter, so a value written here
                // is read back from the same channel.
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (EtrHostNameA == EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }
                SetZoomType(etrNo, value);
            }
        }

        /// <summary>
        /// Converts a meter value into the depth unit that EscGetDepthUnit reports for etrNo,
        /// returning false with changedValue 0 when the read fails or the unit code is outside 0 to
        /// 4. Code 0 passes the value through unchanged; codes 1 to 4 go through the matching
        /// ChangeUnit meter-to conversion.
        /// </summary>
        private bool ChangeMeterToCurrentDepthUnit(DllAccess.EtrDllAccess.EtrNumber etrNo, double meter, out double changedValue)
        {
            bool ret = false;
            // changedValue is zeroed first because an out parameter must be assigned on every
            // path, including both failure paths.
            changedValue = 0;

            short unit;
            short keelOffsetEnable;

            // A nonzero status from EscGetDepthUnit skips the switch entirely, so ret stays false
            // and changedValue stays 0.
            if (EtrDllAccess.EscGetDepthUnit((int)etrNo, out unit, out keelOffsetEnable) == 0)
            {
                ret = true;
                // The unit codes here must match those in ChangeCurrentDepthUnitToMeter, or a
                // value written and then read back would not return to the same meters.
                switch (unit)
                {
                    case 0:
                        changedValue = meter;
                        break;
                    case 1:
                        changedValue = ChangeUnit.changeMeterToFeet(meter);
                        break;
                    case 2:
                        changedValue = ChangeUnit.changeMeterToFathom(meter);
                        break;
                    case 3:
                        changedValue = ChangeUnit.changeMeterToHiro(meter);
                        break;
                    case 4:
                        changedValue = ChangeUnit.changeMeterToPB(meter);
                        break;
                    // An unknown unit code reports failure, and the setters that call this method
                    // then write nothing.
                    default:
                        ret = false;
                        break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Inverse of ChangeMeterToCurrentDepthUnit: reads the unit code for etrNo and converts a
        /// value in that unit back to meters, returning false with meter 0 on a failed read or an
        /// unknown code.
        /// </summary>
        private bool ChangeCurrentDepthUnitToMeter(DllAccess.EtrDllAccess.EtrNumber etrNo, double currentUnitValue, out double meter)
        {
            bool ret = false;
            meter = 0;

            short unit;
            short keelOffsetEnable;

            if (EtrDllAccess.EscGetDepthUnit((int)etrNo, out unit, out keelOffsetEnable) == 0)
            {
                ret = true;
                switch (unit)
                {
                    case 0:
                        meter = currentUnitValue;
                        break;
                    case 1:
                        meter = ChangeUnit.changeFeetToMeter(currentUnitValue);
                        break;
                    case 2:
                        meter = ChangeUnit.changeFathomToMeter(currentUnitValue);
                        break;
                    case 3:
                        meter = ChangeUnit.changeHiroToMeter(currentUnitValue);
                        break;
                    case 4:
                        meter = ChangeUnit.changePBToMeter(currentUnitValue);
                        break;
                    default:
                        ret = false;
                        break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Writes a normal range given in meters. The current range and mode are read first so the
        /// mode can be written back unchanged. The meters are converted with the depth unit of Etr0
        /// whatever etrNo is, rounded to one decimal and stored as tenths: "12.34" with unit code 0
        /// becomes 12.3 and is written as 123. Nothing is written if the read fails, the text does
        /// not parse, or the unit code is unknown.
        /// </summary>
        private void SetNormalRange(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool flag = false;
            int range;
            int mode;
            if (EtrDllAccess.EscGetNormalRange((int)etrNo, out range, out mode) == 0)
            {
                double setValue;
                double convValue;
                // double.TryParse here and double.ToString in the getters both use the current
                // culture, so the decimal separator accepted on input matches the one produced on
                // output.
                flag = double.TryParse(value, out setValue);
                if (flag && ChangeMeterToCurrentDepthUnit(EtrDllAccess.EtrNumber.Etr0,
                    setValue, out convValue))
                {
                    // Rounding away from zero to one decimal before scaling makes the int cast
                    // below act as rounding: 12.37 becomes 12.4 and is stored as 124, whereas
                    // casting 123.7 directly would cut it to 123.
                    convValue = Math.Round(convValue, 1, MidpointRounding.AwayFromZero);
                    range = (int)(convValue * 10);
                    EtrDllAccess.EscSetNormalRange((int)etrNo, range, mode);
                }
            }
        }

        /// <summary>
        /// Reads the stored range as tenths of the current depth unit and returns it as meters; a
        /// stored 123 with unit code 0 reads back as "12.3". A failed read gives an empty string.
        /// </summary>
        private string GetNormalRange(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            int eschoRange;
            int eschoMode;
            if (EtrDllAccess.EscGetNormalRange((int)etrNo, out eschoRange, out eschoMode) != 0)
            {
                return string.Empty;
            }
            // Dividing by 10.0 rather than 10 keeps the fraction; integer division would turn 123
            // into 12.
            double currentUnitValue = eschoRange / 10.0;
            double meterValue;
            // The boolean result is not checked, so when the unit read fails or the code is
            // unknown, meterValue stays 0 and the text returned is "0".
            ChangeCurrentDepthUnitToMeter(EtrDllAccess.EtrNumber.Etr0, currentUnitValue, out meterValue);
            return meterValue.ToString();
        }

        /// <summary>
        /// NormalRange
        /// </summary>
        public string NormalRangeA
        {
            get { return GetNormalRange(DllAccess.EtrDllAccess.EtrNumber.Etr0); }
            set { SetNormalRange(DllAccess.EtrDllAccess.EtrNumber.Etr0, value); }
        }

        /// <summary>
        /// Unlike ZoomTypeB and the zoom B properties, this always addresses Etr1 without comparing
        /// host names.
        /// </summary>
        public string NormalRangeB
        {
            get
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                return GetNormalRange(etrNo);
            }
            set
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                SetNormalRange(etrNo, value);
            }
        }

        /// <summary>
        /// Uses the same conversion as SetNormalRange: meters to the Etr0 depth unit, rounded to
        /// one decimal, stored as tenths. The shift call carries no mode, so the value read first
        /// only gates the write and is then replaced.
        /// </summary>
        private void SetNormalShift(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool flag = false;
            int range;
            if (EtrDllAccess.EscGetNormalShift((int)etrNo, out range) == 0)
            {
                double setValue;
                double convValue;
                flag = double.TryParse(value, out setValue);
                if (flag && ChangeMeterToCurrentDepthUnit(EtrDllAccess.EtrNumber.Etr0,
                 setValue, out convValue))
                {
                    convValue = Math.Round(convValue, 1, MidpointRounding.AwayFromZero);
                    // For example, "2.04" in unit code 0 rounds to 2.0 and is written as 20.
                    range = (int)(convValue * 10);
                    EtrDllAccess.EscSetNormalShift((int)etrNo, range);
                }
            }
        }

        /// <summary>
        /// Inverse of SetNormalShift: a stored 55 with unit code 0 reads as "5.5", and a failed
        /// read gives an empty string.
        /// </summary>
        private string GetNormalShift(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            int NormalShift;
            if (EtrDllAccess.EscGetNormalShift((int)etrNo, out NormalShift) != 0)
            {
                return string.Empty;
            }
            double currentUnitValue = NormalShift / 10.0;
            double meterValue;
            ChangeCurrentDepthUnitToMeter(EtrDllAccess.EtrNumber.Etr0, currentUnitValue, out meterValue);
            return meterValue.ToString();
        }

        public string NormalShiftA
        {
            get { return GetNormalShift(DllAccess.EtrDllAccess.EtrNumber.Etr0); }

            set { SetNormalShift(DllAccess.EtrDllAccess.EtrNumber.Etr0, value); }
        }

        public string NormalShiftB
        {
            get
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                return GetNormalShift(etrNo);
            }

            set
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                SetNormalShift(etrNo, value);
            }

        }

        /// <summary>
        /// The zoom range follows the same meters-to-tenths rule as the normal range, so "3" in
        /// unit code 0 is written as 30. A failed read, unparsable text or an unknown unit leaves
        /// the device unchanged.
        /// </summary>
        private void SetZoomRange(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool flag = false;
            int range;
            if (EtrDllAccess.EscGetZoomRange((int)etrNo, out range) == 0)
            {
                double setValue;
                double convValue;
                flag = double.TryParse(value, out setValue);
                if (flag && ChangeMeterToCurrentDepthUnit(EtrDllAccess.EtrNumber.Etr0,
               setValue, out convValue))
                {
                    convValue = Math.Round(convValue, 1, MidpointRounding.AwayFromZero);
                    range = (int)(convValue * 10);
                    EtrDllAccess.EscSetZoomRange((int)etrNo, range);
                }
            }
        }

        /// <summary>
        /// Returns the zoom range in meters from its stored tenths, or an empty string when the
        /// read fails.
        /// </summary>
        private string GetZoomRange(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            int eschoRange;
            if (EtrDllAccess.EscGetZoomRange((int)etrNo, out eschoRange) != 0)
            {
                return string.Empty;
            }
            double currentUnitValue = eschoRange / 10.0;
            double meterValue;
            ChangeCurrentDepthUnitToMeter(EtrDllAccess.EtrNumber.Etr0, currentUnitValue, out meterValue);
            return meterValue.ToString();
        }

        /// <summary>
        /// ZoomRange
        /// </summary>
        public string ZoomRange
        {
            // ZoomRange and ZoomRangeA both address Etr0 and behave the same.
            get
            {
                return GetZoomRange(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetZoomRange(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string ZoomRangeA
        {
            get
            {
                return GetZoomRange(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetZoomRange(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string ZoomRangeB
        {
            get
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                // With equal host names the B value also goes to Etr0, so ZoomRangeB and
                // ZoomRangeA then read and write the same setting.
                if (EtrHostNameA == EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }
                return GetZoomRange(etrNo);
            }
            set
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (EtrHostNameA == EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }
                SetZoomRange(etrNo, value);
            }
        }

        /// <summary>
        /// Writes the zoom shift from meters using the Etr0 depth unit. With unit code 0, "1.25"
        /// rounds away from zero to 1.3 and is stored as 13.
        /// </summary>
        private void SetZoomShift(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool flag = false;
            int range;
            if (EtrDllAccess.EscGetZoomShift((int)etrNo, out range) == 0)
            {
                double setValue;
                double convValue;
                flag = double.TryParse(value, out setValue);
                if (flag && ChangeMeterToCurrentDepthUnit(EtrDllAccess.EtrNumber.Etr0,
                setValue, out convValue))
                {
                    convValue = Math.Round(convValue, 1, MidpointRounding.AwayFromZero);
                    range = (int)(convValue * 10);
                    EtrDllAccess.EscSetZoomShift((int)etrNo, range);
                }
            }
        }

        /// <summary>
        /// Returns the zoom shift in meters, so a stored 13 with unit code 0 reads as "1.3".
        /// </summary>
        private string GetZoomShift(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            int Shift;
            if (EtrDllAccess.EscGetZoomShift((int)etrNo, out Shift) != 0)
            {
                return string.Empty;
            }
            double currentUnitValue = Shift / 10.0;
            double meterValue;
            ChangeCurrentDepthUnitToMeter(EtrDllAccess.EtrNumber.Etr0, currentUnitValue, out meterValue);
            return meterValue.ToString();
        }

        /// <summary>
        /// ZoomShift
        /// </summary>
        public string ZoomShift
        {
            // ZoomShift and ZoomShiftA both address Etr0.
            get
            {
                return GetZoomShift(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetZoomShift(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string ZoomShiftA
        {
            get
            {
                return GetZoomShift(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetZoomShift(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }


        public string ZoomShiftB
        {
            get
            {
                // The channel choice matches ZoomRangeB, so with equal host names each zoom B
                // property shown here lands on Etr0.
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (EtrHostNameA == EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }
                return GetZoomShift(etrNo);
            }
            set
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (EtrHostNameA == EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }
                SetZoomShift(etrNo, value);
            }
        }

        /// <summary>
        /// Applies the same meters-to-tenths conversion to the BL zoom range, writing with
        /// EscSetZoomRangeBL only after EscGetZoomRangeBL succeeds.
        /// </summary>
        private void SetZoomRangeBL(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool flag = false;
            int range;
            if (EtrDllAccess.EscGetZoomRangeBL((int)etrNo, out range) == 0)
            {
                double setValue;
                double convValue;
                flag = double.TryParse(value, out setValue);
                if (flag && ChangeMeterToCurrentDepthUnit(EtrDllAccess.EtrNumber.Etr0,
                           setValue, out convValue))
                {
                    convValue = Math.Round(convValue, 1, MidpointRounding.AwayFromZero);
                    range = (int)(convValue * 10);
                    EtrDllAccess.EscSetZoomRangeBL((int)etrNo, range);
                }
            }
        }

        /// <summary>
        /// Returns the BL zoom range in meters, or an empty string on a failed read.
        /// </summary>
        private string GetZoomRangeBL(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            int eschoRange;
            if (EtrDllAccess.EscGetZoomRangeBL((int)etrNo, out eschoRange) != 0)
            {
                return string.Empty;
            }
            double currentUnitValue = eschoRange / 10.0;
            double meterValue;
            ChangeCurrentDepthUnitToMeter(EtrDllAccess.EtrNumber.Etr0, currentUnitValue, out meterValue);
            return meterValue.ToString();
        }

        /// <summary>
        /// ZoomRangeBL
        /// </summary>
        public string ZoomRangeBL
        {
            // ZoomRangeBL and ZoomRangeBLA are the same Etr0 setting.
            get
            {
                return GetZoomRangeBL(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetZoomRangeBL(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string ZoomRangeBLA
        {
            get
            {
                return GetZoomRangeBL(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetZoomRangeBL(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string ZoomRangeBLB
        {
            get
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (EtrHostNameA == EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }
                return GetZoomRangeBL(etrNo);
            }
            set
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (EtrHostNameA == EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }
                SetZoomRangeBL(etrNo, value);
            }
        }

        /// <summary>
        /// PresentationSettings/EtrA/EtrRange
        /// </summary>
        public string EtrRangeA
        {
            // EtrRangeA and NormalRangeA read and write the same Etr0 normal range.
            get
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                return GetNormalRange(etrNo);
            }
            set
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                SetNormalRange(etrNo, value);
            }
        }

        /// <summary>
        /// PresentationSettings/EtrB/EtrRange
        /// </summary>
        public string EtrRangeB
        {
            // Like NormalRangeB, this always addresses Etr1 with no host-name check.
            get
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                return GetNormalRange(etrNo);
            }
            set
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                SetNormalRange(etrNo, value);
            }
        }

       /// <summary>
        /// PresentationSettings/EtrA/EtrShift
        /// </summary>
        public string EtrShiftA
        {
            // This is the same setting as NormalShiftA.
            get
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                return GetNormalShift(etrNo);
            }
            set
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                SetNormalShift(etrNo, value);
            }
        }

        /// <summary>
        /// PresentationSettings/EtrB/EtrShift
        /// </summary>
        public string EtrShiftB
        {
            // This is the same setting as NormalShiftB and always addresses Etr1.
            get
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                return GetNormalShift(etrNo);
            }
            set
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                SetNormalShift(etrNo, value);
            }
        }

        /// <summary>
        /// Sets auto range from one of the EtrAutoRangeString entries. The match position drives
        /// what is written, and the channel's sensor type chooses between writing the position as
        /// the mode or writing mode 3 with a bit word. A value not in the list, or a failed
        /// EscGetAuto, writes nothing.
        /// </summary>
        private void SetEtrAutoRange(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool flag = false;
            short mode;
            short mgain;
            short num = 0;
            // tvg is a fixed eight-element buffer passed to EscGetAuto and then handed on to
            // EscSetAuto.
            int[] tvg = new int[8] { 0, 0, 0, 0, 0, 0, 0, 0 };
            string type;
            // ebit maps list position to the auto-range bit: position 0 clears bit 0 and position
            // 1 sets it. It holds two entries, so only positions 0 and 1 are mapped.
            ushort[] ebit = { 0, 1 };
            // Etr0 takes its sensor type from EtrSensorTypeA; any other channel uses
            // EtrSensorTypeB.
            if ((int)etrNo == 0)
            {
                type = EtrSensorTypeA;
            }
            else
            {
                type = EtrSensorTypeB;
            }
            // Nothing is written unless EscGetAuto returns 0.
            if (EtrDllAccess.EscGetAuto((int)etrNo, out mode, tvg, out mgain) == 0)
            {
                // num counts the entries before the first match, so with duplicate strings the
                // earliest position wins. The string comparison is ordinal and case-sensitive, so
                // a value differing only in letter case matches nothing and flag stays false.
                foreach (string str in EtrAutoRangeString)
                {
                    if (value == str)
                    {
                        flag = true;
                        break;
                    }
                    num++;
                }
                if (flag)
                {
                    // For the first three sensor types, the string's position is written as the
                    // mode with a zero gain word. For other sensor types, mode 3 is written, and the auto-range bit is
                    // combined with the auto-gain bits cached in _autoGain.
                    if (type == EtrSensorTypeStatus[0] || type == EtrSensorTypeStatus[1] || type == EtrSensorTypeStatus[2])
                    {
                        // On this path _autoRange and _autoGain are left as they were.
                        EtrDllAccess.EscSetAuto((int)etrNo, num, tvg, 0);
                    }
                    else
                    {
                        // Combining with _autoGain keeps the auto-gain bits last read or written.
                        // For example, _autoGain 6 and position 1 give 6 | 1 = 7, and _autoRange
                        // becomes 1 for SetEtrAuto to reuse.
                        mgain = (short)((ushort)_autoGain | ebit[num]);
                        _autoRange = (short)ebit[num];
                        EtrDllAccess.EscSetAuto((int)etrNo, 3, tvg, mgain);
                    }
                }
            }
        }

        /// <summary>
        /// Derives the auto-range list position from the mode and bit word on the device. range
        /// starts at 1, and becomes 0 for mode 0 or for mode 3 with bit 0 clear. For example, mode
        /// 3 with mgain 7 gives 1, and mode 3 with mgain 6 gives 0.
        /// </summary>
        private string GetEtrAutoRange(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short mode;
            // Starting at 1 maps mode 3 with bit 0 set, and any mode other than 0 or 3, to
            // position 1.
            short range = 1;
            int[] tvg = new int[8] { 0, 0, 0, 0, 0, 0, 0, 0 };
            short mgain;
            if (EtrDllAccess.EscGetAuto((int)etrNo, out mode, tvg, out mgain) != 0)
            {
                return string.Empty;
            }
            if (mode == 3)
            {
                if ((mgain & 0x01) == 0)
                {
                    range = 0;
                }
            }

            if (mode == 0)
            {
                range = 0;
            }
            // The result is cached before the bounds check, so SetEtrAuto later combines with it.
            // One field serves both channels, so it holds whichever channel was read last.
            _autoRange = range;
            // An EtrAutoRangeString shorter than two entries makes position 1 out of range, and
            // the getter then returns an empty string instead of throwing.
            if (range < 0 || EtrAutoRangeString.Length <= range)
            {
                return string.Empty;
            }
            else
            {
                return EtrAutoRangeString[range];
            }
        }

        /// <summary>
        /// PresentationQuality/ETR/EtrAutoRange
        /// </summary>
        public string EtrAutoRange
        {
            get
            {
                return GetEtrAutoRange(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetEtrAutoRange(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        /// <summary>
        /// PresentationQuality/EtrA/EtrAutoRange
        /// </summary>
        public string EtrAutoRangeA
        {
            get
            {
                return GetEtrAutoRange(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetEtrAutoRange(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        /// <summary>
        /// PresentationQuality/EtrB/EtrAutoRange
        /// </summary>
        public string EtrAutoRangeB
        {
            get
            {
                // Reading through this getter also refreshes _autoRange from the chosen channel.
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (EtrHostNameA == EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }
                return GetEtrAutoRange(etrNo);
            }
            set
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (EtrHostNameA == EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }
                SetEtrAutoRange(etrNo, value);
            }
        }

        /// <summary>
        /// Sets auto gain from one of the EtrAutoString entries, mirroring SetEtrAutoRange. For the
        /// first three sensor types the list position is written as the mode with a zero gain word.
        /// Otherwise mode 3 is written, with the auto-gain bits combined with the cached _autoRange
        /// bit.
        /// </summary>
        private void SetEtrAuto(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool flag = false;
            short mode;
            short mgain;
            short num = 0;
            int[] tvg = new int[8] { 0, 0, 0, 0, 0, 0, 0, 0 };
            string type;
            // mebit maps list positions 0, 1 and 2 to the bit words 0, 2 and 6, that is no bits,
            // bit 1 alone, or bits 1 and 2 together. GetEtrAuto decodes these same patterns, so
            // the two must change together.
            short[] mebit = { 0, 2, 6 };
            if ((int)etrNo == 0)
            {
                type = EtrSensorTypeA;
            }
            else
            {
                type = EtrSensorTypeB;
            }
            if (EtrDllAccess.EscGetAuto((int)etrNo, out mode, tvg, out mgain) == 0)
            {
                foreach (string str in EtrAutoString)
                {
                    if (value == str)
                    {
                        flag = true;
                        break;
                    }
                    num++;
                }
                if (flag)
                {
                    if (type == EtrSensorTypeStatus[0] || type == EtrSensorTypeStatus[1] || type == EtrSensorTypeStatus[2])
                    {
                        EtrDllAccess.EscSetAuto((int)etrNo, num, tvg, 0);
                    }
                    else
                    {
                        // For example, _autoRange 1 and position 2 give 1 | 6 = 7, and _autoGain
                        // becomes 6 so a later SetEtrAutoRange keeps it. Reading EtrAutoRange
                        // first refreshes _autoRange from the device, so the range bit combined
                        // here matches the channel.
                        mgain = (short)(_autoRange | mebit[num]);
                        _autoGain = mebit[num];
                        EtrDllAccess.EscSetAuto((int)etrNo, 3, tvg, mgain);
                    }
                }
            }
        }

        /// <summary>
        /// Turns the device mode into an EtrAutoString position, and returns an empty string when
        /// the read fails.
        /// </summary>
        private string GetEtrAuto(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short mode;
            int[] tvg = new int[8] { 0, 0, 0, 0, 0, 0, 0, 0 };
            short mgain;

            if (EtrDllAccess.EscGetAuto((int)etrNo, out mode, tvg, out mgain) != 0)
            {
                return string.Empty;
            }

            // For mode 3 the bit word is decoded: bit 1 clear gives 0, bit 1 set with bit 2 clear
            // gives 1, and both set gives 2. Other modes are used as the position directly. For
            // example, mgain 7 gives position 2.
            if (mode == 3)
            {
                if ((mgain & 0x2) == 0x2)
                {
                    if ((mgain & 0x4) == 0)
                    {
                        mode = 1;
                    }
                    else
                    {
                        mode = 2;
                    }
                }
                else
                {
                    mode = 0;
                }
                // Clearing bit 0 strips the auto-range bit, so _autoGain holds only gain bits (7
                // becomes 6). It is refreshed only when the mode is 3.
                _autoGain = (short)((ushort)mgain & 0xFFFE);
            }

            // A negative mode, or one past the end of EtrAutoString, returns an empty string
            // rather than throwing.
            if (mode < 0 || EtrAutoString.Length <= mode)
            {
                return string.Empty;
            }

            return EtrAutoString[mode];
        }

        /// <summary>
        /// PresentationQuality/EtrA/EtrAuto
        /// </summary>
        public string EtrAuto
        {
            // EtrAuto and EtrAutoA are the same Etr0 setting.
            get
            {
                return GetEtrAuto(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetEtrAuto(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string EtrAutoA
        {
            get
            {
                return GetEtrAuto(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetEtrAuto(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        /// <summary>
        /// PresentationQuality/EtrB/EtrAuto
        /// </summary>
        public string EtrAutoB
        {
            get
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (EtrHostNameA == EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }
                return GetEtrAuto(etrNo);
            }
            set
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (EtrHostNameA == EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }
                SetEtrAuto(etrNo, value);
            }
        }

        /// <summary>
        /// Writes the position of value in ScrollModeStatus as the scroll mode. The first matching
        /// entry wins, and an unlisted value or a failed read writes nothing. GetScrollMode maps
        /// back through the same array, so reordering the array changes which code each string
        /// stands for.
        /// </summary>
        private void SetScrollMode(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool flag = false;
            short mode;
            short num = 0;
            if (EtrDllAccess.EscGetScrollMode((int)etrNo, out mode) == 0)
            {
                foreach (string str in ScrollModeStatus)
                {
                    if (value == str)
                    {
                        flag = true;
                        break;
                    }
                    num++;
                }
                if (flag)
                {
                    EtrDllAccess.EscSetScrollMode((int)etrNo, num);
                }
            }
        }

        private string GetScrollMode(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short mode;
            if (EtrDllAccess.EscGetScrollMode((int)etrNo, out mode) != 0)
            {
                return string.Empty;
            }

            // Codes the array cannot index, whether negative or past its end, return an empty
            // string.
            if (mode < 0 || ScrollModeStatus.Length <= mode)
            {
                return string.Empty;
            }
            return ScrollModeStatus[mode];
        }

        /// <summary>
        /// PresentationQuality/ETR/ScrollMode
        /// </summary>
        public string ScrollMode
        {
            // ScrollMode and ScrollModeA both address Etr0.
            get
            {
                return GetScrollMode(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetScrollMode(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        /// <summary>
        /// PresentationQuality/EtrA/ScrollMode
        /// </summary>
        public string ScrollModeA
        {
            get
            {
                return GetScrollMode(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetScrollMode(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        /// <summary>
        /// PresentationQuality/EtrB/ScrollMode
        /// </summary>
        public string ScrollModeB
        {
            get
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (EtrHostNameA == EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }
                return GetScrollMode(etrNo);
            }
            set
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (EtrHostNameA == EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }
                SetScrollMode(etrNo, value);
            }
        }

        /// <summary>
        /// Replaces only the manual gain. The current pair is read first, the parsed text
        /// overwrites mgain, and the value read into again is written back unchanged.
        /// </summary>
        private void SetEtrGain(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool flag = false;
            short mgain;
            short again;
            if (EtrDllAccess.EscGetGain((int)etrNo, out mgain, out again) == 0)
            {
                // TryParse writes straight into mgain. Text that is not a whole number within
                // short range, such as "12.5" or "40000", sets flag false and nothing is written.
                flag = short.TryParse(value, out mgain);
                if (flag)
                {
                    EtrDllAccess.EscSetGain((int)etrNo, mgain, again);
                }
            }
        }

        /// <summary>
        /// Returns the first gain value from EscGetGain as a decimal string; GetEtrGainAdjust
        /// returns the second value from the same call.
        /// </summary>
        private string GetEtrGain(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short pMgain;
            short pAgain;
            if (EtrDllAccess.EscGetGain((int)etrNo, out pMgain, out pAgain) != 0)
            {
                return string.Empty;
            }
            return pMgain.ToString();
        }

        /// <summary>
        /// PresentationQuality/EtrA/EtrGainHF
        /// </summary>
        public string EtrGainHF
        {
            // EtrGainHF and EtrGainLF use fixed channels, Etr0 and Etr1, with no host-name check.
            get
            {
                return GetEtrGain(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetEtrGain(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        /// <summary>
        /// PresentationQuality/EtrB/EtrGainLF
        /// </summary>
        public string EtrGainLF
        {
            get
            {
                return GetEtrGain(DllAccess.EtrDllAccess.EtrNumber.Etr1);
            }
            set
            {
                SetEtrGain(DllAccess.EtrDllAccess.EtrNumber.Etr1, value);
            }
        }

        /// <summary>
        /// This is the counterpart of SetEtrGain: it replaces again and keeps mgain as read, so the
        /// two properties can be set in either order without undoing each other.
        /// </summary>
        private void SetEtrGainAdjust(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool flag = false;
            short mgain;
            short again;
            if (EtrDllAccess.EscGetGain((int)etrNo, out mgain, out again) == 0)
            {
                flag = short.TryParse(value, out again);
                if (flag)
                {
                    EtrDllAccess.EscSetGain((int)etrNo, mgain, again);
                }
            }
        }

        private string GetEtrGainAdjust(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short pMgain;
            short pAgain;
            if (EtrDllAccess.EscGetGain((int)etrNo, out pMgain, out pAgain) != 0)
            {
                return string.Empty;
            }
            return pAgain.ToString();
        }

        /// <summary>
        /// PresentationSettings/EtrA/EtrGainAdjust
        /// </summary>
        public string EtrGainAdjustHF
        {
            get
            {
                return GetEtrGainAdjust(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetEtrGainAdjust(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        /// <summary>
        /// PresentationSettings/EtrB/EtrGainAdjust
        /// </summary>
        public string EtrGainAdjustLF
        {
            get
            {
                return GetEtrGainAdjust(DllAccess.EtrDllAccess.EtrNumber.Etr1);
            }
            set
            {
                SetEtrGainAdjust(DllAccess.EtrDllAccess.EtrNumber.Etr1, value);
            }
        }

        /// <summary>
        /// Stores the parsed number as the clutter gain and derives the clutter level by integer
        /// division by 6. For example, "20" writes level 3 with gain 20, and "5" writes level 0
        /// with gain 5. Nothing is written if the read fails or the text does not parse as a short.
        /// </summary>
        private void SetEtrClutter(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool flag = false;
            short mclutter;
            short mgain;
            if (EtrDllAccess.EscGetClutter((int)etrNo, out mclutter, out mgain) == 0)
            {
                flag = short.TryParse(value, out mgain);
                if (flag)
                {
                    mclutter = (short)(mgain / 6);
                    EtrDllAccess.EscSetClutter((int)etrNo, mclutter, mgain);
                }
            }
        }

        private string GetEtrClutter(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short mEtrCl;
            short mGain;
            if (EtrDllAccess.EscGetClutter((int)etrNo, out mEtrCl, out mGain) != 0)
            {
                return string.Empty;
            }

            // A stored gain of 0 is rebuilt from the level, so level 3 reads as "18". A written
            // "20" reads back as "20" because its gain is nonzero.
            if (mGain == 0)
            {
                mGain = (short)(mEtrCl * 6);
            }
            return mGain.ToString();
        }

        /// <summary>
        /// PresentationQuality/ETR/EtrClutter
        /// </summary>
        public string EtrClutter
        {
            get
            {
                return GetEtrClutter(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetEtrClutter(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        /// <summary>
        /// PresentationQuality/EtrA/EtrClutter
        /// </summary>
        public string EtrClutterA
        {
            get
            {
                return GetEtrClutter(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetEtrClutter(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string EtrClutterB
        {
            get
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (EtrHostNameA == EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }
                return GetEtrClutter(etrNo);
            }
            set
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (EtrHostNameA == EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }
                SetEtrClutter(etrNo, value);
            }
        }

        /// <summary>
        /// Replaces the TVG value with the parsed short and writes the gain value read alongside it
        /// back unchanged.
        /// </summary>
        private void SetEtrTvg(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool flag = false;
            short mtvg;
            short mgain;
            if (EtrDllAccess.EscGetTvg((int)etrNo, out mtvg, out mgain) == 0)
            {
                flag = short.TryParse(value, out mtvg);
                if (flag)
                {
                    EtrDllAccess.EscSetTvg((int)etrNo, mtvg, mgain);
                }
            }
        }

        /// <summary>
        /// Returns the first value from EscGetTvg as text, or an empty string on a failed read.
        /// </summary>
        private string GetEtrTvg(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short mEtrTvg;
            short mGain;
            if (EtrDllAccess.EscGetTvg((int)etrNo, out mEtrTvg, out mGain) != 0)
            {
                return string.Empty;
            }
            return mEtrTvg.ToString();
        }

        /// <summary>
        /// PresentationQuality/EtrA/EtrTvg
        /// </summary>
        public string EtrTvgHF
        {
            // EtrTvgHF and EtrTvgLF use the fixed channels Etr0 and Etr1.
            get
            {
                return GetEtrTvg(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetEtrTvg(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        /// <summary>
        /// PresentationQuality/EtrB/EtrTvg
        /// </summary>
        public string EtrTvgLF
        {
            get
            {
                return GetEtrTvg(DllAccess.EtrDllAccess.EtrNumber.Etr1);
            }
            set
            {
                SetEtrTvg(DllAccess.EtrDllAccess.EtrNumber.Etr1, value);
            }
        }

        /// <summary>
        /// Does the same list lookup as SetScrollMode, over NoiseLimiterStatus: the first matching
        /// position is written as the mode, and an unlisted value writes nothing.
        /// </summary>
        private void SetNoiseLimiter(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool flag = false;
            short mode;
            short num = 0;
            if (EtrDllAccess.EscGetNoiseLimiter((int)etrNo, out mode) == 0)
            {
                foreach (string str in NoiseLimiterStatus)
                {
                    if (value == str)
                    {
                        flag = true;
                        break;
                    }
                    num++;
                }
                if (flag)
                {
                    EtrDllAccess.EscSetNoiseLimiter((int)etrNo, num);
                }
            }
        }

        /// <summary>
        /// Maps the mode back to its NoiseLimiterStatus string. It returns an empty string when the
        /// read fails or the mode falls outside the array.
        /// </summary>
        private string GetNoiseLimiter(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short mode;
            if (EtrDllAccess.EscGetNoiseLimiter((int)etrNo, out mode) != 0)
            {
                return string.Empty;
            }

            if (mode < 0 || NoiseLimiterStatus.Length <= mode)
            {
                return string.Empty;
            }
            return NoiseLimiterStatus[mode];
        }

        /// <summary>
        /// PresentationQuality/ETR/NoiseLimiter
        /// </summary>
        public string NoiseLimiter
        {
            // NoiseLimiter and NoiseLimiterA both address Etr0.
            get
            {
                return GetNoiseLimiter(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetNoiseLimiter(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        /// <summary>
        /// PresentationQuality/EtrA/NoiseLimiter
        /// </summary>
        public string NoiseLimiterA
        {
            get
            {
                return GetNoiseLimiter(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetNoiseLimiter(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        /// <summary>
        /// PresentationQuality/EtrB/NoiseLimiter
        /// </summary>
        public string NoiseLimiterB
        {
            get
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (EtrHostNameA == EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }
                return GetNoiseLimiter(etrNo);
            }
            set
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (EtrHostNameA == EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }
                SetNoiseLimiter(etrNo, value);
            }
        }

        /// <summary>
        /// Writes the position of value in EtrSmoothingModeStatus as the smoothing mode, with the
        /// first match winning. Matching is ordinal and case-sensitive, and an unlisted value or a
        /// failed read writes nothing.
        /// </summary>
        private void SetSmoothingMode(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool flag = false;
            short mode;
            short num = 0;
            if (EtrDllAccess.EscGetSmoothingMode((int)etrNo, out mode) == 0)
            {
                foreach (string str in EtrSmoothingModeStatus)
                {
                    if (value == str)
                    {
                        flag = true;
                        break;
                    }
                    num++;
                }
                if (flag)
                {
                    EtrDllAccess.EscSetSmoothingMode((int)etrNo, num);
                }
            }
        }

        /// <summary>
        /// Maps the smoothing mode back through EtrSmoothingModeStatus. It returns an empty string
        /// on a failed read or when the mode is out of range.
        /// </summary>
        private string GetSmoothingMode(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short mode;
            if (EtrDllAccess.EscGetSmoothingMode((int)etrNo, out mode) != 0)
            {
                return string.Empty;
            }

            if (mode < 0 || EtrSmoothingModeStatus.Length <= mode)
            {
                return string.Empty;
            }
            return EtrSmoothingModeStatus[mode];
        }
    }
}
