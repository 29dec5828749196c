/*
 * Declares the managed entry points into the native etr.dll library through platform invoke,
 * together with the enums, structs and delegates those calls exchange. Esc-prefixed functions take
 * an etrNo first and mostly come in Get/Set pairs: the getter returns values through out
 * parameters, and the setter takes the same values by value in the same order. Es-prefixed
 * functions take no unit number and deal with host names, echo, bottom and fish buffers, and the
 * registration of delegates that the library calls back. Every import returns a ReturnValue in
 * which Normal is zero and each failure code is negative.
 */
namespace DllAccess
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Holds only extern declarations, constants and nested types. Callers must qualify the nested
    /// types, for example EtrDllAccess.ReturnValue or EtrDllAccess.S_UDPBUF.
    /// </summary>
    public static class EtrDllAccess
    {
        private const string DllName = "etr.dll";
        public const int MaxDivision = 5;

        /// <summary>
        /// No import sets CallingConvention or CharSet, so the DllImport defaults apply to all of
        /// them. Each out short is a 16-bit slot that the library writes, and the value reaches the
        /// caller only after the call returns. Because the widths here are the contract, changing a
        /// short to an int, or the reverse, shifts what the native side reads or writes.
        /// </summary>
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetAmpType(int etrNo, out short type, out short model, out short synth, out short kw, out short name);
        /// <summary>
        /// range is a plain int[], not out. A blittable array is pinned and passed as a pointer, so
        /// the library's writes land in the caller's array. The length is not passed, so the caller
        /// must allocate an array large enough before the call.
        /// </summary>
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetAuto(int etrNo, out short mode, int[] range, out short mode2);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetAutoGainOffset(int etrNo, out short offset);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetBottomArea(int etrNo, out short upper, out short lower);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetBottomLevel(int etrNo, out short level);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetClutter(int etrNo, out short clutter, out short percent);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetCutSurface(int etrNo, out short sw, out short depth);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetDemo(int etrNo, out short mode);
        /// <summary>
        /// Mixes widths: depth is a 32-bit int and sits between two 16-bit shorts. The parameter
        /// order and types must match the native prototype exactly. EsGetDepth has the same three
        /// outputs without etrNo.
        /// </summary>
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetDepth(int etrNo, out short state, out int depth, out short trackCnt);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetDepthUnit(int etrNo, out short unit, out short flg);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetDraught(int etrNo, out short draught);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetExternalKp(int etrNo, out short status);
        /// <summary>
        /// Reads the same six values, in the same order, that EscSetFishAlarm writes. The four
        /// positions are ints and mode and level are shorts, so copying values from one call to the
        /// other needs no conversion.
        /// </summary>
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetFishAlarm(int etrNo, out short mode, out int top, out int width, out int topBL, out int widthBL, out short level);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetFishAlarmStatus(int etrNo, out short status);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetFishLengthCorrection(int etrNo, out short value);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetFreqAdjust(int etrNo, out short adjust, out int adjust3);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetFreqFineAdjust(int etrNo, out short fmin, out short fmax, out short f0);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetFreqMenuType(int etrNo, out short type);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetGain(int etrNo, out short gain, out short offset);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetHeaveDelayTime(int etrNo, out short time);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetHeaveOnOff(int etrNo, out short status);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetKpTxInterval(int etrNo, out short mode);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetMeasurementMode(int etrNo, out short mode);
        /// <summary>
        /// div comes back as an out value, but divTbl is a caller-owned short[] that is pinned and
        /// filled in place. Its length is not passed, so the array must already be at least as long
        /// as the library fills.
        /// </summary>
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetModeInfo(int etrNo, out short mode, out short zoomType, out short div, short[] divTbl);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetNoiseLimiter(int etrNo, out short ns);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetNormalRange(int etrNo, out int range, out int extra);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetNormalShift(int etrNo, out int shift);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetPowerSupplyVoltage(int etrNo, out short power, out short bvolt);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetPulseWidthType(int etrNo, out short type, out short manual);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetRxBand(int etrNo, out short band, out short bandManual);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetRxCheckMode(int etrNo, out short mode);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetScrollMode(int etrNo, out short mode);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetSensorChange(int etrNo, out short value);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetSensorPosForHeave(int etrNo, out short frback, out short leftright, out short updown);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetSensorSpeed(int etrNo, out short state, out short speed);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetSensorTemp(int etrNo, out short state, out short temp);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetSmoothingMode(int etrNo, out short mode);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetSoundSpeed(int etrNo, out short speed);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetSpeedForKpSpeedSync(int etrNo, out short speed);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetSpeedSensorAdjust(int etrNo, out short offset);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetStcCurve(int etrNo, out short level);
        /// <summary>
        /// allInfo is a caller-allocated byte buffer filled in place. No length goes with it, so
        /// sizing it correctly is the caller's job.
        /// </summary>
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetTDIDAllInfo(int etrNo, byte[] allInfo);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetTDIDStatus(int etrNo, out short status);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetTempSensorAdjust(int etrNo, out short offset);
        /// <summary>
        /// Combines three caller-allocated byte buffers, two out shorts and a ref FpgaVerInfo.
        /// Because that struct holds arrays, it is not blittable. The marshaler copies it to native
        /// memory (4 × 20 = 80 bytes), lets the library write it, and then copies it back into new
        /// managed arrays.
        /// </summary>
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetTestResult(int etrNo, byte[] version, out short result, byte[] serialVer, byte[] bootVer, out short fpgaNum, ref FpgaVerInfo fpgaVer);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetTvg(int etrNo, out short level, out short range);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetTxPowerReduct(int etrNo, out short power, out short level);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetWhiteLine(int etrNo, out short line);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetXducer(int etrNo, out short freq, out short volt, out short code, out short attr, out short power, out short bandWidth, out short tap, out short idCode);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetZoomMark(int etrNo, out short status);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetZoomRange(int etrNo, out int range);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetZoomRangeBL(int etrNo, out int range);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscGetZoomShift(int etrNo, out int shift);
        /// <summary>
        /// The setter counterpart of EscGetAuto. The library reads the contents of range through
        /// the pinned pointer, so the array must hold every value it expects, since no count is
        /// passed.
        /// </summary>
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetAuto(int etrNo, short mode, int[] range, short mode2);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetAutoGainOffset(int etrNo, short offset);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetBottomArea(int etrNo, short upper, short lower);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetBottomLevel(int etrNo, short level);
        /// <summary>
        /// Has no matching getter in this class, and neither does EscSetSelfTest. Most other
        /// setters here pair with an EscGet function of the same suffix.
        /// </summary>
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetClearBackupData(int etrNo, short status);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetClutter(int etrNo, short clutter, short percent);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetCutSurface(int etrNo, short sw, short depth);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetDemo(int etrNo, short mode);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetDepthUnit(int etrNo, short unit, short flg);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetDraught(int etrNo, short draught);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetExternalKp(int etrNo, short status);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetFishAlarm(int etrNo, short mode, int top, int width, int topBL, int widthBL, short level);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetFishLengthCorrection(int etrNo, short value);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetFreqAdjust(int etrNo, short adjust, int adjust3);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetFreqFineAdjust(int etrNo, short fmin, short fmax, short f0);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetFreqMenuType(int etrNo, short type);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetGain(int etrNo, short gain, short offset);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetHeaveDelayTime(int etrNo, short time);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetHeaveOnOff(int etrNo, short status);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetKpTxInterval(int etrNo, short value);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetMeasurementMode(int etrNo, short mode);
        /// <summary>
        /// Passes the same four values that EscGetModeInfo reads. divTbl is pinned, and the library
        /// reads it without a length, so the array must hold as many entries as the library takes
        /// from it.
        /// </summary>
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetModeInfo(int etrNo, short mode, short zoomType, short div, short[] divTbl);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetNoiseLimiter(int etrNo, short ns);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetNormalRange(int etrNo, int range, int extra);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetNormalShift(int etrNo, int shift);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetPulseWidthType(int etrNo, short type, short manual);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetRxBand(int etrNo, short band, short bandManual);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetRxCheckMode(int etrNo, short mode);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetScrollMode(int etrNo, short mode);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetSelfTest(int etrNo, short mode);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetSensorChange(int etrNo, short value);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetSensorPosForHeave(int etrNo, short frback, short leftright, short updown);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetSmoothingMode(int etrNo, short mode);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetSoundSpeed(int etrNo, short speed);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetSpeedForKpSpeedSync(int etrNo, short speed);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetSpeedSensorAdjust(int etrNo, short offset);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetStcCurve(int etrNo, short level);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetTempSensorAdjust(int etrNo, short offset);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetTvg(int etrNo, short level, short range);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetTxPowerReduct(int etrNo, short power, short level);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetWhiteLine(int etrNo, short line);
        /// <summary>
        /// Takes the eight transducer values in the same order that EscGetXducer returns them, so
        /// the values from a get can be passed straight to a set.
        /// </summary>
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetXducer(int etrNo, short freq, short volt, short code, short attr, short power, short bandWidth, short tap, short idCode);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetZoomMark(int etrNo, short status);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetZoomRange(int etrNo, int range);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetZoomRangeBL(int etrNo, int range);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EscSetZoomShift(int etrNo, int shift);
        /// <summary>
        /// byte[] is passed as raw bytes, with no string conversion. Any encoding or terminator the
        /// library needs must already be in the array. EsGetHost fills a caller buffer of the same
        /// kind.
        /// </summary>
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsChangeHost(byte[] hname);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsEndModule(int param);
        /// <summary>
        /// num comes back by out, and aliveTbl is a caller-allocated uint[] that is pinned and
        /// written in place. The array's length is not communicated.
        /// </summary>
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsGetAliveFlag(out int num, uint[] aliveTbl);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsGetBackGroungColorSetting(out ushort bkcolor);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsGetBlRangeInfo(ushort order, out short total, out short top, out short main, out short bottom);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsGetConnection(out int status);
        /// <summary>
        /// EtrNumber is marshaled as its underlying int, so Etr0 passes 0 and Etr1 passes 1.
        /// </summary>
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsGetConnectionEx(out int status, EtrNumber etrNum);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsGetDepth(out short state, out int depth, out short trackCnt);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsGetDepthUnit(out short unit, out short flag);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsGetDllVersionNo(byte[] version);
        /// <summary>
        /// On return, the marshaler builds a new 1064-byte managed array in echo.pBuffer from the
        /// native struct. Each call therefore allocates and copies the whole buffer. The other
        /// seven outputs are written directly.
        /// </summary>
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsGetEchoData(out short status, out S_UDPBUF echo, out short kind, out int offset, out int size, out int range, out int shift, out int auto_range);
        /// <summary>
        /// ESBOTTOM_ECHO_FORMAT contains only shorts, so it is blittable. The 24 bytes are written
        /// straight into the caller's struct without an intermediate copy.
        /// </summary>
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsGetBottomData(out ESBOTTOM_ECHO_FORMAT bottom);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsGetEtrReady(out short ready);
        /// <summary>
        /// Reads the source bytes and the echoID stored at index. EsSetEtrSource takes the same
        /// three values, with echoID passed by value.
        /// </summary>
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsGetEtrSource(int index, byte[] source, out int echoID);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsGetFishData(out short status, out S_UDPFBUF fish, out short kind, out short size);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsGetHost(byte[] hname);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsGetNormalShift(out int shift, short echoID);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsGetRangeShift(ushort order, out int range, out int shift);
        /// <summary>
        /// The only import that yields a double, read as a 64-bit floating-point value.
        /// EsGetRangeShift returns range and shift for the same ushort order as ints.
        /// </summary>
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsGetRealRange(ushort order, out double range);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsGetSensorHostCount(out short cnt);
        /// <summary>
        /// no selects an entry, and name is a caller buffer filled in place. EsGetSensorHostCount
        /// supplies cnt as a short, which is the same type as no.
        /// </summary>
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsGetSensorHostName(short no, byte[] name);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsGetScrollCycleSpeed(out int msec);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsGetTempGraphInfo(out short centerTemp, out short range);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsGetZoomShift(out int shift);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsInitialClientInfo(int displayDot);
        /// <summary>
        /// Converts callback into a native function pointer. Only the managed delegate keeps that
        /// pointer valid, so the caller must hold a reference to the delegate for as long as the
        /// library may call it. Otherwise the garbage collector can reclaim it, and a later
        /// callback would hit freed code.
        /// </summary>
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsInitialModule(byte[] hname, CommandCallbackFunc callback);
        /// <summary>
        /// The same lifetime rule as for EsInitialModule applies to every Set*CallbackFunc
        /// registration here: the delegate instance must stay referenced while it is registered.
        /// </summary>
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsSetBottomCallbackFunc(BottomCallbackFunc callback);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsSetCommandCallbackFunc(CommandCallbackFunc callback);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsSetCycleCallbackFunc(CycleCallbackFunc callback);
        /// <summary>
        /// Registers a CallbackFunc for echo data. It receives the same fields that EsGetEchoData
        /// returns, plus a trailing version.
        /// </summary>
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsSetEchoCallbackFunc(CallbackFunc callback);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsSetEtrSource(int index, byte[] source, int echoID);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsSetFishCallbackFunc(FishCallbackFunc callback);
        [DllImport("etr.dll")]
        public static extern EtrDllAccess.ReturnValue EsSetZoomShift(int shift);

        /// <summary>
        /// Values are status = 0 and type = 1.
        /// </summary>
        public enum AutoInfoID
        {
            status,
            type
        }

        /// <summary>
        /// bottom arrives by value, so the handler gets its own 24-byte copy, and changing it does
        /// not reach the library.
        /// </summary>
        public delegate void BottomCallbackFunc(int etrNo, ESBOTTOM_ECHO_FORMAT bottom);

        /// <summary>
        /// echo comes by ref. Because S_UDPBUF holds an array, the marshaler copies the native 1064
        /// bytes into a managed struct before the call and copies them back after the handler
        /// returns. A reference to pBuffer kept past the callback stays readable, but later edits
        /// to it no longer reach native memory.
        /// </summary>
        public delegate void CallbackFunc(int etrNo, short status, ref EtrDllAccess.S_UDPBUF echo, short kind, int offset, int size, int range, int shift, int autoRange, short version);

        /// <summary>
        /// Unlike the other callbacks, this one puts the command id first and etrNo second.
        /// EtrCommandID is short-backed, so the id crosses as 16 bits.
        /// </summary>
        public delegate void CommandCallbackFunc(EtrCommandID id, int etrNo);

        /// <summary>
        /// Takes no arguments, so a handler learns nothing from the call itself beyond the fact
        /// that it happened.
        /// </summary>
        public delegate void CycleCallbackFunc();

        /// <summary>
        /// Twelve shorts laid out in declaration order, because C# structs default to sequential
        /// layout. That makes 24 bytes with no padding. Reordering, adding or removing fields
        /// changes what each field reads from the native data.
        /// </summary>
        public struct ESBOTTOM_ECHO_FORMAT
        {
            public short status;
            public short kind;
            public short bottom;
            public short accuracy;
            public short mud;
            public short sand;
            public short stone;
            public short rock;
            /// <summary>
            /// The four reserve fields take no visible part in any logic, but they keep the struct
            /// at its full 24 bytes. Removing them would shrink the layout the library writes into.
            /// </summary>
            public short reserve1;
            public short reserve2;
            public short reserve3;
            public short reserve4;
        }

        /// <summary>
        /// The enum is backed by short to match CommandCallbackFunc. Hex and decimal literals are
        /// mixed, but the runs are contiguous: 20 = 0x14 follows 0x13, 30 = 0x1e, 50 = 0x32 and 100
        /// = 0x64. Gaps fall at 0x27–0x2e, 0x3b–0x5f and 0x6d–0x7f. Each value must equal the id
        /// the library sends, so the numbers matter and the names do not.
        /// </summary>
        public enum EtrCommandID : short
        {
            SystemInfo = 0,
            ModeInfo = 1,
            NormalRange = 2,
            NormalShift = 3,
            ZoomRange = 4,
            ZoomShift = 5,
            ZoomRangeBL = 6,
            Auto = 7,
            Gain = 8,
            Clutter = 9,
            Tvg = 10,
            ScrollMode = 11,
            FishAlarm = 12,
            ZoomMark = 13,
            NoiseLimiter = 14,
            SmoothingMode = 15,
            BottomLevel = 0x10,
            StcCurve = 0x11,
            DepthUnit = 0x12,
            Draught = 0x13,
            TxPoworReduct = 20,
            ExternalKp = 0x15,
            SoundSpeed = 0x16,
            TempSensorAdjust = 0x17,
            SpeedSensorAdjust = 0x18,
            DummyCommand1 = 0x19,
            ClearBaukupData = 0x1a,
            SelfTest = 0x1b,
            ClientInfo = 0x1c,
            RxCheckMode = 0x1d,
            KpTxInterval = 30,
            SpeedForKpSpeedSync = 0x1f,
            RxBand = 0x20,
            PulseWidthType = 0x21,
            RestardRequest = 0x22,
            Demo = 0x23,
            FreqAdjust = 0x24,
            FreqMenuType = 0x25,
            Xducer = 0x26,
            DebugSentence = 0x2f,
            Depth = 0x30,
            SensorTemp = 0x31,
            SensorSpeed = 50,
            ScrollCycleSpeed = 0x33,
            FishAlarmStatus = 0x34,
            AmpType = 0x35,
            TestResult = 0x36,
            EtrReady = 0x37,
            TdIdStatus = 0x38,
            TdIdAllInfo = 0x39,
            PowerSupplyVoltage = 0x3a,
            MeasurementMode = 0x60,
            HeaveOnOff = 0x61,
            SensorPosForHeave = 0x62,
            HeaveDelayTime = 0x63,
            BottomArea = 100,
            WhiteLine = 0x65,
            FishLengthCorrection = 0x66,
            PitchAndRoll = 0x67,
            HeaveData = 0x68,
            TdIdAllRequest = 0x69,
            AutoGainOffset = 0x6a,
            ZeroLineRejection = 0x6b,
            SensorChange = 0x6c,
            DebugDataRequest = 0x80
        }

        /// <summary>
        /// Holds six shorts inline, 12 bytes in all. A default instance has a null disp_dot, and
        /// the fixed length only takes effect when the struct is marshaled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto)]
        public struct EtrDispMaxDot
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=6)]
            public short[] disp_dot;
        }

        /// <summary>
        /// Etr0 = 0 and Etr1 = 1. MaxEtrNumber = 2 equals the count of the members before it, so it
        /// can bound a loop over unit numbers.
        /// </summary>
        public enum EtrNumber
        {
            Etr0,
            Etr1,
            MaxEtrNumber
        }

        /// <summary>
        /// Values run from Status = 0 to Level = 4.
        /// </summary>
        public enum FishAlarmID
        {
            Status,
            BottomStatus,
            Range,
            BottomRange,
            Level
        }

        public delegate void FishCallbackFunc(int etrNo, short status, ref EtrDllAccess.S_UDPFBUF fish, short kind, short size);

        /// <summary>
        /// Four inline 20-byte arrays with no padding between them, 80 bytes in all. It is passed
        /// by ref to EscGetTestResult, which fills it.
        /// </summary>
        public struct FpgaVerInfo
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=20)]
            public byte[] FpgaVer1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=20)]
            public byte[] FpgaVer2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=20)]
            public byte[] FpgaVer3;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=20)]
            public byte[] FpgaVer4;
        }

        public enum GainID
        {
            Gain,
            GainOffset
        }

        public enum ModeInfoID
        {
            Mode,
            ZoomType,
            Division,
            DivisionTbl
        }

        public enum MotionSensorPositionID
        {
            UpDown,
            Bow,
            Port
        }

        /// <summary>
        /// Returned as a 32-bit int from every import. Success is exactly Normal (0), and each
        /// failure is a distinct negative code from -1 down to -8, so a result can be checked with
        /// != Normal or &lt; 0.
        /// </summary>
        public enum ReturnValue
        {
            NoSendForDemoOn = -8,
            SendDifferentHost = -7,
            HostNameError = -6,
            SendError = -5,
            ParamError = -4,
            InitialError = -3,
            NoData = -2,
            Abnormal = -1,
            Normal = 0
        }

        /// <summary>
        /// 0x428 is 1064 bytes held inline. CharSet.Auto has no effect here because the only field
        /// is a byte array.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto)]
        public struct S_UDPBUF
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x428)]
            public byte[] pBuffer;
        }

        /// <summary>
        /// An 80-byte inline buffer. EsGetFishData and FishCallbackFunc pass it alongside a short
        /// size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto)]
        public struct S_UDPFBUF
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=80)]
            public byte[] fBuffer;
        }

        /// <summary>
        /// Values run from ManualFreq = 0 to ByTDID = 4.
        /// </summary>
        public enum TransducerInfoID
        {
            ManualFreq,
            ManualPower,
            ManualBandWidth,
            ByMode,
            ByTDID
        }

        /// <summary>
        /// Rejection = 0 and Range = 1.
        /// </summary>
        public enum ZeroLineID
        {
            Rejection,
            Range
        }

        /// <summary>ETR番号（etrNo引数）</summary>
        public enum SensorNumber
        {
            /// <summary>
            /// Defined from EtrNumber.Etr0, so its value is 0 and follows Etr0 if that member
            /// changes. It is a separate enum type, so passing it as etrNo needs a cast to int.
            /// </summary>
            NUM_ETR_A = EtrNumber.Etr0
        }
        /// <summary>ETR関数の戻り値</summary>
        public enum EtrDllRetVal
        {
            /// <summary>
            /// Equals ReturnValue.Normal, which is 0. It is a separate enum type, so comparing it
            /// with an import's result requires a cast on one side.
            /// </summary>
            Normal = ReturnValue.Normal
        }
        /// <summary>センサ種別</summary>
        public enum EscSensorType
        {
            /// <summary>
            /// Numbering starts at 1, so DFF2 = 2 and DFF3 = 3, and 0, the default of the enum, is
            /// not a named member.
            /// </summary>
            DFF1 = 1,
            DFF2,
            DFF3
        }
        /// <summary>TDIDの最大数</summary>
        public enum EscMaxTDIDNum
        {
            /// <summary>
            /// The single value is 3.
            /// </summary>
            TransducerMaxType = 3
        }
        /// <summary>基準分割</summary>
        public enum EscREFDIV
        {
            /// <summary>
            /// The single value is 10.
            /// </summary>
            Escrefdiv_Fix10 = 10
        }
        /// <summary>設定番号指定</summary>
        public enum EscSetNum
        {
            /// <summary>
            /// This enum and each of the single-member enums after it have one member with value 0,
            /// which is also default(T) for that type.
            /// </summary>
            Esc_Set_Without_Num
        }
        /// <summary>エリア番号指定</summary>
        public enum EscSetAreaNum
        {
            Esc_Set_Without_AreaNum
        }
        /// <summary>タップ</summary>
        public enum EscTap
        {
            Esc_TAP0
        }
        /// <summary>TVG種別</summary>
        public enum EscTVGType
        {
            Esc_TVG_None
        }
        /// <summary>送信トランスデューサ</summary>
        public enum Esc_TRANSDUCER_NTX
        {
            Esc_TRANSDUCER_NTX_None
        }
    }
}
