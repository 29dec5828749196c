/* Stand-in for the modem-control lines of a serial port, for a process that talks to a device
   stand-in over a pseudo-terminal (e.g. V850interface to stubs/FrontPanelBoard through socat).
   Mono's SerialPort sets DTR and RTS when it opens a port, and a Linux pseudo-terminal refuses
   those requests (ENOTTY). Loaded with LD_PRELOAD, this lets the modem-line requests on a
   pseudo-terminal succeed (with no line to drive) and passes every other ioctl through. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*next)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int ret;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (next == 0)
        next = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    ret = next(fd, request, arg);
    if (ret == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        return 0;
    }
    return ret;
}
