/*
 * Modal dialog that asks whether a new or copied quote stands alone, goes into the current
 * project, or goes into another project, and turns that choice into a project key. ShowForm opens
 * it. The constructor translates the captions for the given Tipo and shows only one of the two
 * project buttons. Each button click records a TStatoRitorno and closes the dialog with OK.
 * ShowForm then reads StatoRitorno and, for another project, opens the project selection dialog.
 */
using System;
using System.Windows.Forms;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace RallaTec.TGeo.Forms
{
    public partial class FormSceltaPadrePreventivo : Form
    {
        #region Fields

        private string _rifProg;

        /// <summary>
        /// Stays at its default, Singolo, until a button sets it. ShowForm reads it only after the
        /// dialog returns something other than Cancel.
        /// </summary>
        public TStatoRitorno StatoRitorno;

        #endregion Fields

        #region Constructors

        public FormSceltaPadrePreventivo(string rifProg, Tipo tipo)
        {
            _rifProg = rifProg;
            InitializeComponent();
            TraduciForm(tipo);
            // Both project buttons are docked to fill the same area, so exactly one is shown: the
            // current-project button for Inserimento and the other-project button for Copia.
            this.buttonProgettoCorrenteSel.Visible = tipo == Tipo.Inserimento;
            this.buttonProgettoSel.Visible = tipo == Tipo.Copia;
        }

        #endregion Constructors

        #region Enums

        public enum TStatoRitorno
        {
            Singolo,
            ProgettoSel,
            ProgettoAltro
        } ;

        public enum Tipo { Inserimento, Copia }

        #endregion Enums

        #region Methods

        private void TraduciForm(Tipo tipo)
        {
            switch (tipo)
            {
                case Tipo.Inserimento:
                    // The bare phrase is translated first and " {0}" is added afterwards, so the
                    // project reference lands at the end. For example, rifProg "P12" gives the
                    // translated phrase followed by " P12".
                    buttonProgettoCorrenteSel.Text = String.Format(TranslateManager.Traduci("Inserire un nuovo preventivo nel progetto selezionato") + " {0}",
                        _rifProg);
                    TranslateManager.Traduci(buttonProgettoSel, "Inserire il nuovo preventivo in un progetto esistente");
                    TranslateManager.Traduci(buttonSenzaProg, "Creare un nuovo preventivo");
                    TranslateManager.Traduci(this, "Nuovo preventivo");
                    break;
                case Tipo.Copia:
                    buttonProgettoCorrenteSel.Text = String.Format(TranslateManager.Traduci("Copiare il preventivo selezionato nel progetto corrente") + " {0}",
                        _rifProg);
                    TranslateManager.Traduci(buttonProgettoSel, "Copiare il preventivo selezionato in un progetto esistente");
                    TranslateManager.Traduci(buttonSenzaProg, "Creare un nuovo preventivo a partire da quello copiato");
                    TranslateManager.Traduci(this, "Copia preventivo");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns false when the dialog is cancelled or closed. On ProgettoSel the caller's
        /// progettoKey is left untouched, and on Singolo it becomes PreventivoKey.Empty. On
        /// ProgettoAltro the selection dialog sets it, its result is returned, and its parent key
        /// is discarded.
        /// </summary>
        public static bool ShowForm(IWin32Window owner,ref PreventivoKey progettoKey, Library lib, string rifProgettoCorrente, Tipo tipo)
        {
            var f = new FormSceltaPadrePreventivo(rifProgettoCorrente, tipo);
            if (f.ShowDialog(owner) == DialogResult.Cancel)
                return false;

            if (f.StatoRitorno == TStatoRitorno.ProgettoAltro)
            {
                PreventivoKey preventivoKeyPadreTemp;
                return FormSelezionaProgettoCopia.ShowForm(owner, FormSelezionaProgettoCopia.DaPreventivi(lib.TGeoDA.GetProgettiDaScegliere(), lib), out progettoKey, out preventivoKeyPadreTemp);

            }
            else
                if (f.StatoRitorno == TStatoRitorno.Singolo)
                {
                    progettoKey = PreventivoKey.Empty;
                }

            return true;

        }

        private void FormSceltaPadrePreventivo_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it and makes ShowDialog return OK. The other
        /// two button handlers work the same way.
        /// </summary>
        private void buttonSenzaProg_Click(object sender, EventArgs e)
        {
            StatoRitorno = TStatoRitorno.Singolo;
            DialogResult = DialogResult.OK;
        }

        private void buttonProgettoSel_Click(object sender, EventArgs e)
        {
            StatoRitorno = TStatoRitorno.ProgettoAltro;
            this.DialogResult = DialogResult.OK;
        }

        private void buttonProgettoCorrenteSel_Click(object sender, EventArgs e)
        {
            StatoRitorno = TStatoRitorno.ProgettoSel;
            this.DialogResult = DialogResult.OK;
        }

        #endregion Methods
    }
}
