using System;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.Forms
{
    /// <summary>
    /// La forma per la modifica e la creazione di una cospedizione
    /// </summary>
    public partial class FormAddEditCospedizione : Form
    {
        /// <summary>
        /// La cospedizione in modifica
        /// </summary>
        public Cospedizione Cosped { get; }

        private void TraduciForm()
        {
            TranslateManager.Traduci(labelDescrizione, "Descrizione:");
            TranslateManager.Traduci(buttonSalva, "Salva");
            TranslateManager.Traduci(buttonAnnulla, "Annulla");
        }
        /// <summary>
        /// Inizializza la form in modalità aggiunta o modifica cospedizione se passato l'oggetto
        /// </summary>
        /// <param name="co">L'oggetto da modificare</param>
        public FormAddEditCospedizione(Cospedizione co)
        {
            InitializeComponent();
            // A null value means insert mode; the Load handler uses it to choose the title and
            // whether to prefill the description.
            this.Cosped = co;
        }
        /// <summary>
        /// Lancia la form per la modifica della cospedizione
        /// </summary>
        /// <param name="lib">La library corrente</param>
        /// <param name="guidcosp">Il guid della cospedizione da modificare</param>
        public static void PopUpModifica(Library lib, Guid guidcosp)
        {
            Cospedizione c = lib.TGeoDA.SearchCospedizione(guidcosp);
            // An unknown guid shows no dialog and changes nothing.
            if (c != null)
            {
                FormAddEditCospedizione p = new FormAddEditCospedizione(c);
                if (p.ShowDialog() == DialogResult.OK)
                {
                    // Only the description typed in the dialog is saved; the object found above is
                    // used just for its guid.
                    lib.TGeoDA.UpdateCospedizione(c.Guid, p.textBoxDescrizione.Text);
                }
            }
        }
        /// <summary>
        /// Lancia la form per creare una nuova cospedizione e associarla al preventivo
        /// </summary>
        /// <param name="lib">La library corrente</param>
        /// <param name="p">La chiave del preventivo da aggiungere in cospedizione</param>
        public static void PopUpCrea(Library lib, PreventivoKey p)
        {
            FormAddEditCospedizione FormCosp = new FormAddEditCospedizione(null);
            if (FormCosp.ShowDialog() == DialogResult.OK)
            {
                // The guid is generated here so the same value can link the quote right after the
                // insert.
                Cospedizione co = new Cospedizione
                {
                    Descrizione = FormCosp.textBoxDescrizione.Text,
                    Guid = Guid.NewGuid()
                };
                lib.TGeoDA.InsertCospedizione(co);
                // The group is inserted before the link is attempted; if linking fails it stays
                // stored and the user only sees a warning.
                if (!lib.TGeoDA.AddToCospedizione(p, co.Guid))
                {
                    MessageBox.Show(TranslateManager.Traduci("Non è possibile aggiungere ulteriori preventivi alla cospedizione"), TranslateManager.Traduci("Attenzione!"));
                }
            }
        }

        private void FormAddEditCospedizione_Load(object sender, EventArgs e)
        {
            TraduciForm();
            if (this.Cosped != null)
            {
                this.Text = TranslateManager.Traduci("Modifica");
                textBoxDescrizione.Text = Cosped.Descrizione;
            }
            else
            {
                this.Text = TranslateManager.Traduci("Inserimento");
            }
        }
    }
}
