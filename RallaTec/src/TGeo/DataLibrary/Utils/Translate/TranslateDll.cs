/*
 * Exposes one export of Translate.dll, which takes an ANSI interface name and returns an interface
 * pointer through an out parameter.
 */
using System.Runtime.InteropServices;
using System;

namespace RallaTec.TGeo.DataLibrary.Utils.Translate
{
	/// <summary>
	/// Translate.dll wrapper
	/// </summary>
	public class TranslateDll
	{
		[DllImport("Translate.dll", EntryPoint="get_InstanceByName")]
		public static extern void get_InstanceByName([MarshalAs(UnmanagedType.LPStr)] string name, out IntPtr itfPointer);
	}
}
