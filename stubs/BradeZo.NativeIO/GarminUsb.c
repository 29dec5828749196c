/* Stand-in for BradeZo.NativeIO.dll, the maker's native serial and Garmin USB library: its Garmin
   USB half, which stands in for a Garmin device on USB. None is attached here, so GarminUsbCreate
   finds no device and returns NULL, and the calls on a device report ENODEV. */
#include <errno.h>
#include <stddef.h>
#include <stdint.h>

void *GarminUsbCreate(void)
{
  return NULL;
}

void GarminUsbDelete(void *pGarminUsb)
{
}

uint32_t GarminUsbInitialize(void *pGarminUsb)
{
  return ENODEV;
}

uint32_t GarminUsbRequestProductData(void *pGarminUsb)
{
  return ENODEV;
}

uint32_t GarminUsbStartPvt(void *pGarminUsb)
{
  return ENODEV;
}

uint32_t GarminUsbStopPvt(void *pGarminUsb)
{
  return ENODEV;
}

uint32_t GarminUsbReadPacket(void *pGarminUsb, uint8_t *buffer, int count, int32_t *rBytesRead)
{
  *rBytesRead = 0;
  return ENODEV;
}

uint32_t GarminUsbWritePacket(void *pGarminUsb, const uint8_t *buffer, int count, int32_t *rBytesWritten)
{
  *rBytesWritten = 0;
  return ENODEV;
}
