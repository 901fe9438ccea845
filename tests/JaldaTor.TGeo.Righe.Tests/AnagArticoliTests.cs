using System.Collections;
using System.Drawing;
using System.Linq;
using JaldaTor.TGeo.Righe.Data;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using Xunit;

namespace JaldaTor.TGeo.Righe.Tests
{
    /// <summary>
    /// The article sheet that export writes and import reads back: one header per exchanged field,
    /// in a fixed order, marked bold on the orange fill; cells turned back into field values.
    /// </summary>
    public class AnagArticoliTests
    {
        /// <summary>
        /// initCampi fills the "campi" list that both export and import walk.
        /// </summary>
        private static IList Campi(out object anag)
        {
            anag = System.Activator.CreateInstance(Riflessione.Tipo("AnagArticoli"), false);
            Riflessione.Chiama(anag, "initCampi");
            return (IList)Riflessione.Leggi(anag, "campi");
        }

        private static object Proprieta(object o, string nome) => o.GetType().GetProperty(nome).GetValue(o);

        [Fact]
        public void Export_WritesTheHeadersInFieldOrder_EachFieldAColumnOfTheArticleTable()
        {
            IList campi = Campi(out object anag);
            using (var pkg = new ExcelPackage())
            {
                ExcelWorksheet ws = pkg.Workbook.Worksheets.Add("GEN");
                // EPPlus columns start at 1, so column x holds field x-1.
                for (int x = 1; x <= campi.Count; x++)
                    Riflessione.Chiama(anag.GetType(), "scriviIntestazione", ws, x, (string)Proprieta(campi[x - 1], "Dsc"));

                // This is the sheet's column order. Inserting or moving a field shifts every
                // column after it.
                Assert.Equal(new object[] { "Codice Fornitore", "Codice", "Descrizione", "Unità misura", "Prezzo", "Valore IVA", "Categoria", "Altezza", "Larghezza", "Profondità", "Peso", "Volume", "Note" },
                    Enumerable.Range(1, campi.Count).Select(c => ws.Cells[1, c].Value).ToArray());
                Assert.True(ws.Cells[1, 1].Style.Font.Bold);
                // Column 13 is the last header, Note. It checks that the fill reaches the end of
                // the row.
                Assert.Equal(ExcelFillStyle.Solid, ws.Cells[1, 13].Style.Fill.PatternType);
                Assert.Equal("FFFCD5B4", ws.Cells[1, 13].Style.Fill.BackgroundColor.Rgb);
            }

            var colonne = new DataSetAnag.anag_articoliDataTable().Columns;
            // Every Campo must name a column of anag_articoli. The assert message names the field
            // that doesn't.
            Assert.All(campi.Cast<object>(), i => Assert.True(colonne.Contains((string)Proprieta(i, "Campo")), (string)Proprieta(i, "Campo")));
            ((System.IDisposable)anag).Dispose();
        }

        [Fact]
        public void Import_TurnsCellsIntoFieldValues_EmptyCellsTakeTheFieldDefault()
        {
            IList campi = Campi(out object anag);
            object Converti(string campo, object cella)
            {
                object i = campi.Cast<object>().Single(c => (string)Proprieta(c, "Campo") == campo);
                return Riflessione.Chiama(i, "Converti", cella);
            }

            // Empty cells take the field default: unit "NR", price 0, note "".
            Assert.Equal("NR", Converti("c_um", null));
            Assert.Equal(0m, Converti("prezzo", null));
            Assert.Equal("", Converti("note", null));
            // EPPlus gives numbers as double; codes typed as numbers stay text.
            Assert.Equal(12.5m, Converti("prezzo", 12.5d));
            Assert.Equal("1234", Converti("c_articolo", 1234d));
            // Text that is not a number gives 0 rather than an error.
            Assert.Equal(0m, Converti("peso", "n.d."));
            ((System.IDisposable)anag).Dispose();
        }
    }
}
