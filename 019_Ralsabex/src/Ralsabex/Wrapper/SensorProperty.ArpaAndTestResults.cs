/*
 * Exposes radar and ARPA settings as string properties of SensorProperty, turning the numbers
 * returned by DllAccess.RadarDllAccess calls into text and parsing text back into numbers for the
 * matching set calls. Every DLL call passes 0 as its first argument, except FAR21X7HeadingB, which
 * passes 1. Getters return an empty string when a call reports a non-zero result or a value has no
 * table entry, and most setters do nothing when the text does not parse. Many properties branch on
 * whether RadarSensorTypeA equals RadarSensorTypeString[2]. On that branch several settings share
 * one grouped call, so the setter reads the whole group, replaces one field and writes the group
 * back; other sensor types use a single-value call. Enumerated settings are passed as entries of
 * string tables, with the entry's index as the numeric value, and the last properties only hold
 * strings in backing fields.
 */
using System;
using System.Linq;
using System.Text;
using BradeZo.Framework;
using System.Net;
using System.Globalization;

namespace Ralsabex.Wrapper
{
    /// <summary>
    /// <para>レーダー情報の取得・指示を行います。</para>
    /// </summary>
    partial class SensorProperty
    {
        #region public プロパティ

        /// <summary>
        /// ARPA-XAPAのみ使用可能
        /// センサー接続状態Aの15mレンジ用感度可変可能感度最高値[dB]情報を返します。
        /// </summary>
        public string XError15nm
        {
            get
            {
                // Uses 0-based preset slot 9 through the generic preset calls. ArpaPreset numbers
                // slots from 1, so its "10;x" reads and writes this same value.
                int preset = 9; ushort xError15nm;
                // Any non-zero return from the DLL counts as failure and is shown as an empty
                // string, never as a default number.
                if (DllAccess.RadarDllAccess.RmcGetArpaPreset(0, ref preset, out xError15nm) != 0)
                {
                    return string.Empty;
                }
                return xError15nm.ToString();
            }
            set
            {
                bool result = false;
                int preset = 9;
                ushort xError15nm;
                // Text that is not a whole number from 0 to 65535, such as "-1" or "70000", fails
                // TryParse and the setter returns without calling the DLL. The return code of the
                // set call is not checked.
                result = ushort.TryParse(value, out xError15nm);
                if (result)
                {
                    DllAccess.RadarDllAccess.RmcSetArpaPreset(0, preset, xError15nm);
                }
            }
        }

        /// <summary>
        /// ARPA-XAPAのみ使用可能
        /// センサー接続状態Aの感度手動設定時のFEmin[dB]情報を返します。
        /// </summary>
        public string MagFeMinOut
        {
            get
            {
                // Works like XError15nm but on preset slot 57, which ArpaPreset addresses as
                // "58;x".
                int preset = 57; ushort magFeMinOut;
                if (DllAccess.RadarDllAccess.RmcGetArpaPreset(0, ref preset, out magFeMinOut) != 0)
                {
                    return string.Empty;
                }
                return magFeMinOut.ToString();
            }
            set
            {
                bool result = false;
                int preset = 57;
                ushort magFeMinOut;
                // Only text that parses as a ushort reaches the DLL; the write replaces slot 57
                // alone and leaves all other preset slots as they are.
                result = ushort.TryParse(value, out magFeMinOut);
                if (result)
                {
                    DllAccess.RadarDllAccess.RmcSetArpaPreset(0, preset, magFeMinOut);
                }
            }
        }

        /// <summary>
        /// ARPA-XAPA,FAR21X7のみ使用可能
        /// センサー接続状態Aのトラッキングゲート[m]情報を返します。
        /// </summary>
        public string ArpaGateSize
        {
            get
            {
                // On the RadarSensorTypeString[2] branch, the gate size is the first of seven
                // values that RmcGetArpaPursuit returns together, so the other six are read and
                // discarded. Other sensor types have their own gate-size call.
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    ushort gateSize, correlationCount, lostCount, maxSpeed, trackingMode, vectorStartTimeScan, nVectorStartTimeScan;
                    if (DllAccess.RadarDllAccess.RmcGetArpaPursuit(0, out gateSize, out correlationCount, out lostCount, out maxSpeed, out trackingMode, out vectorStartTimeScan, out nVectorStartTimeScan) != 0)
                    {
                        return string.Empty;
                    }
                    return gateSize.ToString();
                }
                else
                {
                    ushort gateSize;
                    if (DllAccess.RadarDllAccess.RmcGetArpaGateSize(0, out gateSize) != 0)
                    {
                        return string.Empty;
                    }
                    return gateSize.ToString();
                }
            }
            set
            {
                bool result = false;
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    ushort gateSize, correlationCount, lostCount, maxSpeed, trackingMode, vectorStartTimeScan, nVectorStartTimeScan;
                    // Read-modify-write: the whole pursuit group is read first so the six fields
                    // not being changed are written back as they were. If that read fails, nothing
                    // is written. For example, if the correlation count is 3 and the lost count is
                    // 5, assigning "20" sends gate size 20 with 3 and 5 unchanged.
                    if (DllAccess.RadarDllAccess.RmcGetArpaPursuit(0, out gateSize, out correlationCount, out lostCount, out maxSpeed, out trackingMode, out vectorStartTimeScan, out nVectorStartTimeScan) == 0)
                    {
                        // TryParse sets gateSize to 0 when it fails, so the value read from the
                        // DLL is lost at that point. The write is therefore guarded by the parse
                        // result.
                        result = ushort.TryParse(value, out gateSize);
                        if (result)
                        {
                            DllAccess.RadarDllAccess.RmcSetArpaPursuit(0, gateSize, correlationCount, lostCount, maxSpeed, trackingMode, vectorStartTimeScan, nVectorStartTimeScan);
                        }
                    }
                }
                else
                {
                    // Other sensor types set the gate size alone, with no need to read the current
                    // value first.
                    ushort gateSize;
                    result = ushort.TryParse(value, out gateSize);
                    if (result)
                    {
                        DllAccess.RadarDllAccess.RmcSetArpaGateSize(0, gateSize);
                    }
                }
            }
        }

        /// <summary>
        /// ARPA-XAPA,FAR21X7のみ使用可能
        /// センサー接続状態Aの追尾性能[度]情報を返します。
        /// </summary>
        public string ArpaFilterRespons
        {
            get
            {
                // On this branch the value shown as filter response is the second pursuit field,
                // the correlation count. Other sensor types read a separate filter-response value.
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    ushort gateSize, correlationCount, lostCount, maxSpeed, trackingMode, vectorStartTimeScan, nVectorStartTimeScan;
                    if (DllAccess.RadarDllAccess.RmcGetArpaPursuit(0, out gateSize, out correlationCount, out lostCount, out maxSpeed, out trackingMode, out vectorStartTimeScan, out nVectorStartTimeScan) != 0)
                    {
                        return string.Empty;
                    }
                    return correlationCount.ToString();
                }
                else
                {
                    ushort filterRespons;
                    if (DllAccess.RadarDllAccess.RmcGetArpaFilterRespons(0, out filterRespons) != 0)
                    {
                        return string.Empty;
                    }
                    return filterRespons.ToString();
                }
            }
            set
            {
                bool result = false;
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    ushort gateSize, correlationCount, lostCount, maxSpeed, trackingMode, vectorStartTimeScan, nVectorStartTimeScan;
                    // Same read-modify-write as ArpaGateSize, replacing only the second pursuit
                    // field.
                    if (DllAccess.RadarDllAccess.RmcGetArpaPursuit(0, out gateSize, out correlationCount, out lostCount, out maxSpeed, out trackingMode, out vectorStartTimeScan, out nVectorStartTimeScan) == 0)
                    {
                        result = ushort.TryParse(value, out correlationCount);
                        if (result)
                        {
                            DllAccess.RadarDllAccess.RmcSetArpaPursuit(0, gateSize, correlationCount, lostCount, maxSpeed, trackingMode, vectorStartTimeScan, nVectorStartTimeScan);
                        }
                    }
                }
                else
                {
                    ushort filterRespons;
                    // Other sensor types write the filter response on its own; a failed parse
                    // skips the call.
                    result = ushort.TryParse(value, out filterRespons);
                    if (result)
                    {
                        DllAccess.RadarDllAccess.RmcSetArpaFilterRespons(0, filterRespons);
                    }
                }
            }
        }

        /// <summary>
        /// ARPA-XAPA,FAR21X7のみ使用可能
        /// センサー接続状態Aのロスト回数[回]情報を返します。
        /// </summary>
        public string ArpaLostCount
        {
            get
            {
                // The lost count is the third pursuit field on the grouped branch, and has a
                // single-value call otherwise.
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    ushort gateSize, correlationCount, lostCount, maxSpeed, trackingMode, vectorStartTimeScan, nVectorStartTimeScan;
                    if (DllAccess.RadarDllAccess.RmcGetArpaPursuit(0, out gateSize, out correlationCount, out lostCount, out maxSpeed, out trackingMode, out vectorStartTimeScan, out nVectorStartTimeScan) != 0)
                    {
                        return string.Empty;
                    }
                    return lostCount.ToString();
                }
                else
                {
                    ushort lostCount;
                    if (DllAccess.RadarDllAccess.RmcGetArpaLostCount(0, out lostCount) != 0)
                    {
                        return string.Empty;
                    }
                    return lostCount.ToString();
                }
            }
            set
            {
                bool result = false;
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    ushort gateSize, correlationCount, lostCount, maxSpeed, trackingMode, vectorStartTimeScan, nVectorStartTimeScan;
                    // Same read-modify-write pattern; only the third of the seven pursuit fields
                    // changes.
                    if (DllAccess.RadarDllAccess.RmcGetArpaPursuit(0, out gateSize, out correlationCount, out lostCount, out maxSpeed, out trackingMode, out vectorStartTimeScan, out nVectorStartTimeScan) == 0)
                    {
                        result = ushort.TryParse(value, out lostCount);
                        if (result)
                        {
                            DllAccess.RadarDllAccess.RmcSetArpaPursuit(0, gateSize, correlationCount, lostCount, maxSpeed, trackingMode, vectorStartTimeScan, nVectorStartTimeScan);
                        }
                    }
                }
                else
                {
                    ushort lostCount;
                    result = ushort.TryParse(value, out lostCount);
                    if (result)
                    {
                        DllAccess.RadarDllAccess.RmcSetArpaLostCount(0, lostCount);
                    }
                }
            }
        }

        /// <summary>
        /// ARPA-XAPA,FAR21X7のみ使用可能
        /// センサー接続状態Aの最大目標速度[kt]情報を返します。
        /// </summary>
        public string ArpaMaxSpeed
        {
            get
            {
                // The maximum speed is the fourth pursuit field on the grouped branch, and has a
                // single-value call otherwise.
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    ushort gateSize, correlationCount, lostCount, maxSpeed, trackingMode, vectorStartTimeScan, nVectorStartTimeScan;
                    if (DllAccess.RadarDllAccess.RmcGetArpaPursuit(0, out gateSize, out correlationCount, out lostCount, out maxSpeed, out trackingMode, out vectorStartTimeScan, out nVectorStartTimeScan) != 0)
                    {
                        return string.Empty;
                    }
                    return maxSpeed.ToString();
                }
                else
                {
                    ushort maxSpeed;
                    if (DllAccess.RadarDllAccess.RmcGetArpaMaxSpeed(0, out maxSpeed) != 0)
                    {
                        return string.Empty;
                    }
                    return maxSpeed.ToString();
                }
            }
            set
            {
                bool result = false;
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    ushort gateSize, correlationCount, lostCount, maxSpeed, trackingMode, vectorStartTimeScan, nVectorStartTimeScan;
                    // Same read-modify-write pattern; only the fourth pursuit field is replaced
                    // before the group is written back.
                    if (DllAccess.RadarDllAccess.RmcGetArpaPursuit(0, out gateSize, out correlationCount, out lostCount, out maxSpeed, out trackingMode, out vectorStartTimeScan, out nVectorStartTimeScan) == 0)
                    {
                        result = ushort.TryParse(value, out maxSpeed);
                        if (result)
                        {
                            DllAccess.RadarDllAccess.RmcSetArpaPursuit(0, gateSize, correlationCount, lostCount, maxSpeed, trackingMode, vectorStartTimeScan, nVectorStartTimeScan);
                        }
                    }
                }
                else
                {
                    ushort maxSpeed;
                    result = ushort.TryParse(value, out maxSpeed);
                    if (result)
                    {
                        DllAccess.RadarDllAccess.RmcSetArpaMaxSpeed(0, maxSpeed);
                    }
                }
            }
        }

        /// <summary>
        /// ARPA-XAPA,FAR21X7のみ使用可能
        /// センサー接続状態Aの追尾トラッキング状態情報を返します。
        /// </summary>
        public string ArpaTrackingMode
        {
            get
            {
                // On the grouped branch, the tracking mode is the fifth pursuit field and passes
                // through as a plain number.
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    ushort gateSize, correlationCount, lostCount, maxSpeed, trackingMode, vectorStartTimeScan, nVectorStartTimeScan;
                    if (DllAccess.RadarDllAccess.RmcGetArpaPursuit(0, out gateSize, out correlationCount, out lostCount, out maxSpeed, out trackingMode, out vectorStartTimeScan, out nVectorStartTimeScan) != 0)
                    {
                        return string.Empty;
                    }

                    return trackingMode.ToString();
                }
                else
                {
                    // Other sensor types have no single tracking-mode value. The mode is stored as
                    // two preset slots, 64 and 59, which are read in that order and combined into
                    // one code.
                    int preset;
                    ushort ret;
                    ushort high = 0;
                    ushort low = 0;

                    preset = 64;
                    if (DllAccess.RadarDllAccess.RmcGetArpaPreset(0, ref preset, out high) != 0)
                    {
                        return string.Empty;
                    }

                    preset = 59;
                    if (DllAccess.RadarDllAccess.RmcGetArpaPreset(0, ref preset, out low) != 0)
                    {
                        return string.Empty;
                    }

                    // Pairs of (slot 64, slot 59) map to codes as follows: (0,0)→0, (1,1)→1,
                    // (1,2)→2, (0,1)→3. Any other pair, such as (1,0), has no code and gives an
                    // empty string.
                    if ((high == 0) && (low == 0))
                    {
                        ret = 0;
                    }
                    else if ((high == 1) && (low == 1))
                    {
                        ret = 1;
                    }
                    else if ((high == 1) && (low == 2))
                    {
                        ret = 2;
                    }
                    else if ((high == 0) && (low == 1))
                    {
                        ret = 3;
                    }
                    else
                    {
                        return string.Empty;
                    }

                    return ret.ToString();
                }
            }
            set
            {
                bool result = false;
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    ushort gateSize, correlationCount, lostCount, maxSpeed, trackingMode, vectorStartTimeScan, nVectorStartTimeScan;
                    // On the grouped branch, the new mode replaces the fifth pursuit field; the
                    // rest of the group is written back as read.
                    if (DllAccess.RadarDllAccess.RmcGetArpaPursuit(0, out gateSize, out correlationCount, out lostCount, out maxSpeed, out trackingMode, out vectorStartTimeScan, out nVectorStartTimeScan) == 0)
                    {
                        result = ushort.TryParse(value, out trackingMode);
                        if (result)
                        {
                            DllAccess.RadarDllAccess.RmcSetArpaPursuit(0, gateSize, correlationCount, lostCount, maxSpeed, trackingMode, vectorStartTimeScan, nVectorStartTimeScan);
                        }
                    }
                }
                else
                {
                    int preset;
                    ushort ret;
                    ushort high = 0;
                    ushort low = 0;

                    // The setter applies the reverse of the getter's table. Writing "2" stores 1
                    // in slot 64 and 2 in slot 59, so reading back gives "2" again.
                    result = ushort.TryParse(value, out ret);

                    if (result)
                    {
                        if (ret == 0)
                        {
                            high = 0;
                            low = 0;
                        }
                        else if (ret == 1)
                        {
                            high = 1;
                            low = 1;
                        }
                        else if (ret == 2)
                        {
                            high = 1;
                            low = 2;
                        }
                        else if (ret == 3)
                        {
                            high = 0;
                            low = 1;
                        }

                        // Slot 64 is written before slot 59. These are two separate calls, and
                        // neither return code is checked.
                        preset = 64;
                        DllAccess.RadarDllAccess.RmcSetArpaPreset(0, preset, high);

                        preset = 59;
                        DllAccess.RadarDllAccess.RmcSetArpaPreset(0, preset, low);
                    }
                }
            }
        }

        /// <summary>
        /// ARPA-XAPAのみ使用可能
        /// センサー接続状態Aのベクトル相対値算出間隔情報を返します。
        /// </summary>
        public string ArpaTimeVector
        {
            get
            {
                // Of the two values returned, only the second, the automatic time vector, is
                // shown. The first is read but not used.
                ushort timeVector, automaticTimeVector;
                if (DllAccess.RadarDllAccess.RmcGetArpaTimeVector(0, out timeVector, out automaticTimeVector) != 0)
                {
                    return string.Empty;
                }
                return automaticTimeVector.ToString();
            }
            set
            {
                bool result = false;
                ushort automaticTimeVector;
                result = ushort.TryParse(value, out automaticTimeVector);
                if (result)
                {
                    // The first time-vector argument is sent as 0 rather than read back, so every
                    // successful set also writes 0 to that first value.
                    DllAccess.RadarDllAccess.RmcSetArpaTimeVector(0, 0, automaticTimeVector);
                }
            }
        }

        /// <summary>
        /// ARPA-XAPA,FAR21X7のみ使用可能
        /// センサー接続状態Aの物標トラッキングベース情報を返します。
        /// </summary>
        public string ArpaTrackingBase
        {
            get
            {
                // There is no sensor-type branch here. The tracking base is the last of six
                // display-mode values returned together.
                ushort trueVectorMode, trueVectorBase, aftingControl, auto, forcing, trackingBase;
                if (DllAccess.RadarDllAccess.RmcGetArpaDispMode(0, out trueVectorMode, out trueVectorBase, out aftingControl, out auto, out forcing, out trackingBase) != 0)
                {
                    return string.Empty;
                }
                return trackingBase.ToString();
            }
            set
            {
                bool result = false;
                ushort trueVectorMode, trueVectorBase, aftingControl, auto, forcing, trackingBase = 0;
                // Read-modify-write of the display-mode group keeps the other five values as they
                // are. If the read fails, nothing is written.
                if (DllAccess.RadarDllAccess.RmcGetArpaDispMode(0, out trueVectorMode, out trueVectorBase, out aftingControl, out auto, out forcing, out trackingBase) == 0)
                {
                    result = ushort.TryParse(value, out trackingBase);
                    if (result)
                    {
                        DllAccess.RadarDllAccess.RmcSetArpaDispMode(0, trueVectorMode, trueVectorBase, aftingControl, auto, forcing, trackingBase);
                    }
                }
            }
        }

        /// <summary>
        /// ARPAエコー検出の検出レベル情報を返します。
        /// </summary>
        public string ArpaEchoDetectionLevel
        {
            get
            {
                // Echo detection exists only on the RadarSensorTypeString[2] branch. For any other
                // sensor type the getter returns an empty string and the setter does nothing.
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    ushort detection, detectionLevel, detectionSize;
                    if (DllAccess.RadarDllAccess.RmcGetArpaDetect(0, out detection, out detectionLevel, out detectionSize) != 0)
                    {
                        return string.Empty;
                    }
                    return detectionLevel.ToString();
                }
                return string.Empty;
            }
            set
            {
                bool result = false;
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    ushort detection, detectionLevel, detectionSize;
                    if (DllAccess.RadarDllAccess.RmcGetArpaDetect(0, out detection, out detectionLevel, out detectionSize) == 0)
                    {
                        result = ushort.TryParse(value, out detectionLevel);
                        if (result)
                        {
                            // The first detection argument is always sent as the constant 16
                            // instead of the value just read. Level and size come from the
                            // read-modify-write.
                            DllAccess.RadarDllAccess.RmcSetArpaDetect(0, 16, detectionLevel, detectionSize);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ARPAエコー検出の検出サイズ情報を返します。
        /// </summary>
        public string ArpaEchoDetectionSize
        {
            get
            {
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    ushort detection, detectionLevel, detectionSize;
                    // Reads the same detect group as ArpaEchoDetectionLevel and returns its third
                    // value.
                    if (DllAccess.RadarDllAccess.RmcGetArpaDetect(0, out detection, out detectionLevel, out detectionSize) != 0)
                    {
                        return string.Empty;
                    }
                    return detectionSize.ToString();
                }
                return string.Empty;
            }
            set
            {
                bool result = false;
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    ushort detection, detectionLevel, detectionSize;
                    if (DllAccess.RadarDllAccess.RmcGetArpaDetect(0, out detection, out detectionLevel, out detectionSize) == 0)
                    {
                        // Same pattern as ArpaEchoDetectionLevel, but replaces the size and keeps
                        // the level; the constant 16 is sent again.
                        result = ushort.TryParse(value, out detectionSize);
                        if (result)
                        {
                            DllAccess.RadarDllAccess.RmcSetArpaDetect(0, 16, detectionLevel, detectionSize);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 陸地検出サイズ情報を返します。
        /// また情報を設定します。
        /// </summary>
        public string ArpaLandDetectionSize
        {
            get
            {
                // On the grouped branch, the land size is the first of four acquisition values
                // from RmcGetArpaCatch. Other sensor types have a dedicated land-size call.
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    ushort landSize, correlactionCount, erasureCount, gateSize;
                    if (DllAccess.RadarDllAccess.RmcGetArpaCatch(0, out landSize, out correlactionCount, out erasureCount, out gateSize) != 0)
                    {
                        return string.Empty;
                    }
                    return landSize.ToString();
                }
                else
                {
                    ushort landSize;
                    if (DllAccess.RadarDllAccess.RmcGetArpaLandSize(0, out landSize) != 0)
                    {
                        return string.Empty;
                    }
                    return landSize.ToString();
                }
            }
            set
            {
                bool result = false;
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    ushort landSize, correlactionCount, erasureCount, gateSize;
                    // Read-modify-write of the catch group, so the correlation count, erasure
                    // count and gate are written back unchanged.
                    if (DllAccess.RadarDllAccess.RmcGetArpaCatch(0, out landSize, out correlactionCount, out erasureCount, out gateSize) == 0)
                    {
                        result = ushort.TryParse(value, out landSize);
                        if (result)
                        {
                            DllAccess.RadarDllAccess.RmcSetArpaCatch(0, landSize, correlactionCount, erasureCount, gateSize);
                        }
                    }
                }
                else
                {
                    ushort landSize;
                    result = ushort.TryParse(value, out landSize);
                    if (result)
                    {
                        DllAccess.RadarDllAccess.RmcSetArpaLandSize(0, landSize);
                    }
                }
            }
        }

        /// <summary>
        /// ARPA物標捕捉の相関回数情報を返します。
        /// </summary>
        public string ArpaAcquisitionCorrelationCount
        {
            get
            {
                // The acquisition correlation count is the second catch field and exists only on
                // the grouped branch. Do not confuse it with the pursuit-group correlation count
                // shown by ArpaFilterRespons.
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    ushort landSize, correlactionCount, erasureCount, gateSize;
                    if (DllAccess.RadarDllAccess.RmcGetArpaCatch(0, out landSize, out correlactionCount, out erasureCount, out gateSize) != 0)
                    {
                        return string.Empty;
                    }
                    return correlactionCount.ToString();
                }
                return string.Empty;
            }
            set
            {
                bool result = false;
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    ushort landSize, correlactionCount, erasureCount, gateSize;
                    // Replaces only the second catch field; if the catch read fails, nothing is
                    // written.
                    if (DllAccess.RadarDllAccess.RmcGetArpaCatch(0, out landSize, out correlactionCount, out erasureCount, out gateSize) == 0)
                    {
                        result = ushort.TryParse(value, out correlactionCount);
                        if (result)
                        {
                            DllAccess.RadarDllAccess.RmcSetArpaCatch(0, landSize, correlactionCount, erasureCount, gateSize);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ARPA物標消去の相関回数情報を返します。
        /// </summary>
        public string ArpaAcquisitionErasureCount
        {
            get
            {
                // The erasure count is the third catch field, available only on the grouped
                // branch.
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    ushort landSize, correlactionCount, erasureCount, gateSize;
                    if (DllAccess.RadarDllAccess.RmcGetArpaCatch(0, out landSize, out correlactionCount, out erasureCount, out gateSize) != 0)
                    {
                        return string.Empty;
                    }
                    return erasureCount.ToString();
                }
                return string.Empty;
            }
            set
            {
                bool result = false;
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    ushort landSize, correlactionCount, erasureCount, gateSize;
                    // Same read-modify-write, replacing the third catch field.
                    if (DllAccess.RadarDllAccess.RmcGetArpaCatch(0, out landSize, out correlactionCount, out erasureCount, out gateSize) == 0)
                    {
                        result = ushort.TryParse(value, out erasureCount);
                        if (result)
                        {
                            DllAccess.RadarDllAccess.RmcSetArpaCatch(0, landSize, correlactionCount, erasureCount, gateSize);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ARPA物標捕捉のゲート情報を返します。
        /// </summary>
        public string ArpaAcquisitionGate
        {
            get
            {
                // The acquisition gate is the fourth catch field. It is separate from the pursuit
                // gate shown by ArpaGateSize.
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    ushort landSize, correlactionCount, erasureCount, gateSize;
                    if (DllAccess.RadarDllAccess.RmcGetArpaCatch(0, out landSize, out correlactionCount, out erasureCount, out gateSize) != 0)
                    {
                        return string.Empty;
                    }
                    return gateSize.ToString();
                }
                return string.Empty;
            }
            set
            {
                bool result = false;
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    ushort landSize, correlactionCount, erasureCount, gateSize;
                    // Same read-modify-write, replacing the fourth catch field.
                    if (DllAccess.RadarDllAccess.RmcGetArpaCatch(0, out landSize, out correlactionCount, out erasureCount, out gateSize) == 0)
                    {
                        result = ushort.TryParse(value, out gateSize);
                        if (result)
                        {
                            DllAccess.RadarDllAccess.RmcSetArpaCatch(0, landSize, correlactionCount, erasureCount, gateSize);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 開始時刻スキャン情報を返します。
        /// </summary>
        public string ArpaVectorStartTimeScan
        {
            get
            {
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    ushort gateSize, correlationCount, lostCount, maxSpeed, trackingMode, vectorStartTimeScan, nVectorStartTimeScan;
                    if (DllAccess.RadarDllAccess.RmcGetArpaPursuit(0,
                        out gateSize, 
                        out correlationCount, 
                        out lostCount, 
                        out maxSpeed, 
                        out trackingMode, 
                        out vectorStartTimeScan, 
                        out nVectorStartTimeScan) != 0)
                    {
                        return string.Empty;
                    }

                    // The sixth pursuit field is an index into ArpaVectorStartTimeScanString. An
                    // index past the end of the table gives an empty string instead of an
                    // exception.
                    if (vectorStartTimeScan >= ArpaVectorStartTimeScanString.Length)
                    {
                        return string.Empty;
                    }

                    // The result has the form "<name>;<count>". The name is the table entry and
                    // the count is the seventh pursuit field, so index 1 with count 3 gives the
                    // table's second entry followed by ";3".
                    return ArpaVectorStartTimeScanString[vectorStartTimeScan] + ";" + nVectorStartTimeScan.ToString();
                }
                return string.Empty;
            }
            set
            {
                bool result = false;
                bool r2 = false;
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    ushort gateSize, correlationCount, lostCount, maxSpeed, trackingMode, vectorStartTimeScan, nVectorStartTimeScan;
                    ushort tmp1 = 0;
                    nVectorStartTimeScan = 0;
                    if (DllAccess.RadarDllAccess.RmcGetArpaPursuit(0, out gateSize, out correlationCount, out lostCount, out maxSpeed, out trackingMode, out vectorStartTimeScan, out nVectorStartTimeScan) == 0)
                    {
                        // Input uses the same "<name>;<count>" form. The name is found by exact,
                        // case-sensitive comparison, and its position in the table is the number
                        // sent.
                        string[] tmps = value.Split(';');
                        foreach (string tmpPara in ArpaVectorStartTimeScanString)
                        {
                            if (tmps[0] == tmpPara)
                            {
                                result = true;
                                break;
                            }
                            // tmp1 counts the entries passed, so when the loop breaks it holds the
                            // index of the match. If no entry matches, result stays false and
                            // nothing is written.
                            tmp1++;
                        }
                        if (result)
                        {
                            r2 = ushort.TryParse(tmps[1], out nVectorStartTimeScan);
                            if (r2)
                            {
                                // Only the last two pursuit fields change; the other five go back
                                // exactly as they were read.
                                DllAccess.RadarDllAccess.RmcSetArpaPursuit(0, gateSize, correlationCount, lostCount, maxSpeed, trackingMode, tmp1, nVectorStartTimeScan);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// あらかじめ登録されたプリセットを表示・設定します。
        /// </summary>
        public string ArpaPreset
        {
            get
            {
                int preset = -1;
                ushort parameter;
                if (DllAccess.RadarDllAccess.RmcGetArpaPreset(0, ref preset, out parameter) != 0)
                {
                    return string.Empty;
                }
                preset++;
                return preset.ToString() + ";" + parameter.ToString();
            }
            set
            {
                bool result = false;
                int preset;
                ushort parameter;
                string[] PresetTemp = value.Split(';');

                if (!string.IsNullOrEmpty(PresetTemp[0]))
                {
                    //プリセット
                    result = int.TryParse(PresetTemp[0], out preset);// preset range is 1-100
                    // Zero, negative numbers, numbers above 100 and text that is not a number are
                    // all rejected before the second field is looked at.
                    if (result && (0 < preset) && (preset <= 100))
                    {
                        if (!string.IsNullOrEmpty(PresetTemp[1]))
                        {
                            //パラメータ
                            result = ushort.TryParse(PresetTemp[1], out parameter);
                            if (result)
                            {
                                // Changes the 1-based number into the 0-based slot index that the
                                // other preset calls in this file use, such as 9 and 57.
                                preset--;
                                DllAccess.RadarDllAccess.RmcSetArpaPreset(0, preset, parameter);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// あらかじめ登録されたプリセットを返却またはプリセットリストを送信要求をします。
        /// </summary>
        public string ArpaPresetList
        {
            get
            {
                int preset;
                ushort parameter;
                StringBuilder str = new StringBuilder();
                // Walks slots 0 to 99 and joins their values with ';'. A separator is added before
                // every slot after the first, whether or not that slot was read, so a failed read
                // leaves an empty field and positions stay aligned. The result always has 99
                // separators, such as "4;;7;..." when slot 1 cannot be read.
                for (int i = 0; i < 100; i++)
                {
                    preset = i;
                    if (preset != 0)
                    {
                        str.Append(";");
                    }
                    if (DllAccess.RadarDllAccess.RmcGetArpaPreset(0, ref preset, out parameter) == 0)
                    {
                        str.Append(parameter.ToString());
                    }
                }
                return str.ToString();
            }
            set
            {
                // Fields match slots by position from 0, so the first field writes slot 0. Empty
                // or non-numeric fields are skipped and leave their slot unchanged, and fields
                // after the hundredth are ignored. The getter's output can therefore be passed
                // back in with the same meaning.
                string[] PresetTemp = value.Split(';');
                for (int i = 0; i < PresetTemp.Length; i++)
                {
                    if (i >= 100)
                    {
                        break;
                    }
                    ushort parameter;
                    if (ushort.TryParse(PresetTemp[i], out parameter))
                    {
                        DllAccess.RadarDllAccess.RmcSetArpaPreset(0, i, parameter);
                    }
                }
            }
        }

        /// <summary>
        /// デモ・エコー状態情報を返却します。
        /// </summary>
        public string DemoEcho
        {
            get
            {
                ushort demoEcho;
                if (DllAccess.RadarDllAccess.RmcGetDemoEcho(0, out demoEcho) != 0)
                {
                    return string.Empty;
                }
                // The DLL value is an index into DemoEchoStatusString. If it is out of range, the
                // getter returns an empty string and leaves _DemoEcho as it was.
                if (demoEcho >= DemoEchoStatusString.Length)
                {
                    return string.Empty;
                }

                // _DemoEcho keeps the last value that was read successfully here or sent by the
                // setter.
                _DemoEcho = demoEcho;

                return DemoEchoStatusString[demoEcho];
            }
            set
            {
                bool result = false;
                ushort i = 0;
                // Reverse lookup: the exact text is searched for in DemoEchoStatusString, and its
                // index is sent. Unknown text changes neither the device nor _DemoEcho.
                foreach (string tmpPara in DemoEchoStatusString)
                {
                    if (value == tmpPara)
                    {
                        result = true;
                        break;
                    }
                    i++;
                }
                if (result)
                {
                    DllAccess.RadarDllAccess.RmcSetDemoEcho(0, i);
                    // _DemoEcho is updated after the write without checking the result of the set
                    // call.
                    _DemoEcho = i;
                }
            }
        }

        /// <summary>
        /// アンテナの回転周期の情報を設定します。
        /// </summary>
        public string AntennaRotationPeriod
        {
            // Held only in the backing field; neither the getter nor the setter calls the DLL.
            get { return _AntennaRotationPeriod; }
            set { _AntennaRotationPeriod = value; }
        }

        /// <summary>
        /// ロスト・フィルターのはずれ幅情報を返却します。
        /// </summary>
        public string ArpaLostFilterRange
        {
            get
            {
                // Of the three values returned, only the type is shown, as its entry in
                // ArpaLostFilterRangeStatusString. ArpaLostFilterRangeValue shows the numbers.
                ushort type = 0;
                int param, ret;
                if (DllAccess.RadarDllAccess.RmcGetArpaLostFilterRange(0, out type, out param, out ret) != 0)
                {
                    return string.Empty;
                }
                if (type >= ArpaLostFilterRangeStatusString.Length)
                {
                    return string.Empty;
                }
                return ArpaLostFilterRangeStatusString[type];
            }
            set
            {
                bool result = false;
                ushort type = 0;
                int param, ret;
                ushort i = 0;
                // The current values are read first so that the two numbers are written back
                // unchanged when only the type changes. If the read fails, nothing is written.
                if (DllAccess.RadarDllAccess.RmcGetArpaLostFilterRange(0, out type, out param, out ret) == 0)
                {
                    foreach (string tmpPara in ArpaLostFilterRangeStatusString)
                    {
                        if (value == tmpPara)
                        {
                            result = true;
                            break;
                        }
                        i++;
                    }
                    if (result)
                    {
                        DllAccess.RadarDllAccess.RmcSetArpaLostFilterRange(0, i, param, ret);
                    }
                }
            }
        }

        /// <summary>
        /// ロスト・フィルターのはずれ幅情報を返却します。
        /// </summary>
        public string ArpaLostFilterRangeValue
        {
            get
            {
                ushort type = 0, range;
                int param, ret;
                double val = 0;
                if (DllAccess.RadarDllAccess.RmcGetArpaLostFilterRange(0, out type, out param, out ret) != 0)
                {
                    return string.Empty;
                }

                short tmp;
                // The range unit reported by RmcGetRange decides how the stored value is
                // converted. The first value it returns and its return code are not used.
                DllAccess.RadarDllAccess.RmcGetRange(0, out tmp, out range); // UIで使用されている単位を調べる。

                // The third filter-range value is taken to be in the current display unit. It is
                // converted to nautical miles, divided by 60 to give degrees (one nautical mile
                // per minute of arc) and returned in radians. In nautical miles, 60 gives 1
                // degree, about 0.01745 rad. An unmatched unit leaves the result at 0.
                switch (range)
                {
                    case (ushort)RangeUnit.Nautical:
                        val = ChangeUnit.changeToRadian(((double)ret / 60));
                        break;
                    case (ushort)RangeUnit.Kilo:
                        val = ChangeUnit.changeToRadian((ChangeUnit.changeKMeterToNauticalMile(ret) / 60));
                        break;
                    case (ushort)RangeUnit.Statute:
                        val = ChangeUnit.changeToRadian((ChangeUnit.changeStatuteMileToNauticalMile(ret) / 60));
                        break;
                    case (ushort)RangeUnit.Kyd:
                        val = ChangeUnit.changeToRadian((ChangeUnit.changeKydToNauticalMile(ret) / 60));
                        break;
                    default:
                        break;
                }

                // Invariant culture always uses '.' as the decimal point, whatever the machine's
                // regional settings.
                return val.ToString(CultureInfo.InvariantCulture);
            }
            set
            {
                ushort type = 0, range;
                int param, ret, cval, filterRange;
                double val;
                cval = 0;
                short tmp;

                // Input is an angle in radians, written in invariant culture.
                double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out val);
                // ret is the same angle in whole minutes of arc, which equals nautical miles,
                // rounded to the nearest whole number for positive values. For example, 0.01745
                // rad is 59.99 minutes, plus 0.5 is 60.49, which is cut to 60.
                ret = (int)(ChangeUnit.changeRadianToDegree(val) * 60 + 0.5);

                if (DllAccess.RadarDllAccess.RmcGetRange(0, out tmp, out range) == 0)
                {
                    // cval is the same distance in the current display unit, rounded the same way.
                    // For an unmatched unit it stays 0.
                    switch (range)
                    {
                        case (ushort)RangeUnit.Nautical:
                            cval = ret;
                            break;
                        case (ushort)RangeUnit.Kilo:
                            cval = (int)(ChangeUnit.changeNauticalMileToKMeter(ChangeUnit.changeRadianToDegree(val) * 60) + 0.5);
                            break;
                        case (ushort)RangeUnit.Statute:
                            cval = (int)(ChangeUnit.changeNauticalMileToStatuteMile(ChangeUnit.changeRadianToDegree(val) * 60) + 0.5);
                            break;
                        case (ushort)RangeUnit.Kyd:
                            cval = (int)(ChangeUnit.changeNauticalMileToKyd(ChangeUnit.changeRadianToDegree(val) * 60) + 0.5);
                            break;
                        default:
                            break;
                    }

                    // The type is read again just before the write so that it is kept. The
                    // nautical-mile value goes in the second position and the display-unit value
                    // in the third, which is the one the getter reads.
                    DllAccess.RadarDllAccess.RmcGetArpaLostFilterRange(0, out type, out param, out filterRange);
                    DllAccess.RadarDllAccess.RmcSetArpaLostFilterRange(0, type, ret, cval);
                }
            }
        }


        /// <summary>
        /// ロスト・フィルターの追尾状態情報を返却します。
        /// </summary>
        public string ArpaLostFilterSpeed
        {
            get
            {
                ushort type = 0;
                int param;
                // Only the type is shown here, as its entry in ArpaLostFilterSpeedStatusString;
                // ArpaLostFilterSpeedValue shows the number.
                if (DllAccess.RadarDllAccess.RmcGetArpaLostFilterSpeed(0, out type, out param) != 0)
                {
                    return string.Empty;
                }
                if (type >= ArpaLostFilterSpeedStatusString.Length)
                {
                    return string.Empty;
                }
                return ArpaLostFilterSpeedStatusString[type];
            }
            set
            {
                bool result = false;
                ushort type = 0;
                int param;
                ushort i = 0;
                // The current parameter is read first and written back unchanged. The text's index
                // in the table becomes the new type.
                if (DllAccess.RadarDllAccess.RmcGetArpaLostFilterSpeed(0, out type, out param) == 0)
                {
                    foreach (string tmpPara in ArpaLostFilterSpeedStatusString)
                    {
                        if (value == tmpPara)
                        {
                            result = true;
                            break;
                        }
                        i++;
                    }
                    if (result)
                    {
                        DllAccess.RadarDllAccess.RmcSetArpaLostFilterSpeed(0, i, param);
                    }
                }
            }
        }

        /// <summary>
        /// ロスト・フィルターの追尾状態情報を返却します。
        /// </summary>
        public string ArpaLostFilterSpeedValue
        {
            get
            {
                ushort type = 0;
                int param;
                double val = 0;
                if (DllAccess.RadarDllAccess.RmcGetArpaLostFilterSpeed(0, out type, out param) != 0)
                {
                    return string.Empty;
                }

                // param is stored in tenths, so 125 is returned as "12.5". Formatting here and
                // parsing in the setter use the current culture, unlike ArpaLostFilterRangeValue.
                if (param != 0)
                {
                    val = param / 10.0;
                }

                return val.ToString();
            }
            set
            {
                ushort type = 0;
                int param;
                double val;
                if (DllAccess.RadarDllAccess.RmcGetArpaLostFilterSpeed(0, out type, out param) == 0)
                {
                    if (double.TryParse(value, out val))
                    {
                        // The cast cuts toward zero, so "12.57" becomes 125 and "-0.05" becomes 0.
                        // The type read just before is written back unchanged.
                        param = (int)(val * 10);
                        DllAccess.RadarDllAccess.RmcSetArpaLostFilterSpeed(0, type, param);
                    }
                }
            }
        }

        /// <summary>
        /// ロスト・フィルターのモード情報を返却します。
        /// </summary>
        public string ArpaLostFilterMode
        {
            get
            {
                ushort type = 0;
                // The mode is an index into ArpaLostFilterModeStatusString, and an index past its
                // end gives an empty string.
                if (DllAccess.RadarDllAccess.RmcGetArpaLostFilterMode(0, out type) != 0)
                {
                    return string.Empty;
                }
                if (type >= ArpaLostFilterModeStatusString.Length)
                {
                    return string.Empty;
                }
                return ArpaLostFilterModeStatusString[type];
            }
            set
            {
                bool result = false;
                ushort type = 0;
                ushort i = 0;
                if (DllAccess.RadarDllAccess.RmcGetArpaLostFilterMode(0, out type) == 0)
                {
                    // Exact text lookup. The position of the match is the value sent, and unknown
                    // text leaves the mode unchanged.
                    foreach (string tmpPara in ArpaLostFilterModeStatusString)
                    {
                        if (value == tmpPara)
                        {
                            result = true;
                            break;
                        }
                        i++;
                    }
                    if (result)
                    {
                        DllAccess.RadarDllAccess.RmcSetArpaLostFilterMode(0, i);
                    }
                }
            }
        }

        /// <summary>
        /// キャンセル要求を受信した目標番号のリストを返します。
        /// また送信されているキャンセル要求に対して目標番号を指定することでキャンセル要求を実行します。
        /// </summary>
        public string ArpaCanceledTargetListA
        {
            get
            {
                string Result = string.Empty;
                int i = 0;
                // Lists the 1-based numbers of the targets whose ArpaCanceledTargetsA entry is
                // Canceled, joined with ';'. For example, entries 0 and 4 give "1;5". When none
                // are canceled, EmptyCanceledTargets is returned instead of an empty string. Only
                // this local array is read; no DLL call is made.
                for (int count = 0; count < ArpaCanceledTargetsA.Length; count++)
                {
                    if (ArpaCanceledTargetsA[count] == CancelStatus.Canceled)
                    {
                        if (i != 0)
                        {
                            Result += ";";
                        }
                        int sendCount = (int)(count + 1);
                        Result += sendCount.ToString();
                        i++;
                    }
                }
                if (string.IsNullOrEmpty(Result))
                {
                    Result = EmptyCanceledTargets;
                }
                return Result;
            }
            set
            {
                bool Result;
                int TmpNo = 0;
                string setvalue = value;
                // EmptyCanceledTargets is turned back into an empty string, which gives no number
                // when parsed, so the range check below returns early.
                if (setvalue == EmptyCanceledTargets)
                {
                    setvalue = string.Empty;
                }
                string[] ArpaCanceledTargets = setvalue.Split(';');
                // Input has the form "<target number>;<flag>". A failed parse leaves TmpNo at 0,
                // so the check for 1 to 255 also rejects text that is not a number before the
                // array is used.
                Result = int.TryParse(ArpaCanceledTargets[0], out TmpNo);
                if (TmpNo < 1 || 255 < TmpNo)
                {
                    return;
                }
                if (Result)
                {
                    // Only the exact text "TRUE" cancels a target, and only one that is currently
                    // Alive. Any other flag sets the target to Alive whatever its state, so
                    // "7;FALSE" makes entry 6 Alive.
                    if (ArpaCanceledTargets[1] == "TRUE")
                    {
                        if (ArpaCanceledTargetsA[TmpNo - 1] == CancelStatus.Alive)
                        {
                            ArpaCanceledTargetsA[TmpNo - 1] = CancelStatus.Canceled;
                        }
                    }
                    else
                    {
                        ArpaCanceledTargetsA[TmpNo - 1] = CancelStatus.Alive;
                    }
                }
            }
        }

        /// <summary>
        /// キャンセル要求を受信した目標番号のリストを返します。
        /// また送信されているキャンセル要求に対して目標番号を指定することでキャンセル要求を実行します。
        /// </summary>
        public string ArpaCanceledTargetListB
        {
            get
            {
                string Result = string.Empty;
                int i = 0;
                // Same as ArpaCanceledTargetListA but uses ArpaCanceledTargetsB, so the two lists
                // are independent.
                for (int count = 0; count < ArpaCanceledTargetsB.Length; count++)
                {
                    if (ArpaCanceledTargetsB[count] == CancelStatus.Canceled)
                    {
                        if (i != 0)
                        {
                            Result += ";";
                        }
                        int sendCount = (int)(count + 1);
                        Result += sendCount.ToString();
                        i++;
                    }
                }
                if (string.IsNullOrEmpty(Result))
                {
                    Result = EmptyCanceledTargets;
                }
                return Result;
            }
            set
            {
                bool Result;
                int TmpNo = 0;
                string setvalue = value;
                if (setvalue == EmptyCanceledTargets)
                {
                    setvalue = string.Empty;
                }
                string[] ArpaCanceledTargets = setvalue.Split(';');
                Result = int.TryParse(ArpaCanceledTargets[0], out TmpNo);
                if (TmpNo < 1 || 255 < TmpNo)
                {
                    return;
                }
                if (Result)
                {
                    // Same rule as list A: "TRUE" cancels only an Alive target, and any other flag
                    // makes the target Alive.
                    if (ArpaCanceledTargets[1] == "TRUE")
                    {
                        if (ArpaCanceledTargetsB[TmpNo - 1] == CancelStatus.Alive)
                        {
                            ArpaCanceledTargetsB[TmpNo - 1] = CancelStatus.Canceled;
                        }
                    }
                    else
                    {
                        ArpaCanceledTargetsB[TmpNo - 1] = CancelStatus.Alive;
                    }
                }
            }
        }

        /// <summary>
        /// レーダー参照点情報を返却し設定します。
        /// </summary>
        public string ReferencePoint
        {
            get
            {
                ushort referencePoint;
                if (DllAccess.RadarDllAccess.RmcGetReferencePoint(0, out referencePoint) != 0)
                {
                    return string.Empty;
                }
                // The DLL value is an index into ReferencePointStatusString, and an index past the
                // end gives an empty string.
                if (referencePoint >= ReferencePointStatusString.Length)
                {
                    return string.Empty;
                }
                return ReferencePointStatusString[referencePoint];
            }
            set
            {
                bool result = false;
                ushort i = 0;
                // Reverse lookup by exact text. The index of the match is sent, and text not in
                // the table causes no DLL call.
                foreach (string tmpPara in ReferencePointStatusString)
                {
                    if (value == tmpPara)
                    {
                        result = true;
                        break;
                    }
                    i++;
                }
                if (result)
                {
                    DllAccess.RadarDllAccess.RmcSetReferencePoint(0, i);
                }
            }
        }

        /// <summary>
        /// G/C-100がAI-5500だった時値を返却するため使用するFAR-21x7専用の情報　AI5500のADLINK機能応答時AD0-1
        /// </summary>
        public string FAR21X7HeadingA
        {
            get
            {
                // Read-only. The first value from RmcGetHeading is ignored. The second is the
                // heading in tenths of a degree, so 1234 becomes 123.4° and is returned as about
                // 2.1537 rad, formatted by SimpleTypeStringSerializer.
                ushort dummy, heading;
                if (DllAccess.RadarDllAccess.RmcGetHeading(0, out dummy, out heading) != 0)
                {
                    return string.Empty; ;
                }
                double tmpHeadingRadian = ChangeUnit.changeToRadian(heading / 10.0);
                
                // Wrapping the text in a StringBuilder and calling ToString returns the same
                // string.
                StringBuilder tmpHeadingStr = new StringBuilder(SimpleTypeStringSerializer.Instance.ToString(tmpHeadingRadian));
                return tmpHeadingStr.ToString();
                
            }
        }

        /// <summary>
        /// Same conversion as FAR21X7HeadingA, but passes 1 instead of 0 as the first argument of
        /// RmcGetHeading.
        /// </summary>
        public string FAR21X7HeadingB
        {
            get
            {
                ushort dummy, heading;
                if (DllAccess.RadarDllAccess.RmcGetHeading(1, out dummy, out heading) != 0)
                {
                    return string.Empty; ;
                }
                double tmpHeadingRadian = ChangeUnit.changeToRadian(heading / 10.0);
                
                StringBuilder tmpHeadingStr = new StringBuilder(SimpleTypeStringSerializer.Instance.ToString(tmpHeadingRadian));
                return tmpHeadingStr.ToString();
            }
        }

        /// <summary>
        /// From here to the end of the region, each property only stores and returns a string in
        /// its backing field. There is no DLL call, parsing or check, so a getter returns whatever
        /// was last assigned.
        /// </summary>
        public string ROM1TestResult
        {
            get { return _ROM1TestResult; }
            set { _ROM1TestResult = value; }
        }

        public string ROM2TestResult
        {
            get { return _ROM2TestResult; }
            set { _ROM2TestResult = value; }
        }

        public string RAM1TestResult
        {
            get { return _RAM1TestResult; }
            set { _RAM1TestResult = value; }
        }

        public string FPGA1TestResult
        {
            get { return _FPGA1TestResult; }
            set { _FPGA1TestResult = value; }
        }

        /// <summary>
        /// The MAC and IP address texts are stored as given; their format is not checked here, even
        /// though System.Net is imported.
        /// </summary>
        public string MACAddress
        {
            get { return _MACAddress; }
            set { _MACAddress = value; }
        }

        public string IPAddress
        {
            get { return _IPAddress; }
            set { _IPAddress = value; }
        }

        /// <summary>
        /// Version numbers are kept as plain strings, so they are compared or shown as text, not as
        /// numbers.
        /// </summary>
        public string StarterVersionNo
        {
            get { return _StarterVersionNo; }
            set { _StarterVersionNo = value; }
        }

        public string BooterVersionNo
        {
            get { return _BooterVersionNo; }
            set { _BooterVersionNo = value; }
        }

        public string Booter1VersionNo
        {
            get { return _Booter1VersionNo; }
            set { _Booter1VersionNo = value; }
        }

        public string Booter2VersionNo
        {
            get { return _Booter2VersionNo; }
            set { _Booter2VersionNo = value; }
        }

        public string Booter3VersionNo
        {
            get { return _Booter3VersionNo; }
            set { _Booter3VersionNo = value; }
        }

        public string Application1VersionNo
        {
            get { return _Application1VersionNo; }
            set { _Application1VersionNo = value; }
        }

        public string FPGA1VersionNo
        {
            get { return _FPGA1VersionNo; }
            set { _FPGA1VersionNo = value; }
        }

        public string DipSwitchStatus
        {
            get { return _DipSwitchStatus; }
            set { _DipSwitchStatus = value; }
        }

        public string LANChipID
        {
            get { return _LANChipID; }
            set { _LANChipID = value; }
        }

        public string CANID
        {
            get { return _CANID; }
            set { _CANID = value; }
        }

        /// <summary>
        /// GyroAngle and LOGSpeed are passed through as text, with none of the unit conversion that
        /// FAR21X7HeadingA applies.
        /// </summary>
        public string GyroAngle
        {
            get { return _GyroAngle; }
            set { _GyroAngle = value; }
        }

        public string GC100
        {
            get { return _GC100; }
            set { _GC100 = value; }
        }

        public string LOGSpeed
        {
            get { return _LOGSpeed; }
            set { _LOGSpeed = value; }
        }

        /// <summary>
        /// The serial test results, like the ROM, RAM and FPGA ones above, are plain stored strings
        /// that the setter does not interpret.
        /// </summary>
        public string Serial1TestResult
        {
            get { return _Serial1TestResult; }
            set { _Serial1TestResult = value; }
        }

        public string Serial2TestResult
        {
            get { return _Serial2TestResult; }
            set { _Serial2TestResult = value; }
        }

        public string Serial3TestResult
        {
            get { return _Serial3TestResult; }
            set { _Serial3TestResult = value; }
        }

        public string Serial4TestResult
        {
            get { return _Serial4TestResult; }
            set { _Serial4TestResult = value; }
        }

        public string Serial5TestResult
        {
            get { return _Serial5TestResult; }
            set { _Serial5TestResult = value; }
        }

        #endregion

    }

}
