/* Stand-in for user32.dll's SetForegroundWindow, which CommonLibrary's NetworkDeviceFormMain
 * calls to bring the change-log viewer to the front. There is no Windows window manager here:
 * the call is accepted and reports success (a nonzero BOOL). */
int SetForegroundWindow(void *hWnd)
{
    (void)hWnd;
    return 1;
}
