/*
 * Stand-in for the agent's desktop: the window that the agent's terminal and the programs it
 * starts live in. Its main window is titled "Elsavan Desktop" and holds an MDI area, a child
 * window of class MDIClient, into which Elsavan.RSH.WindowsHandler embeds forms.
 * Runs on DISPLAY until its window is closed or the process is ended.
 */
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include <X11/Xatom.h>
#include <stdio.h>
#include <unistd.h>

int main(void)
{
    Display *display = XOpenDisplay(NULL);
    Window main_window, mdi_area;
    XClassHint main_class = { "elsavan-desktop", "ElsavanDesktop" };
    XClassHint mdi_class = { "mdiclient", "MDIClient" };
    Atom delete_window;
    unsigned long pid = (unsigned long)getpid();
    XEvent event;
    if (!display) {
        fprintf(stderr, "elsavan-desktop: cannot open display\n");
        return 1;
    }
    main_window = XCreateSimpleWindow(display, DefaultRootWindow(display), 0, 0, 1000, 720, 0, 0, 0x3a6ea5);
    XStoreName(display, main_window, "Elsavan Desktop");
    XSetClassHint(display, main_window, &main_class);
    XChangeProperty(display, main_window, XInternAtom(display, "_NET_WM_PID", False), XA_CARDINAL, 32, PropModeReplace, (unsigned char *)&pid, 1);
    mdi_area = XCreateSimpleWindow(display, main_window, 0, 40, 1000, 680, 0, 0, 0x808080);
    XStoreName(display, mdi_area, "MDI area");
    XSetClassHint(display, mdi_area, &mdi_class);
    delete_window = XInternAtom(display, "WM_DELETE_WINDOW", False);
    XSetWMProtocols(display, main_window, &delete_window, 1);
    XMapWindow(display, mdi_area);
    XMapWindow(display, main_window);
    XFlush(display);
    printf("Elsavan Desktop 0x%lx, MDI area 0x%lx\n", main_window, mdi_area);
    fflush(stdout);
    for (;;) {
        XNextEvent(display, &event);
        if (ClientMessage == event.type && (Atom)event.xclient.data.l[0] == delete_window)
            break;
    }
    XCloseDisplay(display);
    return 0;
}
