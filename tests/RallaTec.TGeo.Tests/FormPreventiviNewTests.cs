using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.Forms;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Properties;
using Xunit;

namespace RallaTec.TGeo.Tests
{
    /// <summary>
    /// The quote dialog as PreventivoBuilder opens it for a new quote, on a SQLite file: under Mono
    /// the error provider adds its windows to the controls the dialog walks.
    /// </summary>
    public class FormPreventiviNewTests : IDisposable
    {
        /// <summary>
        /// One file per test instance, which Dispose removes.
        /// </summary>
        private readonly string _file = Path.Combine(Path.GetTempPath(), "tgeo_prev_" + Guid.NewGuid().ToString("N") + ".sqlite");

        public void Dispose()
        {
            try { File.Delete(_file); } catch { }
        }

        private static T Campo<T>(FormPreventiviNew f, string nome)
        {
            return (T)typeof(FormPreventiviNew).GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
        }

        /// <summary>
        /// An existing quote of Rossi, whom the customer list shows after Bianchi, opened as
        /// PreventivoBuilder opens it.
        /// </summary>
        private FormPreventiviNew ApriEsistente(Library lib, Preventivo p, List<TipoOrdine> tipi)
        {
            // Rossi has id 1 and Bianchi id 2. The quote is opened on customer 1 even though the
            // list shows Bianchi first.
            var clienti = new List<Cliente> { new Cliente { iId = 1, sCognome = "Rossi" }, new Cliente { iId = 2, sCognome = "Bianchi" } };
            var d = new FormPreventiviNew(p, lib, null, tipi, TipoCopia.NonInCopia, new AmbienteTGeo("Azienda1", null) { Settings = Settings.Default }, clienti, "Da rivedere", "", false, false);
            d.Show();
            return d;
        }

        private Library Archivio()
        {
            string cs = "Data Source=" + _file + ";Version=3";
            using (Database db = new Database(cs))
            {
                db.CreateBaseDatabase(true);
            }
            return new Library(cs);
        }

        [Fact]
        public void PreventivoEsistente_SiApreSulSuoCliente()
        {
            var p = new Preventivo { iClienteId = 1 };
            using (Library lib = Archivio())
            using (var d = ApriEsistente(lib, p, new List<TipoOrdine>()))
            {
                Assert.Equal(1, d.CurrentCliente.iId);
                // Opening the quote must not change the customer id it carries.
                Assert.Equal(1, p.iClienteId);
            }
        }

        [Fact]
        public void TipiOrdine_LaStessaListaRiassegnata_RestaNellaTendina()
        {
            var tipi = new List<TipoOrdine> { new TipoOrdine("T1", "Tipo 1", true) };
            using (Library lib = Archivio())
            using (var d = ApriEsistente(lib, new Preventivo { iClienteId = 1 }, tipi))
            {
                // as the server's TipiOrdineChanged hands the dialog the list it already holds
                d.ListaTipiOrdine = tipi;
                // Reassigning the list the dialog already holds must not empty it.
                Assert.Single(tipi);
                // The combo box must stay a fixed drop-down list after the reassignment.
                Assert.Equal(ComboBoxStyle.DropDownList, Campo<ComboBox>(d, "comboBoxTipo").DropDownStyle);
            }
        }

        [Fact]
        public void NuovoCliente_SiSalva_EUnRiferimentoVuotoERifiutato()
        {
            var amb = new AmbienteTGeo("Azienda1", null) { Settings = Settings.Default };
            var titoli = new List<string>();
            using (Library lib = Archivio())
            using (var d = new FormPreventiviNew(new Preventivo(), lib, null, new List<TipoOrdine>(), TipoCopia.NonInCopia, amb, new List<Cliente>(), "Da rivedere", "", false, true))
            using (var chiudi = new Timer { Interval = 100 })
            {
                // A message box under Xvfb waits forever: each one is noted and closed.
                chiudi.Tick += (s, e) =>
                {
                    // ToList copies the open forms first, because closing a form changes
                    // Application.OpenForms during the loop.
                    foreach (Form m in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        titoli.Add(m.Text);
                        m.Close();
                    }
                };
                chiudi.Start();
                d.Show();
                Campo<Button>(d, "buttonNuovoCliente").PerformClick();
                Campo<TextBox>(d, "textBoxCognomeCliente").Text = "Rossi";
                Campo<TextBox>(d, "textBoxNomeCliente").Text = "Mario";
                Campo<ComboBox>(d, "textBoxCittaCliente").Text = "Torino";
                Campo<TextBox>(d, "textBoxTelefonoCliente").Text = "011123456";
                Campo<CheckBox>(d, "checkBoxInformativa").Checked = true;
                Campo<Button>(d, "buttonGrafica").PerformClick();

                // Creating the customer and moving on to the graphics page must raise no message
                // box. Page 2 is reached, and the customer is saved with its city.
                Assert.Empty(titoli);
                Assert.Equal(2, d.Pagina);
                Assert.Equal("Torino", lib.TGeoDA.GetClientePerId(d.CurrentCliente.iId).sCitta);

                // An empty reference must be refused three ways: one "Attenzione!" box, an error
                // on the field, and a result of Annullato.
                Campo<TextBox>(d, "textBoxRiferimento").Text = "";
                Campo<Button>(d, "buttonSalva").PerformClick();
                Assert.Equal(new[] { "Attenzione!" }, titoli);
                Assert.NotEmpty(Campo<ErrorProvider>(d, "errorProvider").GetError(Campo<TextBox>(d, "textBoxRiferimento")));
                Assert.Equal(PreventivoResult.Annullato, Campo<PreventivoResult>(d, "DialogResultCustom"));

                Campo<TextBox>(d, "textBoxRiferimento").Text = "Cucina Rossi";
                Campo<Button>(d, "buttonSalva").PerformClick();
                // With a reference filled in, the same click saves.
                Assert.Equal(PreventivoResult.Salva, Campo<PreventivoResult>(d, "DialogResultCustom"));
            }
        }
    }
}
