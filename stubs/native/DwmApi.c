/* Stands in for the Windows desktop window manager library (dwmapi.dll), which the client's forms
 * call for a dark title bar. Built as libDwmApi.so beside the programs, where Mono looks for
 * DllImport("DwmApi"). The X window manager draws its own title bars, so the request is taken and
 * S_OK (0) returned, as Windows does for an attribute it applies. */

int DwmSetWindowAttribute(void *hwnd, int attr, const void *attrValue, int attrSize)
{
	(void)hwnd;
	(void)attr;
	(void)attrValue;
	(void)attrSize;
	return 0;
}
