/* Stand-in for the unit's native etr.dll (hardware/vendor library, not available here).
   Holds only the functions that Ralsabex's jobs reach (Api.Initialize/End, the
   Get/Set dispatch); each returns success (0) and leaves the
   caller's outputs as it set them. */

int EsSetCommandCallbackFunc(void *callback)
{
    return 0;
}

int EsSetCycleCallbackFunc(void *callback)
{
    return 0;
}

int EsSetEchoCallbackFunc(void *callback)
{
    return 0;
}

int EsSetFishCallbackFunc(void *callback)
{
    return 0;
}

int EsSetBottomCallbackFunc(void *callback)
{
    return 0;
}

int EsGetEtrSource(int index, void *source, int *echoID)
{
    return 0;
}

int EsInitialClientInfo(int displayDot)
{
    return 0;
}

int EsInitialModule(void *hname, void *callback)
{
    return 0;
}

int EsEndModule(int param)
{
    return 0;
}

int EsSetEtrSource(int index, void *source, int echoID)
{
    return 0;
}

int EscGetAmpType(int etrNo, short *type, short *model, short *synth, short *kw, short *name)
{
    return 0;
}

int EscGetXducer(int etrNo, short *freq, short *volt, short *code, short *attr, short *power, short *bandWidth, short *tap, short *idCode)
{
    return 0;
}

int EscGetAutoGainOffset(int etrNo, short *offset)
{
    return 0;
}

int EscSetAutoGainOffset(int etrNo, short offset)
{
    return 0;
}

int EscGetFreqAdjust(int etrNo, short *adjust, int *adjust3)
{
    return 0;
}

int EscGetFreqFineAdjust(int etrNo, short *fmin, short *fmax, short *f0)
{
    return 0;
}

int EscSetFreqAdjust(int etrNo, short adjust, int adjust3)
{
    return 0;
}

int EscGetPulseWidthType(int etrNo, short *type, short *manual)
{
    return 0;
}

int EscSetPulseWidthType(int etrNo, short type, short manual)
{
    return 0;
}

int EscGetRxBand(int etrNo, short *band, short *bandManual)
{
    return 0;
}

int EscSetRxBand(int etrNo, short band, short bandManual)
{
    return 0;
}

int EscGetDraught(int etrNo, short *draught)
{
    return 0;
}

int EscGetDepthUnit(int etrNo, short *unit, short *flg)
{
    return 0;
}

int EscSetDraught(int etrNo, short draught)
{
    return 0;
}

int EscGetBottomLevel(int etrNo, short *level)
{
    return 0;
}

int EscSetBottomLevel(int etrNo, short level)
{
    return 0;
}

int EscGetTvg(int etrNo, short *level, short *range)
{
    return 0;
}

int EscSetTvg(int etrNo, short level, short range)
{
    return 0;
}

int EscGetGain(int etrNo, short *gain, short *offset)
{
    return 0;
}

int EscSetGain(int etrNo, short gain, short offset)
{
    return 0;
}
int EsGetConnectionEx(int *status, int etrNum)
{
    return 0;
}

int EsGetSensorHostCount(short *cnt)
{
    return 0;
}


int EscSetClearBackupData(int etrNo, short status)
{
    return 0;
}
