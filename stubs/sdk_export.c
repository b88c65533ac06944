/* Stand-in for one of the SDK's four native libraries, not the SDK: built once per library name
 * (SDK_LIBRARY), each exporting the CreateCOMObject that ComFactory calls. The objects live in
 * libsssdk.so (sdk.c), which all four share. */
#include "com.h"

HRESULT sdk_create(const char *library, const GUID *clsid, const GUID *iid, void **out);

HRESULT CreateCOMObject(const GUID *clsid, const GUID *iid, void **out)
{
    return sdk_create(SDK_LIBRARY, clsid, iid, out);
}
