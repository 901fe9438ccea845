/*
 * Moves customer records between an XML file and the library. Export serializes every customer
 * returned by the data access into one list. Import deserializes such a list and hands it to the
 * library's bulk insert, which fills the per-run counters. Reset clears the counters before each
 * import, and Esito and ConErrori report on the last run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using RallaTec.TGeo.DataLibrary;
using System.Windows.Forms;
using JaldaTor.TGeO.GUI.Error;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary.Data;

namespace RallaTec.TGeo.Plugin.XMLImportExport
{
	public class XMLClientiImporter
	{
		protected int _totalCount;
		protected int _updateCount;
		protected int _addCount;
		protected int _errorCount;

		/// <summary>
		/// Null until the first DoImport, since only Reset creates it; the bulk insert fills it
		/// during import.
		/// </summary>
		private List<int> _idElaborati;

		protected void Reset()
		{
			_totalCount = 0;
			_updateCount = 0;
			_addCount = 0;
			_errorCount = 0;
			_idElaborati = new List<int>();
		}

		public List<int> IDElaborati
		{
			get { return _idElaborati; }
		}

		public string Esito
		{
			get
			{
				if (_totalCount == 0)
					return TranslateManager.Traduci("Nessun contatto importato");

				// With 3 added, 2 updated and 6 read from the file this gives three lines; a
				// fourth line is added only when some records were skipped.
				string res = string.Format(TranslateManager.Traduci("Aggiunti {0} contatti\nAggiornati {1} contatti\nTotale contatti elaborati: {2}"),
					_addCount, _updateCount, _totalCount);

				if (_errorCount > 0)
					res += "\n" + string.Format(TranslateManager.Traduci("{0} contatti sono stati tralasciati per errori"), _errorCount);

				return res;
			}
		}

		public bool ConErrori
		{
			get { return (_errorCount > 0); }
		}


		public void doExport(Library lib, string fileXML)
		{
			XmlSerializer xRead = new XmlSerializer(typeof(List<Cliente>));
			// Opened with append false, so an existing file is overwritten.
			using (TextWriter writer = new StreamWriter(fileXML, false))
			{
				IEnumerable<Cliente> ie = lib.TGeoDA.GetClienti(null);
				try
				{
					xRead.Serialize(writer, ie.ToList());
					writer.Close();
				}
				catch (Exception ex)
				{
					// Serialization failures surface as a new exception carrying only the original
					// message.
					throw new Exception(string.Format(TranslateManager.Traduci("Errore scrittura file dei clienti.\nDettagli:{0}"), ex.Message));
				}
			}
		}

		public void DoImport(Ambiente amb, string connectionString, string fileXML, Library library)
		{
			Reset();
			if (!File.Exists(fileXML))
				throw new Exception(string.Format(TranslateManager.Traduci("Il file {0} non è presente"), fileXML));

			if (!Database.IsTGeODB(connectionString))
				throw new Exception(string.Format(TranslateManager.Traduci("Errore connessione al database.\nConnection String:{0}"), connectionString));

			XmlSerializer xRead = new XmlSerializer(typeof(List<Cliente>));
			// FileShare.None keeps other processes from opening the file while it is read.
			using (FileStream reader = new FileStream(fileXML, FileMode.Open, FileAccess.Read, FileShare.None))
			{
				List<Cliente> lcli = null;
                try
				{
					lcli = (List<Cliente>)xRead.Deserialize(reader);
					_totalCount = lcli.Count;
				}
				catch (Exception ex)
				{
                    // A file that cannot be read is reported to the user and the import ends with
                    // all counters at zero, so Esito reports no contacts imported.
                    MessageBox.Show( string.Format("Import Clienti. Errore lettura del file {0}. Dettagli: {1}",fileXML, ex.Message));
                    return;
				}

				library.ListClientiInsert(amb, lcli, _idElaborati, ref _addCount, ref _updateCount, ref _errorCount, null);
			}

		}

		void ShowError(string titoloForm, Exception ex)
		{
			DialogBox.Display(ex.Message, ex.StackTrace, TranslateManager.Traduci(titoloForm), DialogBox.Icon.Error);
			Logger.Error(ex.Message + "\r\n" + ex.StackTrace);
		}

	}

}
