/* Stands in for a USB serial adapter's modem lines: an LD_PRELOAD library that lets the four
 * modem-line ioctls Mono's SerialPort.Open uses (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC) succeed
 * on a pseudo-terminal, which refuses them with ENOTTY. Every other call goes to the real ioctl.
 * Build: stubs/ptyshim/build.sh ; use: LD_PRELOAD=stubs/ptyshim/libptyshim.so mono ... */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

/* The modem-status word the pty pretends to have: lines up, as on an adapter with a device attached. */
static int lines = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...);
	va_list ap;
	void *arg;
	int rc;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	rc = real_ioctl(fd, request, arg);
	if (rc == -1 && (errno == ENOTTY || errno == EINVAL)) {
		switch (request) {
		case TIOCMGET: *(int *)arg = lines; return 0;
		case TIOCMSET: lines = *(int *)arg; return 0;
		case TIOCMBIS: lines |= *(int *)arg; return 0;
		case TIOCMBIC: lines &= ~*(int *)arg; return 0;
		}
	}
	return rc;
}
