/* Stand-in for the unit's native Settings.dll, the network-shared settings module (not available
   here). Holds only the functions that Ralsabex's jobs reach (Api.Initialize/End, GetSetting and
   SetSetting): it keeps one value per setting id registered with StInitializeSettingID, refuses
   ids it does not know (ParamError), and tells the shared-setting callback of each change. The
   other functions return success (0) and leave the caller's outputs as it set them. */
#include <string.h>

#define ST_PARAM_ERROR (-4)
#define MAX_ID 128          /* SettingsDllAccess.MaxIDLength */
#define MAX_PARAMETER 3072  /* SettingsDllAccess.MaxParameter */
#define MAX_SETTINGS 512

static char ids[MAX_SETTINGS][MAX_ID];
static char values[MAX_SETTINGS][MAX_PARAMETER];
static int count;
static void (*sharedCallback)(const char *id);

static int find(const char *id)
{
    int i;
    for (i = 0; i < count; i++)
        if (strncmp(ids[i], id, MAX_ID) == 0)
            return i;
    return -1;
}

int StRegisterSharedSettingCallback(void *callback)
{
    sharedCallback = (void (*)(const char *))callback;
    return 0;
}

int StRegisterSetSettingCallback(void *callback)
{
    return 0;
}

int StRegisterGetSettingCallback(void *callback)
{
    return 0;
}

int StInitializeSettingID(char *id)
{
    if (find(id) < 0 && count < MAX_SETTINGS)
    {
        strncpy(ids[count], id, MAX_ID - 1);
        values[count][0] = '\0';
        count++;
    }
    return 0;
}

int StInitializeSharedSetting(char *id, int share)
{
    return 0;
}

int StSetSetting(char *id, char *parameter)
{
    int i = find(id);
    if (i < 0)
        return ST_PARAM_ERROR;
    strncpy(values[i], parameter, MAX_PARAMETER - 1);
    if (sharedCallback != 0)
        sharedCallback(id);
    return 0;
}
int StGetSetting(char *id, char *parameter)
{
    int i = find(id);
    if (i < 0)
        return ST_PARAM_ERROR;
    strncpy(parameter, values[i], MAX_PARAMETER - 1);
    return 0;
}
