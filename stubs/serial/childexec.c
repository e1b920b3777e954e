/* Stands in for Windows starting a program's .exe as a process of its own name.
 *
 * Built into ptyline.so and preloaded with it (run.sh), so every child inherits it. When a program
 * starts another managed program (Process.Start("<folder>/X.exe")), Mono runs X.exe under the
 * parent's own runtime binary: the child takes the parent's process name and runs without the
 * serial-event launcher. Here that exec, when the new program is a Mono runtime given an .exe and
 * SerialLauncher.exe lies beside the .exe, runs instead
 *   <folder>/runtime/X <folder>/SerialLauncher.exe <folder>/X.exe [arguments]
 * as run.sh does, copying the running runtime to <folder>/runtime/X first if it is missing. Every
 * other exec goes to the C library unchanged. Until the new program takes close requests
 * (closerequest.c), SIGTERM is ignored.
 *
 * Mono names a child it started after the runtime it started it under (the parent's own), and, when
 * the child runs another binary (runtime/X), after the full path /proc/<pid>/exe links to; Windows
 * names a process by its file name. Here readlink of another process's /proc/<pid>/exe gives the
 * file name alone, so the parent finds its child by the name X, as every other process does. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <fcntl.h>
#include <limits.h>
#include <signal.h>
#include <stdio.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>

/* Copies the running runtime to path: into a file named after this process first, then renamed,
 * so that two children starting at once never run a half-written copy. */
static int copy_runtime(const char *path)
{
	char temp[PATH_MAX], buf[65536];
	ssize_t n = 0;
	int in, out;

	if (snprintf(temp, sizeof temp, "%s.%d", path, (int)getpid()) >= (int)sizeof temp)
		return -1;
	in = open("/proc/self/exe", O_RDONLY | O_CLOEXEC);
	if (in < 0)
		return -1;
	out = open(temp, O_WRONLY | O_CREAT | O_TRUNC | O_CLOEXEC, 0755);
	if (out >= 0) {
		while ((n = read(in, buf, sizeof buf)) > 0)
			if (write(out, buf, n) != n) {
				n = -1;
				break;
			}
		close(out);
	}
	close(in);
	if (out < 0 || n < 0 || rename(temp, path) != 0) {
		unlink(temp);
		return -1;
	}
	return 0;
}

/* Whether path is a Mono runtime: this process's own (Mono starts a managed .exe under it) or
 * one named mono... */
static int is_runtime(const char *path)
{
	const char *slash = strrchr(path, '/');
	struct stat target, self;

	if (strncmp(slash ? slash + 1 : path, "mono", 4) == 0)
		return 1;
	return stat(path, &target) == 0 && stat("/proc/self/exe", &self) == 0
		&& target.st_dev == self.st_dev && target.st_ino == self.st_ino;
}

int execve(const char *path, char *const argv[], char *const envp[])
{
	static int (*real_execve)(const char *, char *const[], char *const[]);
	char runtime[PATH_MAX], launcher[PATH_MAX];
	const char *exe, *base;
	int argc, i, j, folder_len, name_len;

	if (!real_execve)
		real_execve = (int (*)(const char *, char *const[], char *const[]))dlsym(RTLD_NEXT, "execve");

	/* The first non-option argument names X.exe. */
	for (argc = 0; argv[argc]; argc++)
		;
	for (i = 1; i < argc && argv[i][0] == '-'; i++)
		;
	if (i >= argc)
		return real_execve(path, argv, envp);
	exe = argv[i];
	base = strrchr(exe, '/') ? strrchr(exe, '/') + 1 : exe;
	folder_len = base - exe;
	name_len = (int)strlen(base) - 4;
	if (name_len < 1 || strcmp(base + name_len, ".exe") != 0 || strcmp(base, "SerialLauncher.exe") == 0
	    || !is_runtime(path))
		return real_execve(path, argv, envp);

	/* Only where the launcher lies beside X.exe. */
	if (snprintf(launcher, sizeof launcher, "%.*sSerialLauncher.exe", folder_len, exe) >= (int)sizeof launcher
	    || access(launcher, R_OK) != 0
	    || snprintf(runtime, sizeof runtime, "%.*sruntime", folder_len, exe) >= (int)sizeof runtime)
		return real_execve(path, argv, envp);
	mkdir(runtime, 0755);
	if (snprintf(runtime, sizeof runtime, "%.*sruntime/%.*s", folder_len, exe, name_len, base) >= (int)sizeof runtime
	    || (access(runtime, X_OK) != 0 && copy_runtime(runtime) != 0))
		return real_execve(path, argv, envp);

	/* runtime/X [runtime options] SerialLauncher.exe X.exe [arguments] */
	{
		char *args[argc + 2];

		args[0] = runtime;
		for (j = 1; j < i; j++)
			args[j] = argv[j];
		args[i] = launcher;
		for (j = i; j <= argc; j++)
			args[j + 1] = argv[j];
		signal(SIGTERM, SIG_IGN);
		return real_execve(runtime, args, envp);
	}
}

ssize_t readlink(const char *path, char *buf, size_t size)
{
	static ssize_t (*real_readlink)(const char *, char *, size_t);
	char target[PATH_MAX];
	const char *name;
	ssize_t n;
	int pid, end = 0;

	if (!real_readlink)
		real_readlink = (ssize_t (*)(const char *, char *, size_t))dlsym(RTLD_NEXT, "readlink");
	if (sscanf(path, "/proc/%d/exe%n", &pid, &end) != 1 || end == 0 || path[end] != '\0' || pid == getpid())
		return real_readlink(path, buf, size);
	n = real_readlink(path, target, sizeof target - 1);
	if (n < 0)
		return n;
	target[n] = '\0';
	name = strrchr(target, '/') ? strrchr(target, '/') + 1 : target;
	n = strlen(name);
	if ((size_t)n > size)
		n = size;
	memcpy(buf, name, n);
	return n;
}
