/*
 * Exposes the 32-bit TPrint native library's get_InstanceByName export to managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace RallaTec.TGeo.Helpers.TPrint
{
    public class TPrintDll32
    {
        [DllImport("TPrint.dll", EntryPoint = "get_InstanceByName")]
        public static extern void get_InstanceByName([MarshalAs(UnmanagedType.LPStr)] string name, out IntPtr itfPointer);
    }
}
