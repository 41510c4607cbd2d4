/* Stand-in for Windows' user32.dll (FindWindow, ShowWindow) so that SAB Proctor runs under Mono.
   Only the taskbar window "Shell_TrayWnd" exists; its show state is kept here and reported on stderr. */
#include <stdio.h>
#include <string.h>

static int taskbar_handle;
static int taskbar_visible = 1;

void *FindWindow(const char *class_name, const char *window_name)
{
    (void)window_name;
    return class_name != NULL && strcmp(class_name, "Shell_TrayWnd") == 0 ? &taskbar_handle : NULL;
}

int ShowWindow(void *hwnd, int cmd_show)
{
    int previous = taskbar_visible;
    if (hwnd != &taskbar_handle)
        return 0;
    taskbar_visible = cmd_show != 0; /* SW_HIDE is 0 */
    fprintf(stderr, taskbar_visible ? "taskbar shown\n" : "taskbar hidden\n");
    return previous;
}
