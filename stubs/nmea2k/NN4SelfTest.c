/* Stand-in for the CAN-configuration calls of the unit's nmea2k.dll (the NMEA 2000 interface
 * driver), as the NN4 self-test (013) uses them: RalsabexN2kCommandGetCanConfig asks the interface
 * for its CAN configuration, and the answer is handed to the callback set with
 * RalsabexN2kSetCanConfigurationCallback. The interface here answers at once, with the source
 * address and NAME it holds (none claimed yet: address 0, NAME 0). RalsabexN2kEndModule, which
 * Api.End calls, drops the callback. */
#include <stddef.h>

#pragma pack(push, 1)
typedef struct {
    unsigned char SourceAddress;
    unsigned long long Name;
} DecodeCanConfig;
#pragma pack(pop)

typedef void (*CanConfigurationCallback)(DecodeCanConfig config);

static CanConfigurationCallback canConfigCallback = NULL;
static DecodeCanConfig canConfig = { 0, 0 };

int RalsabexN2kSetCanConfigurationCallback(CanConfigurationCallback callback)
{
    canConfigCallback = callback;
    return 0;
}

/* Without a callback set there is nobody to answer: -1. */
int RalsabexN2kCommandGetCanConfig(void)
{
    if (canConfigCallback == NULL)
        return -1;
    canConfigCallback(canConfig);
    return 0;
}

/* The module ends: the callback is dropped, so a later request has nobody to answer. */
int RalsabexN2kEndModule(int mode)
{
    canConfigCallback = NULL;
    return 0;
}
