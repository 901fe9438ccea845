using System;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Cloud;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace RallaTec.TGeo
{
    /// <summary>
    /// Cloud mode window: runs the synchronisation with the cloud and shows its log.
    /// </summary>
    public partial class FormCloud : Form
    {
        private readonly Library _library;
        private readonly CloudInterface _cloud;

        public FormCloud(Library library, CloudInterface cloud)
        {
            InitializeComponent();
            _library = library;
            _cloud = cloud;
            TranslateManager.Traduci(this, "Cloud");
            TranslateManager.Traduci(buttonSincronizza, "Sincronizza");
            TranslateManager.Traduci(buttonChiudi, "Chiudi");
            columnOrario.Text = TranslateManager.Traduci("Orario");
            columnMessaggio.Text = TranslateManager.Traduci("Messaggio");
        }

        /// <summary>
        /// Shows the window modally over parent; the using block disposes it, since ShowDialog
        /// leaves a closed form undisposed.
        /// </summary>
        public static void PopUp(Library library, CloudInterface cloud, Form parent)
        {
            using (FormCloud f = new FormCloud(library, cloud))
            {
                f.ShowDialog(parent);
            }
        }

        private void FormCloud_Load(object sender, EventArgs e)
        {
            AggiornaLog();
        }

        private void AggiornaLog()
        {
            listViewLog.BeginUpdate();
            listViewLog.Items.Clear();
            foreach (CloudLog riga in _cloud.Log.ToArray())
            {
                ListViewItem item = new ListViewItem(riga.Orario.ToString("G"));
                item.SubItems.Add(riga.Messaggio);
                listViewLog.Items.Add(item);
            }
            listViewLog.EndUpdate();
            // An empty log has no last item to scroll to, so scrolling is skipped.
            if (listViewLog.Items.Count > 0)
                listViewLog.EnsureVisible(listViewLog.Items.Count - 1);
        }

        /// <summary>
        /// The button stays disabled while the sync is awaited, so a second click cannot start
        /// another run; finally re-enables it even after an exception.
        /// </summary>
        private async void buttonSincronizza_Click(object sender, EventArgs e)
        {
            buttonSincronizza.Enabled = false;
            Cursor = Cursors.WaitCursor;
            try
            {
                bool ok = await _cloud.SincronizzaAsync(_library);
                // The log is reloaded on success, failure and exception alike, so it shows the
                // state after the attempt.
                AggiornaLog();
                MessageBox.Show(this, ok ? TranslateManager.Traduci("Sincronizzazione completata") : TranslateManager.Traduci("Sincronizzazione non riuscita"), TranslateManager.Traduci("Cloud"), MessageBoxButtons.OK, ok ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                AggiornaLog();
                MessageBox.Show(this, ex.Message, TranslateManager.Traduci("Errore!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
                buttonSincronizza.Enabled = true;
            }
        }
    }
}
