/* Stand-in for the unit's native ProductInfo.dll (hardware/vendor library, not available here).
   Holds only the functions that Ralsabex's jobs reach (Api.Initialize/End, the
   Get/Set dispatch); each returns success (0) and leaves the
   caller's outputs as it set them. */

int PI_GetMyProductInfo(void *pi)
{
    return 0;
}

void PI_EntryCallBackEditProductInfoUpdate(void *callback)
{
}

void PI_EntryCallBackNmea2000Matrix(void *callback)
{
}

void PI_EntryCallBackEditProductInfoDelete(void *callback)
{
}

void PI_EntryCallBackEditNickname(void *callback)
{
}

int PI_RestoreNmea2000Matrix(unsigned char index, void *data)
{
    return 0;
}

int PI_Initialize(void *param, int server)
{
    return 0;
}

int PI_SetDeviceLostTime(unsigned int time)
{
    return 0;
}
int PI_SetIgnoreN2K(unsigned char entry, void *name)
{
    return 0;
}

int PI_SetMyType(unsigned char entry, void *name)
{
    return 0;
}

void PI_TxReqProductInfoLite(void)
{
}

void PI_TxMyProductInfo(void)
{
}

unsigned char PI_GetNumOfInstance(int division)
{
    return 0;
}

void PI_SetSrcSelectServer(int server)
{
}

void PI_TxReqProductState(void)
{
}

void PI_TxAllProductInfo(void)
{
}

