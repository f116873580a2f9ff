/* Stands in for the modem lines (RTS, DTR, CTS, ...) of a real serial port, which a pty lacks.
   Preloaded (LD_PRELOAD=libmodemlines.so) under Mono, whose SerialPort sets RTS/DTR on Open and
   fails on a pty with "Inappropriate ioctl for device". It wraps ioctl: when TIOCMGET, TIOCMSET,
   TIOCMBIS or TIOCMBIC fails on a terminal with ENOTTY or EINVAL, the bits are kept here and the
   call succeeds. Every other call passes through unchanged. */

#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int modem_bits = 0;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...) = 0;
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
        && (errno == ENOTTY || errno == EINVAL) && isatty(fd))
    {
        int *bits = (int *)arg;
        if (request == TIOCMGET)
            *bits = modem_bits;
        else if (request == TIOCMSET)
            modem_bits = *bits;
        else if (request == TIOCMBIS)
            modem_bits |= *bits;
        else
            modem_bits &= ~*bits;
        return 0;
    }
    return result;
}
