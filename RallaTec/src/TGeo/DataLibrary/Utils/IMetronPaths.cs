/*
 * Declares an IUnknown-based COM interface, bound to native code by its GUID, for reading and
 * writing path settings held in native code as ANSI strings.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace RallaTec.TGeo.DataLibrary.Utils
{
    [ComVisible(false)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("1F430385-1463-11D4-1583-00C0DFEF6043")]
    public interface IMetronPaths
    {

        /// <summary>
        /// Getters take a caller-allocated buffer: create a StringBuilder with capacity of at least
        /// size and pass both, and the native side writes the path into it.
        /// </summary>
        void get_StartingPath(int size, [MarshalAs(UnmanagedType.LPStr)] StringBuilder path);
        void set_StartingPath([MarshalAs(UnmanagedType.LPStr)] String path);
        void get_InstallDir(int size, [MarshalAs(UnmanagedType.LPStr)] StringBuilder path);

        void set_InstallDir([MarshalAs(UnmanagedType.LPStr)] String path);

        void get_MetronIni(int size, [MarshalAs(UnmanagedType.LPStr)] StringBuilder path);
        /// <summary>
        /// There is no size argument, so codLinguaBuff must already have enough capacity; [Out]
        /// copies data back only.
        /// </summary>
        void replaceLabel([MarshalAs(UnmanagedType.LPStr)] string inPath, [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder codLinguaBuff);
        void get_ExePath(int buffSize, [MarshalAs(UnmanagedType.LPStr)] StringBuilder path);
        void set_ExePath([MarshalAs(UnmanagedType.LPStr)] String cmdpath);
    }
}
