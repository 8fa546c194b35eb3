/*
 * Stand-in for a serial cable's modem lines (not part of the program):
 * loaded with LD_PRELOAD into the program, it answers TIOCMGET / TIOCMSET
 * when the kernel refuses them on a pseudo-terminal with ENOTTY, so that
 * Mono's SerialPort.Open works on the jig stand-in's pty. The lines act as
 * a null-modem cable's would: the jig side holds CTS, DSR and CD up, DTR and
 * RTS are what the program last set.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int modem_lines = TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY) {
        if (request == TIOCMGET) {
            *(int *)arg = modem_lines;
            return 0;
        }
        if (request == TIOCMSET) {
            modem_lines = (modem_lines & ~(TIOCM_DTR | TIOCM_RTS)) | (*(int *)arg & (TIOCM_DTR | TIOCM_RTS));
            return 0;
        }
    }
    return result;
}
