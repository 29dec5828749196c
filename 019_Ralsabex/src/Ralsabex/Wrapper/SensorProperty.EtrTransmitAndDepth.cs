/*
 * Exposes the settings and readings of the two ETR channels, Etr0 and Etr1, as string properties
 * backed by static calls on DllAccess.EtrDllAccess. Each setting has a private getter and setter
 * that take an EtrNumber. A getter returns string.Empty when the call does not return
 * EtrDllRetVal.Normal or when the value falls outside its name list. A setter first reads the
 * current value and writes only if that read succeeds and the input parses or matches a list
 * entry. The public properties only choose the channel: plain and A names use Etr0, HF and LF
 * names are fixed to Etr0 and Etr1, and B names use Etr1 unless EtrHostNameA equals EtrHostNameB.
 */
using System;

namespace Ralsabex.Wrapper
{
    internal partial class SensorProperty
    {
        /// <summary>
        /// SmoothingMode and SmoothingModeA are identical. Both read and write Etr0 through
        /// GetSmoothingMode and SetSmoothingMode, so a change through either name is seen by the
        /// other.
        /// </summary>
        public string SmoothingMode
        {
            get
            {
                return this.GetSmoothingMode(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetSmoothingMode(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string SmoothingModeA
        {
            get
            {
                return this.GetSmoothingMode(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetSmoothingMode(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string SmoothingModeB
        {
            get
            {
                var EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                // When EtrHostNameA equals EtrHostNameB, B is routed to Etr0, the same channel as
                // A, so reading or writing B then touches A's value. Two null host names also
                // compare equal and select Etr0.
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                return this.GetSmoothingMode(EtrNo);
            }

            set
            {
                var EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                // The setter makes the same channel choice as the getter, so a value written to B
                // is read back from the same channel.
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                this.SetSmoothingMode(EtrNo, value);
            }
        }

        /// <summary>
        /// The read of the current level only acts as a gate, and oldVal is discarded. Nothing is
        /// written when that read fails or when value is not a whole number within short range:
        /// "12" writes 12, but "12.5" or "40000" write nothing.
        /// </summary>
        private void SetBottomLevel(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool bRes = false;

            short oldVal;
            if ((int)DllAccess.EtrDllAccess.EscGetBottomLevel((int)etrNo, out oldVal) == (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                short val;
                bRes = short.TryParse(value, out val);
                if (bRes)
                {
                    DllAccess.EtrDllAccess.EscSetBottomLevel((int)etrNo, val);
                }
            }
        }

        /// <summary>
        /// Returns the raw short as decimal text with no scaling, or string.Empty when the DLL call
        /// fails.
        /// </summary>
        private string GetBottomLevel(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short val;
            if ((int)DllAccess.EtrDllAccess.EscGetBottomLevel((int)etrNo, out val) != (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                return string.Empty;
            }

            return val.ToString();
        }

        /// <summary>
        /// HF is fixed to Etr0 and LF to Etr1. Unlike the B properties, there is no host-name
        /// check.
        /// </summary>
        public string BottomLevelHF
        {
            get
            {
                return this.GetBottomLevel(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetBottomLevel(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string BottomLevelLF
        {
            get
            {
                return this.GetBottomLevel(DllAccess.EtrDllAccess.EtrNumber.Etr1);
            }

            set
            {
                this.SetBottomLevel(DllAccess.EtrDllAccess.EtrNumber.Etr1, value);
            }
        }

        /// <summary>
        /// Uses the same gate-then-write pattern as SetBottomLevel: the current curve is read only
        /// to confirm that the channel answers, and a non-numeric string leaves the device
        /// unchanged.
        /// </summary>
        private void SetStcCurve(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool bRes = false;

            short oldVal;
            if ((int)DllAccess.EtrDllAccess.EscGetStcCurve((int)etrNo, out oldVal) == (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                short val;
                bRes = short.TryParse(value, out val);
                if (bRes)
                {
                    DllAccess.EtrDllAccess.EscSetStcCurve((int)etrNo, val);
                }
            }
        }

        /// <summary>
        /// Reports the curve number unscaled and not looked up in any list, so any short the device
        /// holds comes back as text.
        /// </summary>
        private string GetStcCurve(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short val;
            if ((int)DllAccess.EtrDllAccess.EscGetStcCurve((int)etrNo, out val) != (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                return string.Empty;
            }

            return val.ToString();
        }

        public string StcCurveHF
        {
            get
            {
                return this.GetStcCurve(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetStcCurve(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string StcCurveLF
        {
            get
            {
                return this.GetStcCurve(DllAccess.EtrDllAccess.EtrNumber.Etr1);
            }

            set
            {
                this.SetStcCurve(DllAccess.EtrDllAccess.EtrNumber.Etr1, value);
            }
        }

        /// <summary>
        /// Turns the unit name into its position in EtrDepthUnitStatus, counted in val, and sends
        /// that index; for example, the third entry is sent as 2. The comparison is exact and
        /// case-sensitive, the first matching entry wins on duplicates, and an unknown or null name
        /// writes nothing.
        /// </summary>
        private void SetEtrDepthUnit(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool bRes = false;

            short oldVal;
            short tmpTransMeter;

            short val = 0;
            // tmpTransMeter from this read is sent back unchanged in EscSetDepthUnit, so only the
            // unit index changes. This is one reason the read must succeed before the write.
            if ((int)DllAccess.EtrDllAccess.EscGetDepthUnit((int)etrNo, out oldVal, out tmpTransMeter) == (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                foreach (string name in this.EtrDepthUnitStatus)
                {
                    if (value == name)
                    {
                        bRes = true;
                        break;
                    }

                    val++;
                }

                if (bRes == true)
                {
                    DllAccess.EtrDllAccess.EscSetDepthUnit((int)etrNo, val, tmpTransMeter);
                }
            }
        }

        private string GetEtrDepthUnit(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short val;
            short tmpTransMeter;
            if ((int)DllAccess.EtrDllAccess.EscGetDepthUnit((int)etrNo, out val, out tmpTransMeter) != (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                return string.Empty;
            }

            // Guards the index against a negative or too-large device value. For example, a stored
            // 3 with a three-entry list returns string.Empty instead of throwing.
            if (val < 0 || this.EtrDepthUnitStatus.Length <= val)
            {
                return string.Empty;
            }

            return this.EtrDepthUnitStatus[val];
        }

        /// <summary>
        /// EtrDepthUnit and EtrDepthUnitA both address Etr0. The draught, depth and temperature
        /// conversions in this class also use Etr0's unit.
        /// </summary>
        public string EtrDepthUnit
        {
            get
            {
                return this.GetEtrDepthUnit(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetEtrDepthUnit(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string EtrDepthUnitA
        {
            get
            {
                return this.GetEtrDepthUnit(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetEtrDepthUnit(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string EtrDepthUnitB
        {
            get
            {
                var EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                return this.GetEtrDepthUnit(EtrNo);
            }

            set
            {
                var EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                this.SetEtrDepthUnit(EtrNo, value);
            }
        }

        /// <summary>
        /// Draught is stored on the device in tenths. The text is parsed with double.TryParse under
        /// the current culture, passed through ChangeMeterToCurrentDepthUnit, rounded and scaled
        /// before it is written.
        /// </summary>
        private void SetDraught(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool bRes = false;

            short oldVal;
            if ((int)DllAccess.EtrDllAccess.EscGetDraught((int)etrNo, out oldVal) == (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                double val;
                bRes = double.TryParse(value, out val);

                double val2;
                // The conversion is always done for Etr0, whichever channel is written. A failed
                // parse or a false result from the conversion writes nothing.
                if (bRes == true && this.ChangeMeterToCurrentDepthUnit(DllAccess.EtrDllAccess.EtrNumber.Etr0, val, out val2))
                {
                    // Rounds to one decimal with midpoint away from zero, then stores tenths. If
                    // the conversion leaves 1.25 unchanged, it becomes 1.3 and is sent as 13.
                    val2 = Math.Round(val2, 1, MidpointRounding.AwayFromZero);
                    // oldVal is reused as the outgoing value because its read value is no longer
                    // needed after the gate.
                    oldVal = (short)(val2 * 10);
                    DllAccess.EtrDllAccess.EscSetDraught((int)etrNo, oldVal);
                }
            }
        }

        private string GetDraught(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short val;
            if ((int)DllAccess.EtrDllAccess.EscGetDraught((int)etrNo, out val) != (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                return string.Empty;
            }

            // The device value is in tenths, so a stored 13 becomes 1.3 before it is passed
            // through ChangeCurrentDepthUnitToMeter for Etr0.
            double val2 = val / 10.0;

            double val3;
            this.ChangeCurrentDepthUnitToMeter(DllAccess.EtrDllAccess.EtrNumber.Etr0, val2, out val3);
            // double.ToString uses the current culture, so the decimal separator in the returned
            // text follows the machine's settings.
            return val3.ToString();
        }

        /// <summary>
        /// TransducerDraftA and TransducerDraftB below reach the same getter and setter with the
        /// same channels. Both pairs therefore read and write the same stored draught.
        /// </summary>
        public string DraughtHF
        {
            get
            {
                return this.GetDraught(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetDraught(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string DraughtLF
        {
            get
            {
                return this.GetDraught(DllAccess.EtrDllAccess.EtrNumber.Etr1);
            }

            set
            {
                this.SetDraught(DllAccess.EtrDllAccess.EtrNumber.Etr1, value);
            }
        }

        /// <summary>
        /// Fixed to Etr0 with no host-name check, unlike the other A/B pairs that use EtrHostNameA
        /// and EtrHostNameB.
        /// </summary>
        public string TransducerDraftA
        {
            get
            {
                var EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                return this.GetDraught(EtrNo);
            }

            set
            {
                var EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                this.SetDraught(EtrNo, value);
            }
        }

        public string TransducerDraftB
        {
            get
            {
                var EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                return this.GetDraught(EtrNo);
            }

            set
            {
                var EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                this.SetDraught(EtrNo, value);
            }
        }

        /// <summary>
        /// EscGetTxPowerReduct returns two shorts. The first is kept in oldVal and sent back
        /// unchanged, while the second is replaced by the parsed value.
        /// </summary>
        private void SetEtrTransmissionPower(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool bRes = false;

            short oldVal;
            short val;
            if ((int)DllAccess.EtrDllAccess.EscGetTxPowerReduct((int)etrNo, out oldVal, out val) == (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                // TryParse overwrites val even when it fails, but nothing is written in that case,
                // so the value read from the device is simply dropped.
                bRes = short.TryParse(value, out val);
                if (bRes)
                {
                    DllAccess.EtrDllAccess.EscSetTxPowerReduct((int)etrNo, oldVal, val);
                }
            }
        }

        /// <summary>
        /// Reports only the second value from EscGetTxPowerReduct, which is the same slot the
        /// setter writes.
        /// </summary>
        private string GetEtrTransmissionPower(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short val;
            short val2;
            if ((int)DllAccess.EtrDllAccess.EscGetTxPowerReduct((int)etrNo, out val, out val2) != (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                return string.Empty;
            }

            return val2.ToString();
        }

        public string EtrTransmissionPower
        {
            get
            {
                return this.GetEtrTransmissionPower(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                // Writes the same value to both channels, Etr0 first. Each write is gated by its
                // own read, so a failing Etr1 leaves the Etr0 change in place. The getter reports
                // Etr0 only.
                this.SetEtrTransmissionPower(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
                this.SetEtrTransmissionPower(DllAccess.EtrDllAccess.EtrNumber.Etr1, value);
            }
        }

        public string EtrTransmissionPowerHF
        {
            get
            {
                return this.GetEtrTransmissionPower(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetEtrTransmissionPower(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string EtrTransmissionPowerLF
        {
            get
            {
                return this.GetEtrTransmissionPower(DllAccess.EtrDllAccess.EtrNumber.Etr1);
            }

            set
            {
                this.SetEtrTransmissionPower(DllAccess.EtrDllAccess.EtrNumber.Etr1, value);
            }
        }

        /// <summary>
        /// Maps the name to its index in ExternalKpStatus, with the first match winning. The index
        /// is the value sent, and an unmatched name writes nothing.
        /// </summary>
        private void SetExternalKp(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool bRes = false;

            short oldVal;
            short val = 0;
            if ((int)DllAccess.EtrDllAccess.EscGetExternalKp((int)etrNo, out oldVal) == (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                foreach (string name in this.ExternalKpStatus)
                {
                    if (value == name)
                    {
                        bRes = true;
                        break;
                    }

                    val++;
                }

                if (bRes == true)
                {
                    DllAccess.EtrDllAccess.EscSetExternalKp((int)etrNo, val);
                }
            }
        }

        private string GetExternalKp(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short val;
            if ((int)DllAccess.EtrDllAccess.EscGetExternalKp((int)etrNo, out val) != (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                return string.Empty;
            }

            // A device value outside ExternalKpStatus returns string.Empty instead of indexing
            // past the array.
            if (val < 0 || this.ExternalKpStatus.Length <= val)
            {
                return string.Empty;
            }

            return this.ExternalKpStatus[val];
        }

        public string ExternalKp
        {
            get
            {
                return this.GetExternalKp(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetExternalKp(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string ExternalKpA
        {
            get
            {
                return this.GetExternalKp(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetExternalKp(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string ExternalKpB
        {
            get
            {
                var EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                return this.GetExternalKp(EtrNo);
            }

            set
            {
                var EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                this.SetExternalKp(EtrNo, value);
            }
        }

        /// <summary>
        /// The device stores tenths, so "1500" is sent as 15000. A decimal string such as "1500.5"
        /// fails the short parse and writes nothing.
        /// </summary>
        private void SetSoundSpeed(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool bRes = false;

            short oldVal;
            if ((int)DllAccess.EtrDllAccess.EscGetSoundSpeed((int)etrNo, out oldVal) == (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                short val;
                bRes = short.TryParse(value, out val);
                if (bRes)
                {
                    DllAccess.EtrDllAccess.EscSetSoundSpeed((int)etrNo, (short)(val * 10));
                }
            }
        }

        private string GetSoundSpeed(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short val;
            if ((int)DllAccess.EtrDllAccess.EscGetSoundSpeed((int)etrNo, out val) != (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                return string.Empty;
            }

            // Integer division truncates the tenths, so a stored 15007 reads as "1500".
            val = (short)(val / 10);
            return val.ToString();
        }

        public string SoundSpeed
        {
            get
            {
                return this.GetSoundSpeed(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetSoundSpeed(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string SoundSpeedA
        {
            get
            {
                return this.GetSoundSpeed(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetSoundSpeed(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        /// <summary>
        /// B follows the host-name rule, but SoundSpeed and SoundSpeedA are fixed to Etr0.
        /// </summary>
        public string SoundSpeedB
        {
            get
            {
                var EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                return this.GetSoundSpeed(EtrNo);
            }

            set
            {
                var EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                this.SetSoundSpeed(EtrNo, value);
            }
        }

        private void SetEtrTransmitRate(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool bRes = false;

            short oldVal;
            string sensorType;

            // Etr0 takes EtrSensorTypeA and any other channel takes EtrSensorTypeB. This choice
            // has no host-name check, so when B is routed to Etr0 the A sensor type applies.
            if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr0)
            {
                sensorType = this.EtrSensorTypeA;
            }
            else
            {
                sensorType = this.EtrSensorTypeB;
            }

            if ((int)DllAccess.EtrDllAccess.EscGetKpTxInterval((int)etrNo, out oldVal) == (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                short val;
                bRes = short.TryParse(value, out val);

                if (bRes)
                {
                    // For the sensor types at positions 4 and 5 of EtrSensorTypeStatus, values 21
                    // and 22 are exchanged before writing. GetEtrTransmitRate swaps them back, so
                    // a round trip returns the value that was set.
                    if (sensorType == this.EtrSensorTypeStatus[4] || sensorType == this.EtrSensorTypeStatus[5])
                    {
                        if (val == 21)
                        {
                            val = 22;
                        }
                        else if (val == 22)
                        {
                            val = 21;
                        }
                    }
                    else if (val == 21)
                    {
                        // For other sensor types, 21 is sent as POWER_2KW and 22 is sent as 21.
                        // All other numbers pass through unchanged.
                        val = POWER_2KW;
                    }
                    else if (val == 22)
                    {
                        val = 21;
                    }

                    DllAccess.EtrDllAccess.EscSetKpTxInterval((int)etrNo, val);
                }
            }
        }
        /// <summary>
        /// Applies the reverse of the setter's mapping to the stored interval and returns the
        /// number unscaled and not looked up in any list.
        /// </summary>
        private string GetEtrTransmitRate(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short val;
            string sensorType;

            if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr0)
            {
                sensorType = this.EtrSensorTypeA;
            }
            else
            {
                sensorType = this.EtrSensorTypeB;
            }

            if ((int)DllAccess.EtrDllAccess.EscGetKpTxInterval((int)etrNo, out val) != (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                return string.Empty;
            }

            // For positions 4 and 5, the stored 21 and 22 swap. For other types, a stored 21 reads
            // as 22, so a 22 written through the setter (stored as 21) reads back as 22.
            if (sensorType == this.EtrSensorTypeStatus[4] || sensorType == this.EtrSensorTypeStatus[5])
            {
                if (val == 21)
                {
                    val = 22;
                }
                else if (val == 22)
                {
                    val = 21;
                }
            }
            else if (val == 21)
            {
                val = 22;
            }


            return val.ToString();
        }

        public string EtrTransmitRate
        {
            get
            {
                return this.GetEtrTransmitRate(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetEtrTransmitRate(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string EtrTransmitRateA
        {
            get
            {
                return this.GetEtrTransmitRate(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetEtrTransmitRate(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string EtrTransmitRateB
        {
            get
            {
                var EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                return this.GetEtrTransmitRate(EtrNo);
            }

            set
            {
                var EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                this.SetEtrTransmitRate(EtrNo, value);
            }
        }

        private void SetEtrRxBand(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool bRes = false;

            short oldVal;
            short tmpType;

            short val = 0;
            // tmpType from this read is resent unchanged with the new band index, so only the band
            // changes.
            if ((int)DllAccess.EtrDllAccess.EscGetRxBand((int)etrNo, out oldVal, out tmpType) == (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                // The band's position in EtrRxBandStatus is the value sent. A name not in the list
                // leaves val at the list length, but bRes stays false and nothing is written.
                foreach (string name in this.EtrRxBandStatus)
                {
                    if (value == name)
                    {
                        bRes = true;
                        break;
                    }

                    val++;
                }

                if (bRes == true)
                {
                    DllAccess.EtrDllAccess.EscSetRxBand((int)etrNo, val, tmpType);
                }
            }
        }

        private string GetEtrRxBand(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short val;
            short tmpType;
            if ((int)DllAccess.EtrDllAccess.EscGetRxBand((int)etrNo, out val, out tmpType) != (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                return string.Empty;
            }

            // A stored band outside EtrRxBandStatus returns string.Empty.
            if (val < 0 || this.EtrRxBandStatus.Length <= val)
            {
                return string.Empty;
            }

            return this.EtrRxBandStatus[val];
        }

        public string EtrRxBandHF
        {
            get
            {
                return this.GetEtrRxBand(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetEtrRxBand(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string EtrRxBandLF
        {
            get
            {
                return this.GetEtrRxBand(DllAccess.EtrDllAccess.EtrNumber.Etr1);
            }

            set
            {
                this.SetEtrRxBand(DllAccess.EtrDllAccess.EtrNumber.Etr1, value);
            }
        }

        /// <summary>
        /// Follows the same list-index pattern as SetEtrRxBand through EscGetPulseWidthType and
        /// EscSetPulseWidthType, and resends tmpType unchanged.
        /// </summary>
        private void SetEtrTxPulse(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool bRes = false;

            short oldVal;
            short tmpType;

            short val = 0;
            if ((int)DllAccess.EtrDllAccess.EscGetPulseWidthType((int)etrNo, out oldVal, out tmpType) == (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                foreach (string name in this.EtrTxPulseStatus)
                {
                    if (value == name)
                    {
                        bRes = true;
                        break;
                    }

                    val++;
                }

                if (bRes == true)
                {
                    DllAccess.EtrDllAccess.EscSetPulseWidthType((int)etrNo, val, tmpType);
                }
            }
        }

        private string GetEtrTxPulse(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short val;
            short tmpType;
            if ((int)DllAccess.EtrDllAccess.EscGetPulseWidthType((int)etrNo, out val, out tmpType) != (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                return string.Empty;
            }

            // A stored pulse index outside EtrTxPulseStatus returns string.Empty.
            if (val < 0 || this.EtrTxPulseStatus.Length <= val)
            {
                return string.Empty;
            }

            return this.EtrTxPulseStatus[val];
        }

        public string EtrTxPulseHF
        {
            get
            {
                return this.GetEtrTxPulse(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetEtrTxPulse(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string EtrTxPulseLF
        {
            get
            {
                return this.GetEtrTxPulse(DllAccess.EtrDllAccess.EtrNumber.Etr1);
            }

            set
            {
                this.SetEtrTxPulse(DllAccess.EtrDllAccess.EtrNumber.Etr1, value);
            }
        }

        private void SetEtrDemoMode(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool bRes = false;

            short oldVal;
            string sensorType;

            // The sensor type is chosen the same way as in the transmit-rate methods: Etr0 uses
            // EtrSensorTypeA, and any other channel uses EtrSensorTypeB.
            if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr0)
            {
                sensorType = this.EtrSensorTypeA;
            }
            else
            {
                sensorType = this.EtrSensorTypeB;
            }

            short val = 0;
            if ((int)DllAccess.EtrDllAccess.EscGetDemo((int)etrNo, out oldVal) == (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                foreach (string name in this.EtrDemoModeStatus)
                {
                    if (value == name)
                    {
                        bRes = true;
                        break;
                    }

                    val++;
                }

                if (bRes == true)
                {
                    // For the sensor type at position 4 of EtrSensorTypeStatus, list indices 1 and
                    // 2 are exchanged before writing. The second list entry is stored as 2 and the
                    // third as 1, while index 0 and higher indices pass through.
                    if (sensorType == this.EtrSensorTypeStatus[4])
                    {
                        if (val == 1)
                        {
                            val = 2;
                        }
                        else if (val == 2)
                        {
                            val = 1;
                        }
                    }

                    DllAccess.EtrDllAccess.EscSetDemo((int)etrNo, val);
                }
            }
        }

        private string GetEtrDemoMode(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short val;
            string sensorType;

            if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr0)
            {
                sensorType = this.EtrSensorTypeA;
            }
            else
            {
                sensorType = this.EtrSensorTypeB;
            }

            if ((int)DllAccess.EtrDllAccess.EscGetDemo((int)etrNo, out val) != (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                return string.Empty;
            }

            // The swap is undone before the bounds check, so for that sensor type a stored 2
            // returns EtrDemoModeStatus[1].
            if (sensorType == this.EtrSensorTypeStatus[4])
            {
                if (val == 1)
                {
                    val = 2;
                }
                else if (val == 2)
                {
                    val = 1;
                }
            }

            if (val < 0 || this.EtrDemoModeStatus.Length <= val)
            {
                return string.Empty;
            }

            return this.EtrDemoModeStatus[val];
        }

        public string EtrDemoMode
        {
            get
            {
                return this.GetEtrDemoMode(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetEtrDemoMode(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string EtrDemoModeA
        {
            get
            {
                return this.GetEtrDemoMode(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetEtrDemoMode(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string EtrDemoModeB
        {
            get
            {
                var EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                return this.GetEtrDemoMode(EtrNo);
            }

            set
            {
                var EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                this.SetEtrDemoMode(EtrNo, value);
            }
        }

        /// <summary>
        /// Converts a menu step into the value EscSetFreqAdjust expects. It scales by the room
        /// between the current fine value tmp1 and the limits minFreq and maxFreq read from
        /// EscGetFreqFineAdjust, using _maxLcdBrillNormal as the full menu step.
        /// </summary>
        private int SetChangeETRFreqADJHFLF(int etrNo, int menu_adjust)
        {
            short tmp1;
            short maxFreq;
            short minFreq;
            int etr_adjust = 0;

            if ((int)DllAccess.EtrDllAccess.EscGetFreqFineAdjust(etrNo, out minFreq, out maxFreq, out tmp1) == (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                // Menu values outside ±_maxLcdBrillNormal skip every branch below and return tmp1
                // itself.
                etr_adjust = tmp1; //No change
                // A positive step scales the headroom above tmp1. With maxFreq 50, tmp1 30 and
                // menu_adjust equal to _maxLcdBrillNormal, the result is (50-30)*100 = 2000.
                if (0 < menu_adjust && menu_adjust <= _maxLcdBrillNormal)
                    etr_adjust = (int)((maxFreq - tmp1) * menu_adjust * 100 / _maxLcdBrillNormal + 0.5);
                // A negative step scales the room below tmp1. With minFreq 10, tmp1 30 and
                // menu_adjust at -_maxLcdBrillNormal, the result is (30-10)*-100 = -2000.
                if (-_maxLcdBrillNormal <= menu_adjust && menu_adjust < 0)
                    etr_adjust = (int)((tmp1 - minFreq) * menu_adjust * 100 / _maxLcdBrillNormal - 0.5);
                // Zero clears the adjustment to 0 instead of keeping tmp1.
                if (menu_adjust == 0)
                    etr_adjust = 0;
            }

            // Returns 0 when the fine-adjust read fails. In that case a setter would still write
            // 0.
            return etr_adjust;

        }

        private void SetEtrFrequencyAdjust(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool bRes = false;

            short tmpUnit;
            int oldVal;
            // EscGetFreqAdjust gates the write and supplies tmpUnit, which is resent unchanged.
            // oldVal is not used.
            if ((int)DllAccess.EtrDllAccess.EscGetFreqAdjust((int)etrNo, out tmpUnit, out oldVal) == (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                int val;
                bRes = int.TryParse(value, out val);
                if (bRes)
                {
                    // The menu step is converted by SetChangeETRFreqADJHFLF, which reads the
                    // fine-adjust range again for the same channel before EscSetFreqAdjust is
                    // called.
                    int etr_adjust = this.SetChangeETRFreqADJHFLF((int)etrNo, val);
                    DllAccess.EtrDllAccess.EscSetFreqAdjust((int)etrNo, tmpUnit, etr_adjust);
                }
            }
        }

        /// <summary>
        /// Reverses SetChangeETRFreqADJHFLF, turning a stored adjustment back into a menu step with
        /// the same minFreq, maxFreq and tmp1 limits.
        /// </summary>
        private int SetChangeMenuFreqADJHFLF(int etrNo, int etr_adjust)
        {
            short tmp1;
            short maxFreq;
            short minFreq;
            int menu_adjust = 0;
            int tmp_val;

            if ((int)DllAccess.EtrDllAccess.EscGetFreqFineAdjust(etrNo, out minFreq, out maxFreq, out tmp1) == (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                tmp_val = etr_adjust;
                menu_adjust = 0;
                // The range checks keep the division from dividing by zero. A zero stored value,
                // or a sign whose side has no range, reads as 0.
                if (0 < tmp_val && maxFreq - tmp1 != 0)
                {
                    // With maxFreq 50, tmp1 30 and a stored 2000, the step is
                    // 2000*_maxLcdBrillNormal/20/100, which gives _maxLcdBrillNormal and matches
                    // the positive example above.
                    menu_adjust = (int)(tmp_val * _maxLcdBrillNormal / (maxFreq - tmp1) / 100 + 0.5);
                }
                if (tmp_val < 0 && tmp1 - minFreq != 0)
                {
                    menu_adjust = (int)(tmp_val * _maxLcdBrillNormal / (tmp1 - minFreq) / 100 - 0.5);
                }
            }

            return menu_adjust;
        }

        /// <summary>
        /// Returns the stored adjustment converted back to the menu scale instead of the raw DLL
        /// value. The result is 0 if the fine-adjust read inside the conversion fails.
        /// </summary>
        private string GetEtrFrequencyAdjust(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short tmpUnit;
            int val;
            if ((int)DllAccess.EtrDllAccess.EscGetFreqAdjust((int)etrNo, out tmpUnit, out val) != (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                return string.Empty;
            }

            return this.SetChangeMenuFreqADJHFLF((int)etrNo, val).ToString();
        }

        /// <summary>
        /// HF and LF use Etr0 and Etr1 directly. There is no host-name check and no A/B pair for
        /// this setting.
        /// </summary>
        public string EtrFrequencyAdjustHF
        {
            get
            {
                return this.GetEtrFrequencyAdjust(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetEtrFrequencyAdjust(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string EtrFrequencyAdjustLF
        {
            get
            {
                return this.GetEtrFrequencyAdjust(DllAccess.EtrDllAccess.EtrNumber.Etr1);
            }

            set
            {
                this.SetEtrFrequencyAdjust(DllAccess.EtrDllAccess.EtrNumber.Etr1, value);
            }
        }

        private void SetMeasurementMode(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool bRes = false;

            short oldVal;
            short val = 0;
            if ((int)DllAccess.EtrDllAccess.EscGetMeasurementMode((int)etrNo, out oldVal) == (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                // The mode's position in MeasurementModeStatus is the value sent. With duplicate
                // names the first position is used, and an unknown name writes nothing.
                foreach (string name in this.MeasurementModeStatus)
                {
                    if (value == name)
                    {
                        bRes = true;
                        break;
                    }

                    val++;
                }

                if (bRes == true)
                {
                    DllAccess.EtrDllAccess.EscSetMeasurementMode((int)etrNo, val);
                }
            }
        }

        private string GetMeasurementMode(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short val;
            if ((int)DllAccess.EtrDllAccess.EscGetMeasurementMode((int)etrNo, out val) != (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                return string.Empty;
            }

            // A stored mode outside MeasurementModeStatus returns string.Empty.
            if (val < 0 || this.MeasurementModeStatus.Length <= val)
            {
                return string.Empty;
            }

            return this.MeasurementModeStatus[val];
        }

        public string MeasurementMode
        {
            get
            {
                return this.GetMeasurementMode(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetMeasurementMode(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string MeasurementModeA
        {
            get
            {
                return this.GetMeasurementMode(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetMeasurementMode(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string MeasurementModeB
        {
            get
            {
                var EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                return this.GetMeasurementMode(EtrNo);
            }

            set
            {
                var EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                this.SetMeasurementMode(EtrNo, value);
            }
        }

        private void SetHeaveStatus(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool bRes = false;

            short oldVal;
            short val = 0;
            if ((int)DllAccess.EtrDllAccess.EscGetHeaveOnOff((int)etrNo, out oldVal) == (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                // The position of the name in HeaveStatusString is written through
                // EscSetHeaveOnOff. An unmatched name leaves the device unchanged.
                foreach (string name in this.HeaveStatusString)
                {
                    if (value == name)
                    {
                        bRes = true;
                        break;
                    }

                    val++;
                }

                if (bRes == true)
                {
                    DllAccess.EtrDllAccess.EscSetHeaveOnOff((int)etrNo, val);
                }
            }
        }

        private string GetHeaveStatus(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short val;
            if ((int)DllAccess.EtrDllAccess.EscGetHeaveOnOff((int)etrNo, out val) != (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                return string.Empty;
            }

            // A stored value outside HeaveStatusString returns string.Empty.
            if (val < 0 || this.HeaveStatusString.Length <= val)
            {
                return string.Empty;
            }

            return this.HeaveStatusString[val];
        }

        public string HeaveStatus
        {
            get
            {
                return this.GetHeaveStatus(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetHeaveStatus(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string HeaveStatusA
        {
            get
            {
                return this.GetHeaveStatus(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }

            set
            {
                this.SetHeaveStatus(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string HeaveStatusB
        {
            get
            {
                var EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                return this.GetHeaveStatus(EtrNo);
            }

            set
            {
                var EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                this.SetHeaveStatus(EtrNo, value);
            }
        }

        /// <summary>
        /// Builds "depth;status;unit". The depth is read in hundredths, so a raw 1234 gives 12.34
        /// before it is passed through ChangeCurrentDepthUnitToMeter. The status is the matching
        /// DepthStatusString entry, and the unit is the raw short.
        /// </summary>
        private string GetDepthData(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short status;
            int depth;
            short unit;
            if ((int)DllAccess.EtrDllAccess.EscGetDepth((int)etrNo, out status, out depth, out unit) != (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                return string.Empty;
            }

            // A status outside DepthStatusString discards the whole reading as string.Empty,
            // including a valid depth.
            if (status < 0 || this.DepthStatusString.Length <= status)
            {
                return string.Empty;
            }


            double val = depth / 100.0;

            double val2;
            // The conversion always uses Etr0, even when DepthDataB reads Etr1.
            this.ChangeCurrentDepthUnitToMeter(DllAccess.EtrDllAccess.EtrNumber.Etr0, val, out val2);

            // The depth text follows the current culture, so a comma decimal separator can appear
            // next to the semicolon separators.
            return val2.ToString() + ";" + this.DepthStatusString[status] + ";" + unit;
        }

        /// <summary>
        /// This property is read-only, and DepthData and DepthDataA both read Etr0.
        /// </summary>
        public string DepthData
        {
            get
            {
                return this.GetDepthData(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
        }

        public string DepthDataA
        {
            get
            {
                return this.GetDepthData(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
        }

        public string DepthDataB
        {
            get
            {
                var EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (this.EtrHostNameA == this.EtrHostNameB)
                {
                    EtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                return this.GetDepthData(EtrNo);
            }
        }

        private string GetSensorTempData(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short status;
            short temp;
            if ((int)DllAccess.EtrDllAccess.EscGetSensorTemp((int)etrNo, out status, out temp) != (int)DllAccess.EtrDllAccess.EtrDllRetVal.Normal)
            {
                return string.Empty;
            }

            // A zero status is treated as no reading and returns string.Empty before the
            // temperature is used.
            if (status == 0)
            {
                return string.Empty;
            }

            // The temperature is read in hundredths, so a raw 2150 becomes 21.5 before the Etr0
            // conversion call.
            double val = temp / 100.0;

            double val2;
            this.ChangeCurrentDepthUnitToMeter(DllAccess.EtrDllAccess.EtrNumber.Etr0, val, out val2);

            return val2.ToString();
        }

        /// <summary>
        /// Only Etr0 is exposed, and there is no A, B, HF or LF variant of this reading.
        /// </summary>
        public string SensorTempData
        {
            get
            {
                return this.GetSensorTempData(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
        }
    }
}
