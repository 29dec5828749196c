/* Stand-in for the unit's native nmea2k.dll: the NMEA 2000 message output that the NAVnet4 test
   tool's autopilot window (TxWpt) sends its PGNs with. No CAN bus is here: each message is
   accepted (N2K_OK, 0) and traced to stderr. */

#include <stdio.h>

#pragma pack(push, 1)
typedef struct
{
    unsigned int Timestamp;
    unsigned int PGN;
    unsigned char Priority;
    unsigned char SrcAddr;
    unsigned char DestAddr;
    unsigned int Length;
    unsigned char Data[223];
} N2KMsg;
#pragma pack(pop)

int RalsabexN2kWriteN2KMessage(N2KMsg *msg)
{
    fprintf(stderr, "nmea2k: PGN %u, priority %u, %u bytes\n", msg->PGN, msg->Priority, msg->Length);
    return 0;
}
