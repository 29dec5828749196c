/* Stand-in for the unit's native RcuControl.dll: the functions that the NAVnet4 test tool's jobs
   reach beside those in the other files here. No control head is connected: the connection
   count is 0 and the caller's tables stay as it set them. */

int RcuGetConnStat(int rcuId, int *rcuNo, int *selID, int rcuNoNum)
{
    return 0;
}
