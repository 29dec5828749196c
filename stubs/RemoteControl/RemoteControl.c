/* Stand-in for the unit's native RemoteControl.dll (hardware/vendor library, not available here).
   Holds only the functions the Ralsabex jobs reach; each returns success (0) and leaves the
   caller's outputs as it set them. */

void RcInitialize(void *func)
{
}

void RcStartConnection(char *hname, void *uniqueID)
{
}

void RcSetRxCallBackData(void *callback)
{
}

