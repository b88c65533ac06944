/* Stand-in for the three kernel32 calls that ComFactory makes, not the Windows library: dlopen and
 * dlsym do the work. Mono reaches it through the dllmap in ScreenScraper.dll.config. Names arrive
 * as 8-bit strings. */
#include <dlfcn.h>
#include <limits.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static char dll_directory[PATH_MAX];

/* Remembers the folder that LoadLibrary looks in first; NULL forgets it. */
int SetDllDirectory(const char *path)
{
    if (!path)
        dll_directory[0] = 0;
    else
        snprintf(dll_directory, sizeof dll_directory, "%s", path);
    return 1;
}

/* The named library in the remembered folder, else by its bare name; 0 where neither opens. */
void *LoadLibrary(const char *name)
{
    char path[2 * PATH_MAX];
    void *handle = NULL;
    if (!name)
        return NULL;
    if (dll_directory[0] && !strchr(name, '/')) {
        snprintf(path, sizeof path, "%s/%s", dll_directory, name);
        handle = dlopen(path, RTLD_NOW | RTLD_LOCAL);
    }
    return handle ? handle : dlopen(name, RTLD_NOW | RTLD_LOCAL);
}

void *GetProcAddress(void *module, const char *name)
{
    return module && name ? dlsym(module, name) : NULL;
}
