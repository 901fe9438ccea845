using System.Collections.Generic;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace RallaTec.TGeo
{
    /// <summary>
    /// Debug log of the messages exchanged with an outside application, or any other list of
    /// log lines. The helpers append to textBoxVariabiliMetron directly.
    /// </summary>
    public partial class FormVariabili : Form
    {
        public FormVariabili(string titolo)
        {
            InitializeComponent();
            Text = titolo;
            TranslateManager.Traduci(buttonChiudi, "Chiudi");
        }

        /// <summary>
        /// Sets the caption over the log and the text of the group that holds it.
        /// </summary>
        public void SetLabels(string titolo, string descrizione)
        {
            labelTitolo.Text = TranslateManager.Traduci(titolo);
            groupBoxLog.Text = TranslateManager.Traduci(descrizione);
        }

        public void AddStrings(IEnumerable<string> righe)
        {
            if (righe == null)
                return;
            foreach (string riga in righe)
            {
                textBoxVariabiliMetron.AppendText(riga + "\r\n");
            }
        }

        private void buttonChiudi_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
