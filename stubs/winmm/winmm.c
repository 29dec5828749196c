/*
 * Stand-in for Windows' winmm.dll (waveform audio input and mixer API) as NAudio calls it for
 * the microphone and the recording-level mixer. This host has no sound input device: every count
 * is zero and every open or capability query of a device answers MMSYSERR_BADDEVICEID, which
 * NAudio turns into an MmException, so the callers take their "no microphone" path.
 */
#include <stdint.h>

#define MMSYSERR_BADDEVICEID 2

unsigned int waveInGetNumDevs(void) { return 0; }
unsigned int waveOutGetNumDevs(void) { return 0; }
unsigned int mixerGetNumDevs(void) { return 0; }

int waveInGetDevCaps(uintptr_t deviceId, void *caps, unsigned int size) { return MMSYSERR_BADDEVICEID; }
int waveInGetDevCapsW(uintptr_t deviceId, void *caps, unsigned int size) { return MMSYSERR_BADDEVICEID; }
int waveInGetDevCapsA(uintptr_t deviceId, void *caps, unsigned int size) { return MMSYSERR_BADDEVICEID; }
int waveInOpen(void **handle, uintptr_t deviceId, void *format, void *callback, void *instance, unsigned int flags)
{
    return MMSYSERR_BADDEVICEID;
}
int waveInOpenWindow(void **handle, uintptr_t deviceId, void *format, void *callback, void *instance, unsigned int flags)
{
    return MMSYSERR_BADDEVICEID;
}
int mixerOpen(void **handle, uintptr_t deviceId, void *callback, void *instance, unsigned int flags)
{
    return MMSYSERR_BADDEVICEID;
}
int mixerGetID(void *handle, unsigned int *mixerId, unsigned int flags) { return MMSYSERR_BADDEVICEID; }
