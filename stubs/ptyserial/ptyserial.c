/* Stands in for a serial line's modem-control lines on a pseudo-terminal: loaded with LD_PRELOAD,
   it lets the modem-control ioctls (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC), which a
   pseudo-terminal refuses, succeed on the lines it keeps here, so that Mono's SerialPort.Open
   works on one end of a socat pair. Every other call goes to the real ioctl unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, request, arg);
    if (r == 0)
        return r;
    switch (request)
    {
    case TIOCMGET: *(int *)arg = lines; return 0;
    case TIOCMSET: lines = *(int *)arg; return 0;
    case TIOCMBIS: lines |= *(int *)arg; return 0;
    case TIOCMBIC: lines &= ~*(int *)arg; return 0;
    }
    return r;
}
