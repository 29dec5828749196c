/* Stand-in for the unit's native WinSetting.dll: the calls of GalmeLix (012), the boot-time OS
   settings tool. This host has neither the write filter (EWF) nor HORM, so their status reads
   0 (off); display mode, locale and the filter commands are only written to the trace (stderr).
   A reboot or power-off of the unit ends every program on it: here the calling process ends. */
#include <stdio.h>
#include <stdlib.h>

int WSGetStatusEWF(short *status)
{
    *status = 0;
    return 0;
}

int WSGetStatusHORM(short *status)
{
    *status = 0;
    return 0;
}

int WSEnableEWF(int enabled)
{
    fprintf(stderr, "WinSetting: WSEnableEWF(%d)\n", enabled);
    return 0;
}

int WSActivateHORM(int activated)
{
    fprintf(stderr, "WinSetting: WSActivateHORM(%d)\n", activated);
    return 0;
}

int WSSetView(int mode)
{
    fprintf(stderr, "WinSetting: WSSetView(%d)\n", mode);
    return 0;
}

int WSSetWinLocale(unsigned int lcid)
{
    fprintf(stderr, "WinSetting: WSSetWinLocale(%u)\n", lcid);
    return 0;
}

int WSReboot(void)
{
    fprintf(stderr, "WinSetting: WSReboot: the unit would restart now; the process ends\n");
    exit(0);
}

int WSPowerOff(void)
{
    fprintf(stderr, "WinSetting: WSPowerOff: the unit would switch off now; the process ends\n");
    exit(0);
}
