/*
 * Stand-in for a real serial port's modem-control lines (DTR, RTS, ...), loaded with LD_PRELOAD.
 * Mono's SerialPort.Open sets them with TIOCMGET/TIOCMSET, which a pseudo-terminal refuses with
 * ENOTTY, so the port could not be opened on a socat pty. This ioctl calls the real one and, when
 * one of the four modem-control requests fails with ENOTTY, answers 0 instead (TIOCMGET reporting
 * no lines set). Everything else is passed on as it is.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl) real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET) *(int *)arg = 0;
        return 0;
    }
    return rc;
}
