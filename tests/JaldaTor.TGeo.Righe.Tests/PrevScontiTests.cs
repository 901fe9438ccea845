using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JaldaTor.TGeo.Righe.Data;
using JaldaTor.TGeo.Righe.Data.DataSetRigheTableAdapters;
using Xunit;

namespace JaldaTor.TGeo.Righe.Tests
{
    /// <summary>
    /// A discount picked from the master list lands in the quote's discounts as a percentage on
    /// all articles ("ALL"), which is how the totals apply it to what the category discounts left.
    /// </summary>
    public class PrevScontiTests
    {
        [Fact]
        public void InsertData_FromMasterList_GivesTotalsAPercentageOnAllArticles()
        {
            var dt = new DataSetRighe.preventivi_scontiDataTable();
            var sconti = new ScontiTable("", "P1", "POST");
            Riflessione.Imposta(sconti, "dt", dt);
            Riflessione.Imposta(sconti, "t", new preventivi_scontiTableAdapter());

            using (var form = new Form())
            using (var prev = (Control)Activator.CreateInstance(Riflessione.Tipo("PrevSconti")))
            {
                form.Controls.Add(prev);
                Riflessione.Imposta(prev, "t", sconti);
                var grid = (DevExpress.XtraGrid.GridControl)Riflessione.Leggi(prev, "grid");
                grid.DataSource = dt;
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)Riflessione.Leggi(prev, "view");

                // The hosting window gives a new row its quote and position.
                view.InitNewRow += (s, e) =>
                {
                    view.SetRowCellValue(e.RowHandle, "preventivo_id", "P1");
                    view.SetRowCellValue(e.RowHandle, "postazione_id", "POST");
                    view.SetRowCellValue(e.RowHandle, "n_posizione", 1);
                };
                view.AddNewRow();
                var ok = (bool)Riflessione.Chiama(prev, "InsertData", Tuple.Create("S10", "Sconto 10", 10m, true, 22m));
                view.UpdateCurrentRow();

                Assert.True(ok);
                var riga = dt.Single();
                Assert.Equal("S10", riga.c_sconto);
                Assert.Equal("Sconto 10", riga.ds_sconto);
                Assert.Equal(0, riga.flag);

                var dati = (List<dati>)prev.GetType().GetProperty("Dati").GetValue(prev);
                var d = Assert.Single(dati);
                Assert.Equal(10m, d.Valore);
                Assert.Equal("ALL", d.Categoria);
                Assert.True(d.Precentuale);
                Assert.Equal(0m, d.ValoreIva);
            }
        }
    }
}
