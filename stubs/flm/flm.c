/* Stand-in for the unit's licence manager flm.dll. There is no licence here and none may be made:
   FlmInitial always refuses (FLM_ERR_FAILURE, in the return value and in *status), whatever
   licence data it is handed, so Api.Initialize records RalsabexError.LicenseError. */
#define FLM_ERR_FAILURE 2

int FlmInitial(int *status, void *pData, int size, int type)
{
    (void)pData; (void)size; (void)type;
    *status = FLM_ERR_FAILURE;
    return FLM_ERR_FAILURE;
}
