/* Part of the board stand-in: a pseudo-terminal has no modem-control lines, so the ioctls that
 * set or read DTR and RTS fail on it ("Inappropriate ioctl for device"). Mono's SerialPort and
 * avrdude both pulse DTR when they open the board's port. Loaded with LD_PRELOAD, this lets those
 * ioctls succeed on a pseudo-terminal. A pseudo-terminal also keeps what the board sent while no
 * program held it open, where a real serial port drops it: a freshly opened one is emptied of
 * that. An output flush on a pseudo-terminal leaves what was written, as a serial line that has
 * already sent it would. Every other call goes to the C library unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <fcntl.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

static int is_pseudo_terminal(int fd)
{
    char name[64];
    return ttyname_r(fd, name, sizeof name) == 0 && strncmp(name, "/dev/pts/", 9) == 0;
}

/* the C library's open or open64, named by symbol; a pseudo-terminal's slave is emptied of what
 * waited in it before this open */
static int open_flushed(const char *symbol, const char *path, int flags, va_list ap)
{
    int (*real_open)(const char *, int, ...) = (int (*)(const char *, int, ...))dlsym(RTLD_NEXT, symbol);
    int fd = real_open(path, flags, va_arg(ap, mode_t));
    if (fd >= 0 && is_pseudo_terminal(fd))
        tcflush(fd, TCIFLUSH);
    return fd;
}

/* on a pseudo-terminal the board's reader has not yet taken what an output flush would drop */
int tcflush(int fd, int queue)
{
    static int (*real_tcflush)(int, int);
    if (!real_tcflush)
        real_tcflush = (int (*)(int, int))dlsym(RTLD_NEXT, "tcflush");
    if (queue == TCOFLUSH && is_pseudo_terminal(fd))
        return 0;
    return real_tcflush(fd, queue);
}

int open(const char *path, int flags, ...)
{
    va_list ap;
    va_start(ap, flags);
    int fd = open_flushed("open", path, flags, ap);
    va_end(ap);
    return fd;
}

int open64(const char *path, int flags, ...)
{
    va_list ap;
    va_start(ap, flags);
    int fd = open_flushed("open64", path, flags, ap);
    va_end(ap);
    return fd;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && (errno == ENOTTY || errno == EINVAL)
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR;
        errno = 0;
        return 0;
    }
    return result;
}
