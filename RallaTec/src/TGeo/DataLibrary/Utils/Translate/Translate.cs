/*
 * Declares the COM contracts for a native translation component: language lists, message and
 * dictionary extraction to files or Excel, message get and set, database initialisation and a
 * setup call, plus the string-list interfaces it hands back. Lists come back as IStringList (ANSI)
 * or IStringListW (wide) objects. Most calls report their outcome through the one-byte
 * TDllOperationResult rather than exceptions.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace RallaTec.TGeo.DataLibrary.Utils.Translate
{
    /// <summary>
    /// Calls go through the native vtable in declaration order, so methods must not be reordered,
    /// inserted or removed; each overloaded pair below occupies two separate slots.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("8A9667BC-FF0E-4805-AC75-7A21E9EFF526")]
    public interface ITranslate
    {
        /// <summary>
        /// Without PreserveSig the native method returns an HRESULT and the string comes back
        /// through a hidden out parameter; a failing HRESULT becomes a COMException.
        /// </summary>
        string GetLastError();
        /// <summary>
        /// PreserveSig with a U1 return reads one byte straight into the byte-based enum, so 1
        /// becomes TDllSuccess.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        TDllOperationResult Init([MarshalAs(UnmanagedType.LPStr)] string connection_string);
        /// <summary>
        /// The IntPtr must be a native-callable function pointer, such as one from
        /// Marshal.GetFunctionPointerForDelegate; keep that delegate referenced while native code
        /// may call it.
        /// </summary>
        [PreserveSig]
        void SetFileMapper([MarshalAs(UnmanagedType.FunctionPtr)] IntPtr mapper);
        /// <summary>
        /// Both lists are out parameters, so the native side supplies the list objects and nothing
        /// is passed in.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        TDllOperationResult GetLanguages(out IStringList langCodes, out IStringList langDescriptions);
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        TDllOperationResult extractMsgFile(IntPtr parentWindow, [MarshalAs(UnmanagedType.LPStr)] string languageCode, [MarshalAs(UnmanagedType.LPStr)] string outputFile);
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        TDllOperationResult extractFiles(IntPtr parentWindow, [MarshalAs(UnmanagedType.LPStr)] string languageCode);
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        TDllOperationResult extractDizFile(IntPtr parentWindow, [MarshalAs(UnmanagedType.LPStr)] string languageCode, [MarshalAs(UnmanagedType.LPStr)] string outputFile, [MarshalAs(UnmanagedType.LPStr)] string collezione);
        /// <summary>
        /// The caller allocates codLinguaBuff with capacity buffSize; [Out] copies the result back
        /// only, so earlier contents are not sent.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        TDllOperationResult promptLanguage(IntPtr parentWindow, [MarshalAs(UnmanagedType.LPStr)] string caption, [MarshalAs(UnmanagedType.LPStr)] string prompt, [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder codLinguaBuff, int buffSize);
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        TDllOperationResult extractDizFileExcel(IntPtr parentWindow, [MarshalAs(UnmanagedType.LPStr)] string outputFile, [MarshalAs(UnmanagedType.LPStr)] string collezione, [MarshalAs(UnmanagedType.FunctionPtr)] IntPtr filtro);
        /// <summary>
        /// ref, unlike out elsewhere, sends the caller's list references in and may receive
        /// replacements back.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        TDllOperationResult getCollections(ref IStringList collCodes, ref IStringList collPaths);
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        TDllOperationResult extractDizFiles(IntPtr parentWindow, [MarshalAs(UnmanagedType.LPStr)] string languageCode, [MarshalAs(UnmanagedType.LPStr)] string collezione);
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        TDllOperationResult extractMsgFileExcel(IntPtr parentWindow, [MarshalAs(UnmanagedType.LPStr)] string outputFile, [MarshalAs(UnmanagedType.FunctionPtr)] IntPtr filtro);
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        TDllOperationResult extractMsgFileExcel(IntPtr parentWindow, [MarshalAs(UnmanagedType.LPStr)] string outputFile, [MarshalAs(UnmanagedType.LPStr)] string codLingua, [MarshalAs(UnmanagedType.FunctionPtr)] IntPtr filtro);
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        TDllOperationResult extractDizFileExcel(IntPtr parentWindow, [MarshalAs(UnmanagedType.LPStr)] string outputFile, [MarshalAs(UnmanagedType.LPStr)] string collezione, [MarshalAs(UnmanagedType.LPStr)] string codLingua, [MarshalAs(UnmanagedType.FunctionPtr)] IntPtr filtro);
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        TDllOperationResult getPosLingua(IntPtr parentWindow, [MarshalAs(UnmanagedType.LPStr)] string codLingua, ref int posLingua);
        /// <summary>
        /// These methods lack PreserveSig, so they return no result code and surface native
        /// failures as COMException.
        /// </summary>
        void initAccess([MarshalAs(UnmanagedType.LPStr)] string accessFileFullPath, bool clearExistingConnections);
        void getMsg(out IStringList keys, out IStringList values, [MarshalAs(UnmanagedType.LPStr)] string languageCode);
        void getMsgW(out IStringListW keys, out IStringListW values, [MarshalAs(UnmanagedType.LPStr)] string languageCode);
        void setMsg(IStringList keys, IStringList values, [MarshalAs(UnmanagedType.LPStr)] string languageCode);
        void setMsgW(IStringListW keys, IStringListW values, [MarshalAs(UnmanagedType.LPStr)] string languageCode);
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        TDllOperationResult initDB([MarshalAs(UnmanagedType.LPStr)] string connection_string);
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        TDllOperationResult GetLanguagesW(out IStringListW langCodes, out IStringListW langDescriptions);
    }

    /// <summary>
    /// Byte-sized to match the U1 marshalling above; TDllNone is 0, the value a default-initialised
    /// result holds.
    /// </summary>
    public enum TDllOperationResult : byte { TDllNone = 0, TDllSuccess = 1, TDllUserCancel = 2, TDllOutputDirError = 3, TDllDbConnectError = 4, TDllDbError = 5, TDllUnknowError = 6};

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("F85F5E71-53C4-4F6C-B701-FFC0B7DEB40C")]
    public interface IStringList
    {
	    [PreserveSig]
        int Count();
	    /// <summary>
	    /// Item returns a raw pointer rather than a managed string, so the marshaller neither
	    /// copies nor frees it, and the caller converts it itself.
	    /// </summary>
	    [PreserveSig]
        IntPtr Item(int id);
	    [PreserveSig]
        void Append([MarshalAs(UnmanagedType.LPStr)] string value);
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("CA47CCF0-AA8E-4252-8D1C-92949B0ECD0E")]
    public interface IStringListW
    {
	    [PreserveSig]
        int Count();
	    [PreserveSig]
        IntPtr Item(int id);
	    [PreserveSig]
        void Append([MarshalAs(UnmanagedType.LPWStr)] string value);
        /// <summary>
        /// Unlike Item, ItemBstr has no PreserveSig and returns a string marshalled as a BSTR,
        /// which the interop layer copies and frees.
        /// </summary>
        string ItemBstr(int id);
    }

    /// <summary>
    /// Separate contract with its own GUID; casting a COM object to it performs a QueryInterface
    /// for that GUID.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("8A9667BC-FF0E-4805-AC75-7A21E9EFF528")]
    public interface ISetupTranslate2
    {
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        TDllOperationResult SetupConfig2(IntPtr parentWindow, [MarshalAs(UnmanagedType.LPStr)] string codLingua, [MarshalAs(UnmanagedType.LPStr)] string baseDir);
    }
}
