/*
 * Stand-in for a serial port's modem lines (the GPS receiver's, the platform board's and the
 * navigation board's ports are pseudo-terminals here, which have none). Loaded with LD_PRELOAD by
 * the run script: when the real ioctl refuses TIOCMGET, TIOCMSET, TIOCMBIS or TIOCMBIC with
 * ENOTTY, the bits are kept in memory for that file descriptor instead. The lines are looped back
 * as on a test plug: CTS follows RTS and DSR follows DTR.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

#define MAX_FD 1024

static int lines[MAX_FD];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    int *bits;
    int result;

    va_start(args, request);
    bits = va_arg(args, int *);
    va_end(args);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, bits);
    if (result != -1 || errno != ENOTTY || fd < 0 || fd >= MAX_FD)
        return result;

    switch (request)
    {
        case TIOCMGET:
            *bits = lines[fd] & (TIOCM_DTR | TIOCM_RTS);
            if (lines[fd] & TIOCM_RTS)
                *bits |= TIOCM_CTS;
            if (lines[fd] & TIOCM_DTR)
                *bits |= TIOCM_DSR;
            return 0;
        case TIOCMSET:
            lines[fd] = *bits;
            return 0;
        case TIOCMBIS:
            lines[fd] |= *bits;
            return 0;
        case TIOCMBIC:
            lines[fd] &= ~*bits;
            return 0;
    }
    return result;
}
