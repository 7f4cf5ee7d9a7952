/* Stand-in for the modem control lines (DTR, RTS, CTS, DSR, ...) of a real USB CDC serial port.
   A pty has none, so mono's SerialPort.Open() fails with ENOTTY when it sets DTR and RTS. Loaded
   with LD_PRELOAD, this answers those ioctls from a stored modem-line word; all else passes through.
   Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int modem_lines = TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;

int ioctl(int fd, unsigned long request, ...)
{
    va_list args;
    va_start(args, request);
    int *bits = va_arg(args, int *);
    va_end(args);
    int (*real_ioctl)(int, unsigned long, void *) = dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, bits);
    if (result != -1 || errno != ENOTTY) return result;
    switch (request) {
    case TIOCMGET: *bits = modem_lines; return 0;
    case TIOCMSET: modem_lines = *bits; return 0;
    case TIOCMBIS: modem_lines |= *bits; return 0;
    case TIOCMBIC: modem_lines &= ~*bits; return 0;
    default: return result;
    }
}
