using System;
using System.Data.Common;
using System.Text;
using System.Linq;
using System.Data;
using JaldaTor.TGeo.Righe.Data;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.Objects;
using System.Globalization;
using System.Data.SqlClient;

namespace JaldaTor.TGeo.Righe.Library
{
	/// <summary>
	/// classe per l'import delle righe
	/// </summary>
	public abstract class ImportRighe : IDisposable
	{
		protected readonly string postazione_id;
		protected readonly string preventivo_id;
		protected string ConnectionString;
		protected readonly DbTransaction transaction;
		protected readonly DbConnection connection;
		protected readonly Ambiente ambiente;
		protected readonly decimal valore_iva;
		PreventivoFlagsTable flags = null;
		/// <summary>
		/// import delle righe
		/// </summary>
		/// <returns></returns>
		public abstract bool Import();

		/// <summary>
		/// costruttore
		/// </summary>
		public ImportRighe(DbTransaction tran, string preventivo_id, string postazione_id, Ambiente ambiente)
		{
			this.ambiente= ambiente;

			// Every helper and command below runs on this transaction's connection, so clears and
			// renumbering commit or roll back together.
			this.transaction=tran;
			this.connection=tran.Connection;
			this.ConnectionString=tran.Connection.ConnectionString;
			this.postazione_id=postazione_id;
			this.preventivo_id=preventivo_id;

			//default iva
			using (PreventivoDefaultFlagsTable tpd = new PreventivoDefaultFlagsTable(ConnectionString,ambiente.CodAmbiente))
			{	
				// The default VAT is read once here, so a later change to the default flags does
				// not affect an import already in progress.
				valore_iva  = tpd.DatiRow.valore_iva;
			}
		}

		/// <summary>
		/// clear della riga dai preventivi_righe e preventivi_righe_flags
		/// </summary>
		/// <param name="riga_id"></param>
		public virtual void ClearRiga(string riga_id)
		{
			// Each clear builds a new Helpers on the shared connection and transaction, so its
			// deletes join the caller's transaction.
			Helpers h = new Helpers(connection,transaction);

			h.ClearRiga(preventivo_id, postazione_id,  riga_id);
		}

		/// <summary>
		/// clear delle varianti di una riga dai preventivi_righe e relativi flags
		/// </summary>
		/// <param name="riga_id"></param>
		public virtual void ClearRigaVarianti(string riga_id)
		{
			Helpers h = new Helpers(connection,transaction);

			h.ClearRigaVarianti(preventivo_id, postazione_id,  riga_id);
		}

		/// <summary>
		/// clear di tutti gli allestimenti
		/// usato nel caso di import di un allestimento singolo da GEO
		/// </summary>
		public void ClearAllestimenti()
		{	
			Helpers h = new Helpers(connection,transaction);

			h.ClearAllestimenti(preventivo_id, postazione_id);
		}

		public void ClearAllestimentiXML()
		{	
			Helpers h = new Helpers(connection,transaction);

			h.ClearAllestimentiXML(preventivo_id, postazione_id);
		}

		public void ClearAllestimentiXMLVarianti()
		{	
			Helpers h = new Helpers(connection,transaction);

			h.ClearAllestimentiXMLVarianti(preventivo_id, postazione_id);
		}

		/// <summary>
		/// clear di righe db e flags e dei relativi metron su preventivi_righe e preventivi_righe_flags
		/// </summary>
		public virtual void ClearDbRigheMetron()
		{
			Helpers h = new Helpers(connection,transaction);

			h.ClearDbRigheMetron(preventivo_id, postazione_id);
		}

		/// <summary>
		/// clear di righe db e flags su preventivi_righe e preventivi_righe_flags
		/// </summary>
		public virtual void ClearDbRigheXML()
		{
			Helpers h = new Helpers(connection,transaction);

			h.ClearDbRigheXML(preventivo_id, postazione_id);
		}

		/// <summary>
		/// riordina num_riga in base allo stato di composizione e padre-figlio delle righe
		/// </summary>
		public void RiorganizzaRighe()
		{
			// On a connection that is not open the renumbering is skipped silently rather than
			// failing.
			if(connection.State != System.Data.ConnectionState.Open)
				return;

			using(DbCommand cmd = connection.CreateCommand())
			{
				cmd.Transaction=transaction;
				// Children are renumbered within each parent (riga_id_padre); fg_tipo 1 sorts
				// first, then 2, then every other type, with the old num_riga breaking ties.
				// Example: a parent with children typed 3, 1, 2 gets them numbered 2, 3, 1.
				cmd.CommandText=@"UPDATE T SET T.num_riga = T.n
				FROM (SELECT 
							ROW_NUMBER() OVER (PARTITION BY PR.riga_id_padre ORDER BY CASE PR.fg_tipo WHEN 1 THEN 0 WHEN 2 THEN 1 ELSE 2 END, PR.num_riga) n,
							PR.riga_id, 
							PR.riga_id_padre, 
							PR.num_riga , 
							PR.fg_tipo
						FROM preventivi_righe PR
						WHERE PR.preventivo_id = @preventivo_id AND PR.postazione_id = @postazione_id) T";

				DbParameter parPreventivo = cmd.CreateParameter();
				parPreventivo.ParameterName = "@preventivo_id";
				parPreventivo.Value = (object)preventivo_id ?? DBNull.Value;
				cmd.Parameters.Add(parPreventivo);

				DbParameter parPostazione = cmd.CreateParameter();
				parPostazione.ParameterName = "@postazione_id";
				parPostazione.Value = (object)postazione_id ?? DBNull.Value;
				cmd.Parameters.Add(parPostazione);

				cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// controlla la testata preventivo dei flags
		/// </summary>
		/// <returns></returns>
		public bool Verificatestata()
		{
			//testata ok
			return true;
		}

		public void Dispose()
		{
			// Setting flags to null makes a second Dispose call do nothing.
			if (flags != null)
			{
				flags.Dispose();
				flags = null;
			}
		}

		protected static double ConvertToDouble(string value)
		{
			// Whitespace-only input counts as empty and returns 0, while ConvertToDecimal treats
			// only null or "" as empty.
			if (String.IsNullOrWhiteSpace(value))
				return 0;

			try
			{
				//corregge separatori decimale
				//la sostituzione in caso contrario non funziona
				double result;
				// Both comma and dot are replaced with the current culture's decimal separator, so
				// "1,5" and "1.5" both parse as 1.5. A thousands separator therefore becomes a
				// second decimal mark, and "1.234,5" fails and returns 0.
				if (Double.TryParse(value.Replace(",", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator).Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator),
					out result))
					return result;
				else
					return 0;
			}
			catch
			{
				return 0;
			}
		}

		protected static decimal ConvertToDecimal(string value, decimal def = 0)
		{
			if (String.IsNullOrEmpty(value))
				return def;
			else
			{
				//corregge separatori decimale
				//la sostituzione in caso contrario non funziona
				decimal result;
				// An unparsable value falls back to def, so callers choose what a bad number means
				// instead of getting 0.
				if (Decimal.TryParse(value.Replace(",", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator).Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator),
					out result))
					return result;
				else
					return def;
			}
		}

		//restituisce stringa e' associata una indicazione dei byte ascii presenti
		protected static string getByte(string p)
		{
			// For "AB" the result is "AB_6566": the text, an underscore, and each ASCII byte value
			// written in decimal with nothing between.
			if (string.IsNullOrEmpty(p))
				return string.Empty;
			else
				return p + "_" + string.Join(string.Empty,Encoding.ASCII.GetBytes(p)).Replace(" ",string.Empty);
		}
	}
}
