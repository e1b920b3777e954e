/* Stands in for a serial driver's modem lines (DTR, RTS, CTS, DSR, CD) on a pseudo-terminal.
 *
 * Loaded with LD_PRELOAD (run.sh does this), so that Mono's SerialPort can open one end of a
 * socat pty pair as if it were a serial port: a pty has no modem lines and answers the modem-line
 * ioctls with an error, which makes SerialPort.Open throw. Here those ioctls, when the device
 * refuses them, keep the output lines (DTR, RTS) per descriptor and report the input lines
 * (CTS, DSR, CD) as raised, as a null-modem cable to a live peer would. Break requests succeed.
 * Every other call goes to the C library unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

#define MAX_FD 4096

static int lines[MAX_FD];

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...);
	va_list args;
	void *arg;
	int result;
	int *bits;

	va_start(args, request);
	arg = va_arg(args, void *);
	va_end(args);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	result = real_ioctl(fd, request, arg);
	if (result != -1 || (errno != ENOTTY && errno != EINVAL) || fd < 0 || fd >= MAX_FD)
		return result;

	bits = (int *)arg;
	switch (request) {
	case TIOCMGET:
		*bits = lines[fd] | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
		return 0;
	case TIOCMSET:
		lines[fd] = *bits & (TIOCM_DTR | TIOCM_RTS);
		return 0;
	case TIOCMBIS:
		lines[fd] |= *bits & (TIOCM_DTR | TIOCM_RTS);
		return 0;
	case TIOCMBIC:
		lines[fd] &= ~*bits;
		return 0;
	case TIOCSBRK:
	case TIOCCBRK:
		return 0;
	}
	return result;
}
