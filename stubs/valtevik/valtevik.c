/* Stand-in for the unit's native valtevik.dll (hardware/vendor library, not available here).
   Holds only the functions that Ralsabex's jobs reach (Api.Initialize/End, the
   Get/Set dispatch); each returns success (0) and leaves the
   caller's outputs as it set them. */

int NcSetNetworkIpAddressWiredClassC(unsigned char ip1, unsigned char ip2, unsigned char ip3, unsigned char ip4)
{
    return 0;
}

int NcSetNetworkSubnetMaskWiredClassC(unsigned char subnet1, unsigned char subnet2, unsigned char subnet3, unsigned char subnet4)
{
    return 0;
}

int NcSetIpAddress(unsigned char ip1, unsigned char ip2, unsigned char ip3, unsigned char ip4)
{
    return 0;
}

int NcSetNetworkIpAddressWifi(unsigned char ip1, unsigned char ip2, unsigned char ip3, unsigned char ip4)
{
    return 0;
}

int NcSetNetworkSubnetMaskWifi(unsigned char subnet1, unsigned char subnet2, unsigned char subnet3, unsigned char subnet4)
{
    return 0;
}

int NcInitialLogOutput(int status, char *appName)
{
    return 0;
}

int NcSetRestartCallbackFunc(void *func)
{
    return 0;
}

int NcSetSleepCallbackFunc(void *func)
{
    return 0;
}

int NcOutputLogData(int logType, int funcType, int level, char *data)
{
    return 0;
}

int NcSetShareGroup(int group)
{
    return 0;
}

int NcInitialNavnetCommon(void *hname, void *fcode)
{
    return 0;
}

/* The common module keeps nothing here, so there is nothing to release. */
int NcEndNavnetCommon(int mode)
{
    return 0;
}

int NcGetHostName(void *myname)
{
    return 0;
}

int NcGetMaster(void *hname)
{
    return 0;
}

int NcInitialNmea0183SPPortStatus(int status)
{
    return 0;
}

int NcInitialNmea183SPServer(void)
{
    return 0;
}

int NcInitialNmea0183SPWIFIPortStatus(int status)
{
    return 0;
}

int NcInitialNmea183SPWIFIServer(void)
{
    return 0;
}

int NcInitialCommonSPPortStatus(int status)
{
    return 0;
}

int NcInitialCommonSPServer(void)
{
    return 0;
}

int NcInitialCommonSPWIFIPortStatus(int status)
{
    return 0;
}

int NcInitialCommonSPWIFIServer(void)
{
    return 0;
}

int NcCommonSpTxDepthRange(unsigned char unit)
{
    return 0;
}

int NcCommonSpWifiTxDepthRange(unsigned char unit)
{
    return 0;
}

int NcGetNetworkIpAddressWiredClassC(unsigned char *ip1, unsigned char *ip2, unsigned char *ip3, unsigned char *ip4)
{
    return 0;
}

int NcGetNetworkSubnetMaskWiredClassC(unsigned char *subnet1, unsigned char *subnet2, unsigned char *subnet3, unsigned char *subnet4)
{
    return 0;
}

int NcGetNetworkIpAddressWifi(unsigned char *ip1, unsigned char *ip2, unsigned char *ip3, unsigned char *ip4)
{
    return 0;
}

int NcGetNetworkSubnetMaskWifi(unsigned char *subnet1, unsigned char *subnet2, unsigned char *subnet3, unsigned char *subnet4)
{
    return 0;
}

int NcSetThroughEtrEchoWiredClassC(int through)
{
    return 0;
}

int NcSetThroughEtrEchoWifi(int through)
{
    return 0;
}
int NcInitialNmea0183PortStatus(int status)
{
    return 0;
}

int NcInitialNmea183Server(void)
{
    return 0;
}

int NcInitialNmea183FHeadingServer(void)
{
    return 0;
}

int NcInitialNmea183FHeaveServer(void)
{
    return 0;
}

int NcInitialNmea183FRollPitchServer(void)
{
    return 0;
}

int NcInitialNmea183FWindServer(void)
{
    return 0;
}

int NcInitialNmea2000FEngineServer(void)
{
    return 0;
}

int NcNmea0183InitializeUnicast(void)
{
    return 0;
}

int NcGmmClientInitialize(void)
{
    return 0;
}

int NcGmmClientEntryFunctionReceivePacket(void *pFunc)
{
    return 0;
}

int NcGmmClientConnectServer(void *hostname, int index)
{
    return 0;
}

unsigned int NcHostNameToIpAddr(void *hname)
{
    return 0;
}

int NcNmea0183SetUnicastAddress(unsigned int address)
{
    return 0;
}


int NcSetSleepMode(int mode)
{
    return 0;
}
