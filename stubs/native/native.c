/* Stand-in for the Windows calls (user32, kernel32, dwmapi) and the face-pay terminal driver
 * (LibWxpayFacePos.dll) that the project calls, for Mono on Linux: only the entry points called.
 * There are no foreign windows, no desktop composition and no face terminal here: window styles
 * are kept per handle, the foreground window is unknown (0), and the terminal lists no port. */
#include <stdint.h>
#include <unistd.h>
#include <sys/syscall.h>

#define MAX_LONGS 512

static struct { intptr_t hwnd; int index; intptr_t value; } longs[MAX_LONGS];
static int longCount;

static intptr_t getLong(intptr_t hwnd, int index)
{
    for (int i = 0; i < longCount; i++)
        if (longs[i].hwnd == hwnd && longs[i].index == index)
            return longs[i].value;
    return 0;
}

static intptr_t setLong(intptr_t hwnd, int index, intptr_t value)
{
    for (int i = 0; i < longCount; i++)
        if (longs[i].hwnd == hwnd && longs[i].index == index) {
            intptr_t old = longs[i].value;
            longs[i].value = value;
            return old;
        }
    if (longCount < MAX_LONGS) {
        longs[longCount].hwnd = hwnd;
        longs[longCount].index = index;
        longs[longCount].value = value;
        longCount++;
    }
    return 0;
}

/* user32 */
intptr_t GetWindowLong(intptr_t hwnd, int index) { return getLong(hwnd, index); }
intptr_t SetWindowLong(intptr_t hwnd, int index, intptr_t value) { return setLong(hwnd, index, value); }
intptr_t GetWindowLongPtr(intptr_t hwnd, int index) { return getLong(hwnd, index); }
intptr_t SetWindowLongPtr(intptr_t hwnd, int index, intptr_t value) { return setLong(hwnd, index, value); }
intptr_t GetForegroundWindow(void) { return 0; }
int SetForegroundWindow(intptr_t hwnd) { return 0; }
intptr_t GetWindowThreadProcessId(intptr_t hwnd, int *processId)
{
    if (processId)
        *processId = 0;
    return 0;
}
intptr_t AttachThreadInput(intptr_t idAttach, intptr_t idAttachTo, int attach) { return 0; }
int SetCursorPos(int x, int y) { return 0; }
void mouse_event(int flags, int dx, int dy, int data, int extraInfo) { }

/* kernel32 */
intptr_t GetCurrentThreadId(void) { return (intptr_t)syscall(SYS_gettid); }

/* dwmapi: composition is never enabled, so the form draws its own shadow */
int DwmIsCompositionEnabled(int *enabled)
{
    *enabled = 0;
    return 0;
}

/* LibWxpayFacePos: no face-pay terminal is attached */
int wxposGetPortList(void **portList, int *portCount)
{
    *portList = 0;
    *portCount = 0;
    return 0;
}
void wxposReleasePortList(void *portList) { }
int wxposGlobalInit(const char *comPort) { return -1; }
int wxposGlobalDestroy(void) { return 0; }
void wxposSetRecvCallback(void *callback, void *context) { }
int wxposSend(int functionId, const char *data) { return -1; }
