using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using JaldaTor.TGeO.GUI.CustomControls;
using Xunit;

namespace JaldaTor.TGeO.GUI.Tests
{
    /// <summary>
    /// A right click on the grid's header opens the column editor; on closing, the grid shows the
    /// columns left checked, in the editor's order.
    /// </summary>
    public class EditColonneTests
    {
        [Fact]
        public void ColonneTolteNellEditor_SparisconoDallaGriglia_TranneLaPrimaELeTemporanee()
        {
            using (var form = new Form())
            {
                var dlv = new DataListView();
                foreach (string nome in new[] { "Riferimento", "Stato", "Cliente", "Cartella" })
                {
                    var col = new OLVColumn(nome, nome);
                    dlv.AllColumns.Add(col);
                    dlv.Columns.Add(col);
                }
                // This column is marked temporary, so the editor leaves it out of its list, and
                // the grid keeps it when every other column is unchecked.
                dlv.AllColumns[3].IsTemporanea = true;
                form.Controls.Add(dlv);
                form.Show();

                // Only the list is copied. The OLVColumn objects are shared with the grid, so the
                // editor's changes reach the grid's columns.
                var colonne = new List<OLVColumn>(dlv.AllColumns);
                var editor = new EditColonne(colonne);
                editor.Show();
                var lv = (ListView)editor.Controls.Find("LV", true).Single();
                // The editor lists only the non-temporary columns, in AllColumns order.
                Assert.Equal(new[] { "Riferimento", "Stato", "Cliente" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text));

                // Every listed column is unchecked, yet Riferimento, the first column, still stays
                // in the grid.
                foreach (ListViewItem item in lv.Items)
                    item.Checked = false;
                // The checked state is applied to the columns when the editor closes.
                // RebuildColumns then rebuilds the grid from that state.
                editor.Close();
                dlv.RebuildColumns();

                Assert.Equal(new[] { "Riferimento", "Cartella" }, dlv.Columns.Cast<OLVColumn>().Select(c => c.AspectName));
            }
        }

        [Fact]
        public void OrdineTrascinatoNellEditor_ResisteAllaRicerca()
        {
            using (var form = new Form())
            {
                var dlv = new DataListView();
                foreach (string nome in new[] { "Riferimento", "Stato", "Cliente" })
                {
                    var col = new OLVColumn(nome, nome);
                    dlv.AllColumns.Add(col);
                    dlv.Columns.Add(col);
                }
                form.Controls.Add(dlv);
                form.Show();

                var editor = new EditColonne(new List<OLVColumn>(dlv.AllColumns));
                editor.Show();
                var lv = (ListView)editor.Controls.Find("LV", true).Single();
                // Cliente dragged on top, as LV_MouseUp moves it, then the search button.
                ListViewItem cliente = lv.Items[2];
                lv.Items.Remove(cliente);
                lv.Items.Insert(0, cliente);
                ((Button)editor.Controls.Find("button1", true).Single()).PerformClick();
                editor.Close();
                dlv.RebuildColumns();

                // The order is read by DisplayIndex, because that is where the dragged order is
                // expected to show.
                Assert.Equal(new[] { "Cliente", "Riferimento", "Stato" }, dlv.Columns.Cast<OLVColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.AspectName));
            }
        }
    }
}
