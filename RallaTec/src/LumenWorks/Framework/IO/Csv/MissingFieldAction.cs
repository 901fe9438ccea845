namespace LumenWorks.Framework.IO.Csv
{
	/// <summary>
	/// Defines action to take when reading a missing field during a call to GetField.
	/// </summary>
	public enum MissingFieldAction
	{
		/// <summary>
		/// Raise the MissingField event to let the external application handle things. If a handler does not exist, then a MissingFieldCsvException will be gernerated.
		/// </summary>
		/// <remarks>If the external application returns a MissingFieldAction other than RaiseEvent, then the following MissingField event will have a MissingFieldAction of RaiseEvent.</remarks>
		ParseError = 0,

		/// <summary>
		/// Do not take any action. The missing field will be replaced with a String.Empty value.
		/// </summary>
		ReplaceByEmpty = 1,

		/// <summary>
		/// Do not take any action. The missing field will be replaced with a null reference.
		/// </summary>
		ReplaceByNull = 2
	}
}
