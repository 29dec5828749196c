/* Stand-in for the unit's native Bios.dll (the unit's BIOS clock settings). Holds only the
   functions that the NAVnet4 test tool's jobs reach: no daylight saving time is forced. */

int IsForcedDST(void)
{
    return 0;
}
