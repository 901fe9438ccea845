using System.Runtime.InteropServices;

namespace RallaTec.TGeo.Helpers.TPrint
{
    /// <summary>
    /// The interface the native TPrint DLL hands out through get_InstanceByName("ITPrint"),
    /// declared from its callers: the interface version and the copy of a quote's TPrint files.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("5D0B7F52-1C3E-4E8B-9A61-3F2E7C4A9B10")]
    public interface ITPrint
    {
        [PreserveSig]
        void getVersion(ref int vMinor, ref int vMajor);

        [PreserveSig]
        void TGEO_Duplica(int flags, [MarshalAs(UnmanagedType.LPStr)] string sourcePreventivo, [MarshalAs(UnmanagedType.LPStr)] string sourceProgetto, [MarshalAs(UnmanagedType.LPStr)] string destProgetto);
    }
}
