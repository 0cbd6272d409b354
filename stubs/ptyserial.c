/*
 * Stand-in for a serial port's modem lines and line settings on a pseudo-terminal (not a real
 * serial driver), so that Mono's SerialPort can open the metering-board stand-in (stubs/board.py).
 *
 * Mono's SerialPort.Open sets DTR and RTS through ioctl(TIOCMGET/TIOCMSET), and reads the input
 * lines with TIOCMGET; a pseudo-terminal refuses these (ENOTTY), so Open throws an IOException.
 * Mono also sets the line (4800 baud, 8 data bits, even parity) with tcsetattr; a pseudo-terminal
 * drops PARENB, and glibc, reading the settings back, then reports EINVAL (each open after the
 * first fails that way). Preloaded into mono, this library:
 *  - answers TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC for a terminal that refuses them, as a
 *    serial port with a board attached would: DTR and RTS as last set (kept per fd), CTS, DSR
 *    and CD on;
 *  - turns tcsetattr's EINVAL into success on such a terminal (the rest of the settings did
 *    take; parity has no meaning on a pseudo-terminal).
 * Everything else, and every other fd, goes to the real calls. Mono's other calls on the port
 * (FIONREAD, tcflush, poll, read, write) already work on a pseudo-terminal.
 *
 * Build: gcc -shared -fPIC -o stubs/libptyserial.so stubs/ptyserial.c -ldl
 * Use:   LD_PRELOAD=/path/to/stubs/libptyserial.so mono ATM90EXXGUI.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

#define MAX_FD 1024
#define OUTPUTS (TIOCM_DTR | TIOCM_RTS)
#define INPUTS (TIOCM_CTS | TIOCM_DSR | TIOCM_CAR)

static int outputs[MAX_FD];	/* DTR and RTS as set on each fd */
static int (*real_ioctl)(int, unsigned long, ...);

/* A terminal without modem lines: a pseudo-terminal. */
static int no_modem_lines(int fd)
{
	int lines, e = errno, r;

	r = fd >= 0 && fd < MAX_FD && isatty(fd) && real_ioctl(fd, TIOCMGET, &lines) < 0
	    && (errno == ENOTTY || errno == EINVAL);
	errno = e;
	return r;
}

int ioctl(int fd, unsigned long request, ...)
{
	va_list ap;
	void *arg;
	int *lines;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

	if ((request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC)
	    || !no_modem_lines(fd))
		return real_ioctl(fd, request, arg);

	lines = arg;
	switch (request) {
	case TIOCMGET: *lines = outputs[fd] | INPUTS; break;
	case TIOCMSET: outputs[fd] = *lines & OUTPUTS; break;
	case TIOCMBIS: outputs[fd] |= *lines & OUTPUTS; break;
	case TIOCMBIC: outputs[fd] &= ~*lines; break;
	}
	return 0;
}

int tcsetattr(int fd, int action, const struct termios *t)
{
	static int (*real_tcsetattr)(int, int, const struct termios *);
	int r;

	if (!real_tcsetattr)
		real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

	r = real_tcsetattr(fd, action, t);
	if (r < 0 && errno == EINVAL && no_modem_lines(fd))
		return 0;
	return r;
}
