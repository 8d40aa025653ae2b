/* Stand-in for user32.dll's GetKeyState on Linux: Mono loads this as libuser32.so for the
 * form's [DllImport("user32.dll")]. It answers for VK_SHIFT and VK_CONTROL from the X server's
 * keyboard state, with the high bit set while the key is down; every other key reads as up. */
#include <X11/Xlib.h>
#include <X11/keysym.h>

static int key_down(Display *display, const char *keys, KeySym sym)
{
	KeyCode code = XKeysymToKeycode(display, sym);
	return code != 0 && (keys[code / 8] & (1 << (code % 8)));
}

short GetKeyState(int keyCode)
{
	static Display *display;
	char keys[32];
	KeySym left, right;

	if (keyCode == 0x10) { left = XK_Shift_L; right = XK_Shift_R; }
	else if (keyCode == 0x11) { left = XK_Control_L; right = XK_Control_R; }
	else return 0;
	if (display == NULL && (display = XOpenDisplay(NULL)) == NULL)
		return 0;
	XQueryKeymap(display, keys);
	return (key_down(display, keys, left) || key_down(display, keys, right)) ? (short)0x8000 : 0;
}
