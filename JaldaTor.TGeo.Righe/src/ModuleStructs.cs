/*
 * Declares two enums whose members take implicit values counting up from zero.
 */
namespace JaldaTor.TGeo.Righe
{

	/// <summary>
	/// Members are numbered zero to five, so reordering or inserting shifts stored values.
	/// </summary>
	public enum tipo_campo_extra
	{
		Stringa,
		Memo,
		NumericoIntero,
		NumericoVirgola,
		Check,
		Label,
	}


	/// <summary>
	/// Members run from zero to six in the listed order.
	/// </summary>
	public enum SplashScreenCommand
	{
		CambiaLabel,
		CambiaTitolo,
		Visible,
		BarControlMax,
		BarControlValue,
		SalvaDati,
		RipristinaDati
	}

}
