/* ptyshim: stand-in for the modem lines of a USB serial port, preloaded (LD_PRELOAD) into the
 * program's process. Mono's SerialPort.Open sets DTR and RTS with ioctls that a pseudo-terminal
 * refuses (ENOTTY), so opening the power supply stand-in's pseudo-terminal would throw. Here
 * TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC on a pseudo-terminal succeed as on a port with no modem
 * lines; every other call goes through untouched.
 * Build: gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

int ioctl(int fd, unsigned long req, ...)
{
	static int (*real)(int, unsigned long, void *);
	struct stat st;
	va_list ap;
	void *arg;

	va_start(ap, req);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real)
		real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
	/* Unix98 pseudo-terminal slaves have majors 136-143 */
	if ((req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)
	    && fstat(fd, &st) == 0 && S_ISCHR(st.st_mode)
	    && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143) {
		if (req == TIOCMGET)
			*(int *)arg = 0;
		return 0;
	}
	return real(fd, req, arg);
}
