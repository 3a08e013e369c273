/*
 * Stand-in for a real serial port's modem lines, for the lane displays played by a socat pty.
 * Mono's SerialPort sets RTS/DTR with modem ioctls that a pty refuses ("Inappropriate ioctl for
 * device"). Loaded with LD_PRELOAD, this lets only those ioctls succeed on a pty; every other
 * call goes to the real ioctl unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, void *);
	va_list args;
	void *arg;
	int res;

	va_start(args, request);
	arg = va_arg(args, void *);
	va_end(args);
	if (real_ioctl == NULL) real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
	res = real_ioctl(fd, request, arg);
	if (res < 0 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
	{
		if (request == TIOCMGET) *(int *)arg = 0;
		return 0;
	}
	return res;
}
