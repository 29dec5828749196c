/* Stand-in for the user32.dll calls of the NN4 self-test (013): raw input from the touch panel
 * (RegisterRawInputDevices, GetRawInputData, GetRawInputDeviceInfo) and the desktop-wide keyboard
 * hook of KeybordCapture (SetWindowsHookEx, CallNextHookEx). There is no Windows desktop here:
 * no digitizer sends raw input and no hook over other programs can be set, so each call answers
 * as Windows does when there is nothing to give. */

/* The devices are accepted (TRUE); none of them ever sends input here. */
int RegisterRawInputDevices(void *devices, unsigned int number, unsigned int size)
{
    (void)devices; (void)number; (void)size;
    return 1;
}

/* No raw input is pending: (UINT)-1, the error answer, with the caller's buffer left alone. */
unsigned int GetRawInputData(void *rawInput, unsigned int command, void *data, unsigned int *size, unsigned int headerSize)
{
    (void)rawInput; (void)command; (void)data; (void)size; (void)headerSize;
    return (unsigned int)-1;
}

/* No device stands behind the handle: (UINT)-1, and *size stays as the caller set it. */
unsigned int GetRawInputDeviceInfo(void *deviceHandle, unsigned int command, void *data, unsigned int *size)
{
    (void)deviceHandle; (void)command; (void)data; (void)size;
    return (unsigned int)-1;
}

/* No desktop-wide hook can be set here: NULL, as Windows answers a hook it cannot set. */
void *SetWindowsHookEx(int idHook, void *lpfn, void *hMod, unsigned int threadId)
{
    (void)idHook; (void)lpfn; (void)hMod; (void)threadId;
    return 0;
}

void *CallNextHookEx(void *hhk, int nCode, void *wParam, void *lParam)
{
    (void)hhk; (void)nCode; (void)wParam; (void)lParam;
    return 0;
}
