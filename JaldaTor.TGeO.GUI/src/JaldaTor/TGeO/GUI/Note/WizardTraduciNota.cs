/*
 * Shows a clarification note's description and reply as read-only text and lets the user type a
 * translation of each. When the user clicks Finish, the trimmed translations are written back into
 * the held note. The constructor builds the controls, translates the interface texts and then
 * fills the boxes from the note. The Next handler stops the user from moving on while the needed
 * translations are blank. After the wizard closes, the caller reads NotaTradotta and
 * WizardCompleted.
 */
using System;
using System.Windows.Forms;
using RallaTec.TGeo.Objects;
using FixSoft.Fixed.Forms;

namespace JaldaTor.TGeO.GUI.Note
{
    using Translate = RallaTec.TGeo.DataLibrary.Utils.Translate;

    public partial class WizardTraduciNota : AeroWizard
    {
        #region data

        //Nota di chiarimento. Mi tengo una copia dell'oggetto con le modifiche
        //eseguite dall'utente. I controlli sulla validità delle informazioni inserite
        //sono fatti al momento di premere il pulsante "Avanti"
        protected NotaChiarimento m_nota;

        /// <summary>
        /// Only the Finish handler sets this to true, so it tells the caller whether the user saved
        /// rather than leaving the wizard some other way.
        /// </summary>
        protected Boolean m_wizard_completed;

        #endregion data

        #region proprietà

        /// <summary>
        /// Holds the note given to the constructor, which is null if null was passed in. Its
        /// translations are updated only after Finish.
        /// </summary>
        public NotaChiarimento NotaTradotta
        {
            get { return m_nota; }
        }

        public Boolean WizardCompleted
        {
            get { return m_wizard_completed; }
        }
        #endregion proprietà

        #region metodi pubblici

        //Constructor
        public WizardTraduciNota(NotaChiarimento nota)
        {
            //Chiama il metodo per la creazione delle componenti grafiche automatica di sistema
            InitializeComponent();

            // This must run after InitializeComponent, because it writes to the labels and tab
            // pages created there.
            TraduciForm();

            m_nota = nota;
            if (m_nota != null)
            {
                this.textBoxNota.Text = m_nota.Descrizione;
                this.textBoxRisposta.Text = m_nota.Risposta;

                this.textBoxTraduzioneNota.Text = m_nota.DescrizioneLingua;
                // Each translation box is disabled when its source text is null or empty. For
                // example, a note with no reply yet leaves the reply translation box disabled.
                this.textBoxTraduzioneNota.Enabled = !string.IsNullOrEmpty(m_nota.Descrizione);
                this.textBoxTraduzioneRisposta.Text = m_nota.RispostaLingua;
                this.textBoxTraduzioneRisposta.Enabled = !string.IsNullOrEmpty(m_nota.Risposta);
            }
        }

        #endregion metodi pubblici

        #region metodi privati

        /// <summary>
        /// Replaces the designer's Italian captions, including the wizard's button texts, with the
        /// output of TranslateManager. The Finish button is labelled with the translation of
        /// "Salva".
        /// </summary>
        protected void TraduciForm()
        {
            Text = Translate.TranslateManager.Traduci("Traduzione nota");

            Translate.TranslateManager.Traduci(Title, "Traduzione di una nota di chiarimento");
            Translate.TranslateManager.Traduci(labelNota, "Nota");
            Translate.TranslateManager.Traduci(labelTraduzione, "Traduzione per il cliente");
            Translate.TranslateManager.Traduci(labelRisposta, "Risposta");
            Translate.TranslateManager.Traduci(labelTraduzioneRisposta, "Traduzione risposta");

            Translate.TranslateManager.Traduci(tabPageDomanda, "Domanda");
            Translate.TranslateManager.Traduci(tabPageRisposta, "Risposta cliente");

            this.Backward_ToolTipTitle = Translate.TranslateManager.Traduci("Indietro");
            this.LanguageTexts_Backward = Translate.TranslateManager.Traduci("Torna al passo precedente");
            this.LanguageTexts_Cancel = Translate.TranslateManager.Traduci("Annulla");
            this.LanguageTexts_Next = Translate.TranslateManager.Traduci("Avanti");
            this.LanguageTexts_Finish = Translate.TranslateManager.Traduci("Salva");
        }

        #endregion metodi privati

        #region eventi

        //Evento associato al cambio pagina
        private void FormWizard_NextClicked(Object Sender, System.ComponentModel.CancelEventArgs e)
        {
            // Trim makes whitespace-only text count as blank. A blank translation still lets the
            // user advance if the note has a reply such as "ok". With an empty reply, it cancels.
            if (WizardTabs.SelectedTab == tabPageDomanda)
            {
                if (string.IsNullOrEmpty(textBoxTraduzioneNota.Text.Trim()) &&
                    string.IsNullOrEmpty(m_nota.Risposta))
                {
                    e.Cancel = true;
                }
            }
            // On the reply page, the user is held back only when both translations are blank. One
            // filled box is enough to continue.
            if (WizardTabs.SelectedTab == tabPageRisposta)
            {
                var txtRisp = textBoxTraduzioneRisposta.Text.Trim();
                var txtDesc = textBoxTraduzioneNota.Text.Trim();

                if (string.IsNullOrEmpty(txtRisp) &&
                    string.IsNullOrEmpty(txtDesc))
                {
                    e.Cancel = true;
                }
            }
        }

        private void Wizard_FinishClicked(Object Sender, System.ComponentModel.CancelEventArgs e)
        {
            // This is set before the null check, so Finish counts as completed even without a
            // note.
            m_wizard_completed = true;

            if (m_nota != null)
            {
                m_nota.DescrizioneLingua = textBoxTraduzioneNota.Text.Trim();
                m_nota.RispostaLingua = textBoxTraduzioneRisposta.Text.Trim();
            }
        }

        #endregion eventi
    }
}
