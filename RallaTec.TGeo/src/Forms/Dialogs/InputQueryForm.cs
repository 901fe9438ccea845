using System;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace RallaTec.TGeo
{
    /// <summary>
    /// Asks one line of text, such as the number of the order to integrate.
    /// </summary>
    public partial class InputQueryForm : Form
    {
        public InputQueryForm()
        {
            InitializeComponent();
            TranslateManager.Traduci(buttonOK, "OK");
            TranslateManager.Traduci(buttonAnnulla, "Annulla");
        }

        /// <summary>
        /// Shows the question over parent with value as the starting text. On OK the trimmed text
        /// goes back into value and true is returned; on cancel value is left as it was.
        /// </summary>
        public static bool QueryInput(IWin32Window parent, string caption, ref string value, string prompt)
        {
            using (InputQueryForm f = new InputQueryForm())
            {
                f.Text = caption;
                f.labelPrompt.Text = prompt;
                f.textBoxValore.Text = value ?? string.Empty;
                if (f.ShowDialog(parent) != DialogResult.OK)
                {
                    return false;
                }
                value = f.textBoxValore.Text.Trim();
                return true;
            }
        }

        private void textBoxValore_TextChanged(object sender, EventArgs e)
        {
            buttonOK.Enabled = textBoxValore.Text.Trim().Length > 0;
        }
    }
}
