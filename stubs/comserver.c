/* Stand-in for a COM server DLL: registering creates comserver.reg in the current directory,
   unregistering removes it; each returns 0 (S_OK) on success. */
#include <stdio.h>

int DllRegisterServer(void)
{
    FILE *f = fopen("comserver.reg", "w");
    return f ? fclose(f) : -1;
}

int DllUnregisterServer(void) { return remove("comserver.reg"); }
