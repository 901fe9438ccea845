/*
 * COM interface that passes an ANSI command string to a native object.
 */
using System;

using System.Runtime.InteropServices;

using System.Runtime.CompilerServices;

using Microsoft.Win32;
namespace RallaTec.TGeo.DataLibrary.Utils
{
    [ComVisible(false)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("1F430366-1463-11D4-1083-00C0DFEF6043")]
    public interface IStatus
    {
        /// <summary>
        /// PreserveSig returns the native int as is instead of throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int ParsingCommand([MarshalAs(UnmanagedType.LPStr)] string cmd);
    }
}
