/*
 * Imports a native firmware update routine taking a byte buffer, its length and a progress
 * callback.
 */
using System;
using System.Runtime.InteropServices;

namespace BELRANIA
{
    /// <summary>
    /// Marshals as a Cdecl function pointer, matching the import's convention.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void FD614UpdateProgressCallback(Int32 value);

    internal static class FD614Update
    {
        [DllImport("Loader.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int UpdateFirmware(
            byte[] buffer,
            int length,
            [MarshalAs(UnmanagedType.FunctionPtr)] FD614UpdateProgressCallback callbackPointer);
    }
}
