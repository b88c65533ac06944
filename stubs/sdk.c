/* Stand-in for the screen-scraping SDK's native objects, not the SDK: a plain desktop read from a text
 * file takes the place of the real windows. One item a line: `hwnd left top right bottom text`, the
 * text running to the end of the line, coordinates in screen pixels. The first line's window is the
 * active one until a call changes it; a window's rectangle is the smallest that holds its items. The
 * file is SCREENSCRAPER_DESKTOP, else desktop.txt beside this library, read once, when first needed.
 * One copy of this library serves the four SDK libraries (sdk_export.c), so the desktop is one per
 * process. Members no job calls answer E_NOTIMPL. */
#define _GNU_SOURCE
#include "com.h"
#include <dlfcn.h>
#include <limits.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

/* ---- the desktop ---- */

typedef struct { int hwnd, left, top, right, bottom; char *text; } Item;
static struct { int loaded, active, n; Item *items; } desk;

static void desk_load(void)
{
    char path[PATH_MAX + 16], line[4096];
    const char *file = getenv("SCREENSCRAPER_DESKTOP");
    Dl_info info;
    if (desk.loaded)
        return;
    desk.loaded = 1;
    if (!file && dladdr((void *)desk_load, &info)) {
        snprintf(path, sizeof path, "%s", info.dli_fname);
        char *slash = strrchr(path, '/');
        strcpy(slash ? slash + 1 : path, "desktop.txt");
        file = path;
    }
    FILE *f = file ? fopen(file, "r") : NULL;
    while (f && fgets(line, sizeof line, f)) {
        Item it;
        int at = 0;
        line[strcspn(line, "\r\n")] = 0;
        if (sscanf(line, "%d %d %d %d %d %n", &it.hwnd, &it.left, &it.top, &it.right, &it.bottom, &at) < 5)
            continue;
        it.text = strdup(line + at);
        desk.items = realloc(desk.items, (desk.n + 1) * sizeof(Item));
        desk.items[desk.n++] = it;
        if (desk.n == 1)
            desk.active = it.hwnd;
    }
    if (f)
        fclose(f);
}

/* Drops what the process changed: the next call reads the file afresh. */
static void desk_reset(void)
{
    for (int i = 0; i < desk.n; i++)
        free(desk.items[i].text);
    free(desk.items);
    memset(&desk, 0, sizeof desk);
}

static Item *item(int i)
{
    desk_load();
    return i >= 0 && i < desk.n ? &desk.items[i] : NULL;
}

/* The window's rectangle; 0 where it has no items. */
static int win_rect(int hwnd, int r[4])
{
    int found = 0;
    desk_load();
    for (int i = 0; i < desk.n; i++) {
        Item *it = &desk.items[i];
        if (it->hwnd != hwnd)
            continue;
        if (!found || it->left < r[0]) r[0] = it->left;
        if (!found || it->top < r[1]) r[1] = it->top;
        if (!found || it->right > r[2]) r[2] = it->right;
        if (!found || it->bottom > r[3]) r[3] = it->bottom;
        found = 1;
    }
    return found;
}

/* Shifts a point given relative to the window's top-left corner to the screen. */
static void to_screen(int hwnd, int *x, int *y)
{
    int r[4];
    if (win_rect(hwnd, r))
        *x += r[0], *y += r[1];
}

static int reading_order(const void *a, const void *b)
{
    const Item *p = item(*(const int *)a), *q = item(*(const int *)b);
    return p->top != q->top ? p->top - q->top : p->left != q->left ? p->left - q->left : *(const int *)a - *(const int *)b;
}

/* The window's items that hold `text` (all where it is NULL), in reading order; returns the count. */
static int win_items(int hwnd, const char *text, int **out)
{
    int n = 0;
    desk_load();
    *out = malloc((desk.n + 1) * sizeof(int));
    for (int i = 0; i < desk.n; i++)
        if (desk.items[i].hwnd == hwnd && (!text || strstr(desk.items[i].text, text)))
            (*out)[n++] = i;
    qsort(*out, n, sizeof(int), reading_order);
    return n;
}

/* The texts of the window's items inside the area, one a line, in reading order. */
static BSTR text_in(int hwnd, int left, int top, int width, int height)
{
    int *ids, n = win_items(hwnd, NULL, &ids);
    size_t len = 1;
    for (int i = 0; i < n; i++)
        len += strlen(item(ids[i])->text) + 1;
    char *s = calloc(len, 1);
    for (int i = 0; i < n; i++) {
        Item *it = item(ids[i]);
        if (it->left < left || it->top < top || it->right > left + width || it->bottom > top + height)
            continue;
        if (*s)
            strcat(s, "\n");
        strcat(s, it->text);
    }
    BSTR b = bstr_new(s);
    free(s);
    free(ids);
    return b;
}

static BSTR window_text(int hwnd)
{
    int r[4] = {0, 0, 0, 0};
    win_rect(hwnd, r);
    return text_in(hwnd, r[0], r[1], r[2] - r[0], r[3] - r[1]);
}

/* The item of the window (of any window, the active one first, where hwnd is 0) under the point. */
static int item_at(int hwnd, int x, int y)
{
    desk_load();
    for (int pass = 0; pass < 2; pass++)
        for (int i = 0; i < desk.n; i++) {
            Item *it = &desk.items[i];
            int in_scope = hwnd ? it->hwnd == hwnd : pass == 0 ? it->hwnd == desk.active : 1;
            if (in_scope && x >= it->left && x < it->right && y >= it->top && y < it->bottom)
                return i;
        }
    return -1;
}

/* ---- rect ---- */

#define IID_IRECT "528ED9D1-762E-4F95-8DBD-7436EE288DD0"
typedef struct { Obj o; int left, top, right, bottom; } Rect;

static HRESULT rect_width(void *self, int *ret) { *ret = SELF(self, Rect)->right - SELF(self, Rect)->left; return S_OK; }
static HRESULT rect_height(void *self, int *ret) { *ret = SELF(self, Rect)->bottom - SELF(self, Rect)->top; return S_OK; }

static const Member rect_members[] = {{"width", rect_width}, {"height", rect_height}, {NULL, NULL}};
static const Iface rect_ifaces[] = {{IID_IRECT, "width height"}, {NULL, NULL}};
static ComClass rect_class = {"FB9DE2D6-DDAF-47B3-BCF0-31D17E8D34C5", rect_ifaces, rect_members, sizeof(Rect), NULL, NULL};

/* A rect for the occurence-th item (from 1) of the window whose text holds `text`; NULL where none. */
static void *rect_of_text(int hwnd, BSTR text, int occurence)
{
    char *t = bstr_utf8(text);
    int *ids, n = win_items(hwnd, t, &ids);
    void *face = NULL;
    if (occurence >= 1 && occurence <= n) {
        Item *it = item(ids[occurence - 1]);
        Rect *r = (Rect *)com_new(&rect_class);
        r->left = it->left, r->top = it->top, r->right = it->right, r->bottom = it->bottom;
        face = com_face(&r->o, IID_IRECT);
        com_release(&r->o);
    }
    free(ids);
    free(t);
    return face;
}

/* ---- UIElem and UIElemCollection ---- */

#define IID_IUIELEM "ABFB4D5E-9035-46DE-8DD7-238E188E4A14"
#define IID_IUIELEM4 "1086DBB8-6CF5-4DC8-BE71-5497805A709C"
#define IID_IUIELEMCOLLECTION "EE4275A6-0D7F-4386-A7E4-1F54860D3137"
#define IUIELEM3_LAYOUT "get_hwnd put_hwnd GetID InitializeFromID InitializeFromPoint IsValid WriteText Activate" \
    " Click IsInForeground FindAll FindFirst TopLevelElement GetRectangle get_UseClientCoordinates" \
    " put_UseClientCoordinates IsLeaf GetValue get_parent get_next get_previous GetType GetSubsystem Get Set Wait" \
    " IsJavaWindow IsJavaBridgeEnabled GetJREPath InitializeFromSelector Start GetChecked SetChecked GetSelectedItem" \
    " SetSelectedItem Highlight SetFocus IsFocused IsEqual get_autoRefresh put_autoRefresh GetSelector FindFirstElem" \
    " Cleanup GetState IsMinimized InstallJavaBridge"
#define IUIELEM4_LAYOUT IUIELEM3_LAYOUT " InitializeFromUiNode"
#define GETVALUE_SLOT_IUIELEM4 24 /* 7 + the place of GetValue in IUIELEM4_LAYOUT */

/* item is the element's item in the desktop, -1 for the window's top-level element */
typedef struct { Obj o; int valid, hwnd, item; } Elem;
typedef struct { Obj o; int n, *hwnd, *item; } Elems;
static ComClass elem_class, elems_class;

static void *new_elem(int hwnd, int it)
{
    Elem *e = (Elem *)com_new(&elem_class);
    e->valid = 1, e->hwnd = hwnd, e->item = it;
    void *face = com_face(&e->o, IID_IUIELEM);
    com_release(&e->o);
    return face;
}

#define VALID(e) do { if (!(e)->valid || ((e)->item >= 0 && !item((e)->item))) return E_FAIL; } while (0)

static HRESULT elem_get_hwnd(void *self, int *ret) { Elem *e = SELF(self, Elem); VALID(e); *ret = e->hwnd; return S_OK; }
static HRESULT elem_IsValid(void *self, VARIANT_BOOL *ret) { *ret = VB(SELF(self, Elem)->valid); return S_OK; }

static HRESULT elem_InitializeFromPoint(void *self, int x, int y, int root_wnd)
{
    Elem *e = SELF(self, Elem);
    int i = item_at(root_wnd, x, y);
    if (i < 0)
        return E_FAIL;
    e->valid = 1, e->hwnd = item(i)->hwnd, e->item = i;
    return S_OK;
}

/* "hwnd=H" for a window, "hwnd=H;item=K" for its K-th item (from 0, in reading order). */
static HRESULT elem_GetID(void *self, VARIANT_BOOL refresh, BSTR *ret)
{
    Elem *e = SELF(self, Elem);
    char id[64];
    int *ids, n, k = 0;
    VALID(e);
    n = win_items(e->hwnd, NULL, &ids);
    while (k < n && ids[k] != e->item)
        k++;
    free(ids);
    if (e->item < 0)
        snprintf(id, sizeof id, "hwnd=%d", e->hwnd);
    else
        snprintf(id, sizeof id, "hwnd=%d;item=%d", e->hwnd, k);
    *ret = bstr_new(id);
    return S_OK;
}

static HRESULT elem_InitializeFromID(void *self, BSTR bstrID, VARIANT_BOOL enumInvisible)
{
    Elem *e = SELF(self, Elem);
    char *id = bstr_utf8(bstrID);
    int hwnd, k = -1, *ids, fields = sscanf(id, "hwnd=%d;item=%d", &hwnd, &k);
    int n = fields >= 1 ? win_items(hwnd, NULL, &ids) : 0;
    free(id);
    if (fields < 1)
        return E_INVALIDARG;
    HRESULT hr = n == 0 || (fields == 2 && (k < 0 || k >= n)) ? E_FAIL : S_OK;
    if (hr == S_OK)
        e->valid = 1, e->hwnd = hwnd, e->item = fields == 2 ? ids[k] : -1;
    free(ids);
    return hr;
}

static HRESULT elem_GetValue(void *self, BSTR *ret)
{
    Elem *e = SELF(self, Elem);
    VALID(e);
    *ret = e->item < 0 ? window_text(e->hwnd) : bstr_new(item(e->item)->text);
    return S_OK;
}

static HRESULT elem_WriteText(void *self, int method, BSTR text)
{
    Elem *e = SELF(self, Elem);
    VALID(e);
    if (e->item < 0)
        return E_FAIL;
    free(item(e->item)->text);
    item(e->item)->text = bstr_utf8(text);
    return S_OK;
}

static HRESULT elem_Click(void *self, int dx, int dy, int flags)
{
    Elem *e = SELF(self, Elem);
    VALID(e);
    desk.active = e->hwnd;
    return S_OK;
}

static HRESULT elem_GetRectangle(void *self, int *left, int *top, int *right, int *bottom)
{
    Elem *e = SELF(self, Elem);
    int r[4] = {0, 0, 0, 0};
    VALID(e);
    if (e->item < 0)
        win_rect(e->hwnd, r);
    else
        r[0] = item(e->item)->left, r[1] = item(e->item)->top, r[2] = item(e->item)->right, r[3] = item(e->item)->bottom;
    *left = r[0], *top = r[1], *right = r[2], *bottom = r[3];
    return S_OK;
}

static HRESULT elem_TopLevelElement(void *self, void **ret)
{
    Elem *e = SELF(self, Elem);
    VALID(e);
    *ret = new_elem(e->hwnd, -1);
    return S_OK;
}

static HRESULT find(void *self, BSTR nodeID, int most, void **ret)
{
    Elem *e = SELF(self, Elem);
    VALID(e);
    char *text = bstr_utf8(nodeID);
    Elems *c = (Elems *)com_new(&elems_class);
    int *ids, n = win_items(e->hwnd, text, &ids);
    c->n = n < most ? n : most;
    c->hwnd = malloc((n + 1) * sizeof(int));
    for (int i = 0; i < c->n; i++)
        c->hwnd[i] = e->hwnd;
    c->item = ids;
    free(text);
    *ret = com_face(&c->o, IID_IUIELEMCOLLECTION);
    com_release(&c->o);
    return S_OK;
}

static HRESULT elem_FindAll(void *self, int scope, BSTR nodeID, void **ret) { return find(self, nodeID, INT_MAX, ret); }
static HRESULT elem_FindFirst(void *self, int scope, BSTR nodeID, void **ret) { return find(self, nodeID, 1, ret); }

static HRESULT elems_GetAt(void *self, int index, void **ret)
{
    Elems *c = SELF(self, Elems);
    if (index < 0 || index >= c->n)
        return E_INVALIDARG;
    *ret = new_elem(c->hwnd[index], c->item[index]);
    return S_OK;
}

static HRESULT elems_get_length(void *self, int *ret) { *ret = SELF(self, Elems)->n; return S_OK; }

static void elems_destroy(Obj *o)
{
    free(((Elems *)o)->hwnd);
    free(((Elems *)o)->item);
}

static const Member elem_members[] = {
    {"get_hwnd", elem_get_hwnd}, {"IsValid", elem_IsValid}, {"InitializeFromPoint", elem_InitializeFromPoint},
    {"GetID", elem_GetID}, {"InitializeFromID", elem_InitializeFromID}, {"GetValue", elem_GetValue},
    {"WriteText", elem_WriteText}, {"Click", elem_Click}, {"GetRectangle", elem_GetRectangle},
    {"TopLevelElement", elem_TopLevelElement}, {"FindAll", elem_FindAll}, {"FindFirst", elem_FindFirst}, {NULL, NULL}};
static const Iface elem_ifaces[] = {
    {IID_IUIELEM4, IUIELEM4_LAYOUT}, {IID_IUIELEM, IUIELEM3_LAYOUT},
    {"23939C9C-2850-4B30-B2A7-D3F962D83AB1", IUIELEM3_LAYOUT}, {"A6D9B399-CCE8-4EB5-8FE5-E8D615CD9AE1", IUIELEM3_LAYOUT},
    {NULL, NULL}};
static ComClass elem_class = {"4864DBD2-56CE-4B10-A870-5950BE6EF8DD", elem_ifaces, elem_members, sizeof(Elem), NULL, NULL};

static const Member elems_members[] = {{"GetAt", elems_GetAt}, {"get_length", elems_get_length}, {NULL, NULL}};
static const Iface elems_ifaces[] = {
    {"A5EC7D6F-37C0-4595-80BB-81739BA03BF4", "GetAt"}, {IID_IUIELEMCOLLECTION, "GetAt get_length"}, {NULL, NULL}};
static ComClass elems_class = {"CC0CC8FB-5445-4BE7-AD81-764649E7452B", elems_ifaces, elems_members, sizeof(Elems), elems_destroy, NULL};

/* An element's text, asked of the element through its own interface. */
static HRESULT text_of_element(void *disp, BSTR *ret)
{
    void *elem;
    if (!disp || com_qi(disp, IID_IUIELEM4, &elem) != S_OK)
        return E_INVALIDARG;
    HRESULT hr = VCALL(elem, GETVALUE_SLOT_IUIELEM4, HRESULT (*)(void *, BSTR *))(elem, ret);
    com_unref(elem);
    return hr;
}

/* ---- TextCaptureX ---- */

/* ITextCaptureX to ITextCaptureX13 each lay out a beginning of this */
#define ITEXTCAPTUREX14_LAYOUT "GetTextFromPoint GetTextFromRect CaptureInteractive CaptureActiveWindow" \
    " GetActiveWindowHwnd CaptureInteractiveFreeHand GetTextFromPoint2 CaptureActiveWindow2 GetActiveWindowHwnd2" \
    " GetCaret GetCaret2 GetTextFromPointWithFont GetTextFromRectWithFont CaptureActiveWindowWithFont" \
    " GetTextFromPoint2WithFont CaptureActiveWindow2WithFont CaptureWindow CaptureWindowWithFont" \
    " get_UseClientCoordinates put_UseClientCoordinates get_BringWindowToTop put_BringWindowToTop GetFullTextAA" \
    " get_FormattedText put_FormattedText put_NoWordsInContext get_Context EndCaptureSession GetRectFromText" \
    " CaptureControl CheckStopEvent SignalStopEvent GetTextFromUIElem GetTextFromUIElemWithFont SetClipboardText" \
    " GetClipboardText GetActiveWindowHwnd3 get_HighlightInfo put_HighlightInfo get_ExtractHighlightInfo" \
    " put_ExtractHighlightInfo get_NativeCaptureTimeoutSec put_NativeCaptureTimeoutSec"
#define ITEXTCAPTUREX15_LAYOUT ITEXTCAPTUREX14_LAYOUT " GetRectFromUIElemText"

typedef struct { Obj o; int client; } Capture;

/* Where UseClientCoordinates is set, the call's point is relative to the window's top-left corner. */
static void capture_point(void *self, int hwnd, int *x, int *y)
{
    if (SELF(self, Capture)->client)
        to_screen(hwnd, x, y);
}

static HRESULT tcx_GetTextFromPoint(void *self, int hwnd, int x, int y, BSTR *ret)
{
    int i;
    capture_point(self, hwnd, &x, &y);
    i = item_at(hwnd, x, y);
    *ret = bstr_new(i < 0 ? "" : item(i)->text);
    return S_OK;
}

static HRESULT tcx_GetTextFromRect(void *self, int hwnd, int left, int top, int width, int height, BSTR *ret)
{
    capture_point(self, hwnd, &left, &top);
    *ret = text_in(hwnd, left, top, width, height);
    return S_OK;
}

static HRESULT tcx_CaptureWindow(void *self, int hwnd, BSTR *ret) { *ret = window_text(hwnd); return S_OK; }
static HRESULT tcx_CaptureActiveWindow(void *self, BSTR *ret) { desk_load(); *ret = window_text(desk.active); return S_OK; }
static HRESULT tcx_GetActiveWindowHwnd(void *self, int *ret) { desk_load(); *ret = desk.active; return S_OK; }

static HRESULT tcx_GetRectFromText(void *self, int hwnd, BSTR text, void *target_rect, int occurence, void **ret)
{
    *ret = rect_of_text(hwnd, text, occurence);
    return S_OK;
}

static HRESULT tcx_GetTextFromUIElem(void *self, void *element, BSTR *ret) { return text_of_element(element, ret); }
static HRESULT tcx_get_UseClientCoordinates(void *self, VARIANT_BOOL *ret) { *ret = VB(SELF(self, Capture)->client); return S_OK; }
static HRESULT tcx_put_UseClientCoordinates(void *self, VARIANT_BOOL value) { SELF(self, Capture)->client = value != 0; return S_OK; }

static const Member tcx_members[] = {
    {"GetTextFromPoint", tcx_GetTextFromPoint}, {"GetTextFromRect", tcx_GetTextFromRect},
    {"CaptureWindow", tcx_CaptureWindow}, {"CaptureActiveWindow", tcx_CaptureActiveWindow},
    {"GetActiveWindowHwnd", tcx_GetActiveWindowHwnd}, {"GetRectFromText", tcx_GetRectFromText},
    {"GetTextFromUIElem", tcx_GetTextFromUIElem}, {"get_UseClientCoordinates", tcx_get_UseClientCoordinates},
    {"put_UseClientCoordinates", tcx_put_UseClientCoordinates}, {NULL, NULL}};
static const Iface tcx_ifaces[] = {
    {"61E37400-C127-4301-B445-264DF0F02A2A", ITEXTCAPTUREX15_LAYOUT},
    {"EEA5ABD9-2C89-4CDD-9C07-C3DDDF162A37", ITEXTCAPTUREX14_LAYOUT}, {"4E7EC69C-0EDE-4CE5-8473-15AF3F7DF561", ITEXTCAPTUREX14_LAYOUT},
    {"A613D42C-F27B-486C-98D5-BEF7F530FB60", ITEXTCAPTUREX14_LAYOUT}, {"D0F09CDE-BD3E-471B-9CA2-B35A2A7546BF", ITEXTCAPTUREX14_LAYOUT},
    {"D460C8E0-B0EA-4F9B-8E2E-5042A191FA79", ITEXTCAPTUREX14_LAYOUT}, {"419BE681-BCA8-49D0-9BAD-8A088B1C043B", ITEXTCAPTUREX14_LAYOUT},
    {"88CCC373-72B2-4AFD-AD2A-8C39956ECBFE", ITEXTCAPTUREX14_LAYOUT}, {"181482EE-078A-420E-9B70-605029542C92", ITEXTCAPTUREX14_LAYOUT},
    {"55826D98-97B3-4614-88E1-8F6C66C90C60", ITEXTCAPTUREX14_LAYOUT}, {"2F31D2C1-884C-4A65-BF7E-C0F362795C25", ITEXTCAPTUREX14_LAYOUT},
    {"80F2E9CE-A674-4831-8FE8-BF17270B6A7C", ITEXTCAPTUREX14_LAYOUT}, {"9647861E-6BC5-4906-9B22-807CA2A7302B", ITEXTCAPTUREX14_LAYOUT},
    {"010EF7AF-96F2-4F5A-9DFB-D81FB259CF12", ITEXTCAPTUREX14_LAYOUT}, {"F7ACFE99-3CC9-40DA-85D1-42D882CAE986", ITEXTCAPTUREX14_LAYOUT},
    {NULL, NULL}};
static ComClass tcx_class = {"13FE2FA1-EE8B-45B9-BBB4-08E5F2F43AC3", tcx_ifaces, tcx_members, sizeof(Capture), NULL, NULL};

/* ---- GetAAText ---- */

static HRESULT aa_GetFullTextFromRectangle(void *self, int hwnd, int left, int top, int width, int height, BSTR *ret)
{
    *ret = text_in(hwnd, left, top, width, height);
    return S_OK;
}

static const Member aa_members[] = {
    {"GetFullTextAA", tcx_CaptureWindow}, {"GetFullTextFromRectangle", aa_GetFullTextFromRectangle},
    {"GetFullTextFromUIElem", tcx_GetTextFromUIElem}, {NULL, NULL}};
static const Iface aa_ifaces[] = {
    {"2B5BB8EC-4219-42AE-A486-79D517753198", "GetFullTextAA get_HighlightInfo put_HighlightInfo get_ExtractHighlightInfo"
        " put_ExtractHighlightInfo GetFullTextFromRectangle get_UseClientCoordinates put_UseClientCoordinates"
        " GetFullTextFromUIElem"},
    {"4652E117-CDF0-4B10-B3C9-4FE74FD0FA5B", NULL}, {"71EA4E83-A80C-435B-8B77-76D2E45D02A6", NULL},
    {"39B4B3E6-4C2B-4574-B9C7-088AF5FAF8A3", NULL}, {"1FA317DF-A401-490A-A35E-160521FF62B1", NULL}, {NULL, NULL}};
static ComClass aa_class = {"924699E8-66EF-4EB9-AB6E-3CA9660B31EC", aa_ifaces, aa_members, sizeof(Obj), NULL, NULL};

/* ---- GetOCRText: the stand-in's recognition is exact ---- */

static HRESULT ocr_IsTesseractAvailable(void *self, VARIANT_BOOL *ret) { *ret = VB(1); return S_OK; }
static HRESULT ocr_IsMODIAvailable(void *self, VARIANT_BOOL *ret) { *ret = VB(0); return S_OK; }

static HRESULT ocr_GetTextFromRect(void *self, int hwnd, int left, int top, int width, int height, BSTR language, VARIANT_BOOL invert, BSTR *ret)
{
    *ret = text_in(hwnd, left, top, width, height);
    return S_OK;
}

static HRESULT ocr_GetRectFromText(void *self, int hwnd, BSTR text, void *target_rect, BSTR language, VARIANT_BOOL invert, int occurence, void **ret)
{
    *ret = rect_of_text(hwnd, text, occurence);
    return S_OK;
}

static const Member ocr_members[] = {
    {"IsTesseractAvailable", ocr_IsTesseractAvailable}, {"IsMODIAvailable", ocr_IsMODIAvailable},
    {"GetTextFromRect", ocr_GetTextFromRect}, {"GetRectFromText", ocr_GetRectFromText}, {NULL, NULL}};
static const Iface ocr_ifaces[] = {
    {"3C0EE9FD-0F9B-4162-92D2-AFB4A5A056FA", "IsMODIAvailable GetTextFromRectUsingMODI GetRectFromTextUsingMODI"
        " GetTextFromUIElemUsingMODI GetTextFromRect GetTextFromUIElem GetRectFromText IsTesseractAvailable"},
    {"3210A33B-4F61-42BB-BAC3-B9859F8B0C48", NULL}, {NULL, NULL}};
static ComClass ocr_class = {"D646FBEF-C11C-4B09-BFA5-624CFC8EB50B", ocr_ifaces, ocr_members, sizeof(Obj), NULL, NULL};

/* ---- TSelection and TSelectionInfo: nobody can draw a selection here, so Start selects the active window ---- */

typedef struct { Obj o; int type, window, result; char *element; } Selection;
static ComClass selinfo_class;

static HRESULT sel_Start(void *self, int selection_type, int options, void **ret)
{
    Selection *s = (Selection *)com_new(&selinfo_class);
    char id[32];
    desk_load();
    snprintf(id, sizeof id, "hwnd=%d", desk.active);
    s->type = selection_type, s->window = desk.active, s->result = 0, s->element = strdup(id);
    *ret = &s->o.faces[0];
    return S_OK;
}

static HRESULT si_get_Type(void *self, int *ret) { *ret = SELF(self, Selection)->type; return S_OK; }
static HRESULT si_put_Type(void *self, int v) { SELF(self, Selection)->type = v; return S_OK; }
static HRESULT si_get_WindowHandle(void *self, int *ret) { *ret = SELF(self, Selection)->window; return S_OK; }
static HRESULT si_put_WindowHandle(void *self, int v) { SELF(self, Selection)->window = v; return S_OK; }
static HRESULT si_get_SelectionResult(void *self, int *ret) { *ret = SELF(self, Selection)->result; return S_OK; }
static HRESULT si_put_SelectionResult(void *self, int v) { SELF(self, Selection)->result = v; return S_OK; }
static HRESULT si_get_UIElementID(void *self, BSTR *ret) { char *e = SELF(self, Selection)->element; *ret = bstr_new(e ? e : ""); return S_OK; }

static HRESULT si_put_UIElementID(void *self, BSTR v)
{
    free(SELF(self, Selection)->element);
    SELF(self, Selection)->element = bstr_utf8(v);
    return S_OK;
}

/* A selection here holds no points, so there are none to make relative to the window's client area. */
static HRESULT si_GetClientCoordinates(void *self) { return S_OK; }

static void si_destroy(Obj *o) { free(((Selection *)o)->element); }

static const Member sel_members[] = {{"Start", sel_Start}, {NULL, NULL}};
static const Iface sel_ifaces[] = {{"CE5647E5-E723-43A1-88C5-4FBC082F17E4", "Start"}, {NULL, NULL}};
static ComClass sel_class = {"BF616448-1D65-4559-9293-0F6B607BA892", sel_ifaces, sel_members, sizeof(Obj), NULL, NULL};

static const Member si_members[] = {
    {"get_Type", si_get_Type}, {"put_Type", si_put_Type}, {"get_WindowHandle", si_get_WindowHandle},
    {"put_WindowHandle", si_put_WindowHandle}, {"get_SelectionResult", si_get_SelectionResult},
    {"put_SelectionResult", si_put_SelectionResult}, {"get_UIElementID", si_get_UIElementID},
    {"put_UIElementID", si_put_UIElementID}, {"GetClientCoordinates", si_GetClientCoordinates}, {NULL, NULL}};
#define ITSELECTIONINFO_LAYOUT "get_Type put_Type get_WindowHandle put_WindowHandle get_Points put_Points get_Image" \
    " put_Image get_UIElementID put_UIElementID get_SelectionResult put_SelectionResult"
static const Iface si_ifaces[] = {
    {"C5D9A330-5BB9-4904-B898-4A1DCAFD3C7A", ITSELECTIONINFO_LAYOUT " GetClientCoordinates"},
    {"12E679EC-86BF-4AA2-AA94-1B8D16E30EAF", ITSELECTIONINFO_LAYOUT},
    {NULL, NULL}};
static ComClass selinfo_class = {"AD58B105-E00C-4F3F-81A5-54F741853E5C", si_ifaces, si_members, sizeof(Selection), si_destroy, NULL};

/* ---- THighlightInfo: no screen to draw on, so a highlight only waits its delay (ms) ---- */

typedef struct { char *text; int left, top, right, bottom; } Mark;
typedef struct { Obj o; int hwnd, n; Mark *marks; } Highlight;

static HRESULT hl_get_hwnd(void *self, int *ret) { *ret = SELF(self, Highlight)->hwnd; return S_OK; }
static HRESULT hl_put_hwnd(void *self, int v) { SELF(self, Highlight)->hwnd = v; return S_OK; }
static HRESULT hl_get_Count(void *self, int *ret) { *ret = SELF(self, Highlight)->n; return S_OK; }

static HRESULT hl_Add(void *self, BSTR text, int left, int top, int right, int bottom)
{
    Highlight *h = SELF(self, Highlight);
    h->marks = realloc(h->marks, (h->n + 1) * sizeof(Mark));
    h->marks[h->n++] = (Mark){bstr_utf8(text), left, top, right, bottom};
    return S_OK;
}

static HRESULT hl_Remove(void *self, int index)
{
    Highlight *h = SELF(self, Highlight);
    if (index < 0 || index >= h->n)
        return E_INVALIDARG;
    free(h->marks[index].text);
    memmove(&h->marks[index], &h->marks[index + 1], (h->n - index - 1) * sizeof(Mark));
    h->n--;
    return S_OK;
}

static HRESULT hl_Get(void *self, int index, BSTR *text, int *left, int *top, int *right, int *bottom)
{
    Highlight *h = SELF(self, Highlight);
    if (index < 0 || index >= h->n)
        return E_INVALIDARG;
    Mark *m = &h->marks[index];
    *text = bstr_new(m->text);
    *left = m->left, *top = m->top, *right = m->right, *bottom = m->bottom;
    return S_OK;
}

static HRESULT hl_PerformHighlight(void *self, int delay)
{
    usleep(delay > 0 ? delay * 1000 : 0);
    return S_OK;
}

/* hwnd and count, then each mark's four corners, text length and text */
static HRESULT hl_GetSerializedSize(void *self, int *ret)
{
    Highlight *h = SELF(self, Highlight);
    *ret = 8;
    for (int i = 0; i < h->n; i++)
        *ret += 20 + strlen(h->marks[i].text);
    return S_OK;
}

static void hl_destroy(Obj *o)
{
    Highlight *h = (Highlight *)o;
    for (int i = 0; i < h->n; i++)
        free(h->marks[i].text);
    free(h->marks);
}

static const Member hl_members[] = {
    {"get_hwnd", hl_get_hwnd}, {"put_hwnd", hl_put_hwnd}, {"get_Count", hl_get_Count}, {"Add", hl_Add},
    {"Remove", hl_Remove}, {"Get", hl_Get}, {"PerformHighlight", hl_PerformHighlight},
    {"PerformHighlightFull", hl_PerformHighlight}, {"GetSerializedSize", hl_GetSerializedSize}, {NULL, NULL}};
#define ITHIGHLIGHTINFO_LAYOUT "get_hwnd put_hwnd get_Count Add Remove Get PerformHighlight PerformHighlightFull"
static const Iface hl_ifaces[] = {
    {"72666D63-26BA-46D0-8E0B-A452DD7A06BA", ITHIGHLIGHTINFO_LAYOUT " SerializeToBuffer DeserializeFromBuffer GetSerializedSize"},
    {"2236996D-F22D-45CD-AF2E-4543940943D6", ITHIGHLIGHTINFO_LAYOUT},
    {NULL, NULL}};
static ComClass hl_class = {"B13501DF-12B3-4A6A-9A5B-8FA1EBCF8699", hl_ifaces, hl_members, sizeof(Highlight), hl_destroy, NULL};

/* ---- SSSystem ---- */

static HRESULT sys_Cleanup(void *self) { desk_reset(); return S_OK; }

static const Member sys_members[] = {{"Cleanup", sys_Cleanup}, {NULL, NULL}};
static const Iface sys_ifaces[] = {{"4E21EA3E-EDF3-419E-9EF5-285A4FAD92CB", "Cleanup"}, {NULL, NULL}};
static ComClass sys_class = {"6EB3BF1B-04BE-4BD9-AA5E-803800654428", sys_ifaces, sys_members, sizeof(Obj), NULL, NULL};

/* ---- the classes each SDK library creates ---- */

static ComClass *uielement[] = {&elem_class, &elems_class, NULL};
static ComClass *tselection[] = {&sel_class, &selinfo_class, NULL};
static ComClass *tcapturex[] = {&tcx_class, &aa_class, &ocr_class, &rect_class, &hl_class, NULL};
static ComClass *sssystemobj[] = {&sys_class, NULL};

HRESULT sdk_create(const char *library, const GUID *clsid, const GUID *iid, void **out)
{
    ComClass **classes = !strcmp(library, "UIElement") ? uielement : !strcmp(library, "TSelection") ? tselection
                       : !strcmp(library, "TCaptureX") ? tcapturex : sssystemobj;
    return com_create(classes, clsid, iid, out);
}
