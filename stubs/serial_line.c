/*
 * Stand-in for a serial line's modem-control lines on a pseudo-terminal (a device: a plain
 * stand-in). Loaded with LD_PRELOAD. Mono's SerialPort.Open sets DTR and RTS, and a
 * pseudo-terminal refuses those requests with ENOTTY; here TIOCMGET, TIOCMSET, TIOCMBIS and
 * TIOCMBIC on a pseudo-terminal are answered as a serial line would, with the box on the other
 * end asserting CTS and DSR. Every other call goes on to the real ioctl unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <unistd.h>

#define MAX_FDS 4096

/* The output lines (DTR, RTS) set on each descriptor. */
static int lines[MAX_FDS];

static int is_pseudo_terminal(int fd)
{
    char name[64];
    return fd >= 0 && fd < MAX_FDS && ttyname_r(fd, name, sizeof name) == 0
        && strncmp(name, "/dev/pts/", 9) == 0;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);

    if ((request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
        && is_pseudo_terminal(fd)) {
        int *bits = arg;
        switch (request) {
        case TIOCMGET: *bits = lines[fd] | TIOCM_CTS | TIOCM_DSR; break;
        case TIOCMSET: lines[fd] = *bits & (TIOCM_DTR | TIOCM_RTS); break;
        case TIOCMBIS: lines[fd] |= *bits & (TIOCM_DTR | TIOCM_RTS); break;
        case TIOCMBIC: lines[fd] &= ~*bits; break;
        }
        return 0;
    }

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    return real_ioctl(fd, request, arg);
}
