/* Stand-in for the modem lines of a serial port: the device stand-in is a pseudo-terminal,
 * which has no DTR/RTS, and Mono's SerialPort.Open fails when it cannot set them. Preloaded
 * (LD_PRELOAD) into mono, this ioctl answers the modem-line requests with success and hands
 * every other request on. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *arg;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (request == TIOCMGET)
        *(int *)arg = 0;
    if (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
        return 0;
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    return real_ioctl(fd, request, arg);
}
