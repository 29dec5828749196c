/* Stand-in for the unit's native WinSetting.dll (hardware/vendor library, not available here).
   Holds only the functions that Ralsabex's jobs reach (Api.Initialize/End, the
   Get/Set dispatch); each returns success (0) and leaves the
   caller's outputs as it set them. */

void WSPET_API_Init(void)
{
}

void WSPET_API_Uninit(void)
{
}

int WSGetOSPGNumber(void *osnum, int size)
{
    return 0;
}

int WSGetSysFanSpeedTZT9_14(int *fan_value)
{
    return 0;
}

int WSGetCpuFanSpeedTZT9_14(int *fan_value)
{
    return 0;
}

int WSGetAuxFanSpeedTZT9_14(int *fan_value)
{
    return 0;
}

int WSGetAuxTemperatureTZT9_14(float *auxtemp)
{
    return 0;
}

int WSGetCpuTemperatureTZT9_14(float *cputemp)
{
    return 0;
}

int WSGetSysTemperatureTZT9_14(float *systemp)
{
    return 0;
}

int WSGetBatteryLevelTZT9_14(float *bios_ver)
{
    return 0;
}
