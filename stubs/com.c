/* Stand-in support, not a product part: see com.h. */
#include "com.h"
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define IID_IUNKNOWN "00000000-0000-0000-C000-000000000046"
#define IID_IDISPATCH "00020400-0000-0000-C000-000000000046"
#define SLOTS 128

static int guid_parse(const char *text, GUID *g)
{
    unsigned d1, d2, d3, b[8];
    if (sscanf(text, "%8x-%4x-%4x-%2x%2x-%2x%2x%2x%2x%2x%2x", &d1, &d2, &d3,
               &b[0], &b[1], &b[2], &b[3], &b[4], &b[5], &b[6], &b[7]) != 11)
        return 0;
    g->d1 = d1;
    g->d2 = d2;
    g->d3 = d3;
    for (int i = 0; i < 8; i++)
        g->d4[i] = b[i];
    return 1;
}

int guid_is(const GUID *g, const char *text)
{
    GUID t;
    return g && guid_parse(text, &t) && memcmp(g, &t, sizeof t) == 0;
}

static HRESULT notimpl(void) { return E_NOTIMPL; }

static HRESULT query(Face *self, const GUID *iid, void **out)
{
    Obj *o = self->obj;
    int k = -1;
    if (!out)
        return E_POINTER;
    if (guid_is(iid, IID_IUNKNOWN) || guid_is(iid, IID_IDISPATCH))
        k = 0;
    for (int i = 0; k < 0 && i < o->nfaces; i++)
        if (guid_is(iid, o->cls->ifaces[i].iid))
            k = i;
    if (k < 0) {
        *out = NULL;
        return E_NOINTERFACE;
    }
    o->refs++;
    *out = &o->faces[k];
    return S_OK;
}

static uint32_t addref(Face *self) { return ++self->obj->refs; }

static uint32_t release(Face *self)
{
    Obj *o = self->obj;
    int left = --o->refs;
    if (left == 0) {
        if (o->cls->destroy)
            o->cls->destroy(o);
        free(o->faces);
        free(o);
    }
    return left;
}

static void **build_vtbl(const ComClass *cls, const char *layout)
{
    void **v = calloc(SLOTS, sizeof(void *));
    v[0] = (void *)query;
    v[1] = (void *)addref;
    v[2] = (void *)release;
    for (int i = 3; i < SLOTS; i++)
        v[i] = (void *)notimpl;
    if (!layout)
        return v;
    char *names = strdup(layout), *save = NULL;
    int slot = 7;
    for (char *n = strtok_r(names, " \n", &save); n && slot < SLOTS; n = strtok_r(NULL, " \n", &save), slot++)
        for (const Member *m = cls->members; m && m->name; m++)
            if (strcmp(m->name, n) == 0)
                v[slot] = m->fn;
    free(names);
    return v;
}

Obj *com_new(ComClass *cls)
{
    int n = 0;
    while (cls->ifaces[n].iid)
        n++;
    if (!cls->vtbls) {
        cls->vtbls = calloc(n, sizeof(void **));
        for (int i = 0; i < n; i++)
            cls->vtbls[i] = build_vtbl(cls, cls->ifaces[i].layout);
    }
    Obj *o = calloc(1, cls->size);
    o->cls = cls;
    o->refs = 1;
    o->nfaces = n;
    o->faces = calloc(n, sizeof(Face));
    for (int i = 0; i < n; i++) {
        o->faces[i].vtbl = cls->vtbls[i];
        o->faces[i].obj = o;
    }
    return o;
}

void *com_face(Obj *o, const char *iid)
{
    for (int i = 0; i < o->nfaces; i++)
        if (strcmp(o->cls->ifaces[i].iid, iid) == 0) {
            o->refs++;
            return &o->faces[i];
        }
    return NULL;
}

void com_release(Obj *o) { release(&o->faces[0]); }

HRESULT com_create(ComClass **classes, const GUID *clsid, const GUID *iid, void **out)
{
    for (ComClass **c = classes; *c; c++)
        if (guid_is(clsid, (*c)->clsid)) {
            Obj *o = com_new(*c);
            HRESULT hr = query(&o->faces[0], iid, out);
            com_release(o);
            return hr;
        }
    return CLASS_E_CLASSNOTAVAILABLE;
}

HRESULT com_qi(void *itf, const char *iid, void **out)
{
    GUID g;
    guid_parse(iid, &g);
    return VCALL(itf, 0, HRESULT (*)(void *, const GUID *, void **))(itf, &g, out);
}

void com_unref(void *itf) { VCALL(itf, 2, uint32_t (*)(void *))(itf); }

/* Mono's BSTR: UTF-16 text in a malloc'd block, its length in bytes in the 4 bytes before it. */
BSTR bstr_new(const char *s)
{
    size_t n = 0;
    uint32_t *block = malloc(4 + (strlen(s) + 1) * 2);
    uint16_t *w = (uint16_t *)(block + 1);
    const unsigned char *p = (const unsigned char *)s;
    while (*p) {
        uint32_t c = *p++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        c &= more == 3 ? 0x07 : more == 2 ? 0x0F : more == 1 ? 0x1F : 0x7F;
        while (more-- && (*p & 0xC0) == 0x80)
            c = (c << 6) | (*p++ & 0x3F);
        if (c >= 0x10000) {
            w[n++] = 0xD800 | ((c - 0x10000) >> 10);
            c = 0xDC00 | (c & 0x3FF);
        }
        w[n++] = c;
    }
    w[n] = 0;
    block[0] = n * 2;
    return w;
}

char *bstr_utf8(const BSTR b)
{
    const uint16_t *w = b;
    size_t n = b ? ((const uint32_t *)b)[-1] / 2 : 0;
    char *s = malloc(n * 3 + 1), *q = s;
    for (size_t i = 0; i < n; i++) {
        uint32_t c = w[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n)
            c = 0x10000 + ((c - 0xD800) << 10) + (w[++i] - 0xDC00);
        if (c < 0x80)
            *q++ = c;
        else if (c < 0x800)
            *q++ = 0xC0 | (c >> 6), *q++ = 0x80 | (c & 0x3F);
        else if (c < 0x10000)
            *q++ = 0xE0 | (c >> 12), *q++ = 0x80 | ((c >> 6) & 0x3F), *q++ = 0x80 | (c & 0x3F);
        else
            *q++ = 0xF0 | (c >> 18), *q++ = 0x80 | ((c >> 12) & 0x3F), *q++ = 0x80 | ((c >> 6) & 0x3F), *q++ = 0x80 | (c & 0x3F);
    }
    *q = 0;
    return s;
}
