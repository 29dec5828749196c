/* Stand-in for the NMEA 2000 port-monitor calls of the unit's navcontroller.dll, as the NN4
 * self-test's Nmea2kPortMonitorForm (013) uses them. NMEA2KPMCallBackEntryPortMonitor<PGN>
 * registers (or, with NULL, removes) the callback that the driver calls for each received PGN
 * of that number; NMEA2KPMSetNameField sets the NAME field the monitor filters on.
 * The CAN bus is not rebuilt. In its place, when NMEA2K_BUS_PORT is set, a thread started by the
 * first registration receives NMEA 2000 messages on UDP 127.0.0.1:<port>, one per line in the
 * plain log format "time,priority,pgn,source,destination,length,b0,b1,..." (bytes in hex). The
 * PGNs 127250, 127251, 128267, 129025, 129026 and 130306 are decoded from their bytes (little
 * endian, as on the bus) into the layouts of NMEA2KCommon and handed to their callbacks; every
 * other PGN goes to the catch-all callback with its number. No address claims are kept, so the
 * sender's NAME is handed on empty. Without NMEA2K_BUS_PORT no PGN is received. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <pthread.h>
#include <arpa/inet.h>
#include <sys/socket.h>

static void *portMonitorCallbacks[64];
static unsigned char nameField[14];  /* UniqueNumber, ManufactureCode and eight one-byte fields */

static void startBus(void);

#define PORT_MONITOR_ENTRY(n, suffix) \
    void NMEA2KPMCallBackEntryPortMonitor##suffix(void *callback) \
    { portMonitorCallbacks[n] = callback; if (callback != NULL) startBus(); }

PORT_MONITOR_ENTRY(0, 059392)
PORT_MONITOR_ENTRY(1, 059904)
PORT_MONITOR_ENTRY(2, 060928)
PORT_MONITOR_ENTRY(3, 126992)
PORT_MONITOR_ENTRY(4, 126996)
PORT_MONITOR_ENTRY(5, 127237)
PORT_MONITOR_ENTRY(6, 127245)
PORT_MONITOR_ENTRY(7, 127250)
PORT_MONITOR_ENTRY(8, 127251)
PORT_MONITOR_ENTRY(9, 127257)
PORT_MONITOR_ENTRY(10, 127258)
PORT_MONITOR_ENTRY(11, 127488)
PORT_MONITOR_ENTRY(12, 127489)
PORT_MONITOR_ENTRY(13, 127505)
PORT_MONITOR_ENTRY(14, 128259)
PORT_MONITOR_ENTRY(15, 128267)
PORT_MONITOR_ENTRY(16, 129025)
PORT_MONITOR_ENTRY(17, 129026)
PORT_MONITOR_ENTRY(18, 129029__1)
PORT_MONITOR_ENTRY(19, 129029__2)
PORT_MONITOR_ENTRY(20, 129033)
PORT_MONITOR_ENTRY(21, 129038)
PORT_MONITOR_ENTRY(22, 129039)
PORT_MONITOR_ENTRY(23, 129040)
PORT_MONITOR_ENTRY(24, 129041)
PORT_MONITOR_ENTRY(25, 129291)
PORT_MONITOR_ENTRY(26, 129538)
PORT_MONITOR_ENTRY(27, 129540__1)
PORT_MONITOR_ENTRY(28, 129540__2)
PORT_MONITOR_ENTRY(29, 129793)
PORT_MONITOR_ENTRY(30, 129794)
PORT_MONITOR_ENTRY(31, 129798)
PORT_MONITOR_ENTRY(32, 129808)
PORT_MONITOR_ENTRY(33, 129809)
PORT_MONITOR_ENTRY(34, 129810)
PORT_MONITOR_ENTRY(35, 130306)
PORT_MONITOR_ENTRY(36, 130310)
PORT_MONITOR_ENTRY(37, 130311)
PORT_MONITOR_ENTRY(38, 130312)
PORT_MONITOR_ENTRY(39, 130313)
PORT_MONITOR_ENTRY(40, 130314)
PORT_MONITOR_ENTRY(41, 130577)
PORT_MONITOR_ENTRY(42, 130578)
PORT_MONITOR_ENTRY(43, 130828)
PORT_MONITOR_ENTRY(44, List)
PORT_MONITOR_ENTRY(45, Other)

/* The caller's NAME_FIELD (ProductInfoDllaccess.NAME_FIELD, 14 bytes) is kept as given. */
void NMEA2KPMSetNameField(const void *p_nf)
{
    memcpy(nameField, p_nf, sizeof nameField);
}

/* The layouts of NMEA2KCommon's TYPE_PGN_<n> (sequential, natural alignment). */
struct pgn127250 { uint8_t sid, reference, reserved_bits; uint16_t heading; int16_t deviation, variation; };
struct pgn127251 { uint8_t sid, reserved_bits; int32_t rate; uint8_t reserved_bits_2; };
struct pgn128267 { uint8_t sid; int32_t water_depth_transducer; int16_t offset; uint8_t reserved_bits; };
struct pgn129025 { int32_t latitude, longitude; };
struct pgn129026 { uint8_t sid, cog_reference, reserved_bits; uint16_t course_over_ground, speed_over_ground, reserved_bits_2; };
struct pgn130306 { uint8_t sequence_id; uint16_t wind_speed, wind_direction; uint8_t wind_reference; uint16_t reserve; };

typedef void (*PgnCallback)(unsigned char channel, void *p_data, void *p_nf);
typedef void (*OtherCallback)(unsigned char channel, uint32_t *p_pgn, void *p_nf);

static uint16_t u16(const uint8_t *b) { return (uint16_t)(b[0] | b[1] << 8); }
static uint32_t u32(const uint8_t *b) { return (uint32_t)u16(b) | (uint32_t)u16(b + 2) << 16; }

/* Decodes one message and calls the callback registered for it. */
static void deliver(uint32_t pgn, const uint8_t *d, unsigned len)
{
    unsigned char nf[16] = { 0 };
    PgnCallback cb = NULL;
    union {
        struct pgn127250 h; struct pgn127251 r; struct pgn128267 w;
        struct pgn129025 p; struct pgn129026 c; struct pgn130306 wind;
    } u;
    memset(&u, 0, sizeof u);
    if (len >= 8) {
        switch (pgn) {
        case 127250:
            cb = portMonitorCallbacks[7];
            u.h.sid = d[0]; u.h.heading = u16(d + 1); u.h.deviation = (int16_t)u16(d + 3);
            u.h.variation = (int16_t)u16(d + 5); u.h.reference = d[7] & 3; u.h.reserved_bits = d[7] >> 2;
            break;
        case 127251:
            cb = portMonitorCallbacks[8];
            u.r.sid = d[0]; u.r.rate = (int32_t)u32(d + 1); u.r.reserved_bits = d[5]; u.r.reserved_bits_2 = d[6];
            break;
        case 128267:
            cb = portMonitorCallbacks[15];
            u.w.sid = d[0]; u.w.water_depth_transducer = (int32_t)u32(d + 1); u.w.offset = (int16_t)u16(d + 5);
            u.w.reserved_bits = d[7];
            break;
        case 129025:
            cb = portMonitorCallbacks[16];
            u.p.latitude = (int32_t)u32(d); u.p.longitude = (int32_t)u32(d + 4);
            break;
        case 129026:
            cb = portMonitorCallbacks[17];
            u.c.sid = d[0]; u.c.cog_reference = d[1] & 3; u.c.reserved_bits = d[1] >> 2;
            u.c.course_over_ground = u16(d + 2); u.c.speed_over_ground = u16(d + 4); u.c.reserved_bits_2 = u16(d + 6);
            break;
        case 130306:
            cb = portMonitorCallbacks[35];
            u.wind.sequence_id = d[0]; u.wind.wind_speed = u16(d + 1); u.wind.wind_direction = u16(d + 3);
            u.wind.wind_reference = d[5] & 7; u.wind.reserve = u16(d + 6);
            break;
        default:
            goto other;
        }
        if (cb != NULL)
            cb(0, &u, nf);
        return;
    }
other:
    if (portMonitorCallbacks[45] != NULL)
        ((OtherCallback)portMonitorCallbacks[45])(0, &pgn, nf);
}

/* One line "time,priority,pgn,source,destination,length,b0,...". */
static void parseLine(const char *line)
{
    unsigned prio, pgn, src, dst, len, i = 0, byte;
    int used = 0;
    uint8_t data[223];
    const char *p = strchr(line, ',');
    if (p == NULL || sscanf(p + 1, "%u,%u,%u,%u,%u%n", &prio, &pgn, &src, &dst, &len, &used) < 5)
        return;
    for (p += 1 + used; i < len && i < sizeof data && sscanf(p, ",%x%n", &byte, &used) == 1; p += used)
        data[i++] = (uint8_t)byte;
    if (i == len)
        deliver(pgn, data, len);
}

#define N2KBUS_NAME "navcontroller"
#include "../N2kBus/n2kbus.h"
