/*
 * Wraps a native library handle. The constructor loads the library, GetFunc turns a named export
 * into a delegate of the requested type, and Dispose releases the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace updateclient
{
    public class Win32DllWrap : IDisposable
    {
        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary")]
        private static extern IntPtr LoadLibrary(string path);
        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress")]
        private static extern IntPtr GetProcAddress(IntPtr lib, String funcName);
        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary")]
        private static extern bool FreeLibrary(IntPtr lib);

        private IntPtr hLib;

        public Win32DllWrap(string DLLPath)
        {
            hLib = LoadLibrary(DLLPath);
        }

        public Delegate GetFunc(string name, Type t)
        {
            IntPtr funPtr = GetProcAddress(hLib, name);
            // The delegate type must match the export's signature and calling convention.
            return Marshal.GetDelegateForFunctionPointer(funPtr, t);
        }
        public void Dispose()
        {
            // Delegates obtained from GetFunc must not be called after this.
            FreeLibrary(hLib);
        }
    }

    class EmptyPlaceholder
    {
        public EmptyPlaceholder()
        { }
    }
}
