/*
 * Runs the report, import and lookup actions of the rows form and a few form-level handlers. The
 * save, preview and design buttons each get a PrintRighe from PlugInHelper for the current quote,
 * or for progetto in the "2" variants. When that object lists more than one lst file, an fReport
 * dialog lets the user pick one. Its Report event then builds a fresh PrintRighe with Selected set
 * and runs the action. Saving goes through salva_report, which writes a temporary PDF, attaches it
 * to the quote, adds a report-history row, refreshes totals and opens the history dialog. The
 * remaining handlers import rows from XML inside a transaction, open the article and supplier
 * master dialogs, map Ctrl shortcuts to the project sliders and accept stored layouts only when
 * their version matches.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeo.Righe.Data;
using JaldaTor.TGeo.Righe.Library;

namespace JaldaTor.TGeo.Righe {
	public partial class fRighe : fBase {
		
		//----------------------------------------------------------------------
        private void salva_report(PrintRighe p)
        {
            // Renders p to a temporary PDF, stores it as a quote attachment and records it in the
            // report history. The wait form, the temporary file and the cursor are all reset in
            // the finally, so an early return or an exception still cleans up.
            SplashScreenManager.ShowForm(this, typeof(waitForm), true, true, false);
            waitForm.SendCommand(SplashScreenCommand.CambiaTitolo, TranslateManager.Traduci("Attendere..."));
            waitForm.SendCommand(SplashScreenCommand.CambiaLabel, TranslateManager.Traduci("Creazione pdf in corso..."));

            int oggetto_id;
            // The path depends only on preventivo_id, so quote 42 always gives "tmp_42.pdf" in the
            // user temp folder. Two saves of the same quote therefore share one path.
            string tmp_pdf = Path.Combine(Path.GetTempPath(), "tmp_" + this.current.preventivo_id + ".pdf");

            Cursor col_save = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // File.Delete raises no error when the file is absent, so this only clears a file
                // left by an earlier run. A file locked by another process throws here and ends in
                // the catch.
                System.IO.File.Delete(tmp_pdf);

                // SalvaPdf reports failure as false rather than by throwing. The only message
                // offered for that case is a missing lst file, and nothing is written to the
                // database.
                if (!p.SalvaPdf(tmp_pdf))
                {
                    //E' successo qualcosa durante la creazione del pdf...
                    waitForm.CloseForm();
                    XtraMessageBox.Show(this, TranslateManager.Traduci("Errore salvataggio pdf!") + "\n" + TranslateManager.Traduci("File lst non trovato!"),
                                        TranslateManager.Traduci("Errore"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // One Library instance is opened with the form's connection string and serves both
                // the attachment insert and the history update, and it is disposed before the
                // totals refresh.
                using (RallaTec.TGeo.DataLibrary.Library ixteria = new RallaTec.TGeo.DataLibrary.Library(this.connectionString))
                {
                    waitForm.SendCommand(SplashScreenCommand.CambiaLabel, TranslateManager.Traduci("Salvataggio allegato") + ": " + this.current.preventivo_id);

                    // salviamo il PDF negli allegati
                    var oToAdd = new Oggetto();
                    // These attachment flags are the same for every saved report, and the file
                    // type is pdf whatever name is chosen below.
                    oToAdd.bCancella = true;
                    oToAdd.bAnteprima = true;
                    oToAdd.bInvia = false;
                    oToAdd.bDaMetron = false;
                    oToAdd.sFileTipo = "pdf";

                    oToAdd.sPostazioneId = this.current.postazione_id;
                    oToAdd.sPreventivoId = this.current.preventivo_id;

                    // Project reports put the translated word for project between "Report" and the
                    // timestamp. yyMMddHHmmss gives two-digit year, month, day, hour, minute and
                    // second, so two saves within the same second get the same file name.
                    if (this.current.Preventivo.Progetto)
                    {
                        oToAdd.sFileNome = String.Format("Report{0}{1:yyMMddHHmmss}.pdf", TranslateManager.Traduci("Progetto"), Utility.Truncate(DateTime.Now));
                        // The description uses the "F" full date and time pattern of the current
                        // culture. DateTime.Now is read separately for the name and the
                        // description, so they can differ by a second.
                        oToAdd.sFileDescrizione = String.Format("{0} {1}: {2:F}", p.Descrizione, TranslateManager.Traduci("Progetto"), Utility.Truncate(DateTime.Now));
                    }
                    else
                    {
                        oToAdd.sFileNome = String.Format("Report{0:yyMMddHHmmss}.pdf", Utility.Truncate(DateTime.Now));
                        oToAdd.sFileDescrizione = String.Format("{0}: {1:F}", p.Descrizione, Utility.Truncate(DateTime.Now));
                    }

                    oToAdd.iForzaInvio = Oggetto.NonInvia;
                    oToAdd.bFileCompresso = false;

                    // The quote is identified by the pair of quote id and station id, and the same
                    // pair keys the history table below.
                    PreventivoKey prevKey = new PreventivoKey(this.current.preventivo_id, this.current.postazione_id);
                    // The call is given no transaction, the true flag and the temporary PDF path,
                    // and it returns the new attachment id. A return of -1 is treated as failure.
                    oggetto_id = ixteria.TGeoDA.OggettoAllega(prevKey, oToAdd, (System.Data.Common.DbTransaction)null, true, tmp_pdf);
                    // On -1 the error text stays on the wait form for 1.5 seconds. The return
                    // skips the history row and the totals refresh, while the finally still
                    // deletes the PDF and closes the wait form.
                    if (oggetto_id == -1)
                    {
                        waitForm.SendCommand(SplashScreenCommand.CambiaLabel, TranslateManager.Traduci("Si è verificato un errore nel salvataggio del report!"));
                        System.Threading.Thread.Sleep(1500);
                        return;
                    }

                    // The history table is loaded for this quote and station only, so renumbering
                    // affects just that quote's reports.
                    using (StoricoRepTable dtReport = new StoricoRepTable(this.connectionString, this.current.preventivo_id, this.current.postazione_id))
                    {
                        // The new row links the quote to the attachment id just returned. That id
                        // must be known before the row exists, which is why the attachment is
                        // stored first.
                        DataSetRighe.preventivi_storico_reportRow r = dtReport.DataTable.Newpreventivi_storico_reportRow();
                        r.preventivo_id = this.current.preventivo_id;
                        r.postazione_id = this.current.postazione_id;
                        r.n_posizione = 999;        //provvisorio, la successiva chiamata a dtReport.Rinumerazione() metterà a posto la cosa
                        r.oggetti_id = oggetto_id;
                        r.note = "";
                        // The timestamp is truncated by the same helper used for the file name, so
                        // the history date matches the attachment's naming.
                        r.data = Utility.Truncate(DateTime.Now);
                        dtReport.DataTable.Addpreventivi_storico_reportRow(r);

                        //rinumero la tabella in ordine crescente di data
                        //e salvo su db
                        dtReport.Rinumerazione();
                        // Update writes the added row and any positions changed by Rinumerazione.
                        // It runs apart from the attachment insert, so an exception here leaves
                        // the attachment stored, and the catch only shows the message.
                        dtReport.Update();
                    }
                }

                // Totals are recalculated with the routine that matches the quote type. For a
                // plain quote, BeginUpdate and EndUpdate on tv keep the tree from repainting until
                // the recalculation ends.
                if (this.current.Preventivo.Progetto)
                {
                    this.aggiorna_totali_proj();
                }
                else
                {
                    this.tv.BeginUpdate();
                    this.aggiorna_totali_prev();
                    this.tv.EndUpdate();
                }

                // The success text is set before the close request so it is what stays visible
                // while the wait form goes away.
                waitForm.SendCommand(SplashScreenCommand.CambiaTitolo, TranslateManager.Traduci("Completato"));
                waitForm.SendCommand(SplashScreenCommand.CambiaLabel, TranslateManager.Traduci("Il report è stato salvato con successo!"));
                waitForm.CloseFormDelayed();

                //Apro la self-form dello storico Report            
                using (var f = new fStoricoReport(this.connectionString, this.current))
                {
                    // The history dialog is modal with this form as owner, so salva_report returns
                    // only after the user closes it.
                    f.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                // The wait form is closed before the message box, and the box shows ex.Message as
                // is.
                waitForm.CloseForm();
                XtraMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Errors while deleting the temporary file are swallowed so the cursor restore and
                // the wait form close that follow always run.
                try
                {
                    File.Delete(tmp_pdf); ;
                }
                catch
                {
                    //ignore
                }
                // The cursor saved at the start is put back even when the method returned early.
                Cursor.Current = col_save;
                waitForm.CloseFormDelayed();
            }
        }
		/// <summary>
		/// Saves a report for the current quote. If ElencoFileLst has one entry or none, z itself
		/// is saved; with two or more entries the user picks one in fReport first.
		/// </summary>
		private void btSalvaReport_Click(object sender, EventArgs e) {
			Cursor col_save = Cursor.Current;
			try {

				Cursor.Current = Cursors.WaitCursor;

                // z is disposed at the end of the using, so in the multi-file branch it serves
                // only to supply the list, and the handler builds its own PrintRighe.
                using (PrintRighe z = PlugInHelper.GetPrintRighe(this.connectionString, this.current.Preventivo, this.cliente, this.current.Ambiente))
                {
                    if (z.ElencoFileLst.Count > 1)
                    {
                        //Ci sono pù file LST
                        using (var f = new fReport(z.ElencoFileLst))
                        {
                            // Fired by fReport with the chosen lst in er.Lst. The dialog is closed
                            // and DoEvents lets it disappear before the slow PDF work starts.
                            f.Report += (sr, er) =>
                                {
                                    f.Close();
                                    Application.DoEvents();

                                    // salviamo il PDF
                                    PrintRighe pr = null;
                                    // A default lst is printed by the base PrintRighe class, and
                                    // any other lst by the instance PlugInHelper returns. Either
                                    // way the chosen lst is assigned to Selected before use.
                                    if (er.Lst.Default)
                                    {
                                        pr = new PrintRighe(this.connectionString, this.current.Preventivo, this.cliente, this.current.Ambiente);
                                    }
                                    else
                                    {
                                        pr = PlugInHelper.GetPrintRighe(this.connectionString, this.current.Preventivo, this.cliente, this.current.Ambiente);
                                    }

                                    Cursor tmpcursor1 = Cursor.Current;
                                    try
                                    {
                                        Cursor.Current = Cursors.WaitCursor;
                                        pr.Selected = er.Lst;

                                        // salva_report handles its own exceptions and shows its
                                        // own messages, so failures inside it do not reach the
                                        // catch of this handler.
                                        this.salva_report(pr);
                                    }
                                    finally
                                    {
                                        Cursor.Current = tmpcursor1;
                                        if (pr != null)
                                        {
                                            // The per-choice instance is disposed in the finally,
                                            // after the save or its failure, and the local is
                                            // cleared.
                                            pr.Dispose();
                                            pr = null;
                                        }
                                    }
                                };
                            //ShowDialog serve a bloccare e aspettare che ci siano dei dati...
                            f.ShowDialog(this);
                        }
                    }
                    else
                    {
                        // Single-file path: the instance from PlugInHelper is saved without asking
                        // the user.
                        this.salva_report(z);
                    }
                }

                
				
			} catch (Exception ex) {
				// This catch covers failures in PlugInHelper, in building fReport or in showing
				// it.
				XtraMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			} finally {
				Cursor.Current = col_save;
			}
		}

        /// <summary>
        /// Previews the current quote's report, using the same one-or-many lst selection as the
        /// save button and ShowPrint as the action. There is no catch, so an exception leaves the
        /// handler after only the cursor is restored.
        /// </summary>
        private void btAnteprima_Click(object sender, EventArgs e)
        {
            Cursor col_save = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The same four arguments are passed as in the save button, so preview and save
                // use the same report source.
                using (PrintRighe z = PlugInHelper.GetPrintRighe(connectionString, current.Preventivo, cliente, current.Ambiente))
                {
                    if (z.ElencoFileLst.Count > 1)
                    {
                        //Ci sono pù file LST
                        using (var f = new fReport(z.ElencoFileLst))
                        {
                            f.Report += (sr, er) =>
                                {
                                    f.Close();
                                    Application.DoEvents();

                                    PrintRighe pr = null;
                                    if (er.Lst.Default)
                                    {
                                        pr = new PrintRighe(this.connectionString, this.current.Preventivo, this.cliente, this.current.Ambiente);
                                    }
                                    else
                                    {
                                        pr = PlugInHelper.GetPrintRighe(this.connectionString, this.current.Preventivo, this.cliente, this.current.Ambiente);
                                    }

                                    Cursor tmpcursor1 = Cursor.Current;
                                    try
                                    {
                                        Cursor.Current = Cursors.WaitCursor;
                                        pr.Selected = er.Lst;

                                        // ShowPrint runs on the instance built for the chosen lst,
                                        // and that instance is disposed in the finally once it
                                        // returns.
                                        pr.ShowPrint();

                                    }
                                    finally
                                    {
                                        Cursor.Current = tmpcursor1;
                                        if (pr != null)
                                        {
                                            pr.Dispose();
                                            pr = null;
                                        }
                                    }
                                };
                            //ShowDialog serve a bloccare e aspettare che ci siano dei dati...
                            f.ShowDialog();
                            // After a choice made in fReport the handler returns here, so the
                            // totals refresh below runs only on the single-file path.
                            return;
                        }
                    }
                    else
                    {
                        // Single-file path: the PlugInHelper instance is previewed directly.
                        z.ShowPrint();
                    }
                }

                // Totals are recalculated after a single-file preview, with tree repainting
                // suspended meanwhile.
                this.tv.BeginUpdate();
                this.aggiorna_totali_prev();
                this.tv.EndUpdate();

                

            }
            finally
            {
                Cursor.Current = col_save;
            }
        }

		/// <summary>
		/// Opens the report designer for the current quote through ShowDesign, with the same
		/// selection flow as the preview. It also returns early after a choice in fReport, so the
		/// totals refresh runs only on the single-file path.
		/// </summary>
		private void btModReport_Click(object sender, EventArgs e) {
			Cursor col_save = Cursor.Current;
			try {
				Cursor.Current = Cursors.WaitCursor;

                using (PrintRighe z = PlugInHelper.GetPrintRighe(this.connectionString, this.current.Preventivo, this.cliente, this.current.Ambiente))
                {
                    if (z.ElencoFileLst.Count > 1)
                    {
                        //Ci sono pù file LST
                        using (var f = new fReport(z.ElencoFileLst))
                        {
                            f.Report += (sr, er) =>
                                {
                                    f.Close();
                                    Application.DoEvents();

                                    PrintRighe pr = null;
                                    if (er.Lst.Default)
                                    {
                                        pr = new PrintRighe(this.connectionString, this.current.Preventivo, this.cliente, this.current.Ambiente);
                                    }
                                    else
                                    {
                                        pr = PlugInHelper.GetPrintRighe(this.connectionString, this.current.Preventivo, this.cliente, this.current.Ambiente);
                                    }

                                    Cursor tmpcursor1 = Cursor.Current;
                                    try
                                    {
                                        Cursor.Current = Cursors.WaitCursor;
                                        pr.Selected = er.Lst;

                                        // The designer opens for the chosen lst only. The instance
                                        // is disposed in the finally once ShowDesign returns.
                                        pr.ShowDesign();
                                    }
                                    finally
                                    {
                                        Cursor.Current = tmpcursor1;
                                        if (pr != null)
                                        {
                                            pr.Dispose();
                                            pr = null;
                                        }
                                    }
                                };
                            //ShowDialog serve a bloccare e aspettare che ci siano dei dati...
                            f.ShowDialog();
                            return;
                        }
                    }
                    else
                    {
                        z.ShowDesign();
                    }
                }

                // Totals are recalculated after the single-file design session, inside BeginUpdate
                // and EndUpdate of tv.
                this.tv.BeginUpdate();
                this.aggiorna_totali_prev();
                this.tv.EndUpdate();

            }
            finally
            {
                Cursor.Current = col_save;
            }
		}
        /// <summary>
        /// Previews the project's report. It works like btAnteprima_Click but passes progetto
        /// instead of the current quote, and it neither returns early nor refreshes totals.
        /// </summary>
        private void btAnteprima2_Click(object sender, EventArgs e)
        {
            Cursor col_save = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (var z = PlugInHelper.GetPrintRighe(this.connectionString, this.progetto, this.cliente, this.current.Ambiente))
                {
                    if (z.ElencoFileLst.Count > 1)
                    {
                        //Ci sono pù file LST
                        using (var f = new fReport(z.ElencoFileLst))
                        {
                            f.Report += (sr, er) =>
                            {
                                f.Close();
                                Application.DoEvents();

                                PrintRighe pr = null;
                                if (er.Lst.Default)
                                {
                                    // The default-lst instance is built from progetto as well, so
                                    // both branches print the project rather than the current
                                    // quote.
                                    pr = new PrintRighe(this.connectionString, this.progetto, this.cliente, this.current.Ambiente);
                                }
                                else
                                {
                                    pr = PlugInHelper.GetPrintRighe(this.connectionString, this.progetto, this.cliente, this.current.Ambiente);
                                }

                                Cursor tmpcursor1 = Cursor.Current;
                                try
                                {
                                    Cursor.Current = Cursors.WaitCursor;
                                    pr.Selected = er.Lst;

                                    pr.ShowPrint();

                                }
                                finally
                                {
                                    Cursor.Current = tmpcursor1;
                                    if (pr != null)
                                    {
                                        pr.Dispose();
                                        pr = null;
                                    }
                                }
                            };
                            //ShowDialog serve a bloccare e aspettare che ci siano dei dati...
                            f.ShowDialog();
                        }
                    }
                    else
                    {
                        z.ShowPrint();
                    }
                }

            }
            finally
            {
                Cursor.Current = col_save;
            }
        }

        /// <summary>
        /// Opens the designer for the project's report, the project counterpart of
        /// btModReport_Click. It does no totals refresh afterwards.
        /// </summary>
        private void btModReport2_Click(object sender, EventArgs e)
        {
            Cursor col_save = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (var z = PlugInHelper.GetPrintRighe(this.connectionString, this.progetto, this.cliente, this.current.Ambiente))
                {
                    if (z.ElencoFileLst.Count > 1)
                    {
                        //Ci sono pù file LST
                        using (var f = new fReport(z.ElencoFileLst))
                        {
                            f.Report += (sr, er) =>
                            {
                                f.Close();
                                Application.DoEvents();

                                PrintRighe pr = null;
                                if (er.Lst.Default)
                                {
                                    pr = new PrintRighe(this.connectionString, this.progetto, this.cliente, this.current.Ambiente);
                                }
                                else
                                {
                                    pr = PlugInHelper.GetPrintRighe(this.connectionString, this.progetto, this.cliente, this.current.Ambiente);
                                }

                                Cursor tmpcursor1 = Cursor.Current;
                                try
                                {
                                    Cursor.Current = Cursors.WaitCursor;
                                    pr.Selected = er.Lst;

                                    pr.ShowDesign();
                                }
                                finally
                                {
                                    Cursor.Current = tmpcursor1;
                                    if (pr != null)
                                    {
                                        pr.Dispose();
                                        pr = null;
                                    }
                                }
                            };
                            //ShowDialog serve a bloccare e aspettare che ci siano dei dati...
                            f.ShowDialog();
                        }
                    }
                    else
                    {
                        z.ShowDesign();
                    }
                }

            }
            finally
            {
                Cursor.Current = col_save;
            }
        }

		

		/// <summary>
		/// Imports rows from an XML file into the current quote. Deleting the old rows, the import
		/// and the commit share one OleDb transaction. If anything throws before Commit, disposing
		/// the transaction leaves the database unchanged, and the catch shows the error.
		/// </summary>
		private void btImpXml_ItemClick(object sender, ItemClickEventArgs e) {
			Cursor col_save = Cursor.Current;
			// The working directory is saved because browsing in the file dialog can change it,
			// and it is put back in the finally.
			string initialPath = Environment.CurrentDirectory;
			try {
				Cursor.Current = Cursors.WaitCursor;
				
				string fileName = "";
				using(XtraOpenFileDialog fd = new XtraOpenFileDialog()) {
					fd.Filter = TranslateManager.Traduci("XML Files") + "|*.xml";
					// If no folder is stored yet, the dialog opens in the working directory;
					// otherwise it opens in the folder of the last imported file.
					if (String.IsNullOrEmpty(Properties.Settings.Default.DirXml)) {
						fd.InitialDirectory = Environment.CurrentDirectory;	
					} else {
						fd.InitialDirectory = Properties.Settings.Default.DirXml;
					}
					fd.Title = TranslateManager.Traduci("Import XML");
					if (fd.ShowDialog() == DialogResult.Cancel) {
						return;
					}
					fileName = fd.FileName;
					// The chosen folder is saved to user settings straight away, so the next
					// import starts there even if this one fails.
					Properties.Settings.Default.DirXml = Path.GetDirectoryName(fileName);
					Properties.Settings.Default.Save();
				}
				
				// Yes here means ClearDbRigheXML and ClearAllestimentiXML run before Import,
				// inside the same transaction, so a failed import also keeps the old rows.
				var dbDeleteRighe = XtraMessageBox.Show(this, TranslateManager.Traduci("Eliminare i dati esistenti prima di importare l'xml?"), 
				                                  		TranslateManager.Traduci("Import XML"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
				
				// Tree repainting is suspended for the whole import, and the finally ends it on
				// every path.
				tv.BeginUpdate();

				using(var cnn = new System.Data.OleDb.OleDbConnection(connectionString)) {
					cnn.Open();
					using(var tr = cnn.BeginTransaction()) {
						// Import3CAD receives the open transaction plus the quote, station and
						// Ambiente, and all its reads and writes go through that transaction.
						using (ImportRighe import = new Import3CAD(tr, fileName, this.current.preventivo_id, this.current.postazione_id, this.current.Ambiente)) {
							if (dbDeleteRighe) {
                                import.ClearDbRigheXML();
                                import.ClearAllestimentiXML();
							}
							import.Import();
							// The commit comes before the totals' row data is refreshed, so the
							// refresh reads the imported rows.
							tr.Commit();
							(this.current.cTotale as TotaliPreventivo).Righe.RefreshData();
							
							this.aggiorna_totali_prev();
							
							XtraMessageBox.Show(this, "Importazione eseguita senza errori!", TranslateManager.Traduci("Import XML"), 
							                    MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}
				}
			} catch (Exception ex) {
				// Errors from the file, the connection or the import are shown with the import
				// caption. By then the transaction has been disposed without a commit.
				XtraMessageBox.Show(this, ex.Message, TranslateManager.Traduci("Import XML"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			} finally {
				tv.EndUpdate();
				Environment.CurrentDirectory = initialPath;
				Cursor.Current = col_save;
			}
		}

		/// <summary>
		/// Opens the article master dialog modally with the current ServerFlags. The cursor is
		/// restored in the finally whether the dialog closes normally or throws.
		/// </summary>
		private void btAnagArticoli_ItemClick(object sender, ItemClickEventArgs e) {
			Cursor col_save = Cursor.Current;
			try {
				Cursor.Current = Cursors.WaitCursor;
				using (fAnagBase f = new fAnagBase(this.connectionString, fAnagBase.tipo.AnagArticoli, this.current.ServerFlags, 0, "", "")) {
			        f.ShowDialog();
			    }				
			} finally {
				Cursor.Current = col_save;
				
			}
		}

		/// <summary>
		/// Resizing the bar panel triggers no action.
		/// </summary>
		private void panBar_Resize(object sender, EventArgs e) {

		}

		/// <summary>
		/// Opens the supplier master dialog modally with this form as owner, using the same
		/// arguments as the article dialog apart from the type.
		/// </summary>
		private void btAnagFornitori_ItemClick(object sender, ItemClickEventArgs e) {
			Cursor col_save = Cursor.Current;
			try {
				Cursor.Current = Cursors.WaitCursor;
				using (fAnagBase f = new fAnagBase(this.connectionString, fAnagBase.tipo.AnagFornitori, this.current.ServerFlags, 0, "", "")) {
					f.ShowDialog(this);
			    }				
			} finally {
				Cursor.Current = col_save;
			}
		}

		/// <summary>
		/// Keyboard shortcuts apply only while in_progetto is set. Ctrl+Left and Ctrl+Right move
		/// the sliders, and Ctrl with a digit selects one of them.
		/// </summary>
		private void fRighe_KeyDown(object sender, KeyEventArgs e) {
			if (this.in_progetto) {
				if (e.Control && e.KeyCode == Keys.Left) {
					this.sliders1.MoveLeft();
				} else if (e.Control && e.KeyCode == Keys.Right) {
					this.sliders1.MoveRight();
				} else if (e.Control) {
					int i = (int) e.KeyCode;
					// In the Keys enum, 97 to 105 are NumPad1 to NumPad9 and 49 to 57 are D1 to
					// D9. Both map to slider indices 0 to 8, so Ctrl+3 gives 51 - 49 = 2.
					// EnsureVisible then brings the clicked slider into view.
					if (i >= 97 && i <= 105) {
						this.sliders1.PerformClick(i-97);
						this.sliders1.EnsureVisible();
					} else if (i >= 49 && i <= 57) {
						this.sliders1.PerformClick(i-49);
						this.sliders1.EnsureVisible();
					} else if (e.KeyCode == Keys.D0 || e.KeyCode == Keys.NumPad0) {
						this.bProgetto.PerformClick();
					}
				}
			}
		}

		/// <summary>
		/// A saved tree layout is restored only when it was stored with version "1"; any other
		/// version is refused.
		/// </summary>
		private void tv_BeforeLoadLayout(object sender, LayoutAllowEventArgs e) {
			e.Allow = ("1" == e.PreviousVersion);
		}

		private void layoutControl1_BeforeLoadLayout(object sender, LayoutAllowEventArgs e) {
			// The quote layout is accepted only when its stored version equals PREV_LAY_VERS.
			e.Allow = (PREV_LAY_VERS == e.PreviousVersion);
		}
		private void layoutControl2_BeforeLoadLayout(object sender, LayoutAllowEventArgs e) {
			// The project layout is accepted only when its stored version equals PROJ_LAY_VERS, a
			// constant separate from the quote layout's.
			e.Allow = (PROJ_LAY_VERS == e.PreviousVersion);
		}
	}
}
