/* Stand-in for the one Windows kernel32.dll call the Ralsabex library makes at start-up
   (Api.Initialize: SetErrorMode). There is no critical-error dialog here; it returns the
   previous mode, 0. */
unsigned int SetErrorMode(unsigned int mode)
{
    (void)mode;
    return 0;
}
