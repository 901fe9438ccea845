using System;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace RallaTec.TGeo
{
    /// <summary>
    /// Input box for a single value, such as the name of the network server that holds the
    /// database.
    /// </summary>
    public partial class FormCollezioniInputBox : Form
    {
        private bool _obbligatorio;

        public FormCollezioniInputBox()
        {
            InitializeComponent();
            TranslateManager.Traduci(buttonOK, "OK");
            TranslateManager.Traduci(buttonAnnulla, "Annulla");
        }

        /// <summary>
        /// Returns the trimmed text on OK and null on cancel. With obbligatorio, OK stays disabled
        /// while the text is blank.
        /// </summary>
        public static string InputBox(string prompt, string titolo, string valoreDefault, bool obbligatorio)
        {
            using (FormCollezioniInputBox f = new FormCollezioniInputBox())
            {
                f._obbligatorio = obbligatorio;
                f.Text = titolo;
                f.labelPrompt.Text = prompt;
                f.textBoxValore.Text = valoreDefault ?? string.Empty;
                f.textBoxValore_TextChanged(f, EventArgs.Empty);
                if (f.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }
                return f.textBoxValore.Text.Trim();
            }
        }

        private void textBoxValore_TextChanged(object sender, EventArgs e)
        {
            buttonOK.Enabled = !_obbligatorio || textBoxValore.Text.Trim().Length > 0;
        }
    }
}
