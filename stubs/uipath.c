/* Stand-in for the UI-automation component's native objects, not the component: ole32.c's
 * CoCreateInstance creates them. There is no desktop here, so the clipboard is the stand-in's own, a
 * window is a record of its place and state, and monitors are ids that wait for no real input. The
 * OCR languages are a setting: UIPATH_TESSERACT_LANGUAGES (default "eng") and UIPATH_MODI_LANGUAGES
 * (default none); an engine with none is not available. Members no job calls answer E_NOTIMPL. */
#include "com.h"
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* ---- the stand-in's state, one per process ---- */

static char *clipboard;
static int next_monitor = 1;
static int *system_monitors, system_monitor_count;

static int new_monitor(int **list, int *count)
{
    *list = realloc(*list, (*count + 1) * sizeof(int));
    return (*list)[(*count)++] = next_monitor++;
}

static const char *ocr_languages(int engine)
{
    const char *setting = getenv(engine == 0 ? "UIPATH_TESSERACT_LANGUAGES" : "UIPATH_MODI_LANGUAGES");
    return setting ? setting : engine == 0 ? "eng" : "";
}

/* ---- UiSystem ---- */

static HRESULT sys_Cleanup(void *self)
{
    free(clipboard);
    clipboard = NULL;
    free(system_monitors);
    system_monitors = NULL;
    system_monitor_count = 0;
    return S_OK;
}

static HRESULT sys_SetClipboardText(void *self, BSTR text)
{
    free(clipboard);
    clipboard = bstr_utf8(text);
    return S_OK;
}

static HRESULT sys_GetClipboardText(void *self, BSTR *ret)
{
    *ret = bstr_new(clipboard ? clipboard : "");
    return S_OK;
}

static HRESULT sys_IsOCRAvailable(void *self, int engine, VARIANT_BOOL *ret)
{
    if (engine != 0 && engine != 1)
        return E_INVALIDARG;
    *ret = VB(*ocr_languages(engine));
    return S_OK;
}

/* Starts the command line through the shell and returns without waiting for it. */
static HRESULT sys_RunApplication(void *self, BSTR command)
{
    char *cmd = bstr_utf8(command), *line = malloc(strlen(cmd) + 16);
    sprintf(line, "(%s) &", cmd);
    int status = *cmd ? system(line) : -1;
    free(line);
    free(cmd);
    return status == 0 ? S_OK : E_FAIL;
}

static HRESULT sys_MonitorClick(void *self, int button, int modifier, int mode)
{
    new_monitor(&system_monitors, &system_monitor_count);
    return S_OK;
}

static HRESULT sys_MonitorHover(void *self, int idle_time)
{
    new_monitor(&system_monitors, &system_monitor_count);
    return S_OK;
}

static HRESULT sys_MonitorHotkey(void *self, BSTR key, int modifier, int *ret)
{
    *ret = new_monitor(&system_monitors, &system_monitor_count);
    return S_OK;
}

static HRESULT sys_StopMonitoring(void *self)
{
    system_monitor_count = 0;
    return S_OK;
}

static const Member sys_members[] = {
    {"Cleanup", sys_Cleanup}, {"SetClipboardText", sys_SetClipboardText}, {"GetClipboardText", sys_GetClipboardText},
    {"IsOCRAvailable", sys_IsOCRAvailable},
    {"RunApplication", sys_RunApplication}, {"MonitorClick", sys_MonitorClick}, {"MonitorHover", sys_MonitorHover},
    {"MonitorHotkey", sys_MonitorHotkey}, {"StopMonitoring", sys_StopMonitoring}, {NULL, NULL}};
static const Iface sys_ifaces[] = {
    {"132D1D1F-3D98-406A-9C07-9988BD488721", "Cleanup SetClipboardText GetClipboardText IsOCRAvailable GetActiveWindow"
        " InstallJavaBridge GetOCRLanguages RunApplication MonitorClick MonitorHover MonitorHotkey StopMonitoring"},
    {NULL, NULL}};
static ComClass sys_class = {"152E94B7-A0CA-45D1-BB2D-45656131A972", sys_ifaces, sys_members, sizeof(Obj), NULL, NULL};

/* ---- UiWindow: a window object made with `new` is bound to no window until FromActiveWindow ---- */

#define IID_IUIWINDOW "88C6AF4B-7C9C-4F6B-98F8-6599FED248EF"
enum { NORMAL, MINIMIZED, MAXIMIZED };
typedef struct { Obj o; int bound, closed, visible, placement, foreground, x, y, w, h; } Window;
static ComClass window_class;

static HRESULT win_FromActiveWindow(void *self, void **ret)
{
    Window *w = (Window *)com_new(&window_class);
    w->bound = w->visible = w->foreground = 1;
    w->w = 800, w->h = 600;
    *ret = com_face(&w->o, IID_IUIWINDOW);
    com_release(&w->o);
    return S_OK;
}

/* Applies one change to a live window and hands the window back. */
static HRESULT act(void *self, void **ret, int placement, int visible, int foreground)
{
    Window *w = SELF(self, Window);
    if (!w->bound || w->closed)
        return E_FAIL;
    if (placement >= 0)
        w->placement = placement;
    if (visible >= 0)
        w->visible = visible;
    if (foreground >= 0)
        w->foreground = foreground;
    *ret = com_face(&w->o, IID_IUIWINDOW);
    return S_OK;
}

static HRESULT win_Minimize(void *self, void **ret) { return act(self, ret, MINIMIZED, -1, 0); }
static HRESULT win_Maximize(void *self, void **ret) { return act(self, ret, MAXIMIZED, 1, -1); }
static HRESULT win_Restore(void *self, void **ret) { return act(self, ret, NORMAL, 1, -1); }
static HRESULT win_Hide(void *self, void **ret) { return act(self, ret, -1, 0, 0); }
static HRESULT win_Show(void *self, void **ret) { return act(self, ret, -1, 1, -1); }
static HRESULT win_BringToForeground(void *self, void **ret) { return act(self, ret, SELF(self, Window)->placement == MINIMIZED ? NORMAL : -1, 1, 1); }

static HRESULT win_Close(void *self, void **ret)
{
    HRESULT hr = act(self, ret, -1, 0, 0);
    SELF(self, Window)->closed = 1;
    return hr;
}

static HRESULT win_Move(void *self, int x, int y, int width, int height, void **ret)
{
    Window *w = SELF(self, Window);
    if (width < 0 || height < 0)
        return E_INVALIDARG;
    HRESULT hr = act(self, ret, NORMAL, -1, -1);
    if (hr == S_OK)
        w->x = x, w->y = y, w->w = width, w->h = height;
    return hr;
}

static const Member window_members[] = {
    {"FromActiveWindow", win_FromActiveWindow}, {"Close", win_Close}, {"Minimize", win_Minimize},
    {"Maximize", win_Maximize}, {"Restore", win_Restore}, {"Hide", win_Hide}, {"Show", win_Show},
    {"BringToForeground", win_BringToForeground}, {"Move", win_Move}, {NULL, NULL}};
static const Iface window_ifaces[] = {
    {IID_IUIWINDOW, "FromActiveWindow Close Minimize Maximize Restore Hide Show BringToForeground Move"}, {NULL, NULL}};
static ComClass window_class = {"D92DC76D-7E43-4AAB-A3F2-D81B890BA9E5", window_ifaces, window_members, sizeof(Window), NULL, NULL};

/* ---- UiRegion ---- */

#define IID_IUIREGION "B6F7CF07-A06F-41A9-BF2E-13E3A429E04C"
typedef struct { Obj o; int left, right, top, bottom; } Region;
static ComClass region_class;

static HRESULT region_FromCoordinates(void *self, int left, int right, int top, int bottom, void **ret)
{
    Region *r = (Region *)com_new(&region_class);
    r->left = left, r->right = right, r->top = top, r->bottom = bottom;
    *ret = com_face(&r->o, IID_IUIREGION);
    com_release(&r->o);
    return S_OK;
}

static const Member region_members[] = {{"FromCoordinates", region_FromCoordinates}, {NULL, NULL}};
static const Iface region_ifaces[] = {{IID_IUIREGION, "FromCoordinates"}, {NULL, NULL}};
static ComClass region_class = {"A1C0D28E-E031-4468-A77D-6360E2F61343", region_ifaces, region_members, sizeof(Region), NULL, NULL};

/* ---- UiNodeMonitor: its own running monitors ---- */

typedef struct { Obj o; int *ids, count; } Monitor;

static HRESULT mon_MonitorClick(void *self, int button, int modifier, int event_type, BSTR selector, VARIANT_BOOL match_children, void *filter, int *ret)
{
    *ret = new_monitor(&SELF(self, Monitor)->ids, &SELF(self, Monitor)->count);
    return S_OK;
}

static HRESULT mon_MonitorHotkey(void *self, BSTR key, int modifier, int event_type, BSTR selector, VARIANT_BOOL match_children, int *ret)
{
    *ret = new_monitor(&SELF(self, Monitor)->ids, &SELF(self, Monitor)->count);
    return S_OK;
}

static HRESULT mon_StopMonitor(void *self, int id)
{
    Monitor *m = SELF(self, Monitor);
    for (int i = 0; i < m->count; i++)
        if (m->ids[i] == id) {
            m->ids[i] = m->ids[--m->count];
            return S_OK;
        }
    return E_INVALIDARG;
}

static HRESULT mon_StopMonitoring(void *self)
{
    SELF(self, Monitor)->count = 0;
    return S_OK;
}

static void mon_destroy(Obj *o) { free(((Monitor *)o)->ids); }

static const Member monitor_members[] = {
    {"MonitorClick", mon_MonitorClick}, {"MonitorHotkey", mon_MonitorHotkey}, {"StopMonitor", mon_StopMonitor},
    {"StopMonitoring", mon_StopMonitoring}, {NULL, NULL}};
static const Iface monitor_ifaces[] = {{"6B52ED23-138B-4EAC-9D67-2171BC61A7DE", "MonitorClick MonitorHotkey StopMonitor StopMonitoring"}, {NULL, NULL}};
static ComClass monitor_class = {"7630BE48-3EC3-432B-9E03-B7548442F018", monitor_ifaces, monitor_members, sizeof(Monitor), mon_destroy, NULL};

static ComClass *classes[] = {&sys_class, &window_class, &region_class, &monitor_class, NULL};

HRESULT uipath_create(const GUID *clsid, const GUID *iid, void **out)
{
    return com_create(classes, clsid, iid, out);
}
