/*
 * Carries the data for the note grid's events: which row (or null) triggered it, why, which grid,
 * and the mouse details when they apply.
 */
using System;
using System.Windows.Forms;

namespace JaldaTor.TGeO.GUI.Note
{
	public delegate void NoteGridEventHandler(object sender, NotaGridEvent e);

	public class NotaGridEvent : EventArgs
	{
	  public ContainerAllegati allegatoNota { get; set; }
	  public TipoAzione causa { get; set; }
	  public MouseEventArgs mouseEventArgs { get; set; }
	  public TipoGriglia tipogriglia { get; set; }

	  public NotaGridEvent(ContainerAllegati target, TipoAzione ta, TipoGriglia tg)
	  {
		allegatoNota = target;
		causa = ta;
		tipogriglia = tg;
		// Starts as an empty mouse event (no button, zero clicks, at 0,0), so handlers never find
		// this null; only the attachment double-click replaces it with the real mouse data.
		mouseEventArgs = new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0);

	  }

	  public enum TipoAzione
	  {
		UserSelection,
		Refresh,
		DoubleClick,
		NewNote
	  }

	  public enum TipoGriglia
	  {
		GrigliaAllegati = 0,
		GrigliaNote = 1
	  }
	}
}
