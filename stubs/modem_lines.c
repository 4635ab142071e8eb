/* Stand-in for the modem lines (DTR/RTS/CTS...) of a real serial port.
 *
 * Mono's SerialPort.Open sets DTR and RTS with TIOCMGET/TIOCMSET; a pseudo-terminal has no modem
 * lines and refuses them, so the port cannot be opened.  Loaded with LD_PRELOAD, this library
 * answers TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC itself where the tty refuses them, keeping the
 * lines' state, and passes every other call through unchanged.
 *
 *   gcc -shared -fPIC -o stubs/modem_lines.so stubs/modem_lines.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int modem_state = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    int result = real_ioctl(fd, request, arg);
    int error = errno;
    if (result == -1 && (errno == ENOTTY || errno == EINVAL) && arg != 0 && isatty(fd) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        int *bits = (int *)arg;
        if (request == TIOCMGET)
            *bits = modem_state;
        else if (request == TIOCMSET)
            modem_state = *bits;
        else if (request == TIOCMBIS)
            modem_state |= *bits;
        else
            modem_state &= ~*bits;
        return 0;
    }
    errno = error;
    return result;
}
