/*
 * Stand-in for SendMessage of the Windows library user32.dll, for the program's own calls: the
 * ListView sort arrow (ObveRix.Utilities.ListViewExtensions.SetSortIcon) and the wait cursor
 * refresh (Hourglass). Mono has no native list view header to ask, and its own answer of 0 makes
 * SetSortIcon throw. Built as libuser32.so, which Mono finds for "user32.dll" in the program's
 * folder. The header is reported as found and each header item as read and written unchanged,
 * so the list shows without a sort arrow; any other message does nothing and returns 0.
 * AnimateWindow (FormAnimator, used by every PopupNotifier) only reports success: Mono shows and
 * hides the form itself, and a missing entry point there reaches Application.OnThreadException,
 * which ends the program.
 */
#define LVM_GETHEADER 0x101F
#define HDM_GETITEMW 0x120B
#define HDM_SETITEMW 0x120C
#define HDM_GETITEMA 0x1203
#define HDM_SETITEMA 0x1204

long SendMessage(void *hwnd, unsigned int msg, void *wParam, void *lParam)
{
    (void)wParam;
    (void)lParam;
    switch (msg)
    {
    case LVM_GETHEADER:
        return hwnd != 0 ? (long)hwnd : 1;
    case HDM_GETITEMW:
    case HDM_SETITEMW:
    case HDM_GETITEMA:
    case HDM_SETITEMA:
        return 1;
    default:
        return 0;
    }
}

int AnimateWindow(void *hwnd, unsigned int time, unsigned int flags)
{
    (void)hwnd;
    (void)time;
    (void)flags;
    return 1;
}
