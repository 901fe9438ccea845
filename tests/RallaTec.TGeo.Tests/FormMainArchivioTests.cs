using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Properties;
using Xunit;

namespace RallaTec.TGeo.Tests
{
    /// <summary>
    /// The main window's archive on a SQLite file, behind the licence check: the form is built
    /// without its start (Load) and its archive tree and grid are joined as the start joins them.
    /// </summary>
    public class FormMainArchivioTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "tgeo-main-" + Guid.NewGuid().ToString("N"));
        private readonly FormMain _form = new FormMain();
        private readonly Library _library;
        private readonly DataListView _lista;

        public FormMainArchivioTests()
        {
            Directory.CreateDirectory(_dir);
            // Unlike the other archives in the tests, this connection string carries
            // Provider=SQLite, which is the form the main window uses.
            string connectionString = "Provider=SQLite;Data Source=" + Path.Combine(_dir, "tgeo.sqlite") + ";Version=3;BinaryGUID=False";
            using (Database db = new Database(connectionString))
            {
                db.CreateBaseDatabase(true);
            }
            _library = new Library(connectionString);
            int clienteId = _library.TGeoDA.InsertClienteDetailed(new Cliente { sRagioneSociale = "Rossi" }, null, true);
            foreach (string id in new[] { "1", "2", "3" })
            {
                // Each quote is inserted a different number of minutes later, so the three quotes
                // have distinct insertion times.
                _library.TGeoDA.InsertPreventivo(new Preventivo(clienteId, "P1", "Rif " + id) { sId = id, sStato = "Inserito", dDataInserimento = DateTime.Now.AddMinutes(int.Parse(id)) }, null);
            }
            // A page size of 2 with three quotes splits the Preventivi folder across two pages.
            Settings.Default.DimPagina = 2;
            RallaTec.TGeo.Helpers.Metron.AmbientiManager.CreaAmbientiManager();
            // A delegate bound to _form for the same method compares equal, so -= removes the
            // designer's handler. Show then skips the start, and Dispose skips the close.
            _form.Load -= Gestore<EventHandler>("FormMain_Load");
            _form.FormClosing -= Gestore<FormClosingEventHandler>("FormMain_FormClosing");
            // The library must be set before the tree is loaded from it.
            Campo("_library").SetValue(_form, _library);
            Chiama("treeViewArchivio_LoadFromDB");
            Chiama("InizializzazioneControlliCustom");
            // AfterSelect is enabled last, as at the start, so only from here does selecting a
            // folder reload the grid.
            Campo("_AbilitaAfterSelect").SetValue(_form, true);
            _form.Show();
            _lista = (DataListView)_form.Controls.Find("dataListViewPreventivi", true).Single();
        }

        public void Dispose()
        {
            _form.Dispose();
            _library.Dispose();
            Directory.Delete(_dir, true);
        }

        private static FieldInfo Campo(string nome) => typeof(FormMain).GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic);

        private T Gestore<T>(string nome) where T : class
        {
            return (T)(object)typeof(FormMain).GetMethod(nome, BindingFlags.Instance | BindingFlags.NonPublic).CreateDelegate(typeof(T), _form);
        }

        private object Chiama(string nome, params object[] argomenti)
        {
            return typeof(FormMain).GetMethod(nome, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_form, argomenti);
        }

        private void ApriCartella(int id)
        {
            var albero = (TreeView)_form.Controls.Find("treeViewArchivio", true).Single();
            _form.SelezionaCartellaRicorsiva(albero.Nodes[0], id);
            // Lets the selection's queued events fill the grid before anything is asserted.
            Application.DoEvents();
        }

        /// <summary>
        /// Sorted by id, so the assertions do not depend on the grid's order.
        /// </summary>
        private string[] Righe() => _lista.Items.Cast<OLVListItem>().Select(i => ((Preventivo)i.RowObject).sId).OrderBy(id => id).ToArray();

        private string Selezionato() => ((Preventivo)_lista.SelectedObject)?.sId;

        [Fact]
        public void RipristinoDiUnPreventivo_LoMostraSelezionatoNellaSuaCartella()
        {
            // Quote 2 is put in the bin first, so the bin lists only that quote at index 0.
            _library.TGeoDA.PreventivoCancellaCestino(new PreventivoKey("2", "P1"));
            ApriCartella(Cartella.Cestino);
            _lista.SelectedIndex = 0;

            Chiama("ripristinaToolStripMenuItem_Click", this, EventArgs.Empty);

            Assert.Equal(Cartella.Preventivi, _form.IdCartellaSelezionata);
            Assert.Equal("2", Selezionato());
        }

        [Fact]
        public void RicercaAvanzata_UnaCartellaSceltaDuranteLaRicercaLasciaITrovati()
        {
            ApriCartella(Cartella.Preventivi);
            var barra = (ToolStrip)_form.Controls.Find("toolStripMostraRicerca", true).Single();
            barra.Items["toolStripButtonRicercaAvanzata"].PerformClick();
            Form ricerca = _form.OwnedForms.Single();
            // "rif 3" is lowercase while the reference is "Rif 3", so the search must ignore case.
            ricerca.Controls.Find("textBoxRiferimento", true).Single().Text = "rif 3";
            ((Button)ricerca.Controls.Find("buttonCerca", true).Single()).PerformClick();

            // Choosing another folder while the search window is open must keep showing the quotes
            // found.
            ApriCartella(Cartella.Ordini);

            Assert.Equal(new[] { "3" }, Righe());
            ricerca.Close();
        }
    }
}
