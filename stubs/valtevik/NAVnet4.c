/* Stand-in for the unit's native valtevik.dll: the functions that the NAVnet4 test tool's jobs
   reach beside those in valtevik.c. Each returns success (0) and leaves the caller's outputs as
   it set them. */

int NcGetMasterEx(void *hname, int group)
{
    return 0;
}
