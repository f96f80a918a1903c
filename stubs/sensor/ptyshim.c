/* LD_PRELOAD shim for Mono's SerialPort on a pty: a pty answers the modem-line requests
 * TIOCMGET, TIOCMBIS and TIOCMBIC with ENOTTY, which makes SerialPort.Open fail. This turns
 * that answer into success (no modem lines set), so the program can open the sensor stand-in. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *argument = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
    {
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    }
    int result = real_ioctl(fd, request, argument);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET && argument)
        {
            *(int *)argument = 0;
        }
        errno = 0;
        return 0;
    }
    return result;
}
