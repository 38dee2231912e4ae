/* Stand-in for Windows' kernel32.dll: the calls Win32DllWrap imports, handed on to dlopen. */
#include <dlfcn.h>

void *LoadLibrary(const char *path) { return dlopen(path, RTLD_NOW); }

/* As on Windows, 0 for a null handle or a name not exported, and nonzero when freed. */
void *GetProcAddress(void *lib, const char *name) { return lib ? dlsym(lib, name) : 0; }

int FreeLibrary(void *lib) { return lib && dlclose(lib) == 0; }
