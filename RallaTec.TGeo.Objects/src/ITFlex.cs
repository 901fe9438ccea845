/*
 * Declares a COM interface, fixed by its GUID and derived only from IUnknown, whose methods take
 * ANSI strings and return raw ints or native pointers.
 */
namespace RallaTec.TGeo.Objects
{
    using System;
    using System.Runtime.InteropServices;


    /// <summary>
    /// With InterfaceIsIUnknown the vtable holds these methods in declared order after IUnknown's
    /// three slots, so reordering or removing one breaks every later call.
    /// </summary>
    [Guid("12b73130-5c29-4688-a57b-4a3c6a3d7407"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface ITFlex
    {
        /// <summary>
        /// PreserveSig returns the native int unchanged instead of turning failure codes into
        /// exceptions.
        /// </summary>
        [PreserveSig]
        int Init();
        [PreserveSig]
        int Done();
        [PreserveSig]
        void set_FileLicense([MarshalAs(UnmanagedType.LPStr)] string file);
        /// <summary>
        /// Pointer results are not marshalled, so callers must convert or read the native memory
        /// themselves.
        /// </summary>
        [PreserveSig]
        IntPtr get_FileLicense();
        [PreserveSig]
        void set_Feature([MarshalAs(UnmanagedType.LPStr)] string feature);
        [PreserveSig]
        IntPtr get_Feature();
        [PreserveSig]
        void set_Version([MarshalAs(UnmanagedType.LPStr)] string ver);
        [PreserveSig]
        IntPtr get_Version();
        [PreserveSig]
        IntPtr get_Vendor();
        [PreserveSig]
        IntPtr get_User();
        [PreserveSig]
        IntPtr get_Dsn();
        [PreserveSig]
        IntPtr get_Id();
        [PreserveSig]
        int get_DayLeft();
        [PreserveSig]
        int Check();
        [PreserveSig]
        IntPtr get_DataEnd();
    }
}
