/* Stand-in for Windows' user32.dll: just the two calls that LineSelect makes to drag its
   borderless window. There is no Windows window manager here, so nothing moves; each call
   returns success, and SendMessage reports on stderr what it was sent. */
#include <stdint.h>
#include <stdio.h>

int ReleaseCapture(void)
{
	return 1;
}

int SendMessage(intptr_t hWnd, int Msg, int wParam, int lParam)
{
	fprintf(stderr, "user32 stand-in: SendMessage(hWnd=0x%jx, Msg=0x%X, wParam=%d, lParam=%d)\n",
		(uintmax_t)hWnd, Msg, wParam, lParam);
	return 0;
}
