using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo
{
    /// <summary>
    /// Shows the messages a server check returns for a quote (or for a request with no quote yet).
    /// OK ("Prosegui") goes on and is refused while any message is an error; Cancel stops. The
    /// follow-up action is the one the server asks with the selected message, or with the first
    /// message that asks one.
    /// </summary>
    public partial class FormRemoteCheckMessages : Form
    {
        private readonly Library _library;
        private readonly PreventivoKey _preventivoKey;
        private readonly List<CheckMessage> _messaggi;

        public FormRemoteCheckMessages(Library library, PreventivoKey preventivoKey, List<CheckMessage> messaggi)
        {
            InitializeComponent();
            _library = library;
            _preventivoKey = preventivoKey;
            // A null list becomes empty. The dialog then shows no rows, OK stays enabled and
            // PostAction is None.
            _messaggi = messaggi ?? new List<CheckMessage>();
            TraduciForm();
        }

        public CheckMessage.CheckMessagePostAction PostAction
        {
            get
            {
                // This is read by PopUp after ShowDialog returns. The Tag cast relies on Load
                // putting a CheckMessage in every item's Tag.
                CheckMessage selezionato = listViewMessaggi.SelectedItems.Count > 0 ? (CheckMessage)listViewMessaggi.SelectedItems[0].Tag : null;
                if (selezionato != null && selezionato.PostAction != CheckMessage.CheckMessagePostAction.None)
                    return selezionato.PostAction;
                CheckMessage conAzione = _messaggi.FirstOrDefault(m => m.PostAction != CheckMessage.CheckMessagePostAction.None);
                return conAzione != null ? conAzione.PostAction : CheckMessage.CheckMessagePostAction.None;
            }
        }

        public static DialogResult PopUp(List<CheckMessage> messaggi, PreventivoKey preventivoKey, Library library, IWin32Window parent, out CheckMessage.CheckMessagePostAction postAction)
        {
            using (FormRemoteCheckMessages f = new FormRemoteCheckMessages(library, preventivoKey, messaggi))
            {
                DialogResult res = parent != null ? f.ShowDialog(parent) : f.ShowDialog();
                // Read inside the using block, before disposal, because PostAction depends on the
                // list view's selection.
                postAction = f.PostAction;
                return res;
            }
        }

        private void TraduciForm()
        {
            TranslateManager.Traduci(this, "Segnalazioni del server");
            TranslateManager.Traduci(buttonOK, "Prosegui");
            TranslateManager.Traduci(buttonAnnulla, "Annulla");
            columnTipo.Text = TranslateManager.Traduci("Tipo");
            columnDescrizione.Text = TranslateManager.Traduci("Descrizione");
            columnSoluzione.Text = TranslateManager.Traduci("Soluzione");
        }

        private void FormRemoteCheckMessages_Load(object sender, EventArgs e)
        {
            labelPreventivo.Text = string.Empty;
            // With no library, or a null or Empty key (a request with no quote yet), the label
            // stays blank. No lookup is made.
            if (_library != null && _preventivoKey != null && !_preventivoKey.Equals(PreventivoKey.Empty))
            {
                Preventivo p = _library.TGeoDA.CreatePreventivoFromPrevId(_preventivoKey.PreventivoId, _preventivoKey.PostazioneId, null);
                if (p != null)
                    labelPreventivo.Text = string.Format(TranslateManager.Traduci("Preventivo {0} - {1}"), p.sId, p.sRiferimento);
            }

            foreach (CheckMessage m in _messaggi)
            {
                // The type is shown by its enum name, passed through the translator.
                ListViewItem item = new ListViewItem(TranslateManager.Traduci(m.Type.ToString()));
                item.SubItems.Add(m.Description);
                // The action solution is appended after a space only when it is non-empty. For
                // example, "Check the data" and "Resend" give "Check the data Resend".
                item.SubItems.Add(string.IsNullOrEmpty(m.ActionSolution) ? m.Solution : m.Solution + " " + m.ActionSolution);
                item.Tag = m;
                if (m.Type == CheckMessage.CheckMessageValue.Error)
                    item.ForeColor = System.Drawing.Color.Red;
                else if (m.Type == CheckMessage.CheckMessageValue.Warning)
                    item.ForeColor = System.Drawing.Color.DarkOrange;
                listViewMessaggi.Items.Add(item);
            }

            // Errors block the operation: only Cancel is left.
            buttonOK.Enabled = !_messaggi.Any(m => m.Type == CheckMessage.CheckMessageValue.Error);
        }
    }
}
