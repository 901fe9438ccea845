using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace RallaTec.TGeo
{
    /// <summary>
    /// Asked at the end of a graphics session on a quote that was in state "Inserito": Yes keeps
    /// that state, No sets the quote back to "Da rivedere".
    /// </summary>
    public partial class FormMessageEndEstimate : Form
    {
        public FormMessageEndEstimate()
        {
            InitializeComponent();
            TraduciForm();
        }

        private void TraduciForm()
        {
            TranslateManager.Traduci(this, "Fine preventivo");
            TranslateManager.Traduci(labelMessaggio, "Il preventivo era nello stato \"Inserito\". Mantenere lo stato \"Inserito\"?");
            TranslateManager.Traduci(buttonSi, "Mantieni \"Inserito\"");
            TranslateManager.Traduci(buttonNo, "Imposta \"Da rivedere\"");
        }
    }
}
