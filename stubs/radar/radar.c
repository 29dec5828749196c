/* Stand-in for the unit's native radar.dll (the radar sensor's interface, not available here).
   Holds only the functions that Ralsabex's jobs reach (Api.Initialize/End, the Get/Set dispatch):
   it keeps each radar's gain record and reports a gain change to the registered command callback,
   as the radar reports its changed settings; the other functions return success (0) and leave
   the caller's outputs as it set them. */

#define RADAR_MAX 2                 /* RadarDllAccess.RadarNumber.MaxRadarNumber */
#define RADAR_COMMAND_GAIN 3        /* RadarDllAccess.RadarCommandID.Gain */

/* The gain record of each radar, and the callback told of each changed command. */
static unsigned short gain[RADAR_MAX][3];
static void (*commandCallback)(int id, int radarNo);

int RmSetCommandSetting(int id, int status)
{
    return 0;
}

int RmSetCommandCallbackFunc(void *callback)
{
    commandCallback = (void (*)(int, int))callback;
    return 0;
}

int RmSetCycleCallbackFunc(void *callback)
{
    return 0;
}

int RmSetFreeCommandCallbackFunc(void *callback)
{
    return 0;
}

int RmGetRadarSource(int index, void *source, int *rangeNo)
{
    return 0;
}

int RmInitialModule(void *hname, void *callback)
{
    return 0;
}

int RmaInitialArpaModule(void)
{
    return 0;
}

int RmSetRadarSource(int index, void *source, int rangeNo)
{
    return 0;
}

int RmSetEchoInterpolationFunc(short status)
{
    return 0;
}

int RmSetEchoSweepTotal(short status)
{
    return 0;
}

int RmcGetGAIN(int radarNo, unsigned short *status, unsigned short *manualData, unsigned short *autoData)
{
    if (radarNo < 0 || radarNo >= RADAR_MAX)
        return -4;      /* ParamError */
    *status = gain[radarNo][0];
    *manualData = gain[radarNo][1];
    *autoData = gain[radarNo][2];
    return 0;
}

int RmcSetGAIN(int radarNo, unsigned short status, unsigned short manualData, unsigned short autoData)
{
    if (radarNo < 0 || radarNo >= RADAR_MAX)
        return -4;      /* ParamError */
    gain[radarNo][0] = status;
    gain[radarNo][1] = manualData;
    gain[radarNo][2] = autoData;
    if (commandCallback != 0)
        commandCallback(RADAR_COMMAND_GAIN, radarNo);
    return 0;
}
int RmGetConnection(short *status)
{
    return 0;
}

int RmGetSensorHostCount(short *cnt)
{
    return 0;
}

