/* Stand-in for BradeZo.NativeIO.dll, the maker's native serial and Garmin USB library: its Garmin
   USB half, which stands in for a Garmin device on USB. The device is the one named by the
   environment variable BRADEZO_GARMIN_USB (e.g. one end of a pseudo-terminal pair made with socat,
   whose other end plays the unit); without it none is attached, GarminUsbCreate finds no device and
   returns NULL. Packets are whole Garmin USB packets both ways: a 12-byte header (packet type,
   3 reserved bytes, 16-bit packet id, 2 reserved bytes, 32-bit data size, little endian) and the
   data. Initialize writes Start Session (USB protocol layer, id 5); RequestProductData writes
   Product Request (application layer, id 254); StartPvt and StopPvt write Command Data (id 10) with
   Start (49) or Stop (50) PVT Data; WritePacket writes the packet it is given; ReadPacket hands over
   the next packet the peer sent, or 0 bytes when none starts within a second. Functions return 0 on
   success, else an errno value. */
#include <errno.h>
#include <fcntl.h>
#include <poll.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <termios.h>
#include <unistd.h>

#define HEADER_SIZE 12
#define READ_WAIT_MS 1000

typedef struct {
  int fd;
} GarminUsb;

void *GarminUsbCreate(void)
{
  const char *path = getenv("BRADEZO_GARMIN_USB");
  struct termios t;
  GarminUsb *g;
  int fd;
  if (path == NULL || (fd = open(path, O_RDWR | O_NOCTTY)) < 0) return NULL;
  if (tcgetattr(fd, &t) == 0) {
    cfmakeraw(&t);
    tcsetattr(fd, TCSANOW, &t);
  }
  if ((g = malloc(sizeof *g)) == NULL) {
    close(fd);
    return NULL;
  }
  g->fd = fd;
  return g;
}

void GarminUsbDelete(GarminUsb *g)
{
  close(g->fd);
  free(g);
}

static uint32_t writeAll(GarminUsb *g, const uint8_t *buffer, int count)
{
  while (count > 0) {
    ssize_t n = write(g->fd, buffer, count);
    if (n < 0) return errno;
    buffer += n;
    count -= n;
  }
  return 0;
}

/* Writes a packet of the given layer type and id with up to 4 bytes of little-endian data. */
static uint32_t writePacket(GarminUsb *g, uint8_t type, uint16_t id, uint32_t data, uint32_t size)
{
  uint8_t p[HEADER_SIZE + 4] = { type, 0, 0, 0, (uint8_t)id, (uint8_t)(id >> 8), 0, 0, (uint8_t)size };
  for (uint32_t i = 0; i < size; i++) p[HEADER_SIZE + i] = (uint8_t)(data >> 8 * i);
  return writeAll(g, p, HEADER_SIZE + size);
}

uint32_t GarminUsbInitialize(GarminUsb *g)
{
  return writePacket(g, 0, 5, 0, 0);
}

uint32_t GarminUsbRequestProductData(GarminUsb *g)
{
  return writePacket(g, 20, 254, 0, 0);
}

uint32_t GarminUsbStartPvt(GarminUsb *g)
{
  return writePacket(g, 20, 10, 49, 2);
}

uint32_t GarminUsbStopPvt(GarminUsb *g)
{
  return writePacket(g, 20, 10, 50, 2);
}

/* Reads count bytes, each part waiting up to READ_WAIT_MS; ETIMEDOUT if they don't come. */
static uint32_t readAll(GarminUsb *g, uint8_t *buffer, uint32_t count)
{
  while (count > 0) {
    struct pollfd pfd = { g->fd, POLLIN, 0 };
    ssize_t n = poll(&pfd, 1, READ_WAIT_MS);
    if (n == 0) return ETIMEDOUT;
    if (n < 0 || (n = read(g->fd, buffer, count)) < 0) return errno;
    if (n == 0) return EIO;
    buffer += n;
    count -= n;
  }
  return 0;
}

/* A packet longer than count is read and dropped with EMSGSIZE. */
uint32_t GarminUsbReadPacket(GarminUsb *g, uint8_t *buffer, int count, int32_t *rBytesRead)
{
  uint8_t header[HEADER_SIZE], byte;
  struct pollfd pfd = { g->fd, POLLIN, 0 };
  uint32_t size, error, i;
  *rBytesRead = 0;
  if (poll(&pfd, 1, READ_WAIT_MS) == 0) return 0;
  if ((error = readAll(g, header, HEADER_SIZE)) != 0) return error;
  size = header[8] | header[9] << 8 | header[10] << 16 | (uint32_t)header[11] << 24;
  if (count < 0 || HEADER_SIZE + size > (uint32_t)count) {
    for (i = 0; i < size && (error = readAll(g, &byte, 1)) == 0; i++) {}
    return error ? error : EMSGSIZE;
  }
  if ((error = readAll(g, buffer + HEADER_SIZE, size)) != 0) return error;
  memcpy(buffer, header, HEADER_SIZE);
  *rBytesRead = HEADER_SIZE + size;
  return 0;
}

uint32_t GarminUsbWritePacket(GarminUsb *g, const uint8_t *buffer, int count, int32_t *rBytesWritten)
{
  uint32_t error = writeAll(g, buffer, count);
  *rBytesWritten = error ? 0 : count;
  return error;
}
