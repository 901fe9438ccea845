using System;
using System.Windows.Forms;

namespace JaldaTor.TGeo.Righe
{
    /// <summary>
    /// The options of a quote in a dialog: OK saves them through the options control, Annulla
    /// leaves them as they were.
    /// </summary>
    public partial class fOpzioni : fBase
    {
        public enum pagina
        {
            preventivo
        }

        public fOpzioni(string connectionstring, prevgrid prev, pagina pagina)
        {
            InitializeComponent();
            SalvaLayout = false;
            EscClose();

            opzioni.Init(connectionstring, prev.Preventivo, prev.Ambiente?.CodAmbiente);
            if (prev.ServerFlags != null)
                opzioni.ReadOnly(prev.ServerFlags);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            opzioni.SalvaDati();
            DialogResult = DialogResult.OK;
        }

        private void btAnnulla_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
