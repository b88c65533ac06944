/* Stand-in support, not a product part: the little of COM that the native stand-ins in this folder
 * need to hand objects to Mono's COM interop. An object answers QueryInterface for IUnknown, IDispatch
 * and the interface ids its class lists, with one vtable per interface laid out as COM lays it out:
 * IUnknown and IDispatch first, then its base's members and after them its own, by name, each property
 * as get_ then put_. A member the class does not implement answers E_NOTIMPL. */
#ifndef STUB_COM_H
#define STUB_COM_H
#include <stddef.h>
#include <stdint.h>

typedef int32_t HRESULT;
typedef void *BSTR;
typedef int16_t VARIANT_BOOL;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;

#define S_OK ((HRESULT)0)
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define E_POINTER ((HRESULT)0x80004003)
#define E_FAIL ((HRESULT)0x80004005)
#define E_INVALIDARG ((HRESULT)0x80070057)
#define CLASS_E_CLASSNOTAVAILABLE ((HRESULT)0x80040111)
#define VB(x) ((VARIANT_BOOL)((x) ? -1 : 0))

typedef struct { const char *name; void *fn; } Member;
/* layout: the interface's member names by slot, from slot 7 on; NULL where no caller reaches one */
typedef struct { const char *iid; const char *layout; } Iface;

struct Obj;
typedef struct ComClass {
    const char *clsid;
    const Iface *ifaces;    /* the first one is the default interface, also handed out for IDispatch */
    const Member *members;
    size_t size;            /* of the object's struct, which starts with an Obj */
    void (*destroy)(struct Obj *);
    void ***vtbls;          /* built on first use */
} ComClass;

typedef struct Face { void **vtbl; struct Obj *obj; } Face;
typedef struct Obj { ComClass *cls; int refs; int nfaces; Face *faces; } Obj;

#define SELF(this, T) ((T *)((Face *)(this))->obj)

Obj *com_new(ComClass *cls);                        /* one reference */
void *com_face(Obj *o, const char *iid);            /* that interface, with a new reference */
HRESULT com_create(ComClass **classes, const GUID *clsid, const GUID *iid, void **out);
void com_release(Obj *o);
int guid_is(const GUID *g, const char *text);

/* Calls through another object's vtable, as any COM caller would. */
HRESULT com_qi(void *itf, const char *iid, void **out);
void com_unref(void *itf);
#define VCALL(itf, slot, T) ((T)((*(void ***)(itf))[slot]))

BSTR bstr_new(const char *utf8);                    /* in the form Mono reads and frees */
char *bstr_utf8(const BSTR b);                      /* malloc'd UTF-8 copy; "" for NULL */
#endif
