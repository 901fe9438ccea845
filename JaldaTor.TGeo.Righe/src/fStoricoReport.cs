/*
 * Lists the saved reports of one preventivo and postazione in a grid bound to a StoricoRepTable,
 * where the user can edit notes, open a report or delete it. Row edits are written back with
 * tb.Update whenever a row is committed and again when the form closes. Opening a report exports
 * the stored object named by the focused row's oggetti_id to a temporary PDF, shows it in fViewPdf
 * and then deletes the file. Deleting removes the grid row, saves the table and then deletes the
 * stored object through the library.
 */
using System;
using System.Diagnostics;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JaldaTor.TGeo.Righe.Data;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace JaldaTor.TGeo.Righe
{
    internal partial class fStoricoReport : fBase
    {
        /// <summary>
        /// Holds the report rows of this preventivo and postazione; its DataTable feeds the grid,
        /// and Update writes grid changes back.
        /// </summary>
        private readonly StoricoRepTable tb;
        private readonly string connString;
        private readonly prevgrid prev;

        /// <summary>
        /// The grid only exists after InitializeComponent, so the table is bound to it afterwards.
        /// </summary>
        public fStoricoReport(string connectionString, prevgrid preventivo)
        {
            prev = preventivo;
            connString = connectionString;

            InitializeComponent();

            // The table is filtered by both preventivo_id and postazione_id, so only this
            // position's reports appear.
            tb = new StoricoRepTable(connectionString, prev.preventivo_id, prev.postazione_id);
            gStor.DataSource = tb.DataTable;

            EscClose();
        }

        public override void OnTraduciForm()
        {
            base.OnTraduciForm();

            btCanc.ToolTip = TranslateManager.Traduci("Cancella il report corrente");
            btReport.ToolTip = TranslateManager.Traduci("Visualizza il report salvato");
            // The reference is appended to the title, and the PDF viewer later reuses this full
            // title.
            Text = Text + @" - " + prev.Preventivo.sRiferimento;
        }

        private void btReport_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var curr = Cursor.Current;
            using (var lib = new RallaTec.TGeo.DataLibrary.Library(connString))
            {
                // The temporary name comes from preventivo_id, so preventivo 42 gives "42.pdf" in
                // the temp folder; it is deleted first so a leftover file from an earlier view is
                // not shown when export writes nothing.
                var fileName = Path.Combine(Path.GetTempPath(),
                    prev.preventivo_id + ".pdf");
                File.Delete(fileName);

                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // The stored object is looked up before exporting; if none is found, an error
                    // is shown and the method returns, and the finally block still runs.
                    if (lib.TGeoDA.GetOggetto(
                            (int) vStor.GetRowCellValue(vStor.FocusedRowHandle, vStor.Columns["oggetti_id"]), true) ==
                        null)
                    {
                        XtraMessageBox.Show(
                            this,
                            TranslateManager.Traduci("Errore nel recupero del report!"),
                            TranslateManager.Traduci("Errore"),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return;
                    }

                    lib.TGeoDA.OggettoEsporta(
                        fileName,
                        (int) vStor.GetRowCellValue(vStor.FocusedRowHandle, vStor.Columns["oggetti_id"]));

                    // The viewer opens only if the export actually created the file.
                    if (File.Exists(fileName))
                        using (var f = new fViewPdf(fileName))
                        {
                            f.Text = Text;
                            f.ShowDialog();
                        }
                }
                catch (Exception ex)
                {
                    // Any failure in lookup, export or viewing is logged through Trace and shown
                    // with its full text.
                    Trace.TraceError(ex.ToString());
                    XtraMessageBox.Show(
                        this,
                        ex.ToString(),
                        "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
                finally
                {
                    // Runs on every path, including the early return, so the temporary PDF is
                    // removed and the cursor restored.
                    File.Delete(fileName);
                    Cursor.Current = curr;
                }
            }
        }

        private void btCanc_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (XtraMessageBox.Show(
                    TranslateManager.Traduci("Vuoi cancellare il report selezionato?"),
                    TranslateManager.Traduci("Elimina"),
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            // The id is read before DeleteRow, because afterwards the focused handle points at
            // another row or none.
            var rep_id = (int) vStor.GetRowCellValue(vStor.FocusedRowHandle, vStor.Columns["oggetti_id"]);

            vStor.DeleteRow(vStor.FocusedRowHandle);
            // The row deletion is saved to the table before the stored object itself is deleted.
            tb.Update();

            using (var lib = new RallaTec.TGeo.DataLibrary.Library(connString))
                lib.TGeoDA.OggettoCancella(rep_id);
        }

        /// <summary>
        /// Commits the open editor and the row, then saves, so note edits reach the database as
        /// soon as a row is left.
        /// </summary>
        private void vStor_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            vStor.CloseEditor();
            vStor.UpdateCurrentRow();
            tb.Update();
        }

        private void fStoricoReport_Shown(object sender, EventArgs e)
        {
            // Focuses the last row once the form is visible.
            vStor.MoveLast();
        }

        /// <summary>
        /// Saves an edit still open in the focused row, which RowUpdated would not have caught,
        /// before the form closes.
        /// </summary>
        private void fStoricoReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            var curr = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                vStor.CloseEditor();
                vStor.UpdateCurrentRow();
                tb.Update();
            }
            finally
            {
                Cursor.Current = curr;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                if (tb != null)
                    tb.Dispose();

                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
