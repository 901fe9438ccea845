/*
 * Exposes the 64-bit TPrint_x64 native library's get_InstanceByName export to managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace RallaTec.TGeo.Helpers.TPrint
{
    public class TPrintDll64
    {
        [DllImport("TPrint_x64.dll", EntryPoint = "get_InstanceByName")]
        public static extern void get_InstanceByName([MarshalAs(UnmanagedType.LPStr)] string name, out IntPtr itfPointer);
    }
}
