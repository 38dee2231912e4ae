/*
 * Registers or unregisters a COM server DLL by calling its exported DllRegisterServer or
 * DllUnregisterServer function and then unloading the library.
 */
using System;

namespace updateclient
{
    public class ComRegHelp
    {
        /// <summary>
        /// Matches the parameterless export signature the two functions are invoked with.
        /// </summary>
        private delegate void comDelegate();

        public static void Registe(String dllPath)
        {
            // The using block frees the library even if the export throws.
            using (Win32DllWrap dll = new Win32DllWrap(dllPath))
            {
                ((comDelegate)dll.GetFunc("DllRegisterServer", typeof(comDelegate)))();
            }
        }

        public static void UnRegiste(String dllPath)
        {
            using (Win32DllWrap dll = new Win32DllWrap(dllPath))
            {
                ((comDelegate)dll.GetFunc("DllUnregisterServer", typeof(comDelegate)))();
            }
        }
    }
}
