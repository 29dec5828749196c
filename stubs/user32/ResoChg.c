/* Stand-in for Windows' user32.dll display calls (the unit's display driver), used by ResoChg
   (016) and by FarDll's wallpaper setting (GalmeLix, 012). The display offers the modes in
   `modes`; a mode set is kept as the current one (EnumDisplaySettings with
   ENUM_CURRENT_SETTINGS, -1, reads it back). Every request is written to the trace (stderr). */
#include <stdio.h>
#include <string.h>

/* DEVMODEA, as far as the callers fill it. */
typedef struct {
    char dmDeviceName[32];
    short dmSpecVersion, dmDriverVersion, dmSize, dmDriverExtra;
    unsigned int dmFields;
    int dmPositionX, dmPositionY;
    unsigned int dmDisplayOrientation, dmDisplayFixedOutput;
    short dmColor, dmDuplex, dmYResolution, dmTTOption, dmCollate;
    char dmFormName[32];
    unsigned short dmLogPixels;
    unsigned int dmBitsPerPel, dmPelsWidth, dmPelsHeight, dmDisplayFlags, dmDisplayFrequency;
} DEVMODEA;

#define ENUM_CURRENT_SETTINGS (-1)
#define CDS_TEST 0x02
#define DISP_CHANGE_SUCCESSFUL 0
#define DISP_CHANGE_BADMODE (-2)

static const unsigned int modes[][3] = {
    {800, 480, 32}, {1024, 768, 32}, {1280, 720, 32}, {1280, 800, 32},
    {1280, 960, 32}, {1280, 1024, 32}, {1920, 1200, 32},
};
static unsigned int current[3] = {1920, 1200, 32};

int EnumDisplaySettings(const char *deviceName, int modeNum, DEVMODEA *dm)
{
    const unsigned int *m;
    if (modeNum == ENUM_CURRENT_SETTINGS)
        m = current;
    else if (modeNum >= 0 && modeNum < (int)(sizeof modes / sizeof modes[0]))
        m = modes[modeNum];
    else
        return 0;
    dm->dmPelsWidth = m[0];
    dm->dmPelsHeight = m[1];
    dm->dmBitsPerPel = m[2];
    dm->dmDisplayFrequency = 60;
    dm->dmFields = 0x40000 | 0x80000 | 0x100000 | 0x400000;
    return 1;
}

int ChangeDisplaySettings(DEVMODEA *dm, int flags)
{
    int i, found = 0;
    for (i = 0; i < (int)(sizeof modes / sizeof modes[0]); i++)
        if (modes[i][0] == dm->dmPelsWidth && modes[i][1] == dm->dmPelsHeight && modes[i][2] == dm->dmBitsPerPel)
            found = 1;
    fprintf(stderr, "user32: ChangeDisplaySettings %ux%u %u bpp, flags 0x%x: %s\n", dm->dmPelsWidth,
            dm->dmPelsHeight, dm->dmBitsPerPel, flags, found ? "ok" : "bad mode");
    if (!found)
        return DISP_CHANGE_BADMODE;
    if (!(flags & CDS_TEST)) {
        current[0] = dm->dmPelsWidth;
        current[1] = dm->dmPelsHeight;
        current[2] = dm->dmBitsPerPel;
    }
    return DISP_CHANGE_SUCCESSFUL;
}

long SetDisplayConfig(unsigned int numPaths, void *paths, unsigned int numModes, void *modeInfo, unsigned int flags)
{
    fprintf(stderr, "user32: SetDisplayConfig flags 0x%x\n", flags);
    return 0;
}

int SystemParametersInfo(int uAction, int uParam, const char *lpvParam, int fuWinIni)
{
    fprintf(stderr, "user32: SystemParametersInfo(%d, %d, \"%s\", 0x%x)\n", uAction, uParam,
            lpvParam ? lpvParam : "", fuWinIni);
    return 1;
}
