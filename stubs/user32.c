/*
 * Stand-in for Windows' user32.dll on X11, built as libuser32.so: only RegisterHotKey and
 * UnregisterHotKey, which Form_Main imports. A hotkey is a key grab on the root window of its
 * own X connection; a thread waits on it and posts WM_HOTKEY (wParam = id) to the window hwnd
 * as the ClientMessage that Mono's X11 driver turns into a message for that window's WndProc.
 */
#include <X11/Xlib.h>
#include <X11/keysym.h>
#include <poll.h>
#include <pthread.h>
#include <stdint.h>
#include <unistd.h>

#define WM_HOTKEY 0x0312
#define MOD_ALT 0x0001
#define MOD_CONTROL 0x0002
#define MOD_SHIFT 0x0004
#define MOD_WIN 0x0008
#define VK_F1 0x70
#define VK_F24 0x87
#define MAX_HOTKEYS 16

struct hotkey
{
	int used;
	void *hwnd;
	int id;
	Display *display;
	KeyCode keycode;
	unsigned int modifiers;
	int wake[2];
	pthread_t thread;
};

static struct hotkey hotkeys[MAX_HOTKEYS];
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

// Error handler while a grab is tried: errors of other connections go on to the old handler
static Display *grab_display;
static int grab_failed;
static XErrorHandler old_handler;

static int on_grab_error(Display *display, XErrorEvent *error)
{
	if (display != grab_display)
	{
		return old_handler ? old_handler(display, error) : 0;
	}
	grab_failed = 1;
	return 0;
}

// Posts WM_HOTKEY to hwnd on each press, until the wake pipe is written, then releases the grab
static void *listen_hotkey(void *arg)
{
	struct hotkey *hotkey = arg;
	Display *display = hotkey->display;
	Window root = DefaultRootWindow(display);
	Atom post_message = XInternAtom(display, "_SWF_PostMessageAtom", False);
	struct pollfd fds[2] = { { ConnectionNumber(display), POLLIN, 0 }, { hotkey->wake[0], POLLIN, 0 } };

	for (;;)
	{
		while (XPending(display))
		{
			XEvent event;
			XNextEvent(display, &event);
			if (event.type != KeyPress || event.xkey.keycode != hotkey->keycode)
			{
				continue;
			}
			XEvent message = { 0 };
			message.xclient.type = ClientMessage;
			message.xclient.window = (Window)(uintptr_t)hotkey->hwnd;
			message.xclient.message_type = post_message;
			message.xclient.format = 32;
			message.xclient.data.l[0] = (long)(uintptr_t)hotkey->hwnd;
			message.xclient.data.l[1] = WM_HOTKEY;
			message.xclient.data.l[2] = hotkey->id;
			message.xclient.data.l[3] = 0;
			XSendEvent(display, message.xclient.window, False, NoEventMask, &message);
			XFlush(display);
		}
		if (poll(fds, 2, -1) < 0 || fds[1].revents)
		{
			break;
		}
	}

	XUngrabKey(display, hotkey->keycode, hotkey->modifiers, root);
	XCloseDisplay(display);
	return NULL;
}

int RegisterHotKey(void *hwnd, int id, int modifiers, int key)
{
	// Only the function keys F1..F24
	if (key < VK_F1 || key > VK_F24)
	{
		return 0;
	}
	Display *display = XOpenDisplay(NULL);
	if (display == NULL)
	{
		return 0;
	}
	KeyCode keycode = XKeysymToKeycode(display, XK_F1 + (key - VK_F1));
	unsigned int mask = ((modifiers & MOD_ALT) ? Mod1Mask : 0) | ((modifiers & MOD_CONTROL) ? ControlMask : 0)
		| ((modifiers & MOD_SHIFT) ? ShiftMask : 0) | ((modifiers & MOD_WIN) ? Mod4Mask : 0);

	pthread_mutex_lock(&lock);
	struct hotkey *hotkey = NULL;
	for (int i = 0; i < MAX_HOTKEYS && hotkey == NULL; i++)
	{
		if (!hotkeys[i].used)
		{
			hotkey = &hotkeys[i];
		}
	}

	// Grab the key for the whole screen; another client's grab of it is refused (BadAccess)
	int grabbed = 0;
	if (hotkey != NULL && keycode != 0)
	{
		grab_display = display;
		grab_failed = 0;
		old_handler = XSetErrorHandler(on_grab_error);
		XGrabKey(display, keycode, mask, DefaultRootWindow(display), False, GrabModeAsync, GrabModeAsync);
		XSync(display, False);
		XSetErrorHandler(old_handler);
		grabbed = !grab_failed;
	}
	if (!grabbed || pipe(hotkey->wake) != 0)
	{
		pthread_mutex_unlock(&lock);
		XCloseDisplay(display);
		return 0;
	}

	hotkey->hwnd = hwnd;
	hotkey->id = id;
	hotkey->display = display;
	hotkey->keycode = keycode;
	hotkey->modifiers = mask;
	hotkey->used = 1;
	pthread_create(&hotkey->thread, NULL, listen_hotkey, hotkey);
	pthread_mutex_unlock(&lock);
	return 1;
}

int UnregisterHotKey(void *hwnd, int id)
{
	pthread_mutex_lock(&lock);
	for (int i = 0; i < MAX_HOTKEYS; i++)
	{
		struct hotkey *hotkey = &hotkeys[i];
		if (hotkey->used && hotkey->hwnd == hwnd && hotkey->id == id)
		{
			// Wake the thread, which releases the grab and closes its connection
			char wake = 1;
			if (write(hotkey->wake[1], &wake, 1) == 1)
			{
				pthread_join(hotkey->thread, NULL);
			}
			close(hotkey->wake[0]);
			close(hotkey->wake[1]);
			hotkey->used = 0;
			pthread_mutex_unlock(&lock);
			return 1;
		}
	}
	pthread_mutex_unlock(&lock);
	return 0;
}
