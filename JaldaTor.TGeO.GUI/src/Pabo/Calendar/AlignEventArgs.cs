using System;

namespace Pabo.Calendar
{
	/// <summary>
	/// Align cannot change after construction.
	/// </summary>
	public class AlignEventArgs : EventArgs
	{
		private mcItemAlign m_align;
		/// <summary>
		/// With no argument, the alignment is Center.
		/// </summary>
		public AlignEventArgs()
		{
			m_align = mcItemAlign.Center;
		}
		public AlignEventArgs(mcItemAlign align)
		{
			m_align = align;
		}

		public mcItemAlign Align
		{
			get {return m_align;}
		}
	}
}
