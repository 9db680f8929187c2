/*
 * Stand-in for the card reader's serial line, not part of the program. Mono's SerialPort asks a
 * port for its modem lines and serial settings, which the pseudo-terminal that stands in for the
 * reader lacks (ENOTTY). Loaded with LD_PRELOAD, this wraps ioctl: where the real call fails
 * with ENOTTY, TIOCMGET gives no lines, TIOCGSERIAL a zeroed serial_struct, and TIOCSSERIAL,
 * TIOCMSET, TIOCMBIS and TIOCMBIC succeed. Every other call is the real one.
 * Build: gcc -shared -fPIC -o stubs/ptyioctl.so stubs/ptyioctl.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <linux/serial.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, void *);
	va_list ap;
	void *arg;
	int r;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

	r = real_ioctl(fd, request, arg);
	if (r != -1 || errno != ENOTTY)
		return r;

	switch (request) {
	case TIOCMGET:
		*(int *)arg = 0;
		return 0;
	case TIOCGSERIAL:
		memset(arg, 0, sizeof(struct serial_struct));
		return 0;
	case TIOCSSERIAL:
	case TIOCMSET:
	case TIOCMBIS:
	case TIOCMBIC:
		return 0;
	}
	return r;
}
