/* Stand-in for the unit's native GMM.dll (hardware/vendor library, not available here).
   Holds only the functions the Ralsabex jobs reach; each returns success (0) and leaves the
   caller's outputs as it set them. */

int GMM_IM_EntryIOFunction(unsigned char port, void *pFuncs)
{
    return 0;
}

int GMM_ST_EntryClientSetFunction(unsigned char port, void *pFunc)
{
    return 0;
}

int GMM_ST_EntryClientGetFunction(unsigned char port, void *pFunc)
{
    return 0;
}

int GMM_ST_EntryClientGetDefFunction(unsigned char port, void *pFunc)
{
    return 0;
}

int GMM_ST_SendRequestCurrent(unsigned char port, unsigned int id, void *pData, unsigned int size)
{
    return 0;
}

int GMM_ST_MakeDataTable(void *pTable, unsigned int tableSize, void *pElem, unsigned int elemNum, unsigned int *pLength)
{
    return 0;
}

int GMM_ST_SendRequestOperate(unsigned char port, unsigned int id, void *pData, unsigned int size)
{
    return 0;
}

