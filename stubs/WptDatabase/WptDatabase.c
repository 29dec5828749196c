/* Stand-in for the unit's native WptDatabase.dll (hardware/vendor library, not available here).
   Holds only the functions that Ralsabex's jobs reach (Api.Initialize/End, the
   Get/Set dispatch); each returns success (0) and leaves the
   caller's outputs as it set them. */

int DbInitialModule(void)
{
    return 0;
}

int DbEndModule(void)
{
    return 0;
}
