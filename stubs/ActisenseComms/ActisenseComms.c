/* Stand-in for ActisenseComms.dll, the driver of the Actisense NGT-1 NMEA 2000 gateway. No gateway
   is attached here: the driver presents the gateway's serial port, named "Actisense NGT", which one
   handle at a time can open; commands are taken, but no message or reply ever arrives, so no
   callback is made. Functions return 0 on success and -1 on failure. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define PORT_COUNT 256
#define NGT_PORT 1 /* number of the gateway's port */

enum { ACPES_Available, ACPES_Unavailable, ACPES_Open, ACPES_Unknown };

typedef struct {
  uint32_t Size;
  uint32_t Ports[PORT_COUNT];
  int32_t PortStatus[PORT_COUNT];
} sPortEnum;

typedef void (*Callback)(void);

static int32_t next_handle = 1; /* 0 is no handle */
static int32_t port_owner;      /* handle that has the port open, 0 if none */

int ACommsCreate(int32_t *Handle)
{
  *Handle = next_handle++;
  return 0;
}

int ACommsOpen(int32_t Handle, int32_t PortNumber, int32_t Baudrate)
{
  if (PortNumber != NGT_PORT || port_owner != 0) return -1;
  port_owner = Handle;
  return 0;
}

int ACommsClose(int32_t Handle)
{
  if (port_owner != Handle) return -1;
  port_owner = 0;
  return 0;
}

int ACommsDestroy(int32_t Handle)
{
  if (port_owner == Handle) port_owner = 0;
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

int ACommsCommand_GetCanConfig(int32_t Handle)
{
  return port_owner == Handle ? 0 : -1;
}

int ACommsDecode_SetCallback(int32_t Handle, int32_t DataType, Callback callback, void *UserCallbackData)
{
  return 0;
}

/* No CAN configuration is ever received. */
int ACommsDecode_GetCanConfig(int32_t Handle, void *CanConfig)
{
  return -1;
}

int ACommsN2K_SetRxCallback(int32_t Handle, Callback callback, void *UserData)
{
  return 0;
}

/* No message is ever queued. */
int ACommsN2K_Read(int32_t Handle, void *msg)
{
  return -1;
}
