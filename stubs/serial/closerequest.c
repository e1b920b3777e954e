/* Stands in for Windows' close request to a program's main window, which Process.CloseMainWindow
 * sends (WM_CLOSE).
 *
 * Mono's CloseMainWindow sends SIGTERM, which ends the process at once, without its FormClosing.
 * Built into ptyline.so and preloaded with it: in a process that runs SerialLauncher.exe, SIGTERM
 * becomes a close request from the moment the process starts. The launcher takes the requests
 * (serial_launcher_close_requests) and closes the program's main window with it, or drops it while
 * the program has no main window yet, as Windows does. */
#define _GNU_SOURCE
#include <errno.h>
#include <fcntl.h>
#include <signal.h>
#include <stdio.h>
#include <string.h>
#include <unistd.h>

static int requests[2] = { -1, -1 };
static pid_t owner;

static void on_close_request(int signum)
{
	int saved = errno;
	ssize_t written = 0;

	/* A child between fork and exec still runs this handler: the request is not this process's. */
	if (getpid() == owner)
		written = write(requests[1], "", 1);
	errno = saved;
	(void)written;
	(void)signum;
}

/* Whether this process runs SerialLauncher.exe. */
static int runs_launcher(void)
{
	char args[4096];
	ssize_t n;
	char *arg;
	int fd = open("/proc/self/cmdline", O_RDONLY | O_CLOEXEC);

	if (fd < 0)
		return 0;
	n = read(fd, args, sizeof args - 1);
	close(fd);
	if (n <= 0)
		return 0;
	args[n] = '\0';
	for (arg = args; arg < args + n; arg += strlen(arg) + 1) {
		const char *slash = strrchr(arg, '/');
		if (strcmp(slash ? slash + 1 : arg, "SerialLauncher.exe") == 0)
			return 1;
	}
	return 0;
}

__attribute__((constructor)) static void take_close_requests(void)
{
	struct sigaction action;

	if (!runs_launcher() || pipe2(requests, O_CLOEXEC | O_NONBLOCK) != 0)
		return;
	owner = getpid();
	memset(&action, 0, sizeof action);
	action.sa_handler = on_close_request;
	action.sa_flags = SA_RESTART;
	sigemptyset(&action.sa_mask);
	sigaction(SIGTERM, &action, NULL);
}

/* The close requests that came since the last call: their count, or -1 where this process takes none. */
int serial_launcher_close_requests(void)
{
	char taken[64];
	ssize_t n;
	int count = 0;

	if (requests[0] < 0)
		return -1;
	while ((n = read(requests[0], taken, sizeof taken)) > 0)
		count += n;
	return count;
}
