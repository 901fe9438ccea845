using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo
{
    /// <summary>
    /// Edits a customer in place. OK saves and asks the server to validate; "Salva senza
    /// validare" (Ignore, offered with remote validation) saves only. A field for which the server
    /// gives a list of values is a drop-down of those values, the nation is chosen from the
    /// server's nations, and picking a known municipality fills its postcode and province.
    /// </summary>
    public partial class FormClienti : Form
    {
        /// <summary>
        /// The edited fields: caption and Cliente property.
        /// </summary>
        private static readonly string[,] Campi =
        {
            { "Codice cliente", "sCodiceCliente" },
            { "Ragione sociale", "sRagioneSociale" },
            { "Cognome", "sCognome" },
            { "Nome", "sNome" },
            { "Codice fiscale", "sCodiceFiscale" },
            { "Partita IVA", "sPartitaIva" },
            { "Via", "sVia" },
            { "Numero civico", "sNumeroCivico" },
            { "Città", "sCitta" },
            { "CAP", "sCap" },
            { "Provincia", "sProvincia" },
            { "Nazione", "sNazione" },
            { "Telefono", "sTelefonoCasa" },
            { "Telefono ufficio", "sTelefonoUfficio" },
            { "Cellulare", "sTelefonoCellulare" },
            { "Fax", "sFax" },
            { "E-mail", "sEmail" },
            { "Sito web", "sSitoWeb" }
        };

        private readonly Cliente _cliente;
        private readonly bool _readOnly;
        private readonly bool _remoteValidation;
        private readonly List<string> _nazioni;
        private readonly CustomerValidationMessage _validazione;
        private readonly SerializableDictionary<string, List<string>> _valoriControlli;
        private readonly List<Comune> _comuni;
        private readonly Dictionary<string, Control> _controlli = new Dictionary<string, Control>();

        /// <summary>
        /// The Cliente is changed in place, and only by Salva. Null lists and dictionaries become
        /// empty ones.
        /// </summary>
        public FormClienti(Cliente cliente, bool readOnly, bool remoteValidation, List<string> nazioni, CustomerValidationMessage validazione, SerializableDictionary<string, List<string>> valoriControlli, IEnumerable<Comune> comuni)
        {
            InitializeComponent();
            _cliente = cliente;
            _readOnly = readOnly;
            _remoteValidation = remoteValidation;
            _nazioni = nazioni ?? new List<string>();
            _validazione = validazione;
            _valoriControlli = valoriControlli ?? new SerializableDictionary<string, List<string>>();
            _comuni = comuni != null ? comuni.ToList() : new List<Comune>();
            TraduciForm();
        }

        private void TraduciForm()
        {
            TranslateManager.Traduci(this, "Cliente");
            TranslateManager.Traduci(buttonOK, "OK");
            TranslateManager.Traduci(buttonSalva, "Salva senza validare");
            TranslateManager.Traduci(buttonAnnulla, "Annulla");
        }

        private void FormClienti_Load(object sender, EventArgs e)
        {
            tableLayoutPanelCampi.SuspendLayout();
            // Row i puts the caption in column 0 and the field in column 1. Each property name in
            // Campi must be a string property of Cliente, or the reflection calls fail.
            for (int i = 0; i < Campi.GetLength(0); i++)
            {
                string proprieta = Campi[i, 1];
                Label label = new Label() { Text = TranslateManager.Traduci(Campi[i, 0]), AutoSize = true, Anchor = AnchorStyles.Left };
                Control controllo = CreaControllo(proprieta);
                controllo.Dock = DockStyle.Fill;
                // In read-only mode every field is disabled, and so is OK below, which leaves only
                // Annulla.
                controllo.Enabled = !_readOnly;
                _controlli[proprieta] = controllo;
                tableLayoutPanelCampi.Controls.Add(label, 0, i);
                tableLayoutPanelCampi.Controls.Add(controllo, 1, i);
            }
            tableLayoutPanelCampi.ResumeLayout();

            labelValidazione.Text = _validazione != null && !string.IsNullOrEmpty(_validazione.Message) ? _validazione.Message : string.Empty;
            // With no server message the label is hidden, so the fields start at the top.
            labelValidazione.Visible = labelValidazione.Text.Length > 0;
            // Saving without validation is offered only when the server validates and the customer
            // can be edited.
            buttonSalva.Visible = _remoteValidation && !_readOnly;
            buttonOK.Enabled = !_readOnly;
            if (_readOnly)
                Text = Text + " - " + TranslateManager.Traduci("sola lettura");
        }

        private Control CreaControllo(string proprieta)
        {
            string valore = (string)typeof(Cliente).GetProperty(proprieta).GetValue(_cliente, null) ?? string.Empty;
            List<string> valori = ValoriServer(proprieta);
            // A server list for the nation wins; the nations list is only a fallback.
            if (proprieta == "sNazione" && valori == null && _nazioni.Count > 0)
                valori = _nazioni;

            if (valori != null)
            {
                // DropDownList allows only listed values, no free text.
                ComboBox combo = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList };
                combo.Items.AddRange(valori.Cast<object>().ToArray());
                // A stored value the server no longer lists is kept, so saving does not lose it.
                if (valore.Length > 0 && !valori.Contains(valore))
                    combo.Items.Insert(0, valore);
                // An empty value leaves nothing selected, and Salva writes that back as an empty
                // string.
                combo.SelectedItem = valore.Length > 0 ? valore : null;
                return combo;
            }

            TextBox text = new TextBox() { Text = valore };
            if (proprieta == "sCitta" && _comuni.Count > 0)
            {
                text.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                text.AutoCompleteSource = AutoCompleteSource.CustomSource;
                // Distinct keeps a name that several municipalities share only once.
                text.AutoCompleteCustomSource.AddRange(_comuni.Select(c => c.COMUNE).Distinct().ToArray());
                text.Leave += textBoxCitta_Leave;
            }
            return text;
        }

        /// <summary>
        /// The server's values for a field, looked up by property name or by the name without
        /// its type prefix ("sNazione" or "Nazione"), without regard to case.
        /// </summary>
        private List<string> ValoriServer(string proprieta)
        {
            // Drops the one-letter prefix, so "sNazione" gives "Nazione".
            string nome = proprieta.Substring(1);
            foreach (KeyValuePair<string, List<string>> kv in _valoriControlli)
            {
                // The first key matching either form with a non-empty list wins. A key with an
                // empty list is skipped, so that field stays a text box.
                if ((string.Equals(kv.Key, proprieta, StringComparison.InvariantCultureIgnoreCase) || string.Equals(kv.Key, nome, StringComparison.InvariantCultureIgnoreCase)) && kv.Value != null && kv.Value.Count > 0)
                    return kv.Value;
            }
            return null;
        }

        private void textBoxCitta_Leave(object sender, EventArgs e)
        {
            string citta = ((TextBox)sender).Text.Trim();
            // The match is trimmed and case-insensitive, and the first hit is used. An unknown
            // name leaves CAP and province as they are.
            Comune comune = _comuni.FirstOrDefault(c => string.Equals(c.COMUNE, citta, StringComparison.InvariantCultureIgnoreCase));
            if (comune == null)
                return;
            ImpostaTesto("sCap", comune.CAP);
            ImpostaTesto("sProvincia", comune.PROVINCIA);
        }

        private void ImpostaTesto(string proprieta, string valore)
        {
            Control c;
            // A field the server turned into a drop-down is not overwritten.
            if (_controlli.TryGetValue(proprieta, out c) && c is TextBox)
                c.Text = valore;
        }

        private void Salva()
        {
            foreach (KeyValuePair<string, Control> kv in _controlli)
            {
                // No selection reads as null and is stored as an empty string. Every value is
                // trimmed.
                string valore = kv.Value is ComboBox ? (string)((ComboBox)kv.Value).SelectedItem : kv.Value.Text;
                typeof(Cliente).GetProperty(kv.Key).SetValue(_cliente, (valore ?? string.Empty).Trim(), null);
            }
        }

        private bool Valido()
        {
            if (_controlli["sRagioneSociale"].Text.Trim().Length == 0 && _controlli["sCognome"].Text.Trim().Length == 0)
            {
                MessageBox.Show(this, TranslateManager.Traduci("Inserire la ragione sociale o il cognome del cliente."), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // This check runs before Salva, so a rejected form leaves the Cliente untouched.
            if (!Valido())
                return;
            Salva();
            DialogResult = DialogResult.OK;
        }

        private void buttonSalva_Click(object sender, EventArgs e)
        {
            if (!Valido())
                return;
            Salva();
            // Ignore tells the caller the customer was saved without asking for validation.
            DialogResult = DialogResult.Ignore;
        }
    }
}
