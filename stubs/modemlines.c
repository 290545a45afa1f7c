/*
 * Stand-in for a serial adapter's modem lines (DTR, RTS, CTS, DSR...), loaded with LD_PRELOAD.
 *
 * Mono's SerialPort.Open reads and sets the modem lines with ioctl TIOCMGET/TIOCMSET, and a
 * pseudo-terminal has none, so the kernel answers ENOTTY and Open throws "Inappropriate ioctl
 * for device". Where the kernel says ENOTTY to a modem-line ioctl, this keeps the lines in a
 * variable instead and reports success. Every other ioctl goes to the C library unchanged.
 *
 * Build: gcc -shared -fPIC -o stubs/modemlines.so stubs/modemlines.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int ret;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    ret = real_ioctl(fd, request, arg);
    if (ret == -1 && errno == ENOTTY) {
        switch (request) {
        case TIOCMGET:
            *(int *)arg = lines;
            return 0;
        case TIOCMSET:
            lines = *(int *)arg;
            return 0;
        case TIOCMBIS:
            lines |= *(int *)arg;
            return 0;
        case TIOCMBIC:
            lines &= ~*(int *)arg;
            return 0;
        }
    }
    return ret;
}
