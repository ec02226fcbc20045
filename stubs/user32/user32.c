/*
 * Stands in for Windows' user32.dll under Mono on Linux (mapped by
 * <dllmap dll="user32.dll" target="libuser32.so"/>).
 * AnimateWindow, ReleaseCapture and SendMessage are no-ops; PostMessage posts an X11
 * ClientMessage that Mono's WinForms (X11 driver) delivers to the window's WndProc;
 * SystemParametersInfo / GetDoubleClickTime keep the wheel lines and double-click time here.
 * Build: gcc -shared -fPIC -o libuser32.so user32.c -lX11 -lpthread
 */
#include <stdio.h>
#include <pthread.h>
#include <X11/Xlib.h>

#define SPI_SETDOUBLECLICKTIME   0x0020
#define SPI_GETWHEELSCROLLLINES  0x0068
#define SPI_SETWHEELSCROLLLINES  0x0069

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static Display *display;
static Atom post_atom;
static unsigned int wheel_lines = 3;
static unsigned int double_click_ms = 500;

int AnimateWindow(void *hwnd, int time, int flags)
{
    (void)hwnd; (void)time; (void)flags;
    return 1;
}

int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(void *hwnd, int msg, int wParam, int lParam)
{
    (void)hwnd; (void)msg; (void)wParam; (void)lParam;
    return 0;
}

/* A message to a window that is gone is dropped, as Windows drops it, instead of Xlib's default
   handler ending the process. */
static int ignore_error(Display *d, XErrorEvent *e)
{
    (void)d;
    (void)e;
    return 0;
}

int PostMessage(void *hwnd, unsigned int msg, int wParam, int lParam)
{
    XEvent ev;
    int ok = 0;

    pthread_mutex_lock(&lock);
    if (display == NULL) {
        display = XOpenDisplay(NULL);
        XSetErrorHandler(ignore_error);
        if (display != NULL)
            post_atom = XInternAtom(display, "_SWF_PostMessageAtom", False);
    }
    if (display != NULL) {
        ev.xclient.type = ClientMessage;
        ev.xclient.serial = 0;
        ev.xclient.send_event = True;
        ev.xclient.display = display;
        ev.xclient.window = (Window)hwnd;
        ev.xclient.message_type = post_atom;
        ev.xclient.format = 32;
        ev.xclient.data.l[0] = (long)hwnd;
        ev.xclient.data.l[1] = (long)msg;
        ev.xclient.data.l[2] = (long)wParam;
        ev.xclient.data.l[3] = (long)lParam;
        ev.xclient.data.l[4] = 0;
        XSendEvent(display, (Window)hwnd, False, 0, &ev);
        XFlush(display);
        ok = 1;
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

int SystemParametersInfo(unsigned int action, unsigned int uiParam, void *pvParam, unsigned int fWinIni)
{
    int ok = 1;
    (void)fWinIni;

    pthread_mutex_lock(&lock);
    switch (action) {
    case SPI_GETWHEELSCROLLLINES:
        if (pvParam != NULL)
            *(unsigned int *)pvParam = wheel_lines;
        break;
    case SPI_SETWHEELSCROLLLINES:
        wheel_lines = uiParam;
        fprintf(stderr, "user32: wheel scroll lines = %u\n", uiParam);
        break;
    case SPI_SETDOUBLECLICKTIME:
        double_click_ms = uiParam;
        fprintf(stderr, "user32: double-click time = %u ms\n", uiParam);
        break;
    default:
        ok = 0;
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

unsigned int GetDoubleClickTime(void)
{
    return double_click_ms;
}
