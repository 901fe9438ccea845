namespace LumenWorks.Framework.IO.Csv
{
	/// <summary>
	/// Defines action to take if a parse error has been encountered.
	/// </summary>
	public enum ParseErrorAction
	{
		/// <summary>
		/// Raise the ParseError event to let the external application handle things. If a handler does not exist, then a CsvParseException will be gernerated.
		/// </summary>
		/// <remarks>If the external application returns a ParseErrorAction other than RaiseEvent, then the following ParseError event will have a ParseErrorAction of RaiseEvent.</remarks>
		RaiseEvent = 0,

		/// <summary>
		/// Advance the cursor to the next record until the record is parsed properly. This may mean advancing up to the next line in cases of unclosed qualifiers.
		/// </summary>
		AdvanceToNextLine = 1,

		/// <summary>
		/// Throw an exception as soon as a parse error has been encountered
		/// </summary>
		ThrowException = 2
	}
}
