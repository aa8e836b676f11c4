/*
 * Stand-in for the six user32 calls that Elsavan.RSH.WindowsHandler declares (Win32API.cs).
 * There is no user32 here: this library does their work on the X server the program runs on
 * (DISPLAY). A window handle is an X window id. Mono loads it as libuser32.so for "user32.dll".
 */
#include <X11/Xlibint.h>
#include <X11/Xutil.h>
#include <X11/Xatom.h>
#include <stdio.h>
#include <string.h>
#include <unistd.h>

typedef int (*EnumWindowsProc)(int hWnd, int lParam);

static Display *display;

static int ignore_errors(Display *d, XErrorEvent *e) { return 0; }

static Display *get_display(void)
{
    if (!display) {
        display = XOpenDisplay(NULL);
        XSetErrorHandler(ignore_errors);
    }
    return display;
}

static Window parent_of(Window w, Window *root)
{
    Window parent = 0, *children = NULL;
    unsigned int count = 0;
    if (!XQueryTree(get_display(), w, root, &parent, &children, &count))
        return 0;
    if (children)
        XFree(children);
    return parent;
}

/* Calls back for each child of parent, and with recurse for their children too; stops when the
   callback returns 0. */
static int enum_children(Window parent, EnumWindowsProc callback, int lParam, int recurse)
{
    Window root, up, *children = NULL;
    unsigned int count = 0, i;
    int go_on = 1;
    if (!XQueryTree(get_display(), parent, &root, &up, &children, &count))
        return 1;
    for (i = 0; i < count && go_on; i++) {
        go_on = callback((int)children[i], lParam);
        if (go_on && recurse)
            go_on = enum_children(children[i], callback, lParam, 1);
    }
    if (children)
        XFree(children);
    return go_on;
}

int EnumWindows(EnumWindowsProc callback, int lParam)
{
    if (!get_display())
        return 0;
    enum_children(DefaultRootWindow(display), callback, lParam, 0);
    return 1;
}

int EnumChildWindows(int hWndParent, EnumWindowsProc callback, int lParam)
{
    if (!get_display())
        return 0;
    if (0 == hWndParent)
        return EnumWindows(callback, lParam);
    enum_children((Window)hWndParent, callback, lParam, 1);
    return 1;
}

static int copy_out(const char *text, char *buffer, int size)
{
    int length;
    if (size <= 0)
        return 0;
    length = text ? (int)strlen(text) : 0;
    if (length > size - 1)
        length = size - 1;
    if (length > 0)
        memcpy(buffer, text, length);
    buffer[length] = 0;
    return length;
}

int GetWindowText(int hWnd, char *buffer, int size)
{
    XTextProperty property;
    char *name = NULL;
    int length;
    Atom utf8 = 0, net_wm_name;
    if (!get_display())
        return copy_out(NULL, buffer, size);
    net_wm_name = XInternAtom(display, "_NET_WM_NAME", False);
    utf8 = XInternAtom(display, "UTF8_STRING", False);
    if (XGetTextProperty(display, (Window)hWnd, &property, net_wm_name) && property.value && property.encoding == utf8) {
        length = copy_out((char *)property.value, buffer, size);
        XFree(property.value);
        return length;
    }
    if (XFetchName(display, (Window)hWnd, &name) && name) {
        length = copy_out(name, buffer, size);
        XFree(name);
        return length;
    }
    return copy_out(NULL, buffer, size);
}

int GetClassName(int hWnd, char *buffer, int size)
{
    XClassHint hint = { NULL, NULL };
    int length;
    if (!get_display() || !XGetClassHint(display, (Window)hWnd, &hint))
        return copy_out(NULL, buffer, size);
    length = copy_out(hint.res_class, buffer, size);
    if (hint.res_name)
        XFree(hint.res_name);
    if (hint.res_class)
        XFree(hint.res_class);
    return length;
}

/* The executable of the process that owns the window, from its _NET_WM_PID. */
int GetWindowModuleFileName(int hWnd, char *buffer, int size)
{
    Atom type;
    int format;
    unsigned long items, after;
    unsigned char *data = NULL;
    char link[64], path[4096];
    ssize_t length = -1;
    if (get_display() && Success == XGetWindowProperty(display, (Window)hWnd, XInternAtom(display, "_NET_WM_PID", False), 0, 1, False, XA_CARDINAL, &type, &format, &items, &after, &data) && data && items) {
        snprintf(link, sizeof link, "/proc/%lu/exe", *(unsigned long *)data);
        length = readlink(link, path, sizeof path - 1);
    }
    if (data)
        XFree(data);
    if (length < 0)
        return copy_out(NULL, buffer, size);
    path[length] = 0;
    return copy_out(path, buffer, size);
}

/* Moves the child's whole frame into the new parent, or back to the root with 0, and gives the
   frame's previous parent. The frame is the child's top-most ancestor made by the same X client
   (a Mono form's handle is a window inside its frame). */
int SetParent(int hWndChild, int hWndNewParent)
{
    Window root = 0, frame = (Window)hWndChild, parent;
    XID mask;
    if (!get_display())
        return 0;
    mask = ~display->resource_mask;
    while ((parent = parent_of(frame, &root)) && parent != root && (parent & mask) == (frame & mask))
        frame = parent;
    if (!parent)
        return 0;
    XReparentWindow(display, frame, hWndNewParent ? (Window)hWndNewParent : root, 0, 0);
    XSync(display, False);
    return (int)parent;
}
