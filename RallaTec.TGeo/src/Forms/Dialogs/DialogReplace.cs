using System;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace RallaTec.TGeo.Plugin.ArchivioADOImport
{
    /// <summary>
    /// Asks whether an item that already exists is to be replaced, for this one item or for all
    /// the following ones. The answer is in ReplaceResult after ShowDialog.
    /// </summary>
    public partial class DialogReplace : Form
    {
        public enum DialogReplaceResult
        {
            Replace,
            ReplaceAll,
            Skip,
            SkipAll
        }

        /// <summary>
        /// Closing the window without a choice counts as Skip.
        /// </summary>
        public DialogReplaceResult ReplaceResult { get; private set; } = DialogReplaceResult.Skip;

        public DialogReplace()
        {
            InitializeComponent();
            TranslateManager.Traduci(this, "Elemento già presente");
            TranslateManager.Traduci(buttonSostituisci, "Sostituisci");
            TranslateManager.Traduci(buttonSostituisciTutti, "Sostituisci tutti");
            TranslateManager.Traduci(buttonSalta, "Salta");
            TranslateManager.Traduci(buttonSaltaTutti, "Salta tutti");
        }

        public DialogResult ShowDialog(IWin32Window owner, string message)
        {
            labelMessaggio.Text = message;
            return ShowDialog(owner);
        }

        private void buttonSostituisci_Click(object sender, EventArgs e)
        {
            ReplaceResult = DialogReplaceResult.Replace;
            Close();
        }

        private void buttonSostituisciTutti_Click(object sender, EventArgs e)
        {
            ReplaceResult = DialogReplaceResult.ReplaceAll;
            Close();
        }

        private void buttonSalta_Click(object sender, EventArgs e)
        {
            ReplaceResult = DialogReplaceResult.Skip;
            Close();
        }

        private void buttonSaltaTutti_Click(object sender, EventArgs e)
        {
            ReplaceResult = DialogReplaceResult.SkipAll;
            Close();
        }
    }
}
