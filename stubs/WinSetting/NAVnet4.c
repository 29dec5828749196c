/* Stand-in for the unit's native WinSetting.dll: the functions that the NAVnet4 test tool's jobs
   reach beside those in the other files here. Each answers WS_NONE (0) and leaves the caller's
   outputs as it set them. */

int WSGetWinLocale(unsigned int *lcid)
{
    return 0;
}

int WSGetHwVersionTZT9_14(unsigned char *hw_ver)
{
    return 0;
}
