/* Part of the serial-line stand-in: an LD_PRELOAD library that lets Mono's SerialPort use a pty.
 * SerialPort.Open reads and sets the modem lines (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC), which a
 * pty refuses with ENOTTY or EINVAL. For those four requests only, and only when the real ioctl
 * refuses them, this answers success; TIOCMGET then reports DSR, CTS and CD up. Every other call
 * goes to the real ioctl unchanged. */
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
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    r = real_ioctl(fd, request, arg);
    if (r < 0 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
        errno = 0;
        return 0;
    }
    return r;
}
