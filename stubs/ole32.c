/* Stand-in for ole32's CoCreateInstance, not the Windows library: Mono calls it for `new` on a
 * [ComImport] class, and it creates the object from the component stand-in (uipath.c), the one
 * server registered here. */
#include "com.h"

#define CLASS_E_NOAGGREGATION ((HRESULT)0x80040110)

HRESULT uipath_create(const GUID *clsid, const GUID *iid, void **out);

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **out)
{
    if (outer)
        return CLASS_E_NOAGGREGATION;
    return uipath_create(clsid, iid, out);
}
