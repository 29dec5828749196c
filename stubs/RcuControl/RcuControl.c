/* Stand-in for the unit's native RcuControl.dll (hardware/vendor library, not available here).
   Holds only the functions that Ralsabex's jobs reach (Api.Initialize/End, the
   Get/Set dispatch); each returns success (0) and leaves the
   caller's outputs as it set them. */

void RcuInit(void)
{
}

int RcuRegister(int venId, int proId)
{
    return 0;
}

int RcuSetCbkOpenX(void *func)
{
    return 0;
}

int RcuOpenX(void)
{
    return 0;
}
