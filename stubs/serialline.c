/* Serial-line stand-in for the CNC machine: an LD_PRELOAD library for the program's side of a socat
   pseudo-terminal pair (started by stubs/serialline.sh). A pty has no modem lines and no character size
   or parity, so on a pty this library
   - keeps the modem lines (DTR, RTS) the program sets with TIOCMSET/TIOCMBIS/TIOCMBIC and reports them
     with TIOCMGET, the machine's lines (CTS, DSR, CD) always on;
   - accepts a tcsetattr that asks for 5-7 data bits or Even/Odd parity: the kernel keeps a pty at 8 bits
     without parity and glibc then reports "Invalid argument"; every other setting has been applied.
   Other devices and requests go to the C library unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>

#define MACHINE_LINES (TIOCM_CTS | TIOCM_DSR | TIOCM_CD)

static int lines[1024];

static int is_pty(int fd)
{
    struct stat st;
    /* Unix98 pty slaves use majors 136 to 143. */
    return fd >= 0 && fd < 1024 && fstat(fd, &st) == 0 && S_ISCHR(st.st_mode)
        && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real) real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    if ((request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC) && is_pty(fd))
    {
        int *bits = arg;
        if (request == TIOCMGET) *bits = lines[fd] | MACHINE_LINES;
        if (request == TIOCMSET) lines[fd] = *bits & (TIOCM_DTR | TIOCM_RTS);
        if (request == TIOCMBIS) lines[fd] |= *bits & (TIOCM_DTR | TIOCM_RTS);
        if (request == TIOCMBIC) lines[fd] &= ~*bits;
        return 0;
    }
    return real(fd, request, arg);
}

int tcsetattr(int fd, int action, const struct termios *asked)
{
    static int (*real)(int, int, const struct termios *);
    if (!real) real = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    int result = real(fd, action, asked);
    struct termios now;
    if (result < 0 && errno == EINVAL && is_pty(fd) && tcgetattr(fd, &now) == 0
        && ((now.c_cflag ^ asked->c_cflag) & ~(CSIZE | PARENB)) == 0)
    {
        return 0;
    }
    return result;
}
