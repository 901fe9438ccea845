using System;

namespace LumenWorks.Framework.IO.Csv
{
	/// <summary>
	/// Defines options for trimming unquoted and/or quoted values.
	/// </summary>
	[Flags]
	public enum ValueTrimmingOptions
	{
		/// <summary>
		/// No trimming of unquoted or quoted values.
		/// </summary>
		None = 0,

		/// <summary>
		/// Trim unquoted values..
		/// </summary>
		UnquotedOnly = 0x1,

		/// <summary>
		/// Trim quoted values.
		/// </summary>
		QuotedOnly = 0x2,

		/// <summary>
		/// Trim unquoted and quoted values.
		/// </summary>
		All = UnquotedOnly | QuotedOnly
	}
}
