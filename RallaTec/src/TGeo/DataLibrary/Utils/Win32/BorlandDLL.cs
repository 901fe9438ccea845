/*
 * Resets the C runtime floating-point state through msvcrt's _fpreset and _clearfp. Disposing an
 * instance does the same reset, so an empty using block triggers it.
 */
using System.Runtime.InteropServices;
using System;

namespace RallaTec.TGeo.DataLibrary.Utils.Win32
{
	public class BorlandDLL : IDisposable
	{
		[DllImport("msvcrt.dll")]
		private static extern uint _clearfp();
		[DllImport("msvcrt.dll")]
		private static extern void _fpreset();

		public static void Reset()
		{
			try 
			{
				_fpreset();
				_clearfp();
			}
			catch {}
		}

		public void Dispose()
		{
			BorlandDLL.Reset();
		}
	}
}
