/* Stand-in for ActisenseComms.dll, the driver of the Actisense NGT-1 NMEA 2000 gateway. The driver
   presents the gateway's serial port, named "Actisense NGT", which one handle at a time can open.
   The NMEA 2000 bus behind the gateway is not rebuilt. In its place, when NMEA2K_BUS_PORT is set,
   a thread started by the first Open receives NMEA 2000 messages on UDP 127.0.0.1:<port>, one per
   line in the plain log format "time,priority,pgn,source,destination,length,b0,b1,..." (bytes in
   hex), the form the navcontroller stand-in reads. While the port is open each message is queued
   and the rx callback of the handle that opened it is called once; ACommsN2K_Read hands over the
   oldest queued message. ACommsCommand_GetCanConfig is answered at once through the handle's
   ddCANConfig decode callback (reason drCommand): the gateway has claimed the address given by
   ACTISENSE_NGT_ADDRESS (default 1), which ACommsDecode_GetCanConfig then gives.
   Functions return 0 on success and -1 on failure. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <pthread.h>
#include <arpa/inet.h>
#include <sys/socket.h>

#define PORT_COUNT 256
#define NGT_PORT 1 /* number of the gateway's port */
#define QUEUE_LENGTH 64
#define N2K_MAXLEN_TP 1785
#define DD_CAN_CONFIG 0xA042
#define DR_COMMAND 3
#define DEFAULT_ADDRESS 1

enum { ACPES_Available, ACPES_Unavailable, ACPES_Open, ACPES_Unknown };

typedef struct {
  uint32_t Size;
  uint32_t Ports[PORT_COUNT];
  int32_t PortStatus[PORT_COUNT];
} sPortEnum;

/* The layouts of NativeMethods.NMEA2K.sMsg and NativeMethods.Decode.sDecodeCanConfig. */
typedef struct {
  uint32_t Timestamp, PGN;
  uint8_t Priority, SrcAddr, DestAddr;
  uint32_t Length;
  uint8_t Data[N2K_MAXLEN_TP];
} sMsg;

typedef struct {
  uint32_t ResponseTime, PCTickCount;
  int32_t Error;
  uint32_t Serial, ModelID, DataType, SrcStream, SrcAddress;
  uint8_t PreferredAddress, CANName[8], PreviousSrcAddress, CurrentSrcAddress, AddressClaimStatus;
} sDecodeCanConfig;

typedef void (*RxCallback)(void *UserData);
typedef void (*DecodeCallback)(void *UserCallbackData, int32_t DecodeData, int32_t DecodeReason);

/* What each handle registered; handle n is clients[n - 1]. */
typedef struct {
  RxCallback rx;
  void *rxUser;
  DecodeCallback canConfig;
  void *canConfigUser;
  int canConfigReceived;
} Client;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static Client *clients;
static int32_t client_count;
static int32_t port_owner; /* handle that has the port open, 0 if none */
static sMsg queue[QUEUE_LENGTH];
static int queue_first, queue_count;

static void startBus(void);

static Client *client(int32_t Handle)
{
  return Handle > 0 && Handle <= client_count ? &clients[Handle - 1] : NULL;
}

static uint32_t tickCount(void)
{
  struct timespec t;
  clock_gettime(CLOCK_MONOTONIC, &t);
  return (uint32_t)(t.tv_sec * 1000u + t.tv_nsec / 1000000);
}

int ACommsCreate(int32_t *Handle)
{
  Client *grown;
  pthread_mutex_lock(&lock);
  grown = realloc(clients, (client_count + 1) * sizeof *clients);
  if (grown != NULL) {
    clients = grown;
    memset(&clients[client_count], 0, sizeof *clients);
    *Handle = ++client_count;
  }
  pthread_mutex_unlock(&lock);
  return grown != NULL ? 0 : -1;
}

int ACommsOpen(int32_t Handle, int32_t PortNumber, int32_t Baudrate)
{
  if (PortNumber != NGT_PORT || port_owner != 0 || client(Handle) == NULL) return -1;
  pthread_mutex_lock(&lock);
  port_owner = Handle;
  queue_count = 0;
  pthread_mutex_unlock(&lock);
  startBus();
  return 0;
}

int ACommsClose(int32_t Handle)
{
  if (port_owner != Handle) return -1;
  pthread_mutex_lock(&lock);
  port_owner = 0;
  pthread_mutex_unlock(&lock);
  return 0;
}

int ACommsDestroy(int32_t Handle)
{
  pthread_mutex_lock(&lock);
  if (port_owner == Handle) port_owner = 0;
  if (client(Handle) != NULL) memset(client(Handle), 0, sizeof *clients);
  pthread_mutex_unlock(&lock);
  return 0;
}

int ACommsEnumerateSerialPorts(sPortEnum *PortEnum)
{
  PortEnum->Size = 1;
  PortEnum->Ports[0] = NGT_PORT;
  PortEnum->PortStatus[0] = port_owner ? ACPES_Open : ACPES_Available;
  return 0;
}

/* The caller frees the name with CoTaskMemFree, which is free() under Mono. */
char *ACommsEnumerateSerialPortsGetName(uint32_t PortNum)
{
  return PortNum == NGT_PORT ? strdup("Actisense NGT") : NULL;
}

int ACommsCommand_SetOperatingMode(int32_t Handle, int32_t OperatingMode)
{
  return port_owner == Handle ? 0 : -1;
}

/* The gateway's reply is decoded at once and handed to the ddCANConfig callback. */
int ACommsCommand_GetCanConfig(int32_t Handle)
{
  Client *c = client(Handle);
  if (port_owner != Handle) return -1;
  c->canConfigReceived = 1;
  if (c->canConfig != NULL) c->canConfig(c->canConfigUser, DD_CAN_CONFIG, DR_COMMAND);
  return 0;
}

/* Only ddCANConfig is ever decoded, so only its callback is kept. */
int ACommsDecode_SetCallback(int32_t Handle, int32_t DataType, DecodeCallback callback, void *UserCallbackData)
{
  Client *c = client(Handle);
  if (c == NULL) return -1;
  if (DataType == DD_CAN_CONFIG) {
    c->canConfig = callback;
    c->canConfigUser = UserCallbackData;
  }
  return 0;
}

/* The address claim of the last CAN configuration received; -1 before any. */
int ACommsDecode_GetCanConfig(int32_t Handle, sDecodeCanConfig *CanConfig)
{
  Client *c = client(Handle);
  const char *setting = getenv("ACTISENSE_NGT_ADDRESS");
  uint8_t address = setting != NULL ? (uint8_t)atoi(setting) : DEFAULT_ADDRESS;
  if (c == NULL || !c->canConfigReceived) return -1;
  memset(CanConfig, 0, sizeof *CanConfig);
  CanConfig->PCTickCount = tickCount();
  CanConfig->DataType = DD_CAN_CONFIG;
  CanConfig->SrcAddress = address;
  CanConfig->PreferredAddress = address;
  CanConfig->PreviousSrcAddress = address;
  CanConfig->CurrentSrcAddress = address;
  CanConfig->AddressClaimStatus = 1; /* claimed */
  return 0;
}

int ACommsN2K_SetRxCallback(int32_t Handle, RxCallback callback, void *UserData)
{
  Client *c = client(Handle);
  if (c == NULL) return -1;
  c->rx = callback;
  c->rxUser = UserData;
  return 0;
}

/* Hands over the oldest queued message; -1 when none is queued for this handle. */
int ACommsN2K_Read(int32_t Handle, sMsg *msg)
{
  int ret = -1;
  pthread_mutex_lock(&lock);
  if (port_owner == Handle && queue_count > 0) {
    *msg = queue[queue_first];
    queue_first = (queue_first + 1) % QUEUE_LENGTH;
    queue_count--;
    ret = 0;
  }
  pthread_mutex_unlock(&lock);
  return ret;
}

/* One line "time,priority,pgn,source,destination,length,b0,...": queued, then the owner's rx
   callback is called. A message arriving while the port is closed or the queue is full is lost. */
static void parseLine(const char *line)
{
  unsigned prio, pgn, src, dst, len, i = 0, byte;
  int used = 0;
  sMsg m;
  RxCallback rx = NULL;
  void *rxUser = NULL;
  const char *p = strchr(line, ',');
  if (p == NULL || sscanf(p + 1, "%u,%u,%u,%u,%u%n", &prio, &pgn, &src, &dst, &len, &used) < 5) return;
  for (p += 1 + used; i < len && i < N2K_MAXLEN_TP && sscanf(p, ",%x%n", &byte, &used) == 1; p += used)
    m.Data[i++] = (uint8_t)byte;
  if (i != len) return;
  m.Timestamp = tickCount();
  m.PGN = pgn;
  m.Priority = (uint8_t)prio;
  m.SrcAddr = (uint8_t)src;
  m.DestAddr = (uint8_t)dst;
  m.Length = len;
  pthread_mutex_lock(&lock);
  if (port_owner != 0 && queue_count < QUEUE_LENGTH) {
    queue[(queue_first + queue_count++) % QUEUE_LENGTH] = m;
    rx = client(port_owner)->rx;
    rxUser = client(port_owner)->rxUser;
  }
  pthread_mutex_unlock(&lock);
  if (rx != NULL) rx(rxUser);
}

#define N2KBUS_NAME "ActisenseComms"
#include "../N2kBus/n2kbus.h"
