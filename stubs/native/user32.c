/* Stands in for the Windows user32.dll function GetCursorPos, which LoopControl's button form calls
 * for the mouse position in screen coordinates. Built as libuser32.so beside the programs, where
 * Mono looks for DllImport("user32.dll"). The position is the X pointer on the root window of the
 * display named by DISPLAY; libX11 is loaded at run time, so no X headers are needed to build. */
#include <dlfcn.h>
#include <stddef.h>

typedef struct { int x; int y; } POINT;

typedef void *(*XOpenDisplayFn)(const char *);
typedef unsigned long (*XDefaultRootWindowFn)(void *);
typedef int (*XQueryPointerFn)(void *, unsigned long, unsigned long *, unsigned long *,
                               int *, int *, int *, int *, unsigned int *);

int GetCursorPos(POINT *point)
{
	static void *display;
	static XDefaultRootWindowFn default_root_window;
	static XQueryPointerFn query_pointer;
	unsigned long root, child;
	int root_x, root_y, win_x, win_y;
	unsigned int mask;

	if (!display) {
		void *x11 = dlopen("libX11.so.6", RTLD_LAZY);
		XOpenDisplayFn open_display;
		if (!x11)
			return 0;
		open_display = (XOpenDisplayFn)dlsym(x11, "XOpenDisplay");
		default_root_window = (XDefaultRootWindowFn)dlsym(x11, "XDefaultRootWindow");
		query_pointer = (XQueryPointerFn)dlsym(x11, "XQueryPointer");
		if (!open_display || !default_root_window || !query_pointer)
			return 0;
		display = open_display(NULL);
		if (!display)
			return 0;
	}
	if (!query_pointer(display, default_root_window(display), &root, &child,
	                   &root_x, &root_y, &win_x, &win_y, &mask))
		return 0;
	point->x = root_x;
	point->y = root_y;
	return 1;
}
