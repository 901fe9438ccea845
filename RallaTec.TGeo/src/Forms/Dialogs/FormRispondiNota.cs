using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo
{
    /// <summary>
    /// Answers a clarification note. On OK the answer and the answering user are written into the
    /// note, which goes back to the other side, and the note is saved and sent to the server.
    /// </summary>
    public partial class FormRispondiNota : Form
    {
        private readonly NotaChiarimento _nota;
        private readonly Library _library;

        public FormRispondiNota(NotaChiarimento nota, Library library, string utenteRisposta)
        {
            InitializeComponent();
            _nota = nota;
            _library = library;
            textBoxUtente.Text = utenteRisposta ?? string.Empty;
            TraduciForm();
        }

        public string UtenteRispostaNote
        {
            // Trimmed, and may be empty. It is stored as given.
            get { return textBoxUtente.Text.Trim(); }
        }

        private void TraduciForm()
        {
            TranslateManager.Traduci(this, "Risposta a nota di chiarimento");
            TranslateManager.Traduci(labelNota, "Nota");
            TranslateManager.Traduci(labelRisposta, "Risposta");
            TranslateManager.Traduci(labelUtente, "Risposta di");
            TranslateManager.Traduci(buttonOK, "Salva");
            TranslateManager.Traduci(buttonAnnulla, "Annulla");
        }

        private void FormRispondiNota_Load(object sender, EventArgs e)
        {
            labelCreatore.Text = string.Format("{0} - {1}", _nota.UtenteCreatore, _nota.DataCreazione.ToString("g"));
            textBoxNota.Text = _nota.DescrizioneCliente;
            textBoxRisposta.Text = _nota.Risposta;

            // A cancelled, deleted or validated note cannot be answered any more.
            bool chiusa = _nota.StatoNota == NotaChiarimento.StatoNotaChiarimento_Annullata
                || _nota.StatoNota == NotaChiarimento.StatoNotaChiarimento_Cancellata
                || _nota.StatoNota == NotaChiarimento.StatoNotaChiarimento_Validata;
            textBoxRisposta.ReadOnly = textBoxUtente.ReadOnly = chiusa;
            buttonOK.Visible = !chiusa;
            // Called directly so OK's enabled state matches the loaded answer. Assigning an
            // unchanged Text, such as an empty answer, raises no TextChanged.
            textBoxRisposta_TextChanged(this, EventArgs.Empty);
        }

        private void textBoxRisposta_TextChanged(object sender, EventArgs e)
        {
            // An answer that is blank or only whitespace cannot be saved.
            buttonOK.Enabled = textBoxRisposta.Text.Trim().Length > 0;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            _nota.Risposta = textBoxRisposta.Text.Trim();
            _nota.UtenteRisposta = UtenteRispostaNote;
            // The state is set before saving so the saved note already carries DaRitornare.
            _nota.StatoNota = NotaChiarimento.StatoNotaChiarimento_DaRitornare;
            // Committed before NoteInvia runs, so the answer stays saved even if sending throws.
            using (var transaction = _library.CreaTransaction())
            {
                _library.TGeoDA.SaveNotaChiarimento(_nota, transaction.Tran);
                transaction.Commit();
            }
            PreventivoHelper.NoteInvia(_library.TGeoDA.CreatePreventivoFromPrevId(_nota.Preventivo.PreventivoId, _nota.Preventivo.PostazioneId), _nota, new List<AllegatoNota>(), _library, this);
            // buttonOK has no DialogResult of its own. The form closes with OK only here, after
            // both save and send have returned.
            DialogResult = DialogResult.OK;
        }
    }
}
