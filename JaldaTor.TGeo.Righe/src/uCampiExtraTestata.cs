/*
 * Holds lists of extra fields (Codice, Descrizione, TipoCampo) for rows and for the header of a
 * preventivo. CampiExtraTestata keeps its connection string, preventivo and ambiente so that
 * ShowForm can open fCampiExtraTestata modally, passing itself along. Both classes report Exists
 * as false unless a subclass overrides it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using JaldaTor.TGeo.Righe.Data;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.Objects;
using System.Collections.Generic;
using JaldaTor.TGeo.Righe.Data.DataSetAnagTableAdapters;
using JaldaTor.TGeo.Righe.Properties;

namespace JaldaTor.TGeo.Righe
{
	#region interfaccia pubblica

	public class CampiExtraRighe
	{
		public List<Campo> ListaCampi { get; } = new List<Campo>();

		/// <summary>
		/// The arguments are not stored, and ListaCampi starts empty.
		/// </summary>
		public CampiExtraRighe(string connectionstring, Preventivo preventivo, Ambiente ambiente)
		{
		}

		public virtual bool Exists => false;
	}

	public class CampiExtraTestata
	{
		public List<Campo> ListaCampi { get; } = new List<Campo>();

		private readonly string connectionstring;
		private readonly Preventivo preventivo;
		private readonly Ambiente ambiente;

		public CampiExtraTestata(string connectionstring, Preventivo preventivo, Ambiente ambiente)
		{
			this.ambiente = ambiente;
			this.preventivo = preventivo;
			this.connectionstring = connectionstring;
		}

		public void ShowForm(System.Windows.Forms.Form owner)
		{
			// The form is handed this instance and is disposed as soon as ShowDialog returns.
			using (var f = new Righe.fCampiExtraTestata(connectionstring, preventivo, ambiente, this))
			{
				f.ShowDialog(owner);
			}
		}

		public virtual bool Exists => false;
	}

	#endregion
	 
	#region interfaccia privata

	public class Campo
	{
		public string Codice { get; set; }
		public string Descrizione { get; set; }
		public tipo_campo_extra TipoCampo { get; set; }
	}
		
	#endregion
}
