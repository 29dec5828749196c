/* Stand-in for the unit's native Simulation.dll (the demo/simulation player). Holds only the
   functions that the NAVnet4 test tool's jobs reach. No demo is loaded: each answers Normal (5,
   SimulationDllAccess.ReturnValue) and leaves the caller's outputs as it set them (status DemoOff,
   times 0). */

int SiGetSimulationStatus(int *status)
{
    return 5;
}

int SiGetSimulationTotalTime(int *totalTime)
{
    return 5;
}

int SiGetSimulationCurrentTime(int *currentTime)
{
    return 5;
}
