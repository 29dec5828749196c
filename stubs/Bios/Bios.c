/* Stand-in for the unit's native Bios.dll (the unit's BIOS clock settings): the time zone set by
   Ralsabex's TimeZone action and DayLightSavingTime setting. This host's zone is not changed: the
   call is written to the trace (stderr). */
#include <stdio.h>
#include <wchar.h>

void SetTimeZoneById(const unsigned short *timeZoneId, unsigned char forcedDST)
{
    fprintf(stderr, "Bios: SetTimeZoneById(");
    for (; timeZoneId && *timeZoneId; timeZoneId++)
        fputc(*timeZoneId < 128 ? *timeZoneId : '?', stderr);
    fprintf(stderr, ", %d)\n", forcedDST);
}
