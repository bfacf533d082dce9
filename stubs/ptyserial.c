/*
 * Stand-in for a real serial port's modem-control lines (DTR, RTS, ...) and parity, loaded with
 * LD_PRELOAD. Mono's SerialPort.Open sets the lines with TIOCMGET/TIOCMSET, which a pseudo-terminal
 * refuses with ENOTTY, so the port could not be opened on a socat pty. This ioctl calls the real one
 * and, when one of the four modem-control requests fails with ENOTTY, answers 0 instead (TIOCMGET
 * reporting no lines set). A pty also drops the parity bit, and glibc's tcsetattr then fails with
 * EINVAL whenever the port is opened again with the same settings: that failure is answered with 0
 * too. Everything else is passed on as it is.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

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

int tcsetattr(int fd, int actions, const struct termios *settings)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    int rc;

    if (!real_tcsetattr) real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    rc = real_tcsetattr(fd, actions, settings);
    if (rc == -1 && errno == EINVAL && (settings->c_cflag & PARENB)) return 0;
    return rc;
}
