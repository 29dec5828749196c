/* Stand-in for BradeZo.NativeIO.dll, the maker's native serial and Garmin USB library: its serial
   half, doing the real work with termios. Port COM<n> is the device named by the environment
   variable BRADEZO_COM<n> (e.g. BRADEZO_COM1=/tmp/ttyA, one end of a pseudo-terminal pair made with
   socat), else /dev/ttyS<n-1>. Functions return 0 on success, else an errno value. */
#include <errno.h>
#include <fcntl.h>
#include <poll.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

/* Same fields, order and widths as OpenPortParameters in the plug-in. */
typedef struct {
  uint32_t BaudRate, fParity, fOutxCtsFlow, fDtrControl, fOutX, fInX, fErrorChar, fNull, fRtsControl;
  uint8_t ByteSize, Parity, StopBits, ErrorChar;
  uint32_t ReadBufferSize, WriteBufferSize, ReadInterval, ReadMultiplier, ReadConstant;
  uint32_t WriteMultiplier, WriteConstant, OpenStrategy, ReadStrategy, WriteStrategy;
} OpenPortParameters;

typedef struct {
  uint32_t number;
  int fd;
  OpenPortParameters opp;
} SerialPort;

static speed_t speed_of(uint32_t baud)
{
  switch (baud) {
  case 300: return B300;
  case 600: return B600;
  case 1200: return B1200;
  case 2400: return B2400;
  case 4800: return B4800;
  case 9600: return B9600;
  case 19200: return B19200;
  case 38400: return B38400;
  case 57600: return B57600;
  case 115200: return B115200;
  case 230400: return B230400;
  case 460800: return B460800;
  case 921600: return B921600;
  default: return B0;
  }
}

static uint32_t set_speed(int fd, uint32_t baud)
{
  struct termios t;
  speed_t speed = speed_of(baud);
  if (speed == B0) return EINVAL;
  if (tcgetattr(fd, &t) != 0) return errno;
  cfsetispeed(&t, speed);
  cfsetospeed(&t, speed);
  return tcsetattr(fd, TCSANOW, &t) != 0 ? errno : 0;
}

void *SerialPortCreate(uint32_t portNumber)
{
  SerialPort *p = calloc(1, sizeof *p);
  if (p) {
    p->number = portNumber;
    p->fd = -1;
  }
  return p;
}

void SerialPortDelete(SerialPort *p)
{
  if (p->fd >= 0) close(p->fd);
  free(p);
}

uint32_t SerialPortOpen(SerialPort *p, OpenPortParameters opp)
{
  char name[32], dev[32];
  const char *path;
  struct termios t;
  int fd, bits;
  uint32_t error = 0;

  snprintf(name, sizeof name, "BRADEZO_COM%u", p->number);
  path = getenv(name);
  if (!path) {
    snprintf(dev, sizeof dev, "/dev/ttyS%u", p->number - 1);
    path = dev;
  }
  fd = open(path, O_RDWR | O_NOCTTY);
  if (fd < 0) return errno;
  if (tcgetattr(fd, &t) != 0) {
    error = errno;
    close(fd);
    return error;
  }
  cfmakeraw(&t);
  t.c_cflag &= ~(CSIZE | PARENB | PARODD | CMSPAR | CSTOPB | CRTSCTS);
  t.c_cflag |= CLOCAL | CREAD;
  t.c_cflag |= opp.ByteSize == 5 ? CS5 : opp.ByteSize == 6 ? CS6 : opp.ByteSize == 7 ? CS7 : CS8;
  /* Parity: 0 none, 1 odd, 2 even, 3 mark, 4 space. */
  if (opp.Parity != 0) t.c_cflag |= PARENB | (opp.Parity == 1 || opp.Parity == 3 ? PARODD : 0) | (opp.Parity >= 3 ? CMSPAR : 0);
  if (opp.fParity) t.c_iflag |= INPCK;
  /* StopBits: 0 one, 1 one and a half, 2 two; termios has only one or two. */
  if (opp.StopBits != 0) t.c_cflag |= CSTOPB;
  if (opp.fOutxCtsFlow || opp.fRtsControl == 2) t.c_cflag |= CRTSCTS;
  if (opp.fOutX) t.c_iflag |= IXON;
  if (opp.fInX) t.c_iflag |= IXOFF;
  t.c_cc[VMIN] = 0;
  t.c_cc[VTIME] = 0;
  if (tcsetattr(fd, TCSANOW, &t) != 0 || (error = set_speed(fd, opp.BaudRate)) != 0) {
    error = error ? error : errno;
    close(fd);
    return error;
  }
  /* A pseudo-terminal has no modem lines, so these two may fail there. */
  bits = TIOCM_DTR;
  ioctl(fd, opp.fDtrControl ? TIOCMBIS : TIOCMBIC, &bits);
  bits = TIOCM_RTS;
  if (opp.fRtsControl != 2) ioctl(fd, opp.fRtsControl ? TIOCMBIS : TIOCMBIC, &bits);
  p->fd = fd;
  p->opp = opp;
  return 0;
}

uint32_t SerialPortClose(SerialPort *p)
{
  int r = close(p->fd);
  p->fd = -1;
  return r != 0 ? errno : 0;
}

uint32_t SerialPortIsOpen(SerialPort *p)
{
  return p->fd >= 0;
}

/* The plug-in always sets ReadInterval and ReadMultiplier to their maximum: a read then returns at
   once with the bytes already received, else waits up to ReadConstant ms for the first ones to
   arrive. A timeout is no error: it reads 0 bytes. */
uint32_t SerialPortRead(SerialPort *p, uint8_t *buffer, int count, int32_t *rBytesRead)
{
  struct pollfd pfd = { p->fd, POLLIN, 0 };
  ssize_t n;
  int i, j;

  *rBytesRead = 0;
  if (p->fd < 0) return EBADF;
  n = poll(&pfd, 1, p->opp.ReadConstant > 0x7FFFFFFF ? -1 : (int)p->opp.ReadConstant);
  if (n < 0) return errno;
  if (n == 0) return 0;
  n = read(p->fd, buffer, count);
  if (n < 0) return errno;
  /* fNull: received null bytes are discarded. */
  for (i = j = 0; i < n; i++)
    if (!p->opp.fNull || buffer[i] != 0) buffer[j++] = buffer[i];
  *rBytesRead = j;
  return 0;
}

uint32_t SerialPortWrite(SerialPort *p, const uint8_t *buffer, int count)
{
  ssize_t n;
  if (p->fd < 0) return EBADF;
  while (count > 0) {
    n = write(p->fd, buffer, count);
    if (n < 0) return errno;
    buffer += n;
    count -= n;
  }
  return 0;
}

uint32_t SerialPortChangeBaudRate(SerialPort *p, uint32_t baudRate)
{
  uint32_t error;
  if (p->fd < 0) return EBADF;
  error = set_speed(p->fd, baudRate);
  if (error == 0) p->opp.BaudRate = baudRate;
  return error;
}
