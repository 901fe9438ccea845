/*
 * Shows a list of notes and their attachments (ContainerAllegati rows) in an ObjectListView, with
 * a toolbar for new notes, replies and a production-confirmation checkbox. The control maps each
 * row's one-letter state to a translated label and an icon, and styles rows by type. It turns
 * selection, double-clicks and toolbar clicks into NoteGridEventHandler events; every event it
 * raises is tagged GrigliaNote. InitControl must run before rows are assigned or Rispondi is
 * clicked, because both read Lib. The Enable flags only gate the Show setters, so they must be set
 * before those setters are used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using JaldaTor.TGeO.GUI.Preview;
using BrightIdeasSoftware;
using RallaTec.TGeo.Objects;

namespace JaldaTor.TGeO.GUI.Note
{
	public partial class NoteGridView : UserControl
	{
	  #region Public property
	  public Library Lib { get; private set; }

	  /// <summary>
	  /// Exposes the inner checkbox so callers can read or set its state directly; its changes are
	  /// also forwarded through CheckedChanged.
	  /// </summary>
	  public CheckBox ConfermaProduzioneCheckBox { get {return toolStripCheckedBoxConfermaProduzione.MyCheckBox;} }

	  /// <summary>
	  /// The getter reports the button's real visibility. The setter forces the button hidden while
	  /// EnableButtonRispondi is false. Example: Enable false, then Show true leaves it hidden, and
	  /// setting Enable true later does not re-show it.
	  /// </summary>
	  public bool ShowButtonRispondi
	  {
		get { return this.toolStripButtonRispondi.Visible; }
		set 
		{
		  if (_enableButtonRispondi)
		  {
			this.toolStripButtonRispondi.Visible = value;
		  }
		  else
		  {
			this.toolStripButtonRispondi.Visible = false;
		  }
		}
	  }


	  /// <summary>
	  /// Write-only. It is gated by the reply flag, not a separate one. The AllegatiNotePreventivo
	  /// setter drives it from the loaded notes' states.
	  /// </summary>
	  public bool ShowCheckBoxConferma
	  {   set
	  {
		if (_enableButtonRispondi)
		{
		  this.toolStripCheckedBoxConfermaProduzione.Visible = value;
		}
		else
		{
		  toolStripCheckedBoxConfermaProduzione.Visible = false;
		}
	  }
	  }

	  /// <summary>
	  /// Read only when ShowButtonNuova is assigned; changing it does not alter the button's
	  /// current visibility.
	  /// </summary>
	  private bool _enableButtonNuova;
	  public bool EnableButtonNuova
	  {
		get { return _enableButtonNuova; }
		set { _enableButtonNuova = value; }
	  }

	  private bool _enableButtonRispondi;
	  public bool EnableButtonRispondi
	  {
		get { return _enableButtonRispondi; }
		set { _enableButtonRispondi = value; }
	  }

	  public bool ShowButtonNuova
	  {
		get { return this.toolStripButtonNuova.Visible; }
		set 
		{
		  if (_enableButtonNuova)
		  {
			this.toolStripButtonNuova.Visible = value;
		  }
		  else
		  {
			this.toolStripButtonNuova.Visible = false;
		  }
		}
	  }
	  #endregion

	  #region Campi
	  /// <summary>
	  /// Holds the last list that was applied successfully; the setter restores the grid to it when
	  /// loading fails.
	  /// </summary>
	  protected List<ContainerAllegati> _allegatiNote = new List<ContainerAllegati>();
	  #endregion

	  public NoteGridView()
	  {
		InitializeComponent();

		// Subscribed after InitializeComponent, because that is where the inner checkbox is
		// created.
		this.toolStripCheckedBoxConfermaProduzione.MyCheckBox.CheckedChanged += new EventHandler(MyCheckBox_CheckedChanged);
	  }

	  /// <summary>
	  /// Uses the Italian designer captions as translation keys and overwrites the button, checkbox
	  /// and column texts.
	  /// </summary>
	  public void TraduciControllo()
	  {
		toolStripButtonNuova.Traduci("Nuova");
		toolStripButtonRispondi.Traduci("Rispondi");
		toolStripCheckedBoxConfermaProduzione.Traduci("Conferma produzione");

		DescrizioneColumn.Text = "Domanda".Traduci();
		RispostaColumn.Text = "Risposta".Traduci();
		StatoNotaColumn.Text = "Stato".Traduci();
	  }

	  /// <summary>
	  /// Forwards the event with the inner checkbox as sender, not this control.
	  /// </summary>
	  protected void MyCheckBox_CheckedChanged(object sender, EventArgs e)
	  {
		if (CheckedChanged != null)
		{
		  CheckedChanged(sender, e);
		}
	  }

	  public event EventHandler CheckedChanged;

	  #region MyEvent
	  public event NoteGridEventHandler NoteGridViewMouseDoubleClick;
	  public event NoteGridEventHandler NoteGridViewNewNote;
		#endregion

		#region Metodi Pubblici
		/// <summary>
		/// Stores the library and the enable flags, then installs the state-column getters. It does
		/// not update button visibility, so the Show properties must be set afterwards.
		/// </summary>
		public void InitControl(FormMainDetailsContext context)
	  {
		this.Lib = context.Library;
		this.EnableButtonNuova = context.EnableButtonCreateNote;
		this.EnableButtonRispondi = context.EnableButtonAnswerNote;

		// Maps the row's state code to a translated label, and unknown codes are shown unchanged.
		// For example, "V" becomes the translation of "Risposta validata".
		StatoNotaColumn.AspectGetter = delegate (object rowObject) 
		{
		  string stato = (rowObject as ContainerAllegati).Stato;
		  string statoInterpretato = String.Empty;
		  switch (stato)
		  {
			case "B":
			  statoInterpretato = "In creazione".Traduci();
			  break;
			case "I":
			  statoInterpretato = "Inserita".Traduci();
			  break;
			case "R":
			  statoInterpretato = "Risposta non inviata".Traduci();
			  break;
			case "A":
			  statoInterpretato = "Annullata".Traduci();
			  break;
			case "D":
			  statoInterpretato = "Cancellata".Traduci();
			  break;
			case "C":
			  statoInterpretato = "Attesa validazione azienda".Traduci();
			  break;
			case "S":
			  statoInterpretato = "Attesa risposta".Traduci();
			  break;
			case "V":
			  statoInterpretato = "Risposta validata".Traduci();
			  break;
			default:
			  statoInterpretato = stato;
			  break;
		  }

		  return statoInterpretato;
		};

		// Returns an index into imageList1 (0 blue, 1 green, 2 grey, 3 red, 4 yellow). For
		// example, "C" gives 4 (yellow) and "R" gives 2 (grey). An unknown note state gives 0, and
		// attachment rows give -1, so they show no icon.
		DescrizioneColumn.ImageGetter = delegate (Object row)
		{
		  ContainerAllegati ca = (row as ContainerAllegati);

		  if (ca.TipoOggetto == ContainerAllegati.Tipo.Nota)
		  {
			switch (ca.Stato)
			{
			  case "B":
				return 3;
			  case "I":
				return 3;
			  case "R":
				return 2;
			  case "A":
				return 0;
			  case "D":
				return 0;
			  case "C":
				return 4;
			  case "S":
				return 3;
			  case "V":
				return 1;
			  default:
				return 0;
			}
		  }

		  return -1;
		};
	  }

	  /// <summary>
	  /// Raised only when the new selection holds a row; clearing the selection raises nothing.
	  /// </summary>
	  public event NoteGridEventHandler AllegatoNotaSelected;
	  public event NoteGridEventHandler AllegatoNotaDoubleClick;

	  public bool VisualizzaTraduzioni { set { } }

	  public SerializableDictionary<string, string> LookUpTableStati { get; set; }
	  #endregion

	  #region Proprietà
	  /// <summary>
	  ///   Indica l'allegato selezionato all'interno di questo controllo (Allegati)
	  /// </summary>
	  [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	  public ContainerAllegati AllegatoNotaSelezionato
	  {
		get
		{
		  // Returns null when nothing is selected or the selected object is not a
		  // ContainerAllegati.
		  if (this.objectListViewAllegatiNote.SelectedObject != null)
		  {
			return (this.objectListViewAllegatiNote.SelectedObject as ContainerAllegati);
		  }
		  else
		  {
			return null;
		  }
		}
	  }


	  /// <summary>
	  ///   Carica l'elenco degli allegati
	  /// </summary>
	  [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	  public List<ContainerAllegati> AllegatiNotePreventivo
	  {
		get { return _allegatiNote; }
		// The grid is filled before any note is loaded, so if a load throws, the grid is reset to
		// the previous rows and the exception is passed on; _allegatiNote and the checkbox keep
		// their previous values.
		set
		{
		  if (value != null)
		  {
			try
			{
			  this.objectListViewAllegatiNote.SetObjects(value);
			  // Becomes true if any note's state, as loaded from the data layer rather than the
			  // row's own Stato, is "R" or "S". For example, notes loaded as "I" and "S" show the
			  // checkbox.
			  bool show = false;
			  foreach (ContainerAllegati c in value)
			  {
				if (c.TipoOggetto == ContainerAllegati.Tipo.Nota)
				{
				  Guid guidNota = c.NotaChiarimentoID.Value;
				  // Makes one data-layer load per note row, using the row's NotaChiarimentoID.
				  NotaChiarimento nota = Lib.TGeoDA.loadNota(guidNota);

				  if (nota.StatoNota == "R" || nota.StatoNota == "S")
				  {
					show = true;
				  }
				}
			  }
			  ShowCheckBoxConferma = show;
			  _allegatiNote = value;
			}
			catch
			{
			  this.objectListViewAllegatiNote.SetObjects(_allegatiNote);
			  throw;
			}
		  }
		  else
		  {
			// A null list empties the grid, hides the checkbox, and makes the getter return null.
			this.objectListViewAllegatiNote.SetObjects(value);
			ShowCheckBoxConferma = false;
			_allegatiNote = value;
		  }
		}
	  }

	  #endregion

	  #region Eventi
	  private void objectListViewAllegatiNote_SelectedIndexChanged(object sender, EventArgs e)
	  {
		if (AllegatoNotaSelected != null && AllegatoNotaSelezionato != null)
		{
		  AllegatoNotaSelected(this, new NotaGridEvent(this.AllegatoNotaSelezionato, 
														NotaGridEvent.TipoAzione.UserSelection, 
														NotaGridEvent.TipoGriglia.GrigliaNote));
		}
	  }

	  /// <summary>
	  /// Dispatches by row type: notes raise NoteGridViewMouseDoubleClick, and attachments raise
	  /// AllegatoNotaDoubleClick with the real mouse arguments. In both cases the sender is the
	  /// list view.
	  /// </summary>
	  private void objectListViewAllegatiNote_MouseDoubleClick(object sender, MouseEventArgs e)
	  {
		if (AllegatoNotaSelezionato == null)
		{
		  return;
		}

		if (AllegatoNotaSelezionato.TipoOggetto == ContainerAllegati.Tipo.Nota)
		{
		  if (NoteGridViewMouseDoubleClick != null)
		  {
			NotaGridEvent ne = new NotaGridEvent(AllegatoNotaSelezionato, NotaGridEvent.TipoAzione.DoubleClick, NotaGridEvent.TipoGriglia.GrigliaNote);
			NoteGridViewMouseDoubleClick(sender, ne);
		  }
		}
		else if (AllegatoNotaSelezionato.TipoOggetto == ContainerAllegati.Tipo.AllegatoNota)
		{
		  if (AllegatoNotaDoubleClick != null)
		  {
			NotaGridEvent ne = new NotaGridEvent(AllegatoNotaSelezionato, NotaGridEvent.TipoAzione.DoubleClick, NotaGridEvent.TipoGriglia.GrigliaNote);
			ne.mouseEventArgs = e;
			AllegatoNotaDoubleClick(sender, ne);
		  }
		}

	  }

	  private void objectListViewAllegatiNote_FormatRow(object sender, FormatRowEventArgs e)
	  {
		// Notes are drawn bold, and those in state "S" also get a light yellow background;
		// attachments are drawn italic.
		ContainerAllegati allegato = (ContainerAllegati)e.Model;
		if (allegato.TipoOggetto == ContainerAllegati.Tipo.Nota)
		{
		  e.Item.Font = new Font(e.Item.Font, FontStyle.Bold);

		  if (allegato.Stato == "S")
		  {
			e.Item.BackColor = Color.LightYellow;

		  }


		}
		else if (allegato.TipoOggetto == ContainerAllegati.Tipo.AllegatoNota)
		{
		  e.Item.Font = new Font(e.Item.Font, FontStyle.Italic);
		}
	  }

	  /// <summary>
	  /// Raises the same event as double-clicking a note. For a selected attachment, it first
	  /// builds a note row from the owning note loaded by NotaChiarimentoID, using Guid.Empty when
	  /// that ID is missing. With no selection nothing is raised.
	  /// </summary>
	  private void toolStripButtonRispondi_Click(object sender, EventArgs e)
	  {
		ContainerAllegati allegato = null;
		if (this.AllegatoNotaSelezionato != null)
		{
		  if (this.AllegatoNotaSelezionato.TipoOggetto == ContainerAllegati.Tipo.Nota)
		  {
			allegato = this.AllegatoNotaSelezionato;
		  }
		  else if (this.AllegatoNotaSelezionato.TipoOggetto == ContainerAllegati.Tipo.AllegatoNota)
		  {
			Guid guidNota = this.AllegatoNotaSelezionato.NotaChiarimentoID.HasValue ? this.AllegatoNotaSelezionato.NotaChiarimentoID.Value : Guid.Empty;
			NotaChiarimento nota = this.Lib.TGeoDA.loadNota(guidNota);

			allegato = new ContainerAllegati(ContainerAllegati.Tipo.Nota, null, null, nota.RifMetron, nota.Id, nota.Risposta, nota.Descrizione, nota.StatoNota);
		  }

		  if (NoteGridViewMouseDoubleClick != null)
		  {
			NoteGridViewMouseDoubleClick(sender, new NotaGridEvent(allegato, NotaGridEvent.TipoAzione.DoubleClick, NotaGridEvent.TipoGriglia.GrigliaNote));
		  }
		}
	  }

	  private void toolStripButtonNuova_Click(object sender, EventArgs e)
	  {
		// The new-note event carries no row, so its allegatoNota is null.
		if (NoteGridViewNewNote != null)
		{
		  NoteGridViewNewNote(sender, new NotaGridEvent(null, NotaGridEvent.TipoAzione.NewNote, NotaGridEvent.TipoGriglia.GrigliaNote));
		}
	  }


	  #endregion
	}
}
