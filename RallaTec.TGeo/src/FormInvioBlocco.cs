/*
 * Lets the user pick one Blocco from the list given to the constructor, showing its level and
 * description read-only. Each selection change stores the bound item in BloccoSelezionato, which
 * the caller reads after OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo
{
    public partial class FormInvioBlocco : Form
    {
        #region Proprietà

        private List<Blocco> _listaBlocchi;

        public List<Blocco> ListaBlocchi
        {
            get { return _listaBlocchi; }
            set { _listaBlocchi = value; }
        }

        public Blocco BloccoSelezionato
        {
            get { return _bloccoSelezionato; }
            set { _bloccoSelezionato = value; }
        }

        private Blocco _bloccoSelezionato = new Blocco();

        #endregion

        public FormInvioBlocco(List<Blocco> listaBl)
        {
            InitializeComponent();
            _listaBlocchi = listaBl;
        }

        #region Metodi privati
        /// <summary>
        /// If indexing the list fails, as on a null or empty list, the exception is swallowed and
        /// the earlier selection is kept.
        /// </summary>
        private void FormInvioBlocco_Load(object sender, EventArgs e)
        {
            try
            {
                comboBoxCodice.DataSource = _listaBlocchi;
                comboBoxCodice.DisplayMember = "Codice";
                _bloccoSelezionato = _listaBlocchi[0];
            }
            catch
            {
            }
        }

        /// <summary>
        /// With no ValueMember set, SelectedValue is the bound Blocco itself, so the cast yields
        /// the whole object.
        /// </summary>
        private void comboBoxCodice_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            _bloccoSelezionato = (Blocco)cb.SelectedValue;
            textBoxLivello.Text = _bloccoSelezionato.Livello;
            textBoxDescrizione.Text = _bloccoSelezionato.Descrizione;
        }

        /// <summary>
        /// The dialog closes with OK through the button's DialogResult from the designer.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
