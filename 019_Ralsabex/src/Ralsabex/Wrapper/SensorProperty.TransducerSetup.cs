/*
 * Exposes transducer settings for two channels, Etr0 (the HF properties) and Etr1 (the LF
 * properties), as string properties that a caller reads and writes by name. Each per-channel
 * helper first picks that channel's sensor type string: EtrSensorTypeA for Etr0 and EtrSensorTypeB
 * otherwise. It then branches on DFF1/DFF2 versus DFF3 by comparing that string with entries of
 * EtrSensorTypeStatus. Setters parse the incoming string, read the channel's current values with
 * EscGetXducer, pass some of them back through EscSetXducer, and on DFF3 paths also send a
 * frequency window with EscSetFreqFineAdjust. The display-only getters recompute or look up that
 * window without writing anything, and the two list properties turn the model and TDID tables into
 * flat semicolon-separated strings.
 */
using System.Linq;
using System.Text;
using BradeZo.Framework;

namespace Ralsabex.Wrapper
{
    /// <summary>
    /// sensor property .
    /// </summary>
    internal partial class SensorProperty
    {
        #region proprety
        /// <summary>
        /// Transducer type list(ID, MaximumSoundPressure and HighFrequency)
        /// </summary>
        public string TransducerTDIDList
        {
            // Builds a flat, semicolon-separated list with three fields per table entry for DFF1
            // and DFF2 and six per entry for DFF3. Any other sensor type gives an empty string.
            // Unlike the per-channel members, this getter tests EtrSensorType instead of the
            // channel A/B types.
            get
            {
                if (EtrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF1] ||
                    EtrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF2])
                {
                    StringBuilder ret = new StringBuilder();

                    // The 257-byte buffer is handed to EscGetTDIDAllInfo for table 0. The three
                    // arrays are sized to TransducerMaxType so the loop below can index every
                    // entry.
                    byte[] etrTdidInfo = new byte[257];
                    ushort[] TransducerId = new ushort[(int)DllAccess.EtrDllAccess.EscMaxTDIDNum.TransducerMaxType];
                    ushort[] MaximumSoundPressure = new ushort[(int)DllAccess.EtrDllAccess.EscMaxTDIDNum.TransducerMaxType];
                    ushort[] HighFrequency = new ushort[(int)DllAccess.EtrDllAccess.EscMaxTDIDNum.TransducerMaxType];

                    DllAccess.EtrDllAccess.EscGetTDIDAllInfo(0, etrTdidInfo);

                    // The arrays are passed by ref together with the raw buffer to
                    // inAnalysisFreqAndPowerFromTDIDInfo. The loop then formats whatever values
                    // they hold after that call.
                    inAnalysisFreqAndPowerFromTDIDInfo(ref HighFrequency, ref MaximumSoundPressure, ref TransducerId, etrTdidInfo);

                    for (int index = 0; index < (int)DllAccess.EtrDllAccess.EscMaxTDIDNum.TransducerMaxType; index++)
                    {
                        // A separator goes before every entry except the first. With two entries
                        // the result reads id0;pressure0;freq0;id1;pressure1;freq1, with no
                        // trailing semicolon.
                        if (index != 0)
                        {
                            ret.Append(";");
                        }
                        // Each number is converted with ToString and then passed through
                        // SimpleTypeStringSerializer before it is appended. The field order per
                        // entry is transducer ID, maximum sound pressure, high frequency.
                        ret.Append(SimpleTypeStringSerializer.Instance.ToString(TransducerId[index].ToString()));
                        ret.Append(";");
                        ret.Append(SimpleTypeStringSerializer.Instance.ToString(MaximumSoundPressure[index].ToString()));
                        ret.Append(";");
                        ret.Append(SimpleTypeStringSerializer.Instance.ToString(HighFrequency[index].ToString()));
                    }

                    return ret.ToString();
                }
                else if (EtrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF3])
                {
                    StringBuilder ret = new StringBuilder();

                    // DFF3 reads the table twice, index 0 into the A buffer and index 1 into the B
                    // buffer, and each buffer is parsed into its own set of arrays.
                    byte[] etrTdidInfoA = new byte[257];
                    byte[] etrTdidInfoB = new byte[257];

                    ushort[] TransducerIdA = new ushort[(int)DllAccess.EtrDllAccess.EscMaxTDIDNum.TransducerMaxType];
                    ushort[] MaximumSoundPressureA = new ushort[(int)DllAccess.EtrDllAccess.EscMaxTDIDNum.TransducerMaxType];
                    ushort[] HighFrequencyA = new ushort[(int)DllAccess.EtrDllAccess.EscMaxTDIDNum.TransducerMaxType];

                    ushort[] TransducerIdB = new ushort[(int)DllAccess.EtrDllAccess.EscMaxTDIDNum.TransducerMaxType];
                    ushort[] MaximumSoundPressureB = new ushort[(int)DllAccess.EtrDllAccess.EscMaxTDIDNum.TransducerMaxType];
                    ushort[] HighFrequencyB = new ushort[(int)DllAccess.EtrDllAccess.EscMaxTDIDNum.TransducerMaxType];

                    DllAccess.EtrDllAccess.EscGetTDIDAllInfo(0, etrTdidInfoA);
                    inAnalysisFreqAndPowerFromTDIDInfo(ref HighFrequencyA, ref MaximumSoundPressureA, ref TransducerIdA, etrTdidInfoA);

                    DllAccess.EtrDllAccess.EscGetTDIDAllInfo(1, etrTdidInfoB);
                    inAnalysisFreqAndPowerFromTDIDInfo(ref HighFrequencyB, ref MaximumSoundPressureB, ref TransducerIdB, etrTdidInfoB);

                    for (int index = 0; index < (int)DllAccess.EtrDllAccess.EscMaxTDIDNum.TransducerMaxType; index++)
                    {
                        if (index != 0)
                        {
                            ret.Append(";");
                        }
                        // The A and B values are interleaved field by field: ID A, ID B, pressure
                        // A, pressure B, frequency A, frequency B. A consumer must split this with
                        // a stride of six, not the stride of three used for DFF1 and DFF2.
                        ret.Append(SimpleTypeStringSerializer.Instance.ToString(TransducerIdA[index].ToString()));
                        ret.Append(";");
                        ret.Append(SimpleTypeStringSerializer.Instance.ToString(TransducerIdB[index].ToString()));
                        ret.Append(";");
                        ret.Append(SimpleTypeStringSerializer.Instance.ToString(MaximumSoundPressureA[index].ToString()));
                        ret.Append(";");
                        ret.Append(SimpleTypeStringSerializer.Instance.ToString(MaximumSoundPressureB[index].ToString()));
                        ret.Append(";");
                        ret.Append(SimpleTypeStringSerializer.Instance.ToString(HighFrequencyA[index].ToString()));
                        ret.Append(";");
                        ret.Append(SimpleTypeStringSerializer.Instance.ToString(HighFrequencyB[index].ToString()));
                    }

                    return ret.ToString();
                }
                else
                {
                    // A sensor type other than DFF1, DFF2 or DFF3 yields an empty string, not
                    // null.
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Transducer model list(ModelNumber, ModelName, MaxFrequency, MinFrequency and SoundPower)
        /// </summary>
        public string TransducerModelList
        {
            // Serializes the static model table for the current sensor type. DFF1 and DFF2 share
            // _TransducerModelListForDFF1 and emit five fields per model. DFF3 uses
            // _TransducerModelListForDFF3 and emits seven. Any other type returns an empty string.
            get
            {
                if (EtrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF1] ||
                    EtrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF2])
                {
                    StringBuilder ret = new StringBuilder();

                    for (int index = 0; index < _TransducerModelListForDFF1.Length; index++)
                    {
                        if (index != 0)
                        {
                            ret.Append(";");
                        }
                        // The fields per model are Number, ModelName, HighFreq, LowFreq, Power.
                        // ModelName goes to the serializer without a ToString call, unlike the
                        // numeric fields, and models are joined by the same semicolon, so the list
                        // is flat.
                        ret.Append(SimpleTypeStringSerializer.Instance.ToString(_TransducerModelListForDFF1[index].Number.ToString()));
                        ret.Append(";");
                        ret.Append(SimpleTypeStringSerializer.Instance.ToString(_TransducerModelListForDFF1[index].ModelName));
                        ret.Append(";");
                        ret.Append(SimpleTypeStringSerializer.Instance.ToString(_TransducerModelListForDFF1[index].HighFreq.ToString()));
                        ret.Append(";");
                        ret.Append(SimpleTypeStringSerializer.Instance.ToString(_TransducerModelListForDFF1[index].LowFreq.ToString()));
                        ret.Append(";");
                        ret.Append(SimpleTypeStringSerializer.Instance.ToString(_TransducerModelListForDFF1[index].Power.ToString()));
                    }

                    return ret.ToString();
                }
                else if (EtrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF3])
                {
                    StringBuilder ret = new StringBuilder();

                    for (int index = 0; index < _TransducerModelListForDFF3.Length; index++)
                    {
                        if (index != 0)
                        {
                            ret.Append(";");
                        }
                        // The fields per DFF3 model are Number, ModelName, Frequency, Power, Fmax,
                        // Fmin, Tap. Fmax comes before Fmin here, so a parser must follow this
                        // order.
                        ret.Append(SimpleTypeStringSerializer.Instance.ToString(_TransducerModelListForDFF3[index].Number.ToString()));
                        ret.Append(";");
                        ret.Append(SimpleTypeStringSerializer.Instance.ToString(_TransducerModelListForDFF3[index].ModelName));
                        ret.Append(";");
                        ret.Append(SimpleTypeStringSerializer.Instance.ToString(_TransducerModelListForDFF3[index].Frequency.ToString()));
                        ret.Append(";");
                        ret.Append(SimpleTypeStringSerializer.Instance.ToString(_TransducerModelListForDFF3[index].Power.ToString()));
                        ret.Append(";");
                        ret.Append(SimpleTypeStringSerializer.Instance.ToString(_TransducerModelListForDFF3[index].Fmax.ToString()));
                        ret.Append(";");
                        ret.Append(SimpleTypeStringSerializer.Instance.ToString(_TransducerModelListForDFF3[index].Fmin.ToString()));
                        ret.Append(";");
                        ret.Append(SimpleTypeStringSerializer.Instance.ToString(_TransducerModelListForDFF3[index].Tap.ToString()));
                    }
                    return ret.ToString();
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        #endregion

        #region private method
        /// <summary>
        /// Function: inRangeAdjustFreq
        /// </summary>
        /// <param name="fminmax">fminmax</param>
        private void inRangeAdjustFreq(ref short fminmax)
        {
            // Clamps the value in place to the closed range 250..2200, on the same times-ten scale
            // as the stored frequency. 2300 becomes 2200, 100 becomes 250, and 250 or 2200 stay
            // unchanged. Every fmin and fmax computed from a bandwidth or a Q value passes through
            // here before it is sent or displayed.
            if (2200 < fminmax)
            {
                fminmax = 2200;
            }
            else if (fminmax < 250)
            {
                fminmax = 250;
            }
        }
        
        /// <summary>
        /// Function: getNstepByFreq0
        /// </summary>
        /// <param name="freq">freq</param>
        private short getNstepByFreq0(short freq)
        {
            // Picks the step size used to quantize the bandwidth: 5 when the stored frequency is
            // above 600, otherwise 2. A frequency of exactly 600 still gives 2.
            short nstep0 = (freq > 600) ?
                    (short)5 :
                    (short)2;
            return nstep0;
        }

        /// <summary>
        /// Function: SetTransducerSetupByManualFreq
        /// </summary>
        /// <param name="etrNo">etrNo</param>
        /// <param name="value">value</param>
        private void SetTransducerSetupByManualFreq(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            // Writes a typed-in frequency for one channel, scaled by ten into a short. The cast
            // truncates anything below one tenth, so "50.55" gives 505. Nothing is written if the
            // sensor type is not DFF1, DFF2 or DFF3, if EscGetXducer returns non-zero, or if
            // parsing fails.
            bool setResult = false;
            short ntx;
            short num;
            short frequency;
            short areaNum;
            short soundPower;
            short bandWidth;
            short tap;
            short refDiv;
            float f;
            string etrSensorType;

            ///// analysis input
            if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr0)
            {
                // Etr0 uses the A sensor type, and every other channel value falls through to B.
                etrSensorType = EtrSensorTypeA;
            }
            else
            {
                etrSensorType = EtrSensorTypeB;
            }

            if ((etrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF1]) ||
                (etrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF2]))
            {
                // The write happens only when this read returns 0. The soundPower it returns is
                // passed back unchanged, so only the frequency changes.
                if (DllAccess.EtrDllAccess.EscGetXducer(
                    (int)etrNo,
                    out frequency,
                    out refDiv,
                    out num,
                    out areaNum,
                    out soundPower,
                    out bandWidth,
                    out tap,
                    out ntx) == 0)
                {
                    // float.TryParse without a culture argument uses the current culture, so the
                    // decimal separator the caller must use depends on it. A parse failure leaves
                    // the device untouched.
                    setResult = float.TryParse(value, out f);
                    if (setResult)
                    {
                        // "50.5" becomes 505. The other SetXducer arguments are constants, with
                        // the Esc_Set_Without_Num value shifted left by 8 bits into the num
                        // argument.
                        frequency = (short)(f * 10);

                        // Setting Frequency
                        DllAccess.EtrDllAccess.EscSetXducer(
                            (int)etrNo,
                            frequency,
                            (int)DllAccess.EtrDllAccess.EscREFDIV.Escrefdiv_Fix10,
                            ((int)DllAccess.EtrDllAccess.EscSetNum.Esc_Set_Without_Num << 8),
                            (int)DllAccess.EtrDllAccess.EscSetAreaNum.Esc_Set_Without_AreaNum,
                            soundPower,
                            (int)DllAccess.EtrDllAccess.EscTap.Esc_TAP0,
                            (int)DllAccess.EtrDllAccess.EscTVGType.Esc_TVG_None,
                            (int)DllAccess.EtrDllAccess.Esc_TRANSDUCER_NTX.Esc_TRANSDUCER_NTX_None);
                    }
                }
            }
            else if (etrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF3])
            {
                // On DFF3 the bandWidth from this read is passed back to EscSetXducer and also
                // used below to derive the fine-adjust window around the new frequency.
                if (DllAccess.EtrDllAccess.EscGetXducer(
                    (int)etrNo,
                    out frequency,
                    out refDiv,
                    out num,
                    out areaNum,
                    out soundPower,
                    out bandWidth,
                    out tap,
                    out ntx) == 0)
                {
                    setResult = float.TryParse(value, out f);
                    if (setResult)
                    {
                        frequency = (short)(f * 10);

                        // Setting Frequency
                        DllAccess.EtrDllAccess.EscSetXducer(
                            (int)etrNo,
                            frequency,
                            (int)DllAccess.EtrDllAccess.EscREFDIV.Escrefdiv_Fix10,
                            ((int)DllAccess.EtrDllAccess.EscSetNum.Esc_Set_Without_Num << 8),
                            (int)DllAccess.EtrDllAccess.EscSetAreaNum.Esc_Set_Without_AreaNum,
                            (int)DllAccess.EtrDllAccess.EscREFDIV.Escrefdiv_Fix10,
                            bandWidth,
                            (int)DllAccess.EtrDllAccess.EscTVGType.Esc_TVG_None,
                            (int)DllAccess.EtrDllAccess.Esc_TRANSDUCER_NTX.Esc_TRANSDUCER_NTX_None);

                        // The window comes from the new frequency and the bandwidth just read. The
                        // bandwidth is divided by nstep, the step count is rounded up as below,
                        // and half the rounded width is added to and subtracted from the
                        // frequency. Example: frequency 500 and bandWidth 30 give nstep 2 and
                        // fixedStep 15 with remainder 0. That becomes 16, so addsubFreq is 16 and
                        // the window is 484..516.
                        short nstep;
                        int fixedStep;
                        int remainder;
                        short addsubFreq;
                        short fmax;
                        short fmin;

                        // Get Nstep by frequency 
                        nstep = getNstepByFreq0(frequency);

                        // fmax and fmin calculation
                        fixedStep = bandWidth / nstep;
                        remainder = bandWidth % nstep;
                        // fixedStep / 2 is 0 only when fixedStep is 0 or 1, for non-negative
                        // values. In that case a remainder adds 2 and an exact division keeps the
                        // count; otherwise one step is always added, even when the division was
                        // exact. Example: bandWidth 3 at frequency 1000 gives nstep 5, fixedStep 0
                        // and remainder 3, so fixedStep becomes 2 and addsubFreq 5, giving the
                        // window 995..1005.
                        if ((fixedStep / 2) == 0)
                        {
                            fixedStep = (remainder == 0) ? fixedStep : fixedStep + 2;
                        }
                        else
                        {
                            fixedStep++;
                        }
                        // Integer division halves the total width, so fixedStep 1 with nstep 5
                        // gives a half-width of 2, not 2.5.
                        addsubFreq = (short)((fixedStep * nstep) / 2);

                        fmax = (short)(frequency + addsubFreq);
                        fmin = (short)(frequency - addsubFreq);

                        // For Liner Lockup
                        inRangeAdjustFreq(ref fmax);
                        // Each end is clamped on its own, so a window near a limit becomes
                        // asymmetric. Frequency 2190 with addsubFreq 16 gives 2174..2200 instead
                        // of 2174..2206.
                        inRangeAdjustFreq(ref fmin);

                        //for DD fine adjust
                        DllAccess.EtrDllAccess.EscSetFreqFineAdjust(
                            (int)etrNo,
                            fmin,
                            fmax,
                            frequency);
                    }
                }
            }
        }

        /// <summary>
        /// Function: GetTransducerSetupByManualFreq
        /// </summary>
        /// <param name="etrNo">etrNo</param>
        private string GetTransducerSetupByManualFreq(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            // Returns the channel's stored frequency divided by ten, formatted with the current
            // culture, so 505 becomes "50.5". A failed read returns an empty string. For a sensor
            // type other than DFF1, DFF2 or DFF3 no read is made, and the initial 0 formats as
            // "0".
            short ntx;
            short num;
            short frequency = 0;
            short areaNum;
            short soundPower;
            short bandWidth;
            short tap;
            short refDiv;
            float f;
            string etrSensorType;

            ///// analysis input
            if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr0)
            {
                etrSensorType = EtrSensorTypeA;
            }
            else
            {
                etrSensorType = EtrSensorTypeB;
            }

            if ((etrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF1]) ||
                (etrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF2]))
            {
                if (DllAccess.EtrDllAccess.EscGetXducer(
                    (int)etrNo,
                    out frequency,
                    out refDiv,
                    out num,
                    out areaNum,
                    out soundPower,
                    out bandWidth,
                    out tap,
                    out ntx) != 0)
                {
                    return string.Empty;
                }
            }
            else if (etrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF3])
            {
                if (DllAccess.EtrDllAccess.EscGetXducer(
                    (int)etrNo,
                    out frequency,
                    out refDiv,
                    out num,
                    out areaNum,
                    out soundPower,
                    out bandWidth,
                    out tap,
                    out ntx) != 0)
                {
                    return string.Empty;
                }
            }

            // Dividing by 10f restores the tenths digit from the setter's times-ten scaling. Whole
            // values such as 500 format as "50" with no decimal part.
            f = frequency / 10f;
            return f.ToString();  // xx.x
        }
        #endregion

        /// <summary>
        /// Transducer setup by manual frequency setting (for HF)
        /// </summary>
        public string TransducerSetupByManualFreqHF
        {
            // The HF pair maps to channel Etr0 and the LF pair below maps to Etr1. Each access
            // goes straight through the private helper to the device layer.
            get
            {
                return GetTransducerSetupByManualFreq(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetTransducerSetupByManualFreq(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        /// <summary>
        /// Transducer setup by manual frequency setting (for LF)
        /// </summary>
        public string TransducerSetupByManualFreqLF
        {
            get
            {
                return GetTransducerSetupByManualFreq(DllAccess.EtrDllAccess.EtrNumber.Etr1);
            }
            set
            {
                SetTransducerSetupByManualFreq(DllAccess.EtrDllAccess.EtrNumber.Etr1, value);
            }
        }

        #region private method
        /// <summary>
        /// Function: SetTransducerSetupByManualPower
        /// </summary>
        /// <param name="etrNo">etrNo</param>
        /// <param name="value">value</param>
        private void SetTransducerSetupByManualPower(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            // Applies one sound-power value to both channels: first the chosen channel, then the
            // other, each with its own frequency from a fresh read. Only DFF1 and DFF2, judged by
            // the chosen channel's sensor type, are handled; other types do nothing. The input is
            // parsed as a short and divided by 100 with integer division, so "1500" becomes 15,
            // "150" becomes 1 and "99" becomes 0.
            bool setResult = false;
            short ntx;
            short num;
            short frequency;
            short areaNum;
            short bandWidth;
            short tap;
            short refDiv;
            short soundPower;
            string etrSensorType;
            DllAccess.EtrDllAccess.EtrNumber otherEtrNo; 

            ///// analysis input
            if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr0)
            {
                etrSensorType = EtrSensorTypeA;
                // otherEtrNo is the opposite channel, so setting either the HF or the LF power
                // writes the same value to both channels.
                otherEtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
            }
            else
            {
                etrSensorType = EtrSensorTypeB;
                otherEtrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
            }

            if ((etrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF1]) ||
                (etrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF2]))
            {
                // Get Parameters
                if (DllAccess.EtrDllAccess.EscGetXducer(
                    (int)etrNo,
                    out frequency,
                    out refDiv,
                    out num,
                    out areaNum,
                    out soundPower,
                    out bandWidth,
                    out tap,
                    out ntx) == 0)
                {
                    // The parsed value replaces the soundPower just read, while frequency from the
                    // read is passed back unchanged. If parsing fails, nothing is written for this
                    // channel.
                    setResult = short.TryParse(value, out soundPower);
                    if (setResult)
                    {
                        soundPower = (short)(soundPower / 100);
                        // Setting Power
                        DllAccess.EtrDllAccess.EscSetXducer(
                            (int)etrNo,
                            frequency,
                            (int)DllAccess.EtrDllAccess.EscREFDIV.Escrefdiv_Fix10,
                            ((int)DllAccess.EtrDllAccess.EscSetNum.Esc_Set_Without_Num << 8),
                            (int)DllAccess.EtrDllAccess.EscSetAreaNum.Esc_Set_Without_AreaNum,
                            soundPower,
                            (int)DllAccess.EtrDllAccess.EscTap.Esc_TAP0,
                            (int)DllAccess.EtrDllAccess.EscTVGType.Esc_TVG_None,
                            (int)DllAccess.EtrDllAccess.Esc_TRANSDUCER_NTX.Esc_TRANSDUCER_NTX_None);
                    }
                }
                // Get Parameters
                if (DllAccess.EtrDllAccess.EscGetXducer(
                    (int)otherEtrNo,
                    out frequency,
                    out refDiv,
                    out num,
                    out areaNum,
                    out soundPower,
                    out bandWidth,
                    out tap,
                    out ntx) == 0)
                {
                    // The second channel is handled separately: a failed read here skips only this
                    // write, and the first channel's write stays in place.
                    setResult = short.TryParse(value, out soundPower);
                    if (setResult)
                    {
                        soundPower = (short)(soundPower / 100);
                        // Setting Power
                        DllAccess.EtrDllAccess.EscSetXducer(
                            (int)otherEtrNo,
                            frequency,
                            (int)DllAccess.EtrDllAccess.EscREFDIV.Escrefdiv_Fix10,
                            ((int)DllAccess.EtrDllAccess.EscSetNum.Esc_Set_Without_Num << 8),
                            (int)DllAccess.EtrDllAccess.EscSetAreaNum.Esc_Set_Without_AreaNum,
                            soundPower,
                            (int)DllAccess.EtrDllAccess.EscTap.Esc_TAP0,
                            (int)DllAccess.EtrDllAccess.EscTVGType.Esc_TVG_None,
                            (int)DllAccess.EtrDllAccess.Esc_TRANSDUCER_NTX.Esc_TRANSDUCER_NTX_None);
                    }
                }
            }
        }
        
        /// <summary>
        /// Function: GetTransducerSetupByManualPower
        /// </summary>
        /// <param name="etrNo">etrNo</param>
        private string GetTransducerSetupByManualPower(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            // Reverses the setter's scaling by multiplying the stored power by 100, so 15 reads
            // back as "1500" and the remainder dropped from "1550" is not recovered. Only DFF1 and
            // DFF2 channels are read; other sensor types return "0" from the initial value.
            short ntx;
            short num;
            short frequency;
            short areaNum;
            short soundPower = 0;
            short bandWidth;
            short tap;
            short refDiv;
            string etrSensorType;

            ///// analysis input
            if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr0)
            {
                etrSensorType = EtrSensorTypeA;
            }
            else
            {
                etrSensorType = EtrSensorTypeB;
            }

            if ((etrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF1]) ||
                (etrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF2]))
            {
                if (DllAccess.EtrDllAccess.EscGetXducer(
                    (int)etrNo,
                    out frequency,
                    out refDiv,
                    out num,
                    out areaNum,
                    out soundPower,
                    out bandWidth,
                    out tap,
                    out ntx) != 0)
                {
                    return string.Empty;
                }
            }

            short f = (short)(soundPower * 100);
            return f.ToString();  
        }
        #endregion
        
        /// <summary>
        /// Transducer sound power setting (for HF )
        /// </summary>
        public string TransducerSetupByManualPowerHF
        {
            // Writing either the HF or the LF power property writes both channels, but reading
            // gives only the named channel.
            get
            {
                return GetTransducerSetupByManualPower(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetTransducerSetupByManualPower(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        /// <summary>
        /// /// Transducer sound power setting (for LF )
        /// </summary>
        public string TransducerSetupByManualPowerLF
        {
            get
            {
                return GetTransducerSetupByManualPower(DllAccess.EtrDllAccess.EtrNumber.Etr1);
            }
            set
            {
                SetTransducerSetupByManualPower(DllAccess.EtrDllAccess.EtrNumber.Etr1, value);
            }
        }

        #region private method
        /// <summary>
        /// Function: SetTransducerSetupByManualBandWidth
        /// </summary>
        /// <param name="etrNo">etrNo</param>
        /// <param name="value">value</param>
        private void SetTransducerSetupByManualBandWidth(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            // Sets the bandwidth for a DFF3 channel; other sensor types are ignored. The string is
            // parsed as a float and scaled by ten like the frequency, so "3.0" becomes 30. The
            // frequency from the read is passed back unchanged, and the fine-adjust window is then
            // recomputed from that frequency and the new bandwidth, using the same rounding as
            // SetTransducerSetupByManualFreq.
            bool setResult = false;
            short ntx;
            short num;
            short frequency;
            short areaNum;
            short soundPower;
            short bandWidth;
            short tap;
            short refDiv;
            float f;
            string etrSensorType;

            ///// analysis input
            if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr0)
            {
                etrSensorType = EtrSensorTypeA;
            }
            else
            {
                etrSensorType = EtrSensorTypeB;
            }

            if (etrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF3])
            {
                if (DllAccess.EtrDllAccess.EscGetXducer(
                   (int)etrNo,
                   out frequency,
                   out refDiv,
                   out num,
                   out areaNum,
                   out soundPower,
                   out bandWidth,
                   out tap,
                   out ntx) == 0)
                {
                    setResult = float.TryParse(value, out f);
                    if (setResult)
                    {
                        bandWidth = (short)(f * 10);
                        DllAccess.EtrDllAccess.EscSetXducer(
                           (int)etrNo,
                           frequency,
                           (int)DllAccess.EtrDllAccess.EscREFDIV.Escrefdiv_Fix10,
                           ((int)DllAccess.EtrDllAccess.EscSetNum.Esc_Set_Without_Num << 8),
                           (int)DllAccess.EtrDllAccess.EscSetAreaNum.Esc_Set_Without_AreaNum,
                           (int)DllAccess.EtrDllAccess.EscREFDIV.Escrefdiv_Fix10,
                           bandWidth,
                           (int)DllAccess.EtrDllAccess.EscTVGType.Esc_TVG_None,
                           (int)DllAccess.EtrDllAccess.Esc_TRANSDUCER_NTX.Esc_TRANSDUCER_NTX_None);

                        // Example: frequency 500 and new bandwidth 7 give nstep 2 and fixedStep 3
                        // with remainder 1. Since fixedStep / 2 is 1, fixedStep becomes 4 and
                        // addsubFreq 4, so the window is 496..504.
                        short nstep;
                        int fixedStep;
                        int remainder;
                        short addsubFreq;
                        short fmax;
                        short fmin;

                        // Get Nstep by frequency 
                        nstep = getNstepByFreq0(frequency);

                        // fmax and fmin calculation
                        fixedStep = bandWidth / nstep;
                        remainder = bandWidth % nstep;
                        if ((fixedStep / 2) == 0)
                        {
                            fixedStep = (remainder == 0) ? fixedStep : fixedStep + 2;
                        }
                        else
                        {
                            fixedStep++;
                        }
                        addsubFreq = (short)((fixedStep * nstep) / 2);

                        fmax = (short)(frequency + addsubFreq);
                        fmin = (short)(frequency - addsubFreq);

                        // For Liner Lockup
                        inRangeAdjustFreq(ref fmax);
                        // The clamping matches the other window computations.
                        // GetTransducerDisplayOnlyManualFreqMax and Min therefore show these same
                        // edges while the device reports the same frequency and bandwidth.
                        inRangeAdjustFreq(ref fmin);

                        //for DD fine adjust
                        DllAccess.EtrDllAccess.EscSetFreqFineAdjust(
                            (int)etrNo,
                            fmin,
                            fmax,
                            frequency);
                    }

                }
            }
        }

        /// <summary>
        /// Function: GetTransducerSetupByManualBandWidth
        /// </summary>
        /// <param name="etrNo">etrNo</param>
        private string GetTransducerSetupByManualBandWidth(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            // Reads the bandwidth of a DFF3 channel and formats it divided by ten, so 30 gives
            // "3". Non-DFF3 channels skip the read and return "0", and a failed DFF3 read returns
            // an empty string.
            short ntx;
            short num;
            short frequency;
            short areaNum;
            short soundPower;
            short bandWidth = 0;
            short tap;
            short refDiv;
            float f;
            string etrSensorType;

            ///// analysis input
            if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr0)
            {
                etrSensorType = EtrSensorTypeA;
            }
            else
            {
                etrSensorType = EtrSensorTypeB;
            }

            if (etrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF3])
            {
                if (DllAccess.EtrDllAccess.EscGetXducer(
                    (int)etrNo,
                    out frequency,
                    out refDiv,
                    out num,
                    out areaNum,
                    out soundPower,
                    out bandWidth,
                    out tap,
                    out ntx) != 0)
                {
                    return string.Empty;
                }
            }

            f = bandWidth / 10f;
            return f.ToString();  // xx.x
        }
        #endregion
        /// <summary>
        /// Transducer sound pulse width setting for DFF3(for HF )
        /// </summary>
        public string TransducerSetupByManualBandWidthHF
        {
            get
            {
                return GetTransducerSetupByManualBandWidth(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetTransducerSetupByManualBandWidth(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        /// <summary>
        /// Transducer sound pulse width setting for DFF3(for LF )
        /// </summary>
        public string TransducerSetupByManualBandWidthLF
        {
            get
            {
                return GetTransducerSetupByManualBandWidth(DllAccess.EtrDllAccess.EtrNumber.Etr1);
            }
            set
            {
                SetTransducerSetupByManualBandWidth(DllAccess.EtrDllAccess.EtrNumber.Etr1, value);
            }
        }

        #region private method
        /// <summary>
        /// Function: GetTransducerDisplayOnlyManualFreqMax
        /// </summary>
        /// <param name="etrNo">etrNo</param>
        private string GetTransducerDisplayOnlyManualFreqMax(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            // Recomputes the upper edge of the fine-adjust window from the channel's current
            // frequency and bandwidth, using the same nstep, rounding and clamp as the setters,
            // and writes nothing to the device. Frequency 500 with bandwidth 30 yields 516, shown
            // as "51.6". Non-DFF3 channels return "0", and a failed read returns an empty string.
            short ntx;
            short num;
            short frequency;
            short areaNum;
            short soundPower;
            short bandWidth;
            short tap;
            short refDiv;
            short fmax = 0;
            float fmax_khz;
            string etrSensorType;

            ///// analysis input
            if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr0)
            {
                etrSensorType = EtrSensorTypeA;
            }
            else
            {
                etrSensorType = EtrSensorTypeB;
            }

            if (etrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF3])
            {
                if (DllAccess.EtrDllAccess.EscGetXducer(
                    (int)etrNo,
                    out frequency,
                    out refDiv,
                    out num,
                    out areaNum,
                    out soundPower,
                    out bandWidth,
                    out tap,
                    out ntx) == 0)
                {
                    short nstep;
                    int fixedStep;
                    int remainder;
                    short addsubFreq;

                    // Get Nstep by frequency 
                    nstep = getNstepByFreq0(frequency);

                    // fmax and fmin calculation
                    fixedStep = bandWidth / nstep;
                    remainder = bandWidth % nstep;
                    // This rounding has to stay the same as the copies in
                    // SetTransducerSetupByManualFreq, SetTransducerSetupByManualBandWidth and the
                    // Min display method; otherwise the shown window will differ from the one that
                    // was sent.
                    if ((fixedStep / 2) == 0)
                    {
                        fixedStep = (remainder == 0) ? fixedStep : fixedStep + 2;
                    }
                    else
                    {
                        fixedStep++;
                    }
                    addsubFreq = (short)((fixedStep * nstep) / 2);

                    fmax = (short)(frequency + addsubFreq);

                    // For Liner Lockup
                    inRangeAdjustFreq(ref fmax);
                }
                else
                {
                    return string.Empty;
                }
            }

            // Clamped edges display at the limits: 2200 shows as "220" and 250 as "25".
            fmax_khz = fmax / 10f;
            return fmax_khz.ToString();  // xx.x
        }
        #endregion

        /// <summary>
        /// Transducer manual frequency setting, display only (maximum value, for HF)
        /// </summary>
        public string TransducerDisplayOnlyManualFreqMaxHF
        {
            // Read-only. The value changes only when the channel's frequency or bandwidth on the
            // device changes.
            get
            {
                return GetTransducerDisplayOnlyManualFreqMax(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
        }
        /// <summary>
        /// Transducer manual frequency setting, display only (maximum value, for LF)
        /// </summary>
        public string TransducerDisplayOnlyManualFreqMaxLF
        {
            get
            {
                return GetTransducerDisplayOnlyManualFreqMax(DllAccess.EtrDllAccess.EtrNumber.Etr1);
            }
        }

        #region private method
        /// <summary>
        /// Function: GetTransducerDisplayOnlyManualFreqMin
        /// </summary>
        /// <param name="etrNo">etrNo</param>
        private string GetTransducerDisplayOnlyManualFreqMin(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            // Works like the maximum display, but subtracts the same half-width instead of adding
            // it and clamps the result up to at least 250. Frequency 500 with bandwidth 30 gives
            // 484, shown as "48.4". Frequency 300 with bandwidth 200 gives nstep 2, fixedStep 101
            // and half-width 101, so the raw 199 is clamped to 250 and shown as "25".
            short ntx;
            short num;
            short frequency;
            short areaNum;
            short soundPower;
            short bandWidth;
            short tap;
            short refDiv;
            short fmin = 0;
            float fmin_khz;
            string etrSensorType;

            ///// analysis input
            if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr0)
            {
                etrSensorType = EtrSensorTypeA;
            }
            else
            {
                etrSensorType = EtrSensorTypeB;
            }

            if (etrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF3])
            {
                if (DllAccess.EtrDllAccess.EscGetXducer(
                    (int)etrNo,
                    out frequency,
                    out refDiv,
                    out num,
                    out areaNum,
                    out soundPower,
                    out bandWidth,
                    out tap,
                    out ntx) == 0)
                {
                    short nstep;
                    int fixedStep;
                    int remainder;
                    short addsubFreq;

                    // Get Nstep by frequency 
                    nstep = getNstepByFreq0(frequency);

                    // fmax and fmin calculation
                    fixedStep = bandWidth / nstep;
                    remainder = bandWidth % nstep;
                    if ((fixedStep / 2) == 0)
                    {
                        fixedStep = (remainder == 0) ? fixedStep : fixedStep + 2;
                    }
                    else
                    {
                        fixedStep++;
                    }
                    addsubFreq = (short)((fixedStep * nstep) / 2);

                    fmin = (short)(frequency - addsubFreq);

                    // For Liner Lockup
                    inRangeAdjustFreq(ref fmin);
                }
                else
                {
                    return string.Empty;
                }
            }

            fmin_khz = fmin / 10f;
            return fmin_khz.ToString();  // xx.x
        }
        #endregion

        /// <summary>
        /// Transducer manual frequency setting, display only (miniximum value, for HF)
        /// </summary>
        public string TransducerDisplayOnlyManualFreqMinHF
        {
            get
            {
                return GetTransducerDisplayOnlyManualFreqMin(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
        }
        /// <summary>
        /// Transducer manual frequency setting, display only (miniximum value, for LF)
        /// </summary>
        public string TransducerDisplayOnlyManualFreqMinLF
        {
            get
            {
                return GetTransducerDisplayOnlyManualFreqMin(DllAccess.EtrDllAccess.EtrNumber.Etr1);
            }
        }
        
        #region private method
        /// <summary>
        /// Function: SetTransducerSetupByModel
        /// </summary>
        /// <param name="etrNo">etrNo</param>
        /// <param name="value">value</param>
        private void SetTransducerSetupByModel(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            // Looks up the model number in the table for the channel's sensor type and writes that
            // model's preset values. An unknown number, a parse failure or a failed read writes
            // nothing. The device's current model number is read into tmp so it does not overwrite
            // the parsed num, and only the first table entry whose Number matches is used.
            bool setResult = false;
            short tmp;
            short ntx;
            short num;
            short frequency;
            short areaNum;
            short soundPower;
            short bandWidth;
            short tap;
            short refDiv;
            string etrSensorType;

            ///// analysis input
            if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr0)
            {
                etrSensorType = EtrSensorTypeA;
            }
            else
            {
                etrSensorType = EtrSensorTypeB;
            }

            if ((etrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF1]) ||
                (etrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF2]))
            {
                if (DllAccess.EtrDllAccess.EscGetXducer(
                    (int)etrNo,
                    out frequency,
                    out refDiv,
                    out tmp,
                    out areaNum,
                    out soundPower,
                    out bandWidth,
                    out tap,
                    out ntx) == 0)
                {
                    setResult = short.TryParse(value, out num);
                    if (setResult)
                    {
                        foreach (TransducerModelListForDFF1 temp in _TransducerModelListForDFF1)
                        {
                            if (temp.Number == num)
                            {
                                // DFF1 and DFF2 models carry two frequencies: Etr0 gets HighFreq
                                // and Etr1 gets LowFreq, each with the model's Power. The model
                                // number itself goes in the num argument, whereas the manual
                                // setters pass the shifted Esc_Set_Without_Num value.
                                if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr0)
                                {
                                    // Setting Frequency
                                    DllAccess.EtrDllAccess.EscSetXducer(
                                        (int)etrNo,
                                        (short)temp.HighFreq,
                                        (int)DllAccess.EtrDllAccess.EscREFDIV.Escrefdiv_Fix10,
                                        num,
                                        (int)DllAccess.EtrDllAccess.EscSetAreaNum.Esc_Set_Without_AreaNum,
                                        (short)temp.Power,
                                        (int)DllAccess.EtrDllAccess.EscTap.Esc_TAP0,
                                        (int)DllAccess.EtrDllAccess.EscTVGType.Esc_TVG_None,
                                        (int)DllAccess.EtrDllAccess.Esc_TRANSDUCER_NTX.Esc_TRANSDUCER_NTX_None);
                                }
                                else if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr1)
                                {
                                    // Setting Frequency
                                    DllAccess.EtrDllAccess.EscSetXducer(
                                        (int)etrNo,
                                        (short)temp.LowFreq,
                                        (int)DllAccess.EtrDllAccess.EscREFDIV.Escrefdiv_Fix10,
                                        num,
                                        (int)DllAccess.EtrDllAccess.EscSetAreaNum.Esc_Set_Without_AreaNum,
                                        (short)temp.Power,
                                        (int)DllAccess.EtrDllAccess.EscTap.Esc_TAP0,
                                        (int)DllAccess.EtrDllAccess.EscTVGType.Esc_TVG_None,
                                        (int)DllAccess.EtrDllAccess.Esc_TRANSDUCER_NTX.Esc_TRANSDUCER_NTX_None);
                                }
                                break;
                            }
                        }
                    }
                }
            }
            else if (etrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF3])
            {
                if (DllAccess.EtrDllAccess.EscGetXducer(
                    (int)etrNo,
                    out frequency,
                    out refDiv,
                    out tmp,
                    out areaNum,
                    out soundPower,
                    out bandWidth,
                    out tap,
                    out ntx) == 0)
                {
                    setResult = short.TryParse(value, out num);
                    if (setResult)
                    {
                        foreach (TransducerModelListForDFF3 temp in _TransducerModelListForDFF3)
                        {
                            // DFF3 models have one frequency for either channel. The model's Fmin
                            // and Fmax go to EscSetFreqFineAdjust as stored, without the bandwidth
                            // rounding or the 250..2200 clamp used by the manual and TDID paths.
                            if (temp.Number == num)
                            {
                                 // Setting Frequency
                                 DllAccess.EtrDllAccess.EscSetXducer(
                                     (int)etrNo,
                                     (short)temp.Frequency,
                                     (int)DllAccess.EtrDllAccess.EscREFDIV.Escrefdiv_Fix10,
                                     num,
                                     (int)DllAccess.EtrDllAccess.EscSetAreaNum.Esc_Set_Without_AreaNum,
                                     (short)temp.Power,
                                     (int)DllAccess.EtrDllAccess.EscTap.Esc_TAP0,
                                     (short)temp.Tap,
                                     (int)DllAccess.EtrDllAccess.Esc_TRANSDUCER_NTX.Esc_TRANSDUCER_NTX_None);

                                 DllAccess.EtrDllAccess.EscSetFreqFineAdjust(
                                      (int)etrNo,
                                      (short)temp.Fmin,
                                      (short)temp.Fmax,
                                      (short)temp.Frequency);
                                 
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Function: GetTransducerSetupByModel
        /// </summary>
        /// <param name="etrNo">etrNo</param>
        private string GetTransducerSetupByModel(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            // Returns the model number stored on the device for this channel. The return code of
            // EscGetXducer is not checked here, so the string reflects whatever num holds after
            // the call. A sensor type other than DFF1, DFF2 or DFF3 skips the read and returns
            // "0".
            short ntx;
            short frequency;
            short num = 0;
            short areaNum;
            short soundPower;
            short bandWidth;
            short tap;
            short refDiv;
            string etrSensorType;

            ///// analysis input
            if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr0)
            {
                etrSensorType = EtrSensorTypeA;
            }
            else
            {
                etrSensorType = EtrSensorTypeB;
            }

            if ((etrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF1]) ||
                (etrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF2]))
            {
                DllAccess.EtrDllAccess.EscGetXducer(
                    (int)etrNo,
                    out frequency,
                    out refDiv,
                    out num,
                    out areaNum,
                    out soundPower,
                    out bandWidth,
                    out tap,
                    out ntx);
            }
            else if (etrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF3])
            {
                DllAccess.EtrDllAccess.EscGetXducer(
                    (int)etrNo,
                    out frequency,
                    out refDiv,
                    out num,
                    out areaNum,
                    out soundPower,
                    out bandWidth,
                    out tap,
                    out ntx);
            }
            return num.ToString();  
        }
        #endregion

        /// <summary>
        /// Transducer model setting (for HF and LF)
        /// </summary>
        public string TransducerSetupByModel
        {
            // Reading reports only Etr0's model, while writing applies the same number to Etr0 and
            // then to Etr1.
            get
            {
                return GetTransducerSetupByModel(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                // Each channel looks the number up in the table for its own sensor type. If the
                // channels differ in type, a number present in only one table changes only that
                // channel.
                SetTransducerSetupByModel(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
                SetTransducerSetupByModel(DllAccess.EtrDllAccess.EtrNumber.Etr1, value);
            }
        }

        /// <summary>
        /// Transducer model setting (for HF)
        /// </summary>
        public string TransducerSetupByModelHF
        {
            get
            {
                return GetTransducerSetupByModel(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetTransducerSetupByModel(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        /// <summary>
        /// Transducer model setting (for LF)
        /// </summary>
        public string TransducerSetupByModelLF
        {
            get
            {
                return GetTransducerSetupByModel(DllAccess.EtrDllAccess.EtrNumber.Etr1);
            }
            set
            {
                SetTransducerSetupByModel(DllAccess.EtrDllAccess.EtrNumber.Etr1, value);
            }
        }

        #region private method
        /// <summary>
        /// Function: GetTransducerDisplayOnlyModelFreqMax
        /// </summary>
        /// <param name="etrNo">etrNo</param>
        private string GetTransducerDisplayOnlyModelFreqMax(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            // For DFF3 channels, reads the model number through GetTransducerSetupByModel and
            // returns that model's stored Fmax divided by ten. The first EscGetXducer call only
            // decides whether the lookup runs. If it fails, if the number is not in
            // _TransducerModelListForDFF3, or if the channel is not DFF3, the result is "0", never
            // an empty string.
            bool getResult = false;
            short ntx;
            short num;
            short frequency;
            short areaNum;
            short soundPower;
            short bandWidth;
            short tap;
            short refDiv;
            short tmp;
            short fmax = 0;
            float fmax_khz;
            string etrSensorType;

            ///// analysis input
            if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr0)
            {
                etrSensorType = EtrSensorTypeA;
            }
            else
            {
                etrSensorType = EtrSensorTypeB;
            }

            if (etrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF3])
            {
                if (DllAccess.EtrDllAccess.EscGetXducer(
                    (int)etrNo,
                    out frequency,
                    out refDiv,
                    out num,
                    out areaNum,
                    out soundPower,
                    out bandWidth,
                    out tap,
                    out ntx) == 0)
                {
                    // GetTransducerSetupByModel makes a second EscGetXducer call, so the model
                    // number comes from that call and not from the num just read. A "0" result
                    // matches only a model whose Number is 0.
                    getResult = short.TryParse(GetTransducerSetupByModel(etrNo), out tmp);
                    if (getResult)
                    {
                        foreach (TransducerModelListForDFF3 temp in _TransducerModelListForDFF3)
                        {
                            if (temp.Number == tmp)
                            {
                                // Fmax is taken from the table as it is, with no clamp, the same
                                // value SetTransducerSetupByModel sends.
                                fmax = (short)temp.Fmax;
                                break;
                            }
                        }
                    }
                }
            }
            fmax_khz = fmax / 10f;
            return fmax_khz.ToString();  // xx.x
        }
        #endregion

        /// <summary>
        /// Transducer setting by model, display only (maximum value, for HF)
        /// </summary>
        public string TransducerDisplayOnlyModelFreqMaxHF
        {
            get
            {
                return GetTransducerDisplayOnlyModelFreqMax(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
        }

        /// <summary>
        /// Transducer setting by model, display only (maximum value, for LF)
        /// </summary>
        public string TransducerDisplayOnlyModelFreqMaxLF
        {
            get
            {
                return GetTransducerDisplayOnlyModelFreqMax(DllAccess.EtrDllAccess.EtrNumber.Etr1);
            }
        }

        #region private method
        /// <summary>
        /// Function: GetTransducerDisplayOnlyModelFreqMin
        /// </summary>
        /// <param name="etrNo">etrNo</param>
        private string GetTransducerDisplayOnlyModelFreqMin(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            // Uses the same lookup as the maximum display but returns the model's Fmin divided by
            // ten, and "0" when no DFF3 model matches.
            bool getResult = false;
            short ntx;
            short num;
            short frequency;
            short areaNum;
            short soundPower;
            short bandWidth;
            short tap;
            short refDiv;
            short tmp;
            short fmin = 0;
            float fmin_khz;
            string etrSensorType;

            ///// analysis input
            if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr0)
            {
                etrSensorType = EtrSensorTypeA;
            }
            else
            {
                etrSensorType = EtrSensorTypeB;
            }

            if (etrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF3])
            {
                if (DllAccess.EtrDllAccess.EscGetXducer(
                    (int)etrNo,
                    out frequency,
                    out refDiv,
                    out num,
                    out areaNum,
                    out soundPower,
                    out bandWidth,
                    out tap,
                    out ntx) == 0)
                {
                    getResult = short.TryParse(GetTransducerSetupByModel(etrNo), out tmp);
                    if (getResult)
                    {
                        foreach (TransducerModelListForDFF3 temp in _TransducerModelListForDFF3)
                        {
                            if (temp.Number == tmp)
                            {
                                fmin = (short)temp.Fmin;
                                break;
                            }
                        }
                    }
                }
            }

            fmin_khz = fmin / 10f;
            return fmin_khz.ToString();  // xx.x
        }
        #endregion
        
        /// <summary>
        /// Transducer setting by model, display only (miniximum value, for HF)
        /// </summary>
        public string TransducerDisplayOnlyModelFreqMinHF
        {
            get
            {
                return GetTransducerDisplayOnlyModelFreqMin(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
        }

        /// <summary>
        /// Transducer setting by model, display only (miniximum value, for LF)
        /// </summary>
        public string TransducerDisplayOnlyModelFreqMinLF
        {
            get
            {
                return GetTransducerDisplayOnlyModelFreqMin(DllAccess.EtrDllAccess.EtrNumber.Etr1);
            }
        }
        #region private method
        /// <summary>
        /// Function: SetTransducerSetupByTDID
        /// </summary>
        /// <param name="etrNo">etrNo</param>
        /// <param name="value">value</param>
        private void SetTransducerSetupByTDID(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            // Selects a transducer by its index in the TDID table and writes its preset frequency
            // and power. The index also goes in as the last EscSetXducer argument, the position
            // where the manual setters pass Esc_TRANSDUCER_NTX_None and which
            // GetTransducerSetupByTDID reads back as ntx. A parse failure, an index not below
            // TransducerMaxType or a failed read writes nothing.
            bool setResult = false;
            short ntx;
            short num;
            short frequency;
            short areaNum;
            short soundPower;
            short bandWidth;
            short tap;
            short refDiv;
            short tmp = 0;
            string etrSensorType;

            ///// analysis input
            if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr0)
            {
                etrSensorType = EtrSensorTypeA;
            }
            else
            {
                etrSensorType = EtrSensorTypeB;
            }

            if ((etrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF1]) ||
                (etrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF2]))
            {
                if (DllAccess.EtrDllAccess.EscGetXducer(
                    (int)etrNo,
                    out frequency,
                    out refDiv,
                    out num,
                    out areaNum,
                    out soundPower,
                    out bandWidth,
                    out tap,
                    out ntx) == 0)
                {
                    // The parsed value replaces the num that was just read and is checked against
                    // TransducerMaxType, the same count the TDID list property loops over.
                    setResult = short.TryParse(value, out num);
                    if (setResult && num < (int)DllAccess.EtrDllAccess.EscMaxTDIDNum.TransducerMaxType)
                    {
                        // Setting Frequency
                        frequency = (short)_TransducerTDIDListForDFF1[num].Frequency;
                        // Table power is divided by 100 with integer division, as in the manual
                        // power setter. DFF1 and DFF2 both use _TransducerTDIDListForDFF1 with the
                        // same frequency for either channel, and no fine-adjust window is sent.
                        soundPower = (short)(_TransducerTDIDListForDFF1[num].Power / 100);
                        DllAccess.EtrDllAccess.EscSetXducer(
                            (int)etrNo,
                            frequency,
                            (int)DllAccess.EtrDllAccess.EscREFDIV.Escrefdiv_Fix10,
                            ((int)DllAccess.EtrDllAccess.EscSetNum.Esc_Set_Without_Num << 8),
                            (int)DllAccess.EtrDllAccess.EscSetAreaNum.Esc_Set_Without_AreaNum,
                            soundPower,
                            (int)DllAccess.EtrDllAccess.EscTap.Esc_TAP0,
                            (int)DllAccess.EtrDllAccess.EscTVGType.Esc_TVG_None,
                            num);
                    }
                }
            }
            else if (etrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF3])
            {
                if (DllAccess.EtrDllAccess.EscGetXducer(
                    (int)etrNo,
                    out frequency,
                    out refDiv,
                    out num,
                    out areaNum,
                    out soundPower,
                    out bandWidth,
                    out tap,
                    out ntx) == 0)
                {
                    setResult = short.TryParse(value, out num);
                    if (setResult && num < (int)DllAccess.EtrDllAccess.EscMaxTDIDNum.TransducerMaxType)
                    {
                        // DFF3 entries hold separate H and L values: Etr0 takes FrequencyH, PowerH
                        // and QH, and Etr1 takes the L set.
                        if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr0)
                        {
                            frequency = (short)_TransducerTDIDListForDFF3[num].FrequencyH;
                            soundPower = (short)(_TransducerTDIDListForDFF3[num].PowerH / 100);
                            tmp = (short)_TransducerTDIDListForDFF3[num].QH;
                            // A Q of 0 is replaced with 1 because Q is a divisor below, and
                            // integer division by zero throws DivideByZeroException.
                            if (tmp == 0)
                            {
                                tmp = 1;  // for fail safe
                            }

                        }
                        else if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr1)
                        {
                            frequency = (short)_TransducerTDIDListForDFF3[num].FrequencyL;
                            soundPower = (short)(_TransducerTDIDListForDFF3[num].PowerL / 100);
                            tmp = (short)_TransducerTDIDListForDFF3[num].QL;
                            if (tmp == 0)
                            {
                                tmp = 1;  // for fail safe
                            }
                        }

                        DllAccess.EtrDllAccess.EscSetXducer(
                            (int)etrNo,
                            frequency,
                            (int)DllAccess.EtrDllAccess.EscREFDIV.Escrefdiv_Fix10,
                            ((int)DllAccess.EtrDllAccess.EscSetNum.Esc_Set_Without_Num << 8),
                            (int)DllAccess.EtrDllAccess.EscSetAreaNum.Esc_Set_Without_AreaNum,
                            soundPower,
                            (int)DllAccess.EtrDllAccess.EscTap.Esc_TAP0,
                            (int)DllAccess.EtrDllAccess.EscTVGType.Esc_TVG_None,
                            num);
                        
                        // The half-width here is frequency / (2 * Q) with integer division, so the
                        // whole window is about frequency / Q wide. Example: frequency 500 and Q
                        // 10 give 500 / 20 = 25 and the window 475..525. With Q 1 the half-width
                        // is 250 and the window is 250..750.
                        short addsubFreq;
                        short fmax;
                        short fmin;

                        // fmax and fmin calculation
                        addsubFreq = (short)(frequency / (2 * tmp));

                        fmax = (short)(frequency + addsubFreq);
                        fmin = (short)(frequency - addsubFreq);

                        // For Liner Lockup
                        inRangeAdjustFreq(ref fmax);
                        // Both edges are clamped the same way as the manual window, while the
                        // centre frequency is sent unclamped.
                        inRangeAdjustFreq(ref fmin);

                        //for DD fine adjust
                        DllAccess.EtrDllAccess.EscSetFreqFineAdjust(
                            (int)etrNo,
                            fmin,
                            fmax,
                            frequency);
                    }
                }
            }
        }
        
        /// <summary>
        /// Function: GetTransducerSetupByTDID
        /// </summary>
        /// <param name="etrNo">etrNo</param>
        private string GetTransducerSetupByTDID(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            // Returns the ntx value read from the device as a plain integer string, for any sensor
            // type, or an empty string if the read fails. GetTransducerDisplayOnlyTDIDFreqMax
            // parses this string back into a table index, so its format has to stay a bare number.
            short ntx;
            short num;
            short frequency;
            short areaNum;
            short soundPower;
            short bandWidth;
            short tap;
            short refDiv;
            
            ///// do process
            if (DllAccess.EtrDllAccess.EscGetXducer(
                (int)etrNo,
                out frequency,
                out refDiv,
                out num,
                out areaNum,
                out soundPower,
                out bandWidth,
                out tap,
                out ntx) == 0)
            {
                return ntx.ToString();  // xx
            }
            return string.Empty;
        }
        #endregion

        /// <summary>
        /// Transducer setting by TDID (for HF)
        /// </summary>
        public string TransducerSetupByTDIDHF
        {
            // Unlike the model setting, there is no combined property here, so the HF and LF
            // indices are set separately.
            get
            {
                return GetTransducerSetupByTDID(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetTransducerSetupByTDID(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        /// <summary>
        /// Transducer setting by TDID (for LF)
        /// </summary>
        public string TransducerSetupByTDIDLF
        {
            get
            {
                return GetTransducerSetupByTDID(DllAccess.EtrDllAccess.EtrNumber.Etr1);
            }
            set
            {
                SetTransducerSetupByTDID(DllAccess.EtrDllAccess.EtrNumber.Etr1, value);
            }
        }

        #region private method
        /// <summary>
        /// Function: GetTransducerDisplayOnlyTDIDFreqMax
        /// </summary>
        /// <param name="etrNo">etrNo</param>
        private string GetTransducerDisplayOnlyTDIDFreqMax(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            // Recomputes the upper window edge that SetTransducerSetupByTDID sends, for DFF3 only.
            // It reads the stored index back, takes this channel's H or L frequency and Q from the
            // table, and applies the same half-width and clamp. With FrequencyH 500 and QH 10 it
            // shows "52.5". It returns "0" when the channel is not DFF3, a read fails, or the
            // index is not below TransducerMaxType.
            bool getResult = false;
            short ntx;
            short num;
            short frequency;
            short areaNum;
            short soundPower;
            short bandWidth;
            short tap;
            short refDiv;
            short sensorId=0;
            short fmax = 0;
            short tmp = 0;
            float fmax_khz;
            string etrSensorType;

            ///// analysis input
            if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr0)
            {
                etrSensorType = EtrSensorTypeA;
            }
            else
            {
                etrSensorType = EtrSensorTypeB;
            }

            if (etrSensorType == EtrSensorTypeStatus[(int)DllAccess.EtrDllAccess.EscSensorType.DFF3])
            {
                if (DllAccess.EtrDllAccess.EscGetXducer(
                    (int)etrNo,
                    out frequency,
                    out refDiv,
                    out num,
                    out areaNum,
                    out soundPower,
                    out bandWidth,
                    out tap,
                    out ntx) == 0)
                {
                    // The index comes from GetTransducerSetupByTDID. An empty string from a failed
                    // read makes TryParse fail, and the result stays "0".
                    getResult = short.TryParse(GetTransducerSetupByTDID(etrNo), out sensorId);
                    if (getResult && sensorId < (int)DllAccess.EtrDllAccess.EscMaxTDIDNum.TransducerMaxType)
                    {
                        if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr0)
                        {
                            frequency = (short)_TransducerTDIDListForDFF3[sensorId].FrequencyH;
                            soundPower = (short)(_TransducerTDIDListForDFF3[sensorId].PowerH / 100);
                            tmp = (short)_TransducerTDIDListForDFF3[sensorId].QH;
                            if (tmp == 0)
                            {
                                tmp = 1;  // for fail safe
                            }

                        }
                        else if (etrNo == DllAccess.EtrDllAccess.EtrNumber.Etr1)
                        {
                            frequency = (short)_TransducerTDIDListForDFF3[sensorId].FrequencyL;
                            soundPower = (short)(_TransducerTDIDListForDFF3[sensorId].PowerL / 100);
                            tmp = (short)_TransducerTDIDListForDFF3[sensorId].QL;
                            if (tmp == 0)
                            {
                                tmp = 1;  // for fail safe
                            }
                        }

                        // This has to match SetTransducerSetupByTDID. Changing the Q handling or
                        // the divisor in only one place would make the displayed edge differ from
                        // the one that was sent.
                        short addsubFreq;

                        // fmax and fmin calculation
                        addsubFreq = (short)(frequency / (2 * tmp));

                        fmax = (short)(frequency + addsubFreq);

                        // For Liner Lockup
                        inRangeAdjustFreq(ref fmax);
                    }
                }
            }

            // Clamped results show as the limits, so 2200 displays as "220".
            fmax_khz = fmax / 10f;
            return fmax_khz.ToString();  // xx.x
        }
        #endregion

        /// <summary>
        /// Transducer setting by TDID, display only (maximum value, for HF)
        /// </summary>
        public string TransducerDisplayOnlyTDIDFreqMaxHF
        {
            get
            {
                return GetTransducerDisplayOnlyTDIDFreqMax(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
        }

        /// <summary>
        /// Transducer setting by TDID, display only (maximum value, for LF)
        /// </summary>
        public string TransducerDisplayOnlyTDIDFreqMaxLF
        {
            get
            {
                return GetTransducerDisplayOnlyTDIDFreqMax(DllAccess.EtrDllAccess.EtrNumber.Etr1);
            }
        }
    }
}
