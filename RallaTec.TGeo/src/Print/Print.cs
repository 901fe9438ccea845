/*
 * Produces printed output for quotes. The Print component drives the ListLabel report engine with
 * a layout file, showing its designer, a preview or a direct print. The static export writes a
 * list of quotes to an .xls workbook through MyXls and then opens it. The three Show methods
 * differ only in the print mode and design flag passed to Esegui, which builds a fresh engine on
 * each call.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Web;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using org.in2bits.MyXls;
using JaldaTor.TGeO.GUI.GrigliaPreventivi;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.DataAccess;
using RallaTec.TGeo.DataLibrary.Utils;
using combit.ListLabel15;

namespace RallaTec.TGeo.Print
{
	public class Print : System.ComponentModel.Component
	{
		private System.ComponentModel.IContainer components;

		private readonly FileInfo _fileLayout;
		private readonly LlProject _projectType;
		private readonly IntPtr _parentHandle;
		private readonly Rivenditore _riv;
		private readonly List<DataLibrary.dsPreventivi.clientiRow> _righeClienti;
		private readonly List<DataLibrary.dsPreventivi.preventiviRow> _righePreventivi;

		/// <summary>
		/// A print of a layout file over the dealer and the chosen customer and quote rows.
		/// </summary>
		public Print(FileInfo fileLayout, LlProject projectType, IntPtr parentHandle, Rivenditore riv, List<DataLibrary.dsPreventivi.clientiRow> righeClienti, List<DataLibrary.dsPreventivi.preventiviRow> righePreventivi)
		{
			InitializeComponent();
			_fileLayout = fileLayout;
			_projectType = projectType;
			_parentHandle = parentHandle;
			_riv = riv;
			_righeClienti = righeClienti;
			_righePreventivi = righePreventivi;
		}

		public void ShowDesign()
		{
			Esegui(LlPrintMode.Normal, true);
		}

		public void ShowPreview()
		{
			Esegui(LlPrintMode.Preview, false);
		}

		public void ShowPrint()
		{
			Esegui(LlPrintMode.Normal, false);
		}

		/// <summary>
		/// Hands the report engine the dealer as variables and the quote rows, or the customer
		/// rows when no quote is given, as its data; then opens the designer or prints.
		/// </summary>
		private void Esegui(LlPrintMode modo, bool design)
		{
			using (ListLabel ll = new ListLabel())
			{
				if (_riv != null)
				{
					// Each public property without index parameters becomes a report variable
					// named Rivenditore.<property>; indexers are skipped because GetValue with no
					// index arguments cannot read them.
					foreach (System.Reflection.PropertyInfo prop in _riv.GetType().GetProperties())
					{
						if (prop.GetIndexParameters().Length == 0)
							ll.Variables.Add("Rivenditore." + prop.Name, prop.GetValue(_riv, null));
					}
				}
				// An empty quote list counts as none, so the layout then receives the customer
				// rows instead.
				if (_righePreventivi != null && _righePreventivi.Count > 0)
					ll.DataSource = _righePreventivi;
				else
					ll.DataSource = _righeClienti;
				try
				{
					if (design)
						ll.Design(String.Empty, _projectType, _fileLayout.FullName, false);
					else
						ll.Print(_projectType, _fileLayout.FullName, false, modo, LlBoxType.None, String.Empty, false, String.Empty);
				}
				catch (ListLabelException exc)
				{
					// Only report engine errors are caught here; any other exception reaches the
					// caller.
					MessageBox.Show(exc.Message);
				}
			}
		}

		public static void EsportaPreventiviSuExcel(DataLibrary.Library lib, List<Preventivo> ListaPreventivi, IEnumerable<ColonnaDTO> colonnedto)
		{
			try
			{
				// An empty list returns before any dialog is shown.
				if (ListaPreventivi.Count == 0) return;
				string newFilePath;

				using (SaveFileDialog dlg = new SaveFileDialog())
				{
					dlg.Filter = "Excel (*.xls)| *.xls";
					dlg.DefaultExt = "xls";
					dlg.RestoreDirectory = true;
					dlg.Title = "Export Excel";
					if (dlg.ShowDialog() != DialogResult.OK)  return;
					newFilePath = dlg.FileName;
				}


				XlsDocument xls = new XlsDocument();
				xls.FileName = newFilePath;
				xls.SummaryInformation.Author = "TGeO";
				xls.SummaryInformation.Subject = "Export";
				xls.DocumentSummaryInformation.Company = "JaldaTor s.r.l.";
				const string Sheetname = "Preventivi";
				string tsSheetname = TranslateManager.Traduci(Sheetname);
				Worksheet sheet = xls.Workbook.Worksheets.Add(tsSheetname);
				Cells c = sheet.Cells;
				// creo intestazioni
				List<ColonnaDTO> colonne = colonnedto.Where((ColonnaDTO cd) => cd.Tipo != typeof(Boolean)).ToList();
				// Boolean columns are left out above, and a project reference column is always
				// placed first, so entry i of colonne lands in sheet column i + 1, in the header
				// row 1 and in each data row.
				colonne.Insert(0, new ColonnaDTO() { DisplayIndex = 0, Nome = "RiferimentoProgetto", Tipo = typeof(string), DisplayName = TranslateManager.Traduci("Progetto") });
				int colidx = 1;
				for (int i = 0; i < colonne.Count; i++)
				{
					ColonnaDTO col = colonne[i];
					// Names with the cli. prefix are stripped so the lookup below uses the bare
					// field name.
					if (col.Nome.StartsWith("cli.")) col.Nome = col.Nome.Substring(4);
					Cell tcell = c.Add(1, colidx++, col.DisplayName);
					tcell.Font.Bold = true;
					tcell.Locked = true;
					tcell.BottomLineStyle = 2;
					tcell.BottomLineColor = Colors.Black;
					tcell.TopLineStyle = 2;
					tcell.TopLineColor = Colors.Black;
					tcell.Pattern = 1;
					tcell.PatternColor = Colors.Silver;
				}

				// formato delle date
				XF DataFormat = xls.NewXF();
				DataFormat.Format = "DD-MM-YYYY hh:mm:ss";

				ushort[] widths = new ushort[colonne.Count];

				int riga = 2;
				// counter grows each time a row's ProgettoKey differs from the previous row's, and
				// its parity shades the first column: odd gives Grey, even gives Silver, so
				// neighbouring projects alternate.
				PreventivoKey nProg = PreventivoKey.Empty;
				int counter = 0;
				foreach (Preventivo p in ListaPreventivi.OrderBy(p => p.ProgettoPreventivoId))
				{
					if (p.ProgettoKey != nProg)
					{
						nProg = p.ProgettoKey;
						counter++;
					}
					for (int i = 0; i < colonne.Count; i++)
					{
						ColonnaDTO col = colonne[i];
						object obj = null;
						if (!string.IsNullOrEmpty(col.Nome))
						{
							// Field lookup is tried first, and property lookup only when it yields
							// null; an empty column name leaves the cell unwritten.
							obj = DBConversion.GetValueCampo(p, col.Nome);
							if (obj == null)
								obj = RallaTec.TGeo.DataLibrary.DataAccess.DBConversion.GetPropValue(p, col.Nome);
							Cell cell;
							if (obj == null)
							{
								cell = c.Add(riga, i + 1, null);
							}
							else if ((obj is DateTime) == true)
							{
								DateTime d = (DateTime)obj;
								// Dates failing IsValid are written as empty cells that still
								// carry the date format.
								cell = c.Add(riga, i + 1, d.IsValid() ? obj : null, DataFormat);
							}
							else
							{
								string iVal = obj.ToString();
								// A 251-character value is cut to its first 249 characters; one of
								// exactly 250 is written whole.
								if (iVal.Length > 250) // non ricordo vedere CheckExcel
								{
									cell = c.Add(riga, i + 1, iVal.Substring(0, 249));
								}
								else
								{
									cell = c.Add(riga, i + 1, obj);
								}
							}
							if (i == 0)
							{
								cell.Pattern = 1;
								cell.PatternColor = (counter % 2) == 0 ? Colors.Silver : Colors.Grey;
							}
							//Pongo la larghezza della colonna uguale alla lunghezza maggiore
							if (obj != null && obj.ToString().Length > widths[i])
								widths[i] = Convert.ToUInt16(Math.Min(obj.ToString().Length, 249));
						}

					}
					riga++;
				}

				for (ushort i = 0; i < colonne.Count; i++)
				{
					// Columns that never had a value get width 18. The width unit is 1/256 of a
					// character, so 10 characters plus 4 of padding gives (10 + 4) * 256 = 3584,
					// and the 249 cap keeps the product within a ushort.
					if (widths[i] == 0) widths[i] = 18;
					ColumnInfo cinfo = new ColumnInfo(xls, sheet) { ColumnIndexStart = i, ColumnIndexEnd = i, Width = Convert.ToUInt16((widths[i] + 4) * 256) };
					sheet.AddColumnInfo(cinfo);
				}


				// Any existing file at the chosen path is removed before saving; the saved
				// workbook is then opened with the application registered for .xls.
				if (File.Exists(newFilePath))
					File.Delete(newFilePath);
				xls.Save();
				Process.Start(newFilePath);
			}
			catch (Exception ex)
			{
				// Every failure in the export, including saving or opening, ends in a message box
				// rather than an exception.
				MessageBox.Show("Errore esportando Excel " + ex.Message);
			}

		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
	}
}
