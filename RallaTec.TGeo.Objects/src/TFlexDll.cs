/*
 * Imports a native TFlex.dll export that writes an interface pointer for a given ANSI name into an
 * out parameter.
 */
namespace RallaTec.TGeo.Objects
{
    using System.Runtime.InteropServices;


   
    class TFlexDll
    {
        [DllImport(@"TFlex.dll", EntryPoint = "get_InstanceByName")]
        public static extern void get_InstanceByName([MarshalAs(UnmanagedType.LPStr)] string name, out System.IntPtr itfPointer);


       
        public TFlexDll()
        {
        }
    }
}
