/* Stands in for Windows starting a program's .exe as a process of its own name.
 *
 * Built into ptyline.so and preloaded with it (run.sh), so every child inherits it. When a program
 * starts another managed program (Process.Start("<folder>/X.exe")), Mono runs X.exe under the
 * parent's own runtime binary: the child takes the parent's process name and runs without the
 * serial-event launcher. Here that exec, when the new program is a Mono runtime given an .exe and
 * SerialLauncher.exe lies beside the .exe, runs instead
 *   <folder>/runtime/X <folder>/SerialLauncher.exe <folder>/X.exe [arguments]
 * as run.sh does, copying the running runtime to <folder>/runtime/X first if it is missing. Every
 * other exec goes to the C library unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <fcntl.h>
#include <limits.h>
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
	int argc, i, j, folder, name;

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
	folder = base - exe;
	name = (int)strlen(base) - 4;
	if (name < 1 || strcmp(base + name, ".exe") != 0 || strcmp(base, "SerialLauncher.exe") == 0
	    || !is_runtime(path))
		return real_execve(path, argv, envp);

	/* Only where the launcher lies beside X.exe. */
	if (snprintf(launcher, sizeof launcher, "%.*sSerialLauncher.exe", folder, exe) >= (int)sizeof launcher
	    || access(launcher, R_OK) != 0
	    || snprintf(runtime, sizeof runtime, "%.*sruntime", folder, exe) >= (int)sizeof runtime)
		return real_execve(path, argv, envp);
	mkdir(runtime, 0755);
	if (snprintf(runtime, sizeof runtime, "%.*sruntime/%.*s", folder, exe, name, base) >= (int)sizeof runtime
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
		return real_execve(runtime, args, envp);
	}
}
