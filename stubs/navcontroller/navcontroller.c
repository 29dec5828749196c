/* Stand-in for the unit's native navcontroller.dll (hardware/vendor library, not available here).
   Holds only the functions the Ralsabex jobs reach; each returns success (0) and leaves the
   caller's outputs as it set them. */

void NvSetNnackCallback(void *callBack)
{
}

int InitNavCon(unsigned char target, int isPortMonitor, unsigned int id, void *softVer, void *modelVer, void *serialNo)
{
    return 0;
}

int NvEndModule(int param)
{
    return 0;
}

void NvControlNmea2000TxOnOff(void)
{
}

void NvControlThrough10021To10042(void)
{
}

void NvControlTx10042(void)
{
}

