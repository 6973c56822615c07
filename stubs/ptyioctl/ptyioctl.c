/* Stand-in for a serial port's modem-control lines, so that Mono's SerialPort can open a pty
 * (one end of a socat pty pair) in place of a real serial port: loaded with LD_PRELOAD, ioctl()
 * answers 0 for TIOCMBIS, TIOCMBIC, TIOCMGET and TIOCMSET where the real call fails with ENOTTY,
 * as a pty refuses the DTR/RTS lines. Every other call goes to the real ioctl().
 * Build: gcc -shared -fPIC -o libptyioctl.so ptyioctl.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
