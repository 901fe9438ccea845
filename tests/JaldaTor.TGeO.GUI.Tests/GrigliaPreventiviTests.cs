using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using JaldaTor.TGeO.GUI.GrigliaPreventivi;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.DataAccess;
using RallaTec.TGeo.Objects;
using Xunit;

namespace JaldaTor.TGeO.GUI.Tests
{
    /// <summary>
    /// The quote grid of the main window on a SQLite file: a folder opened in it, the filter boxes
    /// above its columns, the row styles and the columns it hands to the export.
    /// </summary>
    public class GrigliaPreventiviTests : IDisposable
    {
        /// <summary>
        /// A new folder per instance keeps each test's SQLite file apart, since xUnit builds the
        /// class anew for every test.
        /// </summary>
        private readonly string _startDir = Path.Combine(Path.GetTempPath(), "tgeo-griglia-" + Guid.NewGuid().ToString("N"));
        private readonly Form _form = new Form { Name = "FormMain", Size = new Size(1400, 700) };
        private readonly GrigliaPreventivi.GrigliaPreventivi _griglia = new GrigliaPreventivi.GrigliaPreventivi { Dock = DockStyle.Fill };
        private readonly Library _library;
        private readonly int _clienteId;
        private readonly DataListView _lista;

        public GrigliaPreventiviTests()
        {
            Directory.CreateDirectory(_startDir);
            // Everything the grid reads sits in this one file under the test folder, which Dispose
            // removes again.
            string connectionString = "Provider=SQLite;Data Source=" + Path.Combine(_startDir, "tgeo.sqlite") + ";Version=3;BinaryGUID=False";
            using (Database db = new Database(connectionString))
            {
                // The schema is built on its own connection, and that connection is closed before
                // the library opens the same file.
                db.CreateBaseDatabase(true);
            }
            _library = new Library(connectionString);
            // Every quote stored by Inserisci belongs to this one customer.
            _clienteId = _library.TGeoDA.InsertClienteDetailed(new Cliente { sRagioneSociale = "Rossi" }, null, true);
            _form.Controls.Add(_griglia);
            // The form is shown before Init so the grid's controls have their window handles when
            // it fills them.
            _form.Show();
            // "P1" is also the workstation Inserisci gives every stored quote.
            _griglia.Init(_library, _form, _startDir, false, "P1");
            // The list is found by name; Single fails the setup if the control is renamed or found
            // twice.
            _lista = (DataListView)_griglia.Controls.Find("dataListViewPreventivi", true).Single();
        }

        public void Dispose()
        {
            _form.Dispose();
            _library.Dispose();
            try
            {
                Directory.Delete(_startDir, true);
            }
            catch (IOException)
            {
            }
        }

        /// <summary>
        /// Stores a quote of P1. The id must parse as a whole number because it also sets the
        /// insert date, id minutes before now, so "40" is older than "2". A quote joins a project
        /// through the project's id and workstation.
        /// </summary>
        private Preventivo Inserisci(string id, string riferimento, bool graficato = false, Preventivo progetto = null, bool isProgetto = false)
        {
            var p = new Preventivo(_clienteId, "P1", riferimento)
            {
                sId = id,
                bGraficato = graficato,
                sStato = "Inserito",
                dDataInserimento = DateTime.Now.AddMinutes(-int.Parse(id)),
                Progetto = isProgetto,
                ProgettoPreventivoId = progetto?.sId,
                ProgettoPostazioneId = progetto?.sPostazioneId,
            };
            _library.TGeoDA.InsertPreventivo(p, null);
            return p;
        }

        /// <summary>
        /// Only for lists filled by SetObjects; the quote is never stored, so customer 1 need not
        /// exist.
        /// </summary>
        private static Preventivo Nuovo(string id, string riferimento)
        {
            return new Preventivo(1, "P1", riferimento) { sId = id };
        }

        /// <summary>
        /// Ids in the order the list shows them; tests that don't check the order sort them first.
        /// </summary>
        private IEnumerable<string> Righe()
        {
            return _lista.Items.Cast<OLVListItem>().Select(i => ((Preventivo)i.RowObject).sId);
        }

        [Fact]
        public void CartellaAperta_MostraIPreventiviRaggruppatiPerProgetto()
        {
            Preventivo villa = Inserisci("9", "Villa", isProgetto: true);
            Inserisci("1", "Cucina", progetto: villa);
            Inserisci("2", "Bagno", progetto: villa);
            Inserisci("3", "Sala");

            // The second argument is the block of quotes loaded at once; 100 is more than any test
            // stores.
            _griglia.Refresh(Cartella.Preventivi, 100);

            // The project quote "9" is no row of its own: it only titles its group.
            Assert.Equal(new[] { "1", "2", "3" }, Righe().OrderBy(id => id));
            Assert.NotNull(_griglia.PreventivoSelezionatoPrev);
            // Quotes outside a project share one group, counted with the list's format; a project
            // group is titled with its reference and how many of its quotes are shown.
            ListViewGroup[] gruppi = _lista.Groups.Cast<ListViewGroup>().ToArray();
            Assert.Equal(2, gruppi.Length);
            Assert.Equal("1 Preventivo", gruppi[0].Header);
            Assert.Equal("3", ((Preventivo)((OLVListItem)gruppi[0].Items[0]).RowObject).sId);
            Assert.StartsWith("Villa", gruppi[1].Header);
            Assert.EndsWith("Visualizzati 2 su 2", gruppi[1].Header);
            Assert.Equal(2, gruppi[1].Items.Count);
        }

        [Fact]
        public void CaricaAltriECaricaTutti_AggiungonoIlBloccoSeguenteAlleRigheMostrate()
        {
            foreach (string id in new[] { "1", "2", "3", "4", "5" })
                Inserisci(id, "Rif " + id);
            // Blocks of 2: the first load shows 2 of the 5.
            _griglia.Refresh(Cartella.Preventivi, 2);
            var barra = (ToolStrip)_griglia.Controls.Find("toolStripMostraRicerca", true).Single();
            Assert.Equal(new[] { "1", "2" }, Righe().OrderBy(id => id));

            // Each click adds one more block of the same size, taking 2 rows to 4.
            barra.Items["BTLoadMore"].PerformClick();
            Assert.Equal(new[] { "1", "2", "3", "4" }, Righe().OrderBy(id => id));

            // Loads the rest in one go, here the fifth.
            barra.Items["BTCaricaTutti"].PerformClick();
            Assert.Equal(new[] { "1", "2", "3", "4", "5" }, Righe().OrderBy(id => id));
        }

        [Fact]
        public void PreventivoChiestoDaUnaCartellaSpeciale_FinisceSelezionatoNellaSuaCartella()
        {
            Inserisci("1", "A");
            Inserisci("2", "B");
            Preventivo chiesto = Inserisci("3", "C");
            // Found by its special type; Single fails if the base database holds none or more than
            // one.
            int scadenzario = _library.TGeoDA.GetCartelleFiglie(8).Single(c => c.TipoCartellaSpeciale == CartelleSpeciali.ScandeziarioInvio).Id;
            _griglia.Refresh(Cartella.Preventivi, 100);
            // Another row is selected first, so only the favourite can bring "3" back.
            _lista.SelectedIndex = 1;

            // As the main window answers a double click in the special folder.
            _griglia.Refresh(scadenzario, 100);
            // The favourite is set while another folder is shown, and the next refresh of its own
            // folder applies it.
            _griglia.ImpostaPreferitoCartella(Cartella.Preventivi, chiesto.Key);
            _griglia.Refresh(Cartella.Preventivi, 100);

            Assert.Equal("3", ((Preventivo)_lista.SelectedObject).sId);
        }

        [Fact]
        public void OrdinePerData_IProgettiSeguonoLeDateDeiLoroPreventivi()
        {
            // Dates by id: project "Nuovo" (91 minutes ago) is older than "Vecchio" (90), but its
            // quotes (1 and 2 minutes) are newer than Vecchio's (30 and 40). So Nuovo coming first
            // shows that groups follow their quotes' dates.
            Preventivo vecchio = Inserisci("90", "Vecchio", isProgetto: true);
            Preventivo nuovo = Inserisci("91", "Nuovo", isProgetto: true);
            Inserisci("40", "A", progetto: vecchio);
            Inserisci("30", "B", progetto: vecchio);
            Inserisci("2", "C", progetto: nuovo);
            Inserisci("1", "D", progetto: nuovo);
            Inserisci("5", "Sala");
            _griglia.Refresh(Cartella.Preventivi, 100);
            OLVColumn dataInserimento = _lista.Columns.Cast<OLVColumn>().Single(c => c.AspectName == "dDataInserimento");

            _lista.Sort(dataInserimento, SortOrder.Descending);

            string[] titoli = _lista.Groups.Cast<ListViewGroup>().Select(g => g.Header).ToArray();
            // Two projects, plus the group of quotes outside any project.
            Assert.Equal(3, titoli.Length);
            Assert.StartsWith("Nuovo", titoli[0]);
            Assert.StartsWith("Vecchio", titoli[1]);
        }

        [Fact]
        public void FiltriSulleColonne_SiSommano_TestoSullaSuaColonnaESpuntaSuiSiNo()
        {
            Inserisci("1", "Cucina Rossi", true);
            Inserisci("2", "Cucina Bianchi");
            Inserisci("3", "Bagno Rossi", true);
            _griglia.Refresh(Cartella.Preventivi, 100);
            Control[] filtri = _griglia.Controls.Find("panelCombi", true).Single().Controls.Cast<Control>().ToArray();
            TextBox riferimento = filtri.OfType<TextBox>().Single(t => ((OLVColumn)t.Tag).AspectName == "sRiferimento");
            CheckBox graficato = filtri.OfType<CheckBox>().Single(c => ((OLVColumn)c.Tag).AspectName == "bGraficato");

            // Matching ignores case: "cucina" keeps 1 and 2.
            riferimento.Text = "cucina";
            Assert.Equal(new[] { "1", "2" }, Righe().OrderBy(id => id));

            // Filters add up: the text and the tick together leave only 1.
            graficato.CheckState = CheckState.Checked;
            Assert.Equal(new[] { "1" }, Righe());

            // Unchecked asks for the "no" rows; it doesn't drop the filter.
            graficato.CheckState = CheckState.Unchecked;
            Assert.Equal(new[] { "2" }, Righe());

            riferimento.Text = string.Empty;
            // Only Indeterminate removes the tick filter; with the text also emptied, all three
            // rows come back.
            graficato.CheckState = CheckState.Indeterminate;
            Assert.Equal(new[] { "1", "2", "3" }, Righe().OrderBy(id => id));
        }

        [Fact]
        public void FiltriTolti_DalRiordinoDelleColonne_NonTornanoAlFiltroSeguente()
        {
            Inserisci("1", "Cucina Rossi", true);
            Inserisci("2", "Cucina Bianchi");
            Inserisci("3", "Bagno Rossi", true);
            _griglia.Refresh(Cartella.Preventivi, 100);
            // Looked up afresh on each call, so the boxes used are the ones in the panel after the
            // rebuild.
            Func<Control[]> filtri = () => _griglia.Controls.Find("panelCombi", true).Single().Controls.Cast<Control>().ToArray();
            filtri().OfType<TextBox>().Single(t => ((OLVColumn)t.Tag).AspectName == "sRiferimento").Text = "cucina";

            // As the grid answers a column reorder.
            typeof(GrigliaPreventivi.GrigliaPreventivi).GetMethod("RicostruisciCombi", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_griglia, new object[] { false });
            // After the rebuild the "cucina" text no longer applies: the tick alone gives 1 and 3,
            // not just 1.
            filtri().OfType<CheckBox>().Single(c => ((OLVColumn)c.Tag).AspectName == "bGraficato").CheckState = CheckState.Checked;
            Assert.Equal(new[] { "1", "3" }, Righe().OrderBy(id => id));
        }

        [Fact]
        public void RicercaAvanzata_MostraITrovatiConLaLoroCartellaInTesta()
        {
            Inserisci("1", "Cucina Rossi");
            Inserisci("2", "Bagno Bianchi");
            var barra = (ToolStrip)_griglia.Controls.Find("toolStripMostraRicerca", true).Single();

            // The search dialog opens as a form owned by the main form; Single needs exactly one.
            barra.Items["toolStripButtonRicercaAvanzata"].PerformClick();
            Form ricerca = _form.OwnedForms.Single();
            ricerca.Controls.Find("textBoxRiferimento", true).Single().Text = "rossi";
            ((Button)ricerca.Controls.Find("buttonCerca", true).Single()).PerformClick();

            Assert.Equal(new[] { "1" }, Righe());
            OLVColumn cartella = _lista.Columns.Cast<OLVColumn>().Single(c => c.AspectName == "Cartella_nome");
            Assert.Equal(0, cartella.DisplayIndex);
            Assert.Equal(200, cartella.Width);
            ricerca.Close();
        }

        [Fact]
        public void Scadenzario_PreventiviDaInviareColoratiPerGiorniRimastiEContatiPerSettimana()
        {
            // Days left before the send deadline: 1, 3 and 8, plus -2 for one already past.
            foreach (var dati in new[] { Tuple.Create("1", 1), Tuple.Create("2", 3), Tuple.Create("3", 8), Tuple.Create("4", -2) })
            {
                Preventivo p = Inserisci(dati.Item1, "Rif " + dati.Item1);
                p.DataInvioMassimo = DateTime.Today.AddDays(dati.Item2);
                // Written back so the deadline is read from the database.
                _library.TGeoDA.UpdatePreventivo(p, null);
            }
            var daInviare = (DataListView)_griglia.Controls.Find("dataGridViewPreventiviDaInviare", true).Single();
            var settimane = (DataListView)_griglia.Controls.Find("dataGridViewSettimanePreventivi", true).Single();

            _griglia.AggiornaConteggiDaInviare();

            // Less than 2 days left is orange, less than 5 yellow, less than 10 pale green; the
            // quote already past its date is left out.
            Assert.Equal(new[] { "1", "2", "3" }, daInviare.Items.Cast<OLVListItem>().Select(i => ((Preventivo)i.RowObject).sId).OrderBy(id => id));
            Assert.Equal(Color.Orange, Colore(daInviare, "1"));
            Assert.Equal(Color.Yellow, Colore(daInviare, "2"));
            Assert.Equal(Color.PaleGreen, Colore(daInviare, "3"));
            // The week counts add up to the 3 quotes shown; the past one isn't counted.
            Assert.Equal(3, settimane.Items.Cast<OLVListItem>().Sum(i => (int)((System.Data.DataRowView)i.RowObject)["Preventivi"]));

            ((CheckBox)_griglia.Controls.Find("checkBoxMostaPassati", true).Single()).Checked = true;

            // A past quote appears only once the box is ticked; it shows in red and raises the
            // week total to 4.
            Assert.Equal(Color.Red, Colore(daInviare, "4"));
            Assert.Equal(4, settimane.Items.Cast<OLVListItem>().Sum(i => (int)((System.Data.DataRowView)i.RowObject)["Preventivi"]));
        }

        private static Color Colore(DataListView lista, string id)
        {
            return lista.Items.Cast<OLVListItem>().Single(i => ((Preventivo)i.RowObject).sId == id).BackColor;
        }

        [Fact]
        public void PreventivoSuccessivo_EIlPrimoNonSelezionatoDopoLaSelezione()
        {
            var preventivi = new[] { Nuovo("1", "A"), Nuovo("2", "B"), Nuovo("3", "C"), Nuovo("4", "D") };
            _lista.SetObjects(preventivi);

            // With rows 2 and 3 selected, the next is 4: the first unselected row after the last
            // selected one.
            _lista.SelectObjects(new[] { preventivi[1], preventivi[2] });
            Assert.Same(preventivi[3], _griglia.PreventivoSuccessivoASelezionato);

            _lista.SelectObjects(new[] { preventivi[3] });
            // With the last row selected there is nothing after it; the search doesn't wrap to the
            // top.
            Assert.Null(_griglia.PreventivoSuccessivoASelezionato);
        }

        [Fact]
        public void RigheEvidenziate_PerAvanzamentoEvidenzaEAlternativa()
        {
            // Progress "P" together with the highlight: the progress colour shows, and the
            // highlight's bold does not.
            var lavorazione = Nuovo("1", "A");
            lavorazione.StatoAvanzamento = "P";
            lavorazione.IsEvidenziato = true;
            var evidenziato = Nuovo("2", "B");
            evidenziato.IsEvidenziato = true;
            var alternativa = Nuovo("3", "C");
            alternativa.AlternativaAttiva = true;
            _lista.SetObjects(new[] { lavorazione, evidenziato, alternativa });

            Assert.Equal(Color.Lavender, _lista.Items[0].BackColor);
            Assert.False(_lista.Items[0].Font.Bold);
            Assert.True(_lista.Items[1].Font.Bold);
            Assert.Equal(Color.LightGray, _lista.Items[2].BackColor);
            Assert.True(_lista.Items[2].Font.Italic);
        }

        [Fact]
        public void ColonneDaEsportare_SoloVisibiliConNomeETitolo_NellOrdineMostrato()
        {
            List<ColonnaDTO> colonne = _griglia.GetColonneVisibili().ToList();

            Assert.Equal(colonne.Select(c => c.DisplayIndex).OrderBy(i => i), colonne.Select(c => c.DisplayIndex));
            // The modalita_pagamento column is not among the exported ones.
            Assert.DoesNotContain(colonne, c => c.Nome == DBConversion.GetNomeCampo(typeof(Preventivo), "modalita_pagamento"));
            Assert.All(colonne, c => Assert.False(string.IsNullOrEmpty(c.DisplayName)));
            // Each column carries the type of its values, for example bool for a yes/no column.
            Assert.Equal(typeof(bool), colonne.Single(c => c.Nome == "NonInviabile").Tipo);
            Assert.Equal(typeof(string), colonne.Single(c => c.Nome == "sRiferimento").Tipo);
        }
    }
}
