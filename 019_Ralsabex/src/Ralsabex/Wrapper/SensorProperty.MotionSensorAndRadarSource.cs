/*
 * Exposes transducer, motion-sensor and radar settings as string properties by translating between
 * display strings and the numeric codes exchanged with the EtrDllAccess, RadarDllAccess and
 * ProductInfoDllaccess wrappers. Most setters first read the current values from the device and go
 * on only when that call returns 0, so that fields they do not change can be written back as read.
 * Selection settings are matched by their position in a string array, and that position is the
 * code sent; many getters do the reverse and return an empty string on a failed call or an
 * out-of-range code. Each A/B or HF/LF pair of properties shares one private helper that takes the
 * Etr or radar number. Shared state includes the static height unit, the per-radar sensor-type
 * cache that GetRadarSensorType fills and the AvailableRanges properties read after refreshing it,
 * and the per-radar range codes held locally in slave mode.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Management;
using Ralsabex;

using DllAccess;
using ERROR_CODE = DllAccess.ProductInfoDllaccess.ERROR_CODE;

namespace Ralsabex.Wrapper
{
    internal partial class SensorProperty
    {
        /// <summary>
        /// Computes a lower frequency for one transducer channel from the TDID table, using the H
        /// columns of _TransducerTDIDListForDFF3 for Etr0 and the L columns for Etr1. freqMin stays
        /// 0 unless the sensor type is the panel type, EscGetXducer returns 0 and the TDID setup
        /// parses to a number below 3, so if any of these fails the result is "0".
        /// </summary>
        private string GetTransducerDisplayOnlyTDIDFreqMin(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            bool result = false;
            short idNum;
            short freqH = 0;
            short freqMin = 0;
            short powerH;
            short qh = 0;
            float f;

            string retStr;

            // The sensor-type string for this channel is compared with the panel entry of
            // EtrSensorTypeStatus; only the panel type goes on to the calculation.
            if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr0)
            {
                retStr = this.EtrSensorTypeA;
            }
            else
            {
                retStr = this.EtrSensorTypeB;
            }
            if (retStr == this.EtrSensorTypeStatus[(int)TransducerNumIndex.PANELTYPE])
            {//SensorTypeがパネルならば
                short freqL;
                short param3;
                short param4;
                short param6;
                short param7;
                short param8;

                // EscGetXducer acts as a gate here: it must return 0, and its freqH and powerH
                // outputs are then replaced by the table values below.
                if (DllAccess.EtrDllAccess.EscGetXducer((int)etrNo, out freqH, out freqL, out param3, out param4, out powerH, out param6, out param7, out param8) == 0)
                {
                    // GetTransducerSetupByTDID supplies the TDID as text; idNum indexes the TDID
                    // table, so it is used only when it parses and is below 3.
                    result = short.TryParse(this.GetTransducerSetupByTDID(etrNo), out idNum);
                    if((result == true) && (idNum < 3))
                    {
                        if(etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr0)
                        {
                            freqH = (short)this._TransducerTDIDListForDFF3[idNum].FrequencyH;
                            powerH = (short)(this._TransducerTDIDListForDFF3[idNum].PowerH / 100);
                            qh = (short)this._TransducerTDIDListForDFF3[idNum].QH;
                            // A Q of 0 is raised to 1 so that the division by 2 * qh below cannot
                            // divide by zero.
                            if(qh == 0)
                            {
                                qh = 1;
                            }
                        }
                        else if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr1)
                        {
                            freqH = (short)this._TransducerTDIDListForDFF3[idNum].FrequencyL;
                            powerH = (short)(this._TransducerTDIDListForDFF3[idNum].PowerL / 100);
                            qh = (short)this._TransducerTDIDListForDFF3[idNum].QL;
                            if (qh == 0)
                            {
                                qh = 1;
                            }
                        }
                        // Integer arithmetic: with freqH 2000 and qh 4, cap = 2000 / 8 = 250 and
                        // freqMin = 1750, which inRangeAdjustFreq may then adjust by reference.
                        short cap = (short)(freqH / (2 * qh));
                        freqMin = (short)(freqH - cap);
                        inRangeAdjustFreq(ref freqMin);
                    }
                }
            }
            // freqMin / 10 is integer division done before the float conversion, so 1755 gives 175
            // and the string "175"; the default 0 gives "0".
            f = (freqMin / 10);
            return f.ToString();
        }

        /// <summary>
        /// HF reads channel Etr0 (H columns of the table), and LF below reads Etr1 (L columns).
        /// </summary>
        public string TransducerDisplayOnlyTDIDFreqMinHF
        {
            get
            {
                return GetTransducerDisplayOnlyTDIDFreqMin(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
        }

        public string TransducerDisplayOnlyTDIDFreqMinLF
        {
            get
            {
                return GetTransducerDisplayOnlyTDIDFreqMin(DllAccess.EtrDllAccess.EtrNumber.Etr1);
            }
        }

        /// <summary>
        /// Writes the heave delay for one channel by matching value against MotionSensorStatus and
        /// sending the entry at the same position in MoSensDelayMs, so the two arrays must stay in
        /// the same order. An unknown string or a failed read leaves the device unchanged.
        /// </summary>
        private void SetMotionSensor(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool result = false;
            short heaveDelayTimeMsec;
            short loop = 0;

            // The write happens only when reading the current heave delay returns 0.
            if (DllAccess.EtrDllAccess.EscGetHeaveDelayTime((int)etrNo, out heaveDelayTimeMsec) == 0)
            {
                // loop ends at the position of the first matching name; if nothing matches, result
                // stays false and no write follows.
                foreach (string item in this.MotionSensorStatus)
                {
                    if (value == item)
                    {
                        result = true;
                        break;
                    }
                    loop++;
                }

                if (result == true)
                {
                    DllAccess.EtrDllAccess.EscSetHeaveDelayTime((int)etrNo, this.MoSensDelayMs[loop]);
                }

            }
        }

        /// <summary>
        /// Reverse of SetMotionSensor: the delay read from the device is looked up in
        /// MoSensDelayMs, and the name at the same position in MotionSensorStatus is returned. A
        /// delay that matches no entry, or a failed read, gives an empty string, and if delays are
        /// duplicated the first match wins.
        /// </summary>
        private string GetMotionSensor(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            bool result = false;
            short heaveDelayTimeMsec;
            short loop = 0;

            if (DllAccess.EtrDllAccess.EscGetHeaveDelayTime((int)etrNo, out heaveDelayTimeMsec) == 0)
            {
                foreach (short item in this.MoSensDelayMs)
                {
                    if (heaveDelayTimeMsec == item)
                    {
                        result = true;                        
                        break;
                    }
                    loop++;
                }
                if (result == true)
                {
                    // MotionSensorStatus must be at least as long as MoSensDelayMs, otherwise a
                    // match near the end would index past it.
                    return this.MotionSensorStatus[loop];
                }
            }
            return String.Empty;
        }

        /// <summary>
        /// MotionSensor and MotionSensorA address the same channel, Etr0.
        /// </summary>
        public string MotionSensor
        {
            get
            {
                return GetMotionSensor(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                SetMotionSensor(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string MotionSensorA
        {
            get
            {
                return GetMotionSensor(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                SetMotionSensor(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        /// <summary>
        /// Channel B normally maps to Etr1, but when both Etr host names are equal the B properties
        /// address Etr0, so A and B then read and write the same channel.
        /// </summary>
        public string MotionSensorB
        {
            get
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;

                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }
                return GetMotionSensor(etrNo);
            }

            set
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;

                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }
                SetMotionSensor(etrNo, value);
            }
        }

        /// <summary>
        /// Static, so the chosen height-unit string is shared by every SensorProperty instance and
        /// is used by both conversion helpers below.
        /// </summary>
        public static string EtrHeightUnit
        {
            get { return SensorProperty._etrHeightUnitStatus; }
            set { SensorProperty._etrHeightUnitStatus = value; }
        }

        /// <summary>
        /// Finds the position of EtrHeightUnit in EtrHeightUnitStatus and treats that position as a
        /// HeightUnit value: Meter passes meter through and Feet converts with
        /// ChangeUnit.changeMeterToFeet. It returns false, with changedValue 0, when the unit
        /// string is not in the list or its position is neither Meter nor Feet. Callers may pass
        /// one variable as both the input and the out argument, because the double input is copied
        /// into the parameter before changedValue is reset.
        /// </summary>
        private bool ChangeMeterToCurrentHeightUnit(double meter, out double changedValue)
        {
            bool result = false;
            short loop = 0;

            changedValue = 0;

            foreach (string item in this.EtrHeightUnitStatus)
            {
                if (EtrHeightUnit == item)
                {
                    result = true;
                    break;
                }
                loop++;
            }
            if (result == true)
            {
                switch (loop)
                {
                    case (int)HeightUnit.Meter:
                        {
                            changedValue = meter;
                            break;
                        }

                    case (int)HeightUnit.Feet:
                        {
                            changedValue = ChangeUnit.changeMeterToFeet(meter);
                            break;
                        }

                    default:
                        {
                            result = false;
                            break;
                        }
                }
            }
            return result;
        }

        /// <summary>
        /// Mirror of ChangeMeterToCurrentHeightUnit with the same position lookup, converting with
        /// ChangeUnit.changeFeetToMeter for Feet; for an unknown unit it returns false and sets
        /// meter to 0.
        /// </summary>
        private bool ChangeCurrentHeightUnitToMeter(double currentUnitValue, out double meter)
        {
            bool result = false;
            short loop = 0;

            meter = 0;

            foreach (string item in this.EtrHeightUnitStatus)
            {
                if (EtrHeightUnit == item)
                {
                    result = true;
                    break;
                }
                loop++;
            }
            if (result == true)
            {
                switch (loop)
                {
                    case (int)HeightUnit.Meter:
                        {
                            meter = currentUnitValue;
                            break;
                        }

                    case (int)HeightUnit.Feet:
                        {
                            meter = ChangeUnit.changeFeetToMeter(currentUnitValue);
                            break;
                        }

                    default:
                        {
                            result = false;
                            break;
                        }
                }
            }
            return result;
        }

        /// <summary>
        /// Sets heave2KeelCenter, one of the three heave sensor-position values, from a decimal
        /// string. All three are read first so that the other two can be sent back unchanged in the
        /// single EscSetSensorPosForHeave call.
        /// </summary>
        private void SetMotionSensorPositionUpDown(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool result = false;
            short from2STtoGCenter;
            short fromPS2SBtoCenter;
            short heave2KeelCenter;

            if (DllAccess.EtrDllAccess.EscGetSensorPosForHeave((int)etrNo, out from2STtoGCenter, out fromPS2SBtoCenter, out heave2KeelCenter) == 0)
            {
                double tmp;
                result = double.TryParse(value, out tmp);
                // The parsed number goes through ChangeMeterToCurrentHeightUnit; an unparsable
                // string or an unknown height unit skips the write.
                if ((result == true) && (this.ChangeMeterToCurrentHeightUnit(tmp, out tmp)))
                {
                    // Values are stored in tenths: with the Meter unit, "1.25" rounds away from
                    // zero to 1.3 and is sent as 13, and the cast to short drops any remaining
                    // fraction.
                    tmp = Math.Round(tmp, 1, MidpointRounding.AwayFromZero);
                    heave2KeelCenter = (short)(tmp * 10);

                    DllAccess.EtrDllAccess.EscSetSensorPosForHeave((int)etrNo, from2STtoGCenter, fromPS2SBtoCenter, heave2KeelCenter);
                }
            }
        }

        /// <summary>
        /// Reads the three heave positions and returns heave2KeelCenter divided by 10 as text after
        /// ChangeCurrentHeightUnitToMeter; a failed read gives an empty string.
        /// </summary>
        private string GetMotionSensorPositionUpDown(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short from2STtoGCenter;
            short fromPS2SBtoCenter;
            short heave2KeelCenter;
            if (DllAccess.EtrDllAccess.EscGetSensorPosForHeave((int)etrNo, out from2STtoGCenter, out fromPS2SBtoCenter, out heave2KeelCenter) != 0)
            {
                return String.Empty;
            }

            double f = (double)((double)heave2KeelCenter / 10.0);

            // The same variable is the out argument, so when the height unit is unknown f becomes
            // 0 and the getter returns "0".
            this.ChangeCurrentHeightUnitToMeter(f, out f);

            return f.ToString();
        }

        /// <summary>
        /// HF properties use channel Etr0 and LF properties use Etr1 for every sensor-position
        /// value.
        /// </summary>
        public string MotionSensorPositionUpDownHF
        {
            get
            {
                return this.GetMotionSensorPositionUpDown(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetMotionSensorPositionUpDown(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string MotionSensorPositionUpDownLF
        {
            get
            {
                return this.GetMotionSensorPositionUpDown(DllAccess.EtrDllAccess.EtrNumber.Etr1);
            }

            set
            {
                this.SetMotionSensorPositionUpDown(DllAccess.EtrDllAccess.EtrNumber.Etr1, value);
            }
        }

        /// <summary>
        /// Same read-modify-write as SetMotionSensorPositionUpDown, but it replaces
        /// from2STtoGCenter, the first of the three position values.
        /// </summary>
        private void SetMotionSensorPositionBow(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool result = false;
            short from2STtoGCenter;
            short fromPS2SBtoCenter;
            short heave2KeelCenter;

            if (DllAccess.EtrDllAccess.EscGetSensorPosForHeave((int)etrNo, out from2STtoGCenter, out fromPS2SBtoCenter, out heave2KeelCenter) == 0)
            {
                double tmp;
                result = double.TryParse(value, out tmp);
                if ((result == true) && (this.ChangeMeterToCurrentHeightUnit(tmp, out tmp)))
                {
                    tmp = Math.Round(tmp, 1, MidpointRounding.AwayFromZero);
                    from2STtoGCenter = (short)(tmp * 10);

                    DllAccess.EtrDllAccess.EscSetSensorPosForHeave((int)etrNo, from2STtoGCenter, fromPS2SBtoCenter, heave2KeelCenter);
                }
            }
        }

        /// <summary>
        /// Returns from2STtoGCenter in the same tenths-to-unit form as
        /// GetMotionSensorPositionUpDown, including "0" for an unknown height unit.
        /// </summary>
        private string GetMotionSensorPositionBow(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short from2STtoGCenter;
            short fromPS2SBtoCenter;
            short heave2KeelCenter;
            if (DllAccess.EtrDllAccess.EscGetSensorPosForHeave((int)etrNo, out from2STtoGCenter, out fromPS2SBtoCenter, out heave2KeelCenter) != 0)
            {
                return String.Empty;
            }

            double f = (double)((double)from2STtoGCenter / 10.0);

            this.ChangeCurrentHeightUnitToMeter(f, out f);

            return f.ToString();
        }

        public string MotionSensorPositionBowHF
        {
            get
            {
                return this.GetMotionSensorPositionBow(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetMotionSensorPositionBow(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string MotionSensorPositionBowLF
        {
            get
            {
                return this.GetMotionSensorPositionBow(DllAccess.EtrDllAccess.EtrNumber.Etr1);
            }

            set
            {
                this.SetMotionSensorPositionBow(DllAccess.EtrDllAccess.EtrNumber.Etr1, value);
            }
        }

        /// <summary>
        /// Same pattern again, this time replacing fromPS2SBtoCenter, the middle position value,
        /// and leaving the other two as read.
        /// </summary>
        private void SetMotionSensorPositionPort(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool result = false;
            short from2STtoGCenter;
            short fromPS2SBtoCenter;
            short heave2KeelCenter;

            if (DllAccess.EtrDllAccess.EscGetSensorPosForHeave((int)etrNo, out from2STtoGCenter, out fromPS2SBtoCenter, out heave2KeelCenter) == 0)
            {
                double tmp;
                result = double.TryParse(value, out tmp);
                if ((result == true) && (this.ChangeMeterToCurrentHeightUnit(tmp, out tmp)))
                {
                    tmp = Math.Round(tmp, 1, MidpointRounding.AwayFromZero);
                    fromPS2SBtoCenter = (short)(tmp * 10);

                    DllAccess.EtrDllAccess.EscSetSensorPosForHeave((int)etrNo, from2STtoGCenter, fromPS2SBtoCenter, heave2KeelCenter);
                }
            }
        }

        /// <summary>
        /// Returns fromPS2SBtoCenter / 10 after the height-unit helper, or an empty string if the
        /// position read fails.
        /// </summary>
        private string GetMotionSensorPositionPort(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short from2STtoGCenter;
            short fromPS2SBtoCenter;
            short heave2KeelCenter;
            if (DllAccess.EtrDllAccess.EscGetSensorPosForHeave((int)etrNo, out from2STtoGCenter, out fromPS2SBtoCenter, out heave2KeelCenter) != 0)
            {
                return String.Empty;
            }

            double f = (double)((double)fromPS2SBtoCenter / 10.0);

            this.ChangeCurrentHeightUnitToMeter(f, out f);

            return f.ToString();
        }

        public string MotionSensorPositionPortHF
        {
            get
            {
                return this.GetMotionSensorPositionPort(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetMotionSensorPositionPort(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string MotionSensorPositionPortLF
        {
            get
            {
                return this.GetMotionSensorPositionPort(DllAccess.EtrDllAccess.EtrNumber.Etr1);
            }

            set
            {
                this.SetMotionSensorPositionPort(DllAccess.EtrDllAccess.EtrNumber.Etr1, value);
            }
        }

        /// <summary>
        /// Selects the sensor-change setting for a panel-type channel: the position of value in
        /// TemperaturePortStatus is sent to EscSetSensorChange. Non-panel channels, a failed read
        /// or an unknown string change nothing.
        /// </summary>
        private void SetTemperaturePort(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool result = false;
            short chgCur;
            short loop = 0;
            string retStr;

            if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr0)
            {
                retStr = this.EtrSensorTypeA;
            }
            else
            {
                retStr = this.EtrSensorTypeB;
            }
            if (retStr == this.EtrSensorTypeStatus[(int)TransducerNumIndex.PANELTYPE])
            {//SensorTypeがパネルならば
                // The write is attempted only after EscGetSensorChange returns 0.
                if (DllAccess.EtrDllAccess.EscGetSensorChange((int)etrNo, out chgCur) == 0)
                {
                    foreach (string item in this.TemperaturePortStatus)
                    {
                        if (value == item)
                        {
                            result = true;
                            break;
                        }
                        loop++;
                    }
                    if (result == true)
                    {
                        // The matched position goes to the device as the sensor-change code, the
                        // inverse of the lookup in GetTemperaturePort.
                        DllAccess.EtrDllAccess.EscSetSensorChange((int)etrNo, loop);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the TemperaturePortStatus entry whose position equals the device's sensor-change
        /// code, for panel-type channels only; every other case, including a code outside the
        /// array, gives an empty string.
        /// </summary>
        private string GetTemperaturePort(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short chgCur = 0;
            string retStr;

            if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr0)
            {
                retStr = this.EtrSensorTypeA;
            }
            else
            {
                retStr = this.EtrSensorTypeB;
            }
            if (retStr == this.EtrSensorTypeStatus[(int)TransducerNumIndex.PANELTYPE])
            {
                if (DllAccess.EtrDllAccess.EscGetSensorChange((int)etrNo, out chgCur) != 0)
                {
                    return String.Empty;
                }

                // Guards the array access, so a negative or too-large code from the device cannot
                // throw.
                if ((chgCur >= 0) && (chgCur < this.TemperaturePortStatus.Length))
                {
                    return this.TemperaturePortStatus[chgCur];
                }
                else
                {
                    return String.Empty;
                }
            }
            return String.Empty;
        }

        public string TemperaturePort
        {
            get
            {
                return this.GetTemperaturePort(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetTemperaturePort(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string TemperaturePortA
        {
            get
            {
                return this.GetTemperaturePort(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetTemperaturePort(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        /// <summary>
        /// Uses the same Etr0 fallback as MotionSensorB when both Etr host names match.
        /// </summary>
        public string TemperaturePortB
        {
            get
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }
                return GetTemperaturePort(etrNo);
            }

            set
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }
                SetTemperaturePort(etrNo, value);
            }
        }

        /// <summary>
        /// Determines a radar's sensor type and caches it in _radarSensorTypeIndex[radarNo]. It
        /// walks the host list reported by RmGetSensorHostCount and, for the host whose name equals
        /// this radar's configured host name, reads the version buffers with RmcGetVersionNo. If no
        /// host matches, or the version read succeeds but refFar fits neither pattern, the cached
        /// entry keeps its previous value, and the returned string is always taken from that cache.
        /// </summary>
        private string GetRadarSensorType(DllAccess.RadarDllAccess.RadarNumber radarNo)
        {
            string tmp;
            string outStr = SensorProperty.RadarSensorTypeString[(int)RadarSensorTypeIndex.UNKNOWN];
            string retStr;
            if (radarNo == DllAccess.RadarDllAccess.RadarNumber.Radar0)
            {
                retStr = this.RadarHostNameA;
            }
            else if (radarNo == DllAccess.RadarDllAccess.RadarNumber.Radar1)
            {
                retStr = this.RadarHostNameB;
            }
            else
            {
                retStr = "";
            }
            short retCount;
            DllAccess.RadarDllAccess.RmGetSensorHostCount(out retCount);
            byte[] radarHostName;
            for (short loop = 0; loop < retCount; loop++)
            {
                // Host names come in fixed 9-byte ASCII buffers; a new zeroed buffer for each
                // entry and the trimming of trailing NUL characters let a shorter name compare
                // equal to the configured string.
                radarHostName = new byte[9];
                DllAccess.RadarDllAccess.RmGetSensorHostName(loop, radarHostName);
                tmp = System.Text.Encoding.ASCII.GetString(radarHostName);
                tmp = tmp.TrimEnd(new char[] { '\0' });
                if (retStr == tmp)
                {
                    byte[] refFar;
                    byte[] verFar;
                    byte[] verSystem;
                    byte[] verSignalProcess;
                    byte[] verFarControl;
                    byte[] verFarConfig;
                    byte[] verFarADC;
                    refFar = new byte[20];
                    verFar = new byte[20];
                    verSystem = new byte[20];
                    verSignalProcess = new byte[20];
                    verFarControl = new byte[20];
                    verFarConfig = new byte[20];
                    verFarADC = new byte[20];

                    // Seven 20-byte buffers receive the version fields, but only refFar is
                    // inspected. A nonzero return is treated as the FAR21x7 case, and a successful
                    // read is classified by comparing the first seven bytes of refFar with the two
                    // byte patterns below.
                    if (DllAccess.RadarDllAccess.RmcGetVersionNo((int)radarNo, refFar, verFar, verSystem, verSignalProcess, verFarControl, verFarConfig, verFarADC) == 0)
                    {
                        //DRS = 0359235
                        if ((refFar[0] == 0x30) &&
                            (refFar[1] == 0x33) && (refFar[2] == 0x35) &&
                            (refFar[3] == 0x39) && (refFar[4] == 0x32) &&
                            (refFar[5] == 0x33) && (refFar[6] == 0x35))
                        {
                            _radarSensorTypeIndex[(int)radarNo] = RadarSensorTypeIndex.DRS;
                        }
                        //FAR14x7 = 0359255
                        else if ((refFar[0] == 0x30) &&
                            (refFar[1] == 0x33) && (refFar[2] == 0x35) &&
                            (refFar[3] == 0x39) && (refFar[4] == 0x32) &&
                            (refFar[5] == 0x35) && (refFar[6] == 0x35))
                        {
                            _radarSensorTypeIndex[(int)radarNo] = RadarSensorTypeIndex.FAR14x7;
                        }
                    }
                    //If the version number cannot be read, the sensor type is FAR21x7.
                    else
                    {
                        _radarSensorTypeIndex[(int)radarNo] = RadarSensorTypeIndex.FAR21x7;
                    }
                }
            }
            // Reads back whatever the cache holds for this radar, so the initial UNKNOWN string in
            // outStr is always replaced.
            outStr = SensorProperty.RadarSensorTypeString[(int)_radarSensorTypeIndex[(int)radarNo]];
            return outStr;
        }

        public string RadarSensorTypeA
        {
            get
            {
                return this.GetRadarSensorType(DllAccess.RadarDllAccess.RadarNumber.Radar0);
            }
        }

        public string RadarSensorTypeB
        {
            get
            {
                return this.GetRadarSensorType(DllAccess.RadarDllAccess.RadarNumber.Radar1);
            }
        }

        /// <summary>
        /// Builds a list of radar products: for each DIV_RADAR instance whose product info and
        /// nickname can both be read, the IP address is resolved to a target host name and the pair
        /// is appended. Fields are separated by ';', so two radars give "hostA;nickA;hostB;nickB".
        /// </summary>
        public string RadarNickNameList
        {
            get
            {
                DllAccess.ProductInfoDllaccess.PRODUCTINFO productInfo;
                productInfo = new DllAccess.ProductInfoDllaccess.PRODUCTINFO();
                // The byte arrays inside PRODUCTINFO are sized before the native call fills the
                // struct by reference, and the same struct is reused for every instance.
                productInfo.uniqueID = new byte[8];
                productInfo.division = new byte[16];
                productInfo.browser = new byte[2];
                uint ipAddress = new uint();
                string nickName;
                string radarList = "";
                string targetHostName;
                int numOfInstance = DllAccess.ProductInfoDllaccess.PI_GetNumOfInstance(DllAccess.ProductInfoDllaccess.DIVISION.DIV_RADAR);
                for (int i = 0; i < numOfInstance; i++)
                {
                    // Both calls must succeed; && skips PI_GetNickName when the product-info read
                    // fails.
                    if (DllAccess.ProductInfoDllaccess.PI_GetProductInfo(DllAccess.ProductInfoDllaccess.DIVISION.DIV_RADAR, (byte)i, ref productInfo)
                        && DllAccess.ProductInfoDllaccess.PI_GetNickName(productInfo.uniqueID, out nickName))
                    {
                        DllAccess.ProductInfoDllaccess.PI_GetIpAddress(productInfo.uniqueID, out ipAddress);
                        DllAccess.ValtevikDllAccess.NcGetTargetHostName(ipAddress, out targetHostName);

                        if (i != 0)
                        {
                            radarList += ";";
                        }
                        radarList += targetHostName + ";" + nickName;
                    }
                }
                return radarList;
            }
        }

        /// <summary>
        /// The radar host name comes back in a 9-byte ASCII buffer with its trailing NULs trimmed;
        /// a failed RmGetHost gives an empty string.
        /// </summary>
        public string RadarHostName
        {
            get
            {
                string outStr;
                byte[] radarHostName = new byte[9];
                if (DllAccess.RadarDllAccess.RmGetHost(radarHostName) != 0)
                {
                    return String.Empty;
                }
                string outStr1 = System.Text.Encoding.ASCII.GetString(radarHostName);
                outStr = outStr1.TrimEnd(new char[] { '\0' });

                return outStr;
            }
            set
            {
                // The setter sends the same host name as the source for both radar slots and
                // passes each slot's own RadarNumIndex value as the third argument, the argument
                // that RadarSourceA and RadarSourceB use for the sector number.
                byte[] valueHostName = System.Text.Encoding.ASCII.GetBytes(value);
                DllAccess.RadarDllAccess.RmSetRadarSource((short)RadarNumIndex.RADAR_0, valueHostName, (short)RadarNumIndex.RADAR_0);
                DllAccess.RadarDllAccess.RmSetRadarSource((short)RadarNumIndex.RADAR_1, valueHostName, (short)RadarNumIndex.RADAR_1);
            }
        }

        /// <summary>
        /// Maps the code from RmGetConnection to RadarConnectionStatusString and returns an empty
        /// string on a failed call or an out-of-range code.
        /// </summary>
        public string RadarConnectionStatus
        {
            get
            {
                short conStat;
                if (DllAccess.RadarDllAccess.RmGetConnection(out conStat) != 0)
                {
                    return String.Empty;
                }

                if ((conStat >= 0) && (conStat < SensorProperty.RadarConnectionStatusString.Length))
                {
                    return SensorProperty.RadarConnectionStatusString[conStat];
                }
                else
                {
                    return String.Empty;
                }
            }
        }


        /// <summary>
        /// Holds the host name last given to the RadarSourceA setter; GetRadarSensorType matches
        /// the radar library's host list against it.
        /// </summary>
        public string RadarHostNameA { get { return _RadarHostNameA; } }
        /// <summary>
        /// Reports radar A's source as the trimmed host name and the sector number joined by ';',
        /// for example "R1;2"; a failed read gives an empty string.
        /// </summary>
        public string RadarSourceA
        {
            get
            {
                byte[] csRadarHostNameA = new byte[9];
                string outStr;
                int radar1RadarSectorNo = -1;
                if (DllAccess.RadarDllAccess.RmGetRadarSource((short)RadarNumIndex.RADAR_0, csRadarHostNameA, out radar1RadarSectorNo) != 0)
                {
                    return String.Empty;
                }

                string outStr1 = System.Text.Encoding.ASCII.GetString(csRadarHostNameA);
                outStr = outStr1.TrimEnd(new char[] { '\0' }) + ";" + radar1RadarSectorNo.ToString();
                return outStr;
            }
            // Takes the same "host;sector" form, and value must not be null because Split is
            // called on it. The host part is stored in _RadarHostNameA even when the sector does
            // not parse, while the device source is written only when a sector part is present and
            // parses as int.
            set
            {
                bool result = false;
                byte[] tmpHostName = new byte[9];
                string radarHostName = String.Empty;
                int radarSector = -1;
                // The RadarNumIndex values serve as positions into the split parts, RADAR_0 for
                // the host part and RADAR_1 for the sector part; the Length check stops a missing
                // sector part from throwing.
                string[] _tmp = value.Split(new char[] { ';' });
                if (_tmp[(short)RadarNumIndex.RADAR_0] != null)
                {
                    radarHostName = _tmp[(short)RadarNumIndex.RADAR_0];
                    _RadarHostNameA = radarHostName;
                }
                if ((_tmp.Length > (short)RadarNumIndex.RADAR_1) && (_tmp[(short)RadarNumIndex.RADAR_1] != null))
                {
                    result = int.TryParse(_tmp[(short)RadarNumIndex.RADAR_1], out radarSector);
                }
                if (result == true)
                {
                    tmpHostName = System.Text.Encoding.ASCII.GetBytes(radarHostName);
                    DllAccess.RadarDllAccess.RmSetRadarSource((short)RadarNumIndex.RADAR_0, tmpHostName, radarSector);
                    //clear all canceled target number list.
                    for (int loop = 1; loop <= 100; loop++)
                    {
                        // After a new source is set, each number from 1 to 100 and from 251 to 253
                        // is sent to ArpaCanceledTargetListA as "n;TRUE", one Sensor.SetSensor
                        // call each and 103 calls in all.
                        Sensor.SetSensor("ArpaCanceledTargetListA", loop.ToString() + ";" + "TRUE");
                    }
                    for (int loop = 251; loop <= 253; loop++)
                    {
                        Sensor.SetSensor("ArpaCanceledTargetListA", loop.ToString() + ";" + "TRUE");
                    }
                }
            }
        }

        public string RadarHostNameB { get { return _RadarHostNameB; } }
        /// <summary>
        /// Radar B counterpart of RadarSourceA, with the same "host;sector" format and parse rules,
        /// clearing ArpaCanceledTargetListB after a successful write.
        /// </summary>
        public string RadarSourceB
        {
            get
            {
                byte[] csRadarHostNameB = new byte[9];
                string outStr;
                int radar2RadarSectorNo = -1;
                if (DllAccess.RadarDllAccess.RmGetRadarSource((short)RadarNumIndex.RADAR_1, csRadarHostNameB, out radar2RadarSectorNo) != 0)
                {
                    return String.Empty;
                }
                string outStr1 = System.Text.Encoding.ASCII.GetString(csRadarHostNameB);
                outStr = outStr1.TrimEnd(new char[] { '\0' }) + ";" + radar2RadarSectorNo.ToString();
                return outStr;
            }
            set
            {
                bool result = false;
                byte[] tmpHostName = new byte[9];
                string radarHostName = String.Empty;
                int radarSector = -1;
                string[] _tmp = value.Split(new char[] { ';' });
                if (_tmp[(short)RadarNumIndex.RADAR_0] != null)
                {
                    radarHostName = _tmp[(short)RadarNumIndex.RADAR_0];
                    _RadarHostNameB = radarHostName;
                }
                if ((_tmp.Length > (short)RadarNumIndex.RADAR_1) && (_tmp[(short)RadarNumIndex.RADAR_1] != null))
                {
                    result = int.TryParse(_tmp[(short)RadarNumIndex.RADAR_1], out radarSector);
                }
                if (result == true)
                {
                    tmpHostName = System.Text.Encoding.ASCII.GetBytes(radarHostName);
                    DllAccess.RadarDllAccess.RmSetRadarSource((short)RadarNumIndex.RADAR_1, tmpHostName, radarSector);
                    //clear all canceled target number list.
                    for (int loop = 1; loop <= 100; loop++)
                    {
                        Sensor.SetSensor("ArpaCanceledTargetListB", loop.ToString() + ";" + "TRUE");
                    }
                    for (int loop = 251; loop <= 253; loop++)
                    {
                        Sensor.SetSensor("ArpaCanceledTargetListB", loop.ToString() + ";" + "TRUE");
                    }
                }
            }
        }

        /// <summary>
        /// Joins every sensor host name reported by the radar library with ';', and gives an empty
        /// string when the count is zero.
        /// </summary>
        public string RadarSourceList
        {
            get
            {
                byte[] radarHostName = new byte[9];
                short retCount;
                string tmp;
                string outStr = String.Empty;
                DllAccess.RadarDllAccess.RmGetSensorHostCount(out retCount);
                for (short loop = 0; loop < retCount; loop++)
                {
                    radarHostName = new byte[9];
                    DllAccess.RadarDllAccess.RmGetSensorHostName(loop, radarHostName);
                    string outStr1 = System.Text.Encoding.ASCII.GetString(radarHostName);
                    tmp = outStr1.TrimEnd(new char[] { '\0' });
                    if (loop != 0)
                    {
                        outStr += ";";
                    }
                    outStr += tmp;
                }
                return outStr;
            }
        }

        /// <summary>
        /// Lists the range codes allowed for this radar's cached sensor type: each column index
        /// whose entry in that type's row of _availableRangeCodeLists is true is appended,
        /// separated by ';'. A row that is true at columns 2, 3 and 5 gives "2;3;5", and a row with
        /// no true entry gives an empty string.
        /// </summary>
        private string GetAvailableRanges(int radarNo)
        {
            string outStr;
            outStr = String.Empty;
            // hit starts at 1 so that no separator comes before the first code; after the first
            // match it becomes 0.
            int hit = 1;

            for (int rLoop = 0; rLoop < SensorProperty._availableRangeCodeLists.GetLength(1); rLoop++)
            {
                if (SensorProperty._availableRangeCodeLists[(short)_radarSensorTypeIndex[radarNo], rLoop] != false)
                {
                    if (hit == 0)
                    {
                        outStr += ";";
                    }
                    outStr += rLoop;
                    hit = 0;
                }
            }
            return outStr;
        }

        /// <summary>
        /// GetRadarSensorType is called first and its string discarded, so that
        /// _radarSensorTypeIndex is refreshed before GetAvailableRanges reads it.
        /// </summary>
        public string AvailableRanges
        {
            get
            {
                this.GetRadarSensorType(DllAccess.RadarDllAccess.RadarNumber.Radar0);
                return GetAvailableRanges((short)RadarNumIndex.RADAR_0);
            }
        }

        public string AvailableRangesA
        {
            get
            {
                this.GetRadarSensorType(DllAccess.RadarDllAccess.RadarNumber.Radar0);
                return GetAvailableRanges((short)RadarNumIndex.RADAR_0);
            }
        }

        public string AvailableRangesB
        {
            get
            {
                this.GetRadarSensorType(DllAccess.RadarDllAccess.RadarNumber.Radar1);
                return GetAvailableRanges((short)RadarNumIndex.RADAR_1);
            }
        }

        /// <summary>
        /// Reports radar A's range. With slave mode off it is the device range code translated
        /// through _rangeGetTbl. Otherwise the locally held _rangeValueA is reported as long as its
        /// _rangeValueTbl value lies between a quarter of and four times the value of the device's
        /// current range; outside that window it snaps back to the device code.
        /// </summary>
        public string RangeA
        {
            get
            {
                short csRange1;
                ushort csDistanceUnit1 = 0;
                if (DllAccess.RadarDllAccess.RmcGetRange((short)RadarNumIndex.RADAR_0, out csRange1, out csDistanceUnit1) != 0)
                {
                    return String.Empty;
                }
                // -1 marks the local range as not yet set, and the first successful read seeds it
                // with the device code.
                if (this._rangeValueA == -1)
                {
                    this._rangeValueA = csRange1;
                }
                // Slave mode is detected by comparing SlaveModeA with the SLAVE_MODE_OFF display
                // string.
                if (this.SlaveModeA == SensorProperty.SlaveModeStatusString[(int)Wrapper.SlaveMode.SLAVE_MODE_OFF])
                {
                    csRange1 = SensorProperty._rangeGetTbl[csRange1];
                    return csRange1.ToString();
                }
                // Example: if the device range's table value is 6, the window is 1.5 to 24, so a
                // held range with value 12 is kept and one with value 48 is replaced.
                double d_totalBearing1 = SensorProperty._rangeValueTbl[csRange1] / 4.0;
                double u_totalBearing1 = SensorProperty._rangeValueTbl[csRange1] * 4.0;
                if (!((d_totalBearing1 <= SensorProperty._rangeValueTbl[this._rangeValueA]) && (SensorProperty._rangeValueTbl[this._rangeValueA] <= u_totalBearing1)))
                {
                    this._rangeValueA = csRange1;
                }
                return SensorProperty._rangeGetTbl[this._rangeValueA].ToString();
            }

            // The incoming number is translated through _rangeSetTbl and must be a valid index
            // into it and, after translation, into _rangeValueTbl, or the indexing throws. With
            // slave mode off, the code is sent to the radar with the distance unit just read. In
            // slave mode only _rangeValueA changes, and only if the new range lies within a
            // quarter to four times the value of the range read before the change.
            set
            {
                bool result = false;
                short tmp, beforeRange1;
                ushort im_csDistanceUnit1;
                if (DllAccess.RadarDllAccess.RmcGetRange((short)RadarNumIndex.RADAR_0, out beforeRange1, out im_csDistanceUnit1) == (int)ERROR_CODE.RALSABEX_RETURN_SUCCEEDED)
                {
                    result = short.TryParse(value, out tmp);
                    if (result == true)
                    {
                        tmp = SensorProperty._rangeSetTbl[tmp];
                        if (this.SlaveModeA == SensorProperty.SlaveModeStatusString[(short)Wrapper.SlaveMode.SLAVE_MODE_OFF])
                        {
                            DllAccess.RadarDllAccess.RmcSetRange((short)RadarNumIndex.RADAR_0, tmp, im_csDistanceUnit1);
                        }
                        else
                        {
                            double d_totalBearing1 = SensorProperty._rangeValueTbl[beforeRange1] / 4.0;
                            double u_totalBearing1 = SensorProperty._rangeValueTbl[beforeRange1] * 4.0;
                            if ((d_totalBearing1 <= SensorProperty._rangeValueTbl[tmp]) && (SensorProperty._rangeValueTbl[tmp] <= u_totalBearing1))
                            {
                                this._rangeValueA = tmp;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Radar B copy of RangeA, using SlaveModeB and its own held value _rangeValueB with the
        /// same -1 seed and quarter-to-fourfold window.
        /// </summary>
        public string RangeB
        {
            get
            {
                short csRange2;
                ushort csDistanceUnit1 = 0;
                if (DllAccess.RadarDllAccess.RmcGetRange((short)RadarNumIndex.RADAR_1, out csRange2, out csDistanceUnit1) != 0)
                {
                    return String.Empty;
                }
                if (this._rangeValueB == -1)
                {
                    this._rangeValueB = csRange2;
                }
                if (this.SlaveModeB == SensorProperty.SlaveModeStatusString[(int)Wrapper.SlaveMode.SLAVE_MODE_OFF])
                {
                    csRange2 = SensorProperty._rangeGetTbl[csRange2];
                    return csRange2.ToString();
                }
                double d_totalBearing2 = SensorProperty._rangeValueTbl[csRange2] / 4.0;
                double u_totalBearing2 = SensorProperty._rangeValueTbl[csRange2] * 4.0;
                if (!((d_totalBearing2 <= SensorProperty._rangeValueTbl[this._rangeValueB]) && (SensorProperty._rangeValueTbl[this._rangeValueB] <= u_totalBearing2)))
                {
                    this._rangeValueB = csRange2;
                }
                return SensorProperty._rangeGetTbl[this._rangeValueB].ToString();
            }

            // Mirrors the RangeA setter for radar B, checking the window against _rangeValueB's
            // radar.
            set
            {
                bool result = false;
                short tmp, beforeRange2;
                ushort im_csDistanceUnit2;
                if (DllAccess.RadarDllAccess.RmcGetRange((short)RadarNumIndex.RADAR_1, out beforeRange2, out im_csDistanceUnit2) == (int)ERROR_CODE.RALSABEX_RETURN_SUCCEEDED)
                {
                    result = short.TryParse(value, out tmp);
                    if (result == true)
                    {
                        tmp = SensorProperty._rangeSetTbl[tmp];
                        if (this.SlaveModeB == SensorProperty.SlaveModeStatusString[(short)Wrapper.SlaveMode.SLAVE_MODE_OFF])
                        {
                            DllAccess.RadarDllAccess.RmcSetRange((short)RadarNumIndex.RADAR_1, tmp, im_csDistanceUnit2);
                        }
                        else
                        {
                            double d_totalBearing2 = SensorProperty._rangeValueTbl[beforeRange2] / 4.0;
                            double u_totalBearing2 = SensorProperty._rangeValueTbl[beforeRange2] * 4.0;
                            if ((d_totalBearing2 <= SensorProperty._rangeValueTbl[tmp]) && (SensorProperty._rangeValueTbl[tmp] <= u_totalBearing2))
                            {
                                this._rangeValueB = tmp;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Translates radar A's distance-unit code from RmcGetRange into DistanceUnitString; the
        /// result is empty on a failed read or a code past the end of the array.
        /// </summary>
        public string DistanceUnitA
        {
            get
            {
                short csRange1;
                ushort im_csDistanceUnit1 = 0;
                if (DllAccess.RadarDllAccess.RmcGetRange((short)RadarNumIndex.RADAR_0, out csRange1, out im_csDistanceUnit1) != 0)
                {
                    return String.Empty;
                }
                if (im_csDistanceUnit1 >= SensorProperty.DistanceUnitString.Length)
                {
                    return String.Empty;
                }
                return SensorProperty.DistanceUnitString[im_csDistanceUnit1];
            }
            // Changes radar A's distance unit while keeping the range code, then, only if the unit
            // actually changed, rescales the ARPA lost-filter range so that it covers the same
            // distance. The old filter distance is turned into an angle by taking nautical miles
            // divided by 60 as degrees, and that angle is converted back into the new unit.
            set
            {
                bool result = false;
                short beforeRange1;
                int range1, filterRange1;
                ushort beforeDistanceUnit1, im_csDistanceUnit1, targetFilterDistanceUnit1;
                ushort loop = 0;
                double radian1 = 0;

                if (DllAccess.RadarDllAccess.RmcGetRange((short)RadarNumIndex.RADAR_0, out beforeRange1, out beforeDistanceUnit1) == (int)ERROR_CODE.RALSABEX_RETURN_SUCCEEDED)
                {
                    // The position of value in DistanceUnitString is the unit code sent, the same
                    // code the getter uses as an index.
                    foreach (string item in SensorProperty.DistanceUnitString)
                    {
                        if (value == item)
                        {
                            result = true;
                            break;
                        }
                        loop++;
                    }
                    if (result == true)
                    {
                        im_csDistanceUnit1 = loop;
                        // RmcSetRange gets the range code that was just read, so only the unit
                        // changes.
                        DllAccess.RadarDllAccess.RmcSetRange((short)RadarNumIndex.RADAR_0, beforeRange1, im_csDistanceUnit1);
                        if (beforeDistanceUnit1 != im_csDistanceUnit1)
                        {
                            // If the filter range cannot be read, the setter stops here, after the
                            // new unit has already been written.
                            if (DllAccess.RadarDllAccess.RmcGetArpaLostFilterRange((short)RadarNumIndex.RADAR_0, out targetFilterDistanceUnit1, out range1, out filterRange1) != 0)
                            {
                                return;
                            }
                            // The SlaveModeStatus values serve as the unit codes here. From NM, a
                            // filter of 3 becomes changeToRadian(3 / 60.0) = changeToRadian(0.05);
                            // an old unit that matches no case leaves radian1 at 0.
                            switch (beforeDistanceUnit1)
                            {
                                case (ushort)SlaveModeStatus.NM:
                                    radian1 = ChangeUnit.changeToRadian(filterRange1 / 60.0);
                                    break;
                                case (ushort)SlaveModeStatus.KM:
                                    radian1 = ChangeUnit.changeToRadian(ChangeUnit.changeKMeterToNauticalMile(filterRange1) / 60.0);
                                    break;
                                case (ushort)SlaveModeStatus.SM:
                                    radian1 = ChangeUnit.changeToRadian(ChangeUnit.changeStatuteMileToNauticalMile(filterRange1) / 60.0);
                                    break;
                                case (ushort)SlaveModeStatus.KYD:
                                    radian1 = ChangeUnit.changeToRadian(ChangeUnit.changeKydToNauticalMile(filterRange1) / 60.0);
                                    break;
                                default:
                                    break;

                            }
                            // For the target units KM, SM and KYD, 0.5 is added before truncating
                            // to int, so a converted 5.6 becomes 6 and 5.4 becomes 5. A switch to
                            // NM sets filterRange1 to range1, the other value returned by
                            // RmcGetArpaLostFilterRange, and uses no converted value.
                            switch (im_csDistanceUnit1)
                            {
                                case (ushort)SlaveModeStatus.NM:
                                    filterRange1 = range1;
                                    break;
                                case (ushort)SlaveModeStatus.KM:
                                    double conv_f = (ChangeUnit.changeNauticalMileToKMeter(ChangeUnit.changeRadianToDegree(radian1) * 60.0) +
                                        0.5);
                                    filterRange1 = (int)conv_f;
                                    break;
                                case (ushort)SlaveModeStatus.SM:
                                    conv_f = (ChangeUnit.changeNauticalMileToStatuteMile(ChangeUnit.changeRadianToDegree(radian1) * 60.0) +
                                        0.5);
                                    filterRange1 = (int)conv_f;
                                    break;
                                case (ushort)SlaveModeStatus.KYD:
                                    conv_f = (ChangeUnit.changeNauticalMileToKyd(ChangeUnit.changeRadianToDegree(radian1) * 60.0) +
                                        0.5);
                                    filterRange1 = (int)conv_f;
                                    break;
                                default:
                                    break;

                            }
                            // targetFilterDistanceUnit1 and range1 are sent back as read; only
                            // filterRange1 may have changed.
                            DllAccess.RadarDllAccess.RmcSetArpaLostFilterRange((short)RadarNumIndex.RADAR_0, targetFilterDistanceUnit1, range1, filterRange1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Radar B version of DistanceUnitA, with the same bounds check on the unit code.
        /// </summary>
        public string DistanceUnitB
        {
            get
            {
                short csRange2;
                ushort im_csDistanceUnit2 = 0;
                if (DllAccess.RadarDllAccess.RmcGetRange((short)RadarNumIndex.RADAR_1, out csRange2, out im_csDistanceUnit2) != 0)
                {
                    return String.Empty;
                }
                if (im_csDistanceUnit2 >= SensorProperty.DistanceUnitString.Length)
                {
                    return String.Empty;
                }
                return SensorProperty.DistanceUnitString[im_csDistanceUnit2];
            }
            // Performs the same unit change and filter-range rescaling as DistanceUnitA, for radar
            // B.
            set
            {
                bool result = false;
                short beforeRange2;
                int range2, filterRange2;
                ushort beforeDistanceUnit2, im_csDistanceUnit2, targetFilterDistanceUnit2;
                ushort loop = 0;
                double radian2 = 0;

                if (DllAccess.RadarDllAccess.RmcGetRange((short)RadarNumIndex.RADAR_1, out beforeRange2, out beforeDistanceUnit2) == (int)ERROR_CODE.RALSABEX_RETURN_SUCCEEDED)
                {
                    foreach (string item in SensorProperty.DistanceUnitString)
                    {
                        if (value == item)
                        {
                            result = true;
                            break;
                        }
                        loop++;
                    }
                    if (result == true)
                    {
                        im_csDistanceUnit2 = loop;
                        DllAccess.RadarDllAccess.RmcSetRange((short)RadarNumIndex.RADAR_1, beforeRange2, im_csDistanceUnit2);
                        if (beforeDistanceUnit2 != im_csDistanceUnit2)
                        {
                            if (DllAccess.RadarDllAccess.RmcGetArpaLostFilterRange((short)RadarNumIndex.RADAR_1, out targetFilterDistanceUnit2, out range2, out filterRange2) != 0)
                            {
                                return;
                            }
                            switch (beforeDistanceUnit2)
                            {
                                case (ushort)SlaveModeStatus.NM:
                                    radian2 = ChangeUnit.changeToRadian(filterRange2 / 60.0);
                                    break;
                                case (ushort)SlaveModeStatus.KM:
                                    radian2 = ChangeUnit.changeToRadian(ChangeUnit.changeKMeterToNauticalMile(filterRange2) / 60.0);
                                    break;
                                case (ushort)SlaveModeStatus.SM:
                                    radian2 = ChangeUnit.changeToRadian(ChangeUnit.changeStatuteMileToNauticalMile(filterRange2) / 60.0);
                                    break;
                                case (ushort)SlaveModeStatus.KYD:
                                    radian2 = ChangeUnit.changeToRadian(ChangeUnit.changeKydToNauticalMile(filterRange2) / 60.0);
                                    break;
                                default:
                                    break;

                            }
                            switch (im_csDistanceUnit2)
                            {
                                case (ushort)SlaveModeStatus.NM:
                                    filterRange2 = range2;
                                    break;
                                case (ushort)SlaveModeStatus.KM:
                                    double conv_f = (ChangeUnit.changeNauticalMileToKMeter(ChangeUnit.changeRadianToDegree(radian2) * 60.0) +
                                        0.5);
                                    filterRange2 = (int)conv_f;
                                    break;
                                case (ushort)SlaveModeStatus.SM:
                                    conv_f = (ChangeUnit.changeNauticalMileToStatuteMile(ChangeUnit.changeRadianToDegree(radian2) * 60.0) +
                                        0.5);
                                    filterRange2 = (int)conv_f;
                                    break;
                                case (ushort)SlaveModeStatus.KYD:
                                    conv_f = (ChangeUnit.changeNauticalMileToKyd(ChangeUnit.changeRadianToDegree(radian2) * 60.0) +
                                        0.5);
                                    filterRange2 = (int)conv_f;
                                    break;
                                default:
                                    break;

                            }
                            DllAccess.RadarDllAccess.RmcSetArpaLostFilterRange((short)RadarNumIndex.RADAR_1, targetFilterDistanceUnit2, range2, filterRange2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reports radar A's transmit state. The connection is checked first, so an unconnected
        /// radar gives the RadarUnconnection text without RmcGetTxStby being called; a failed read
        /// or a mode code past the end of TransmitStatusString gives an empty string.
        /// </summary>
        public string TransmitStatusA
        {
            get
            {
                ushort csTxStbyMode;
                ushort pm_csTxStbyNext;
                short ConnectionStatus;
                DllAccess.RadarDllAccess.RmGetConnectionEx(out ConnectionStatus, (short)RadarNumIndex.RADAR_0);
                if (ConnectionStatus == (int)RadarDllAccess.ConnectionStatus.CONNECTION_STATUS_UNCONNECTED)
                {
                    return this.RadarUnconnection;
                }
                uint tm_secNext;
                uint im_sec;
                if (DllAccess.RadarDllAccess.RmcGetTxStby((short)RadarNumIndex.RADAR_0, out csTxStbyMode,
                    out pm_csTxStbyNext, out im_sec, out tm_secNext) != 0)
                {
                    return String.Empty;
                }
                if (csTxStbyMode >= TransmitStatusString.Length)
                {
                    return String.Empty;
                }
                return TransmitStatusString[csTxStbyMode];
            }
            // Sets radar A's transmit mode from a TransmitStatusString entry whose position must
            // equal its TxStby code. Nothing is sent when the read fails, when the current mode
            // equals TX_STBY_STANDBY, or when value is not in the list.
            set
            {
                bool result = false;
                ushort before_u_csTxStbyMode, pm_csTxStbyNext;
                ushort im_csTxStbyHoldNext;
                ushort loop = 0;
                uint tm_sec,tm_secNext;
                if (DllAccess.RadarDllAccess.RmcGetTxStby((short)RadarNumIndex.RADAR_0, out before_u_csTxStbyMode,
                    out pm_csTxStbyNext, out tm_sec, out tm_secNext) == (int)DllAccess.ProductInfoDllaccess.ERROR_CODE.RALSABEX_RETURN_SUCCEEDED)
                {
                    if (before_u_csTxStbyMode != (short)DllAccess.RadarDllAccess.TxStby.TX_STBY_STANDBY)
                    {
                        foreach (string item in SensorProperty.TransmitStatusString)
                        {
                            if (value == item)
                            {
                                result = true;
                                break;
                            }
                            loop++;
                        }
                        if (result == true)
                        {
                            // Before switching to transmit, a tune hold that is on is turned off
                            // through RmcSetTuneAdjust; other target modes leave tuning alone.
                            if (loop == (short)DllAccess.RadarDllAccess.TxStby.TX_STBY_TRANSMIT)
                            {
                                DllAccess.RadarDllAccess.RmcGetTuneAdjust((short)RadarNumIndex.RADAR_0, out im_csTxStbyHoldNext);
                                if (im_csTxStbyHoldNext == (short)DllAccess.RadarDllAccess.TxStby.TX_STBY_TUN_HOLD_ON)
                                {
                                    DllAccess.RadarDllAccess.RmcSetTuneAdjust((short)RadarNumIndex.RADAR_0,
                                        (ushort)DllAccess.RadarDllAccess.TxStby.TX_STBY_TUN_HOLD_OFF);
                                }
                            }
                            // loop is both the list position and the TxStby code sent, while
                            // pm_csTxStbyNext, tm_sec and tm_secNext go back as read.
                            DllAccess.RadarDllAccess.RmcSetTxStby((short)RadarNumIndex.RADAR_0, loop, pm_csTxStbyNext, tm_sec, tm_secNext);
                        }
                    }
                }
            }
        }


    } //class SensorProperty

} //namespace Ralsabex.Wrapper
