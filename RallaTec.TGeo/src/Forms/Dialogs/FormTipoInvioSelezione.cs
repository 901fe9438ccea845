using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo
{
    /// <summary>
    /// Asks the sending (or verification) type of a quote among the server's types. OK applies
    /// the choice to this quote; Retry ("Applica a tutti", offered when more quotes follow)
    /// applies it to all the quotes of the environment still to send.
    /// </summary>
    public partial class FormTipoInvioSelezione : Form
    {
        private readonly Ambiente _ambiente;
        private readonly List<TipoInvio> _tipiInvio;
        private readonly int _preventiviMancanti;

        public FormTipoInvioSelezione(Ambiente ambiente, List<TipoInvio> tipiInvio, int preventiviMancanti)
        {
            InitializeComponent();
            _ambiente = ambiente;
            _tipiInvio = tipiInvio ?? new List<TipoInvio>();
            _preventiviMancanti = preventiviMancanti;
            TraduciForm();
        }

        public TipoInvio SelectedTipoInvio
        {
            get { return listBoxTipi.SelectedItem as TipoInvio; }
        }

        private void TraduciForm()
        {
            TranslateManager.Traduci(this, "Tipo di invio");
            TranslateManager.Traduci(buttonOK, "OK");
            TranslateManager.Traduci(buttonTutti, "Applica a tutti");
            TranslateManager.Traduci(buttonAnnulla, "Annulla");
        }

        private void FormTipoInvioSelezione_Load(object sender, EventArgs e)
        {
            labelAmbiente.Text = string.Format(TranslateManager.Traduci("Selezionare il tipo di invio ({0})"), _ambiente != null ? _ambiente.NomeVisibile : string.Empty);
            listBoxTipi.DisplayMember = "Descrizione";
            foreach (TipoInvio ti in _tipiInvio)
            {
                listBoxTipi.Items.Add(ti);
            }
            if (listBoxTipi.Items.Count > 0)
            {
                listBoxTipi.SelectedIndex = 0;
            }
            // "Apply to all" makes sense only when other quotes wait for the same question.
            buttonTutti.Visible = _preventiviMancanti > 1;
            listBoxTipi_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private void listBoxTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonOK.Enabled = buttonTutti.Enabled = SelectedTipoInvio != null;
        }

        private void listBoxTipi_DoubleClick(object sender, EventArgs e)
        {
            if (SelectedTipoInvio != null)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
