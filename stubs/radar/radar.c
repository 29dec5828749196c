/* Stand-in for the unit's native radar.dll (the radar sensor's interface, not available here).
   Holds only the functions that Ralsabex's jobs reach (Api.Initialize/End, the Get/Set dispatch):
   it keeps each radar's gain record and reports a gain change to the registered command callback,
   as the radar reports its changed settings, and reports each command of the actions (ARPA,
   tune, standby, memory) the same way, until RmEndModule ends the module; the other functions
   return success (0) and leave the caller's outputs as it set them. */

#define RADAR_MAX 2                 /* RadarDllAccess.RadarNumber.MaxRadarNumber */
#define RADAR_COMMAND_GAIN 3        /* RadarDllAccess.RadarCommandID.Gain */
/* RadarDllAccess.RadarCommandID of the commands that Ralsabex's actions send. */
#define RADAR_COMMAND_TXSTBY 9
#define RADAR_COMMAND_ACQ_TARGET 11
#define RADAR_COMMAND_LOST_ACK 18
#define RADAR_COMMAND_ARPA_TARGET_ALL_CLEAR 25
#define RADAR_COMMAND_TUNE_ADJUST 26
#define RADAR_COMMAND_CANCEL_TARGET_ID 27
#define RADAR_COMMAND_START_ARPA_TEST 55
#define RADAR_COMMAND_CUSTOM_MEMORY 115
#define RADAR_COMMAND_SET_MEMORY 150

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

int RmSetFreeCommandDataCallbackFunc(void *callback)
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

/* The module ends: no command is reported to the callback any more. */
int RmEndModule(int param)
{
    commandCallback = 0;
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


/* The radar carried out command id: it reports it as it reports its changed settings. */
static int carriedOut(int id, int radarNo)
{
    if (radarNo < 0 || radarNo >= RADAR_MAX)
        return -4;      /* ParamError */
    if (commandCallback != 0)
        commandCallback(id, radarNo);
    return 0;
}

int RmcSetArpaAcquireTarget(int radarNo, int x, int y, int mode)
{
    return carriedOut(RADAR_COMMAND_ACQ_TARGET, radarNo);
}

int RmcSetArpaAcquireTargetDisplayId(int radarNo, int x, int y, int targetNo)
{
    return carriedOut(RADAR_COMMAND_ACQ_TARGET, radarNo);
}

int RmcSetArpaCancelTargetId(int radarNo, int targetNo)
{
    return carriedOut(RADAR_COMMAND_CANCEL_TARGET_ID, radarNo);
}

int RmcSetLostAck(int radarNo)
{
    return carriedOut(RADAR_COMMAND_LOST_ACK, radarNo);
}

int RmcSetArpaTargetAllClear(int radarNo)
{
    return carriedOut(RADAR_COMMAND_ARPA_TARGET_ALL_CLEAR, radarNo);
}

int RmcSetTuneAdjust(int radarNo, unsigned short status)
{
    return carriedOut(RADAR_COMMAND_TUNE_ADJUST, radarNo);
}

int RmcSetTxStby(int radarNo, unsigned short status, unsigned short wman, unsigned int wsend, unsigned int wstop)
{
    return carriedOut(RADAR_COMMAND_TXSTBY, radarNo);
}

int RmcSetArpaTest(int radarNo)
{
    return carriedOut(RADAR_COMMAND_START_ARPA_TEST, radarNo);
}

int RmcSetMemory(int radarNo, unsigned short status, unsigned short memory)
{
    return carriedOut(RADAR_COMMAND_SET_MEMORY, radarNo);
}

int RmcSetCustomMemory(int radarNo, unsigned short action)
{
    return carriedOut(RADAR_COMMAND_CUSTOM_MEMORY, radarNo);
}
