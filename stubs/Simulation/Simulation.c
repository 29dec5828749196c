/* Stand-in for the unit's native Simulation.dll (the demo/simulation player): the functions of
   Ralsabex's NND actions. No demo is loaded: each answers Normal (5, SimulationDllAccess.ReturnValue). */

int SiSetPauseSimulationModule(short onoff)
{
    return 5;
}

int SiSetSimulationPlayMiddle(int playback)
{
    return 5;
}

int SiEndSimulationModule(void)
{
    return 5;
}
