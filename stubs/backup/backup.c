/* Stand-in for the unit's native backup.dll (hardware/vendor library, not available here).
   Holds only the functions that Ralsabex's jobs reach (Api.Initialize/End, the
   Get/Set dispatch); each returns success (0) and leaves the
   caller's outputs as it set them. */

int BkInitialModule(void *BkPath, unsigned short cycle)
{
    return 0;
}

int BkRegisterObject(char *vid, char *did, int maxsize, int tms, int *vno, int *mvno)
{
    return 0;
}

int BkGetValue(char *did, void *parameter)
{
    return 0;
}

int BkSetValue(char *did, char *parameter)
{
    return 0;
}

int BkRestartAllObject(void)
{
    return 0;
}

int BkDeleteAllFiles(void)
{
    return 0;
}
