/* Stand-in for Windows' iphlpapi.dll SendARP, which Ralsabex calls to look up a unit's MAC address.
   There is no ARP table to read here: it reports NO_ERROR (0) and leaves the caller's buffer as
   it set it. */

int SendARP(unsigned int DestIP, unsigned int SrcIP, void *pMacAddr, int *PhyAddrLen)
{
    return 0;
}

