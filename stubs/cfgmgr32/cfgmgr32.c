/* Stand-in for Windows' cfgmgr32.dll (Plug and Play configuration manager), used by GalmeLix
   (012) to wait until device installs are done. No device installs are pending on this host. */

unsigned int CMP_WaitNoPendingInstallEvents(unsigned int dwTimeout)
{
    return 0; /* WAIT_OBJECT_0 */
}
