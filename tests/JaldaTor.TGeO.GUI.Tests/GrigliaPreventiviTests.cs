using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using BrightIdeasSoftware;
using JaldaTor.TGeO.GUI.GrigliaPreventivi;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.DataAccess;
using RallaTec.TGeo.Objects;
using Xunit;

namespace JaldaTor.TGeO.GUI.Tests
{
    /// <summary>
    /// The quote grid of the main window: the filter boxes above its columns, the row styles and
    /// the columns it hands to the export.
    /// </summary>
    public class GrigliaPreventiviTests : IDisposable
    {
        private readonly string _startDir = Path.Combine(Path.GetTempPath(), "tgeo-griglia-" + Guid.NewGuid().ToString("N"));
        private readonly Form _form = new Form { Name = "FormMain", Size = new Size(1400, 700) };
        private readonly GrigliaPreventivi.GrigliaPreventivi _griglia = new GrigliaPreventivi.GrigliaPreventivi { Dock = DockStyle.Fill };
        private readonly DataListView _lista;

        public GrigliaPreventiviTests()
        {
            _form.Controls.Add(_griglia);
            _form.Show();
            // The grid only keeps the library until it loads a folder; these tests hand it the
            // rows themselves, as a folder load would.
            var library = (Library)FormatterServices.GetUninitializedObject(typeof(Library));
            _griglia.Init(library, _form, _startDir, false, "POSTAZIONE1");
            _lista = (DataListView)_griglia.Controls.Find("dataListViewPreventivi", true).Single();
        }

        public void Dispose()
        {
            _form.Dispose();
            if (Directory.Exists(_startDir))
                Directory.Delete(_startDir, true);
        }

        private static Preventivo Nuovo(string id, string riferimento, bool graficato = false)
        {
            return new Preventivo(1, "POSTAZIONE1", riferimento) { sId = id, bGraficato = graficato };
        }

        private IEnumerable<string> Righe()
        {
            return _lista.Items.Cast<OLVListItem>().Select(i => ((Preventivo)i.RowObject).sId);
        }

        [Fact]
        public void FiltriSulleColonne_SiSommano_TestoSullaSuaColonnaESpuntaSuiSiNo()
        {
            _lista.SetObjects(new[]
            {
                Nuovo("1", "Cucina Rossi", true),
                Nuovo("2", "Cucina Bianchi"),
                Nuovo("3", "Bagno Rossi", true),
            });
            _griglia.SimpleRefresh();
            Control[] filtri = _griglia.Controls.Find("panelCombi", true).Single().Controls.Cast<Control>().ToArray();
            TextBox riferimento = filtri.OfType<TextBox>().Single(t => ((OLVColumn)t.Tag).AspectName == "sRiferimento");
            CheckBox graficato = filtri.OfType<CheckBox>().Single(c => ((OLVColumn)c.Tag).AspectName == "bGraficato");

            riferimento.Text = "cucina";
            Assert.Equal(new[] { "1", "2" }, Righe());

            graficato.CheckState = CheckState.Checked;
            Assert.Equal(new[] { "1" }, Righe());

            graficato.CheckState = CheckState.Unchecked;
            Assert.Equal(new[] { "2" }, Righe());

            riferimento.Text = string.Empty;
            graficato.CheckState = CheckState.Indeterminate;
            Assert.Equal(new[] { "1", "2", "3" }, Righe());
        }

        [Fact]
        public void PreventivoSuccessivo_EIlPrimoNonSelezionatoDopoLaSelezione()
        {
            var preventivi = new[] { Nuovo("1", "A"), Nuovo("2", "B"), Nuovo("3", "C"), Nuovo("4", "D") };
            _lista.SetObjects(preventivi);

            _lista.SelectObjects(new[] { preventivi[1], preventivi[2] });
            Assert.Same(preventivi[3], _griglia.PreventivoSuccessivoASelezionato);

            _lista.SelectObjects(new[] { preventivi[3] });
            Assert.Null(_griglia.PreventivoSuccessivoASelezionato);
        }

        [Fact]
        public void RigheEvidenziate_PerAvanzamentoEvidenzaEAlternativa()
        {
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
            Assert.DoesNotContain(colonne, c => c.Nome == DBConversion.GetNomeCampo(typeof(Preventivo), "modalita_pagamento"));
            Assert.All(colonne, c => Assert.False(string.IsNullOrEmpty(c.DisplayName)));
            Assert.Equal(typeof(bool), colonne.Single(c => c.Nome == "NonInviabile").Tipo);
            Assert.Equal(typeof(string), colonne.Single(c => c.Nome == "sRiferimento").Tipo);
        }
    }
}
