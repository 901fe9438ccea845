using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ConfigurationLib;
using JaldaTor.TGeo.NetClient;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo
{
    /// <summary>
    /// Lead-time check of a quote's requested delivery date on the order server. The server gives
    /// the header questions the computation needs; their answers are kept in a ConfigState, which
    /// the caller stores with the quote. When editing the header (New, Modify) the questions and
    /// the requested date are asked in this window; in the other modes the stored answers are
    /// used, and missing ones give LeadTimeDataIncompleto.
    /// </summary>
    public partial class FormLeadTimeQuestion : Form
    {
        public enum CheckMode
        {
            New,
            Modify,
            CheckLeadTimeOnly,
            CheckAndFreezeUpdateMode,
            Send,
            GetOrdNumb
        }

        private readonly List<ConfigResponse> _domande;
        private readonly ConfigState _stato;
        private readonly Dictionary<ConfigResponse, Control> _controlli = new Dictionary<ConfigResponse, Control>();

        public FormLeadTimeQuestion(List<ConfigResponse> domande, ConfigState stato, DateTime dataRichiesta)
        {
            InitializeComponent();
            _domande = domande;
            _stato = stato;
            dateTimePickerConsegna.Value = dataRichiesta < dateTimePickerConsegna.MinDate ? DateTime.Today : dataRichiesta;
            TranslateManager.Traduci(this, "Data di consegna richiesta");
            TranslateManager.Traduci(labelData, "Data di consegna richiesta");
            TranslateManager.Traduci(buttonOK, "OK");
            TranslateManager.Traduci(buttonAnnulla, "Annulla");
        }

        public DateTime DataRichiesta
        {
            get { return dateTimePickerConsegna.Value.Date; }
        }

        /// <summary>
        /// Runs the check of the quote's requested date; state carries the answers in and out.
        /// </summary>
        public static VerificaResult VerificaLeadTime(Preventivo preventivo, Cliente cliente, ServerManager serverManager, string codLingua, ref ConfigState state, IWin32Window parent, CheckMode mode)
        {
            VerificaResult result = new VerificaResult();
            if (serverManager == null || !serverManager.SuccessConnect)
            {
                result.Status = VerificaStatus.ServerNonContattabile;
                return result;
            }
            // When the server computes the lead time only for orders, the quote's order number is
            // needed before sending.
            if (serverManager.EnableLeadTimeSoloConOrdine && (mode == CheckMode.Send || mode == CheckMode.GetOrdNumb) && string.IsNullOrEmpty(preventivo.sNumeroOrdine))
            {
                result.Status = VerificaStatus.PreventivoSenzaNumerodOrdine;
                return result;
            }

            LeadTimeData data;
            try
            {
                data = serverManager.WebService.GetLeadTimeData(codLingua, preventivo.CodiceCollezione, preventivo, cliente);
            }
            catch (Exception)
            {
                data = null;
            }
            if (data == null)
            {
                result.Status = VerificaStatus.LeadTimeDataNonDisponibili;
                return result;
            }

            List<ConfigResponse> domande = data.ConfigResponses.List.Where(d => d != null && !d.Empty).ToList();
            ConfigState stato = state ?? new ConfigState();
            DateTime dataRichiesta = preventivo.dDataConsegnaRichiesta;

            if (mode == CheckMode.New || mode == CheckMode.Modify)
            {
                using (FormLeadTimeQuestion f = new FormLeadTimeQuestion(domande, stato, dataRichiesta))
                {
                    if (f.ShowDialog(parent) != DialogResult.OK)
                    {
                        result.Status = VerificaStatus.OperazioneAnnullata;
                        return result;
                    }
                    dataRichiesta = f.DataRichiesta;
                }
            }
            else if (domande.Any(d => d.Obbligatorio && Risposta(stato, d) == null))
            {
                result.Status = VerificaStatus.LeadTimeDataIncompleto;
                return result;
            }

            try
            {
                result.LeadTimeDate = serverManager.WebService.ComputeLeadTime(codLingua, preventivo.CodiceCollezione, preventivo, cliente, dataRichiesta, stato);
            }
            catch (Exception)
            {
                result.LeadTimeDate = null;
            }
            if (result.LeadTimeDate == null)
            {
                result.Status = VerificaStatus.ErroreInComputazione;
                return result;
            }
            state = stato;
            result.Status = VerificaStatus.VerificaOK;
            return result;
        }

        private static ConfigItem Risposta(ConfigState stato, ConfigResponse domanda)
        {
            return stato.Configurazione.FirstOrDefault(i => i.CodiceDomanda == domanda.Codice);
        }

        /// <summary>
        /// The choices of a question: its own, or the lead-time values it carries.
        /// </summary>
        private static List<ConfigValue> Scelte(ConfigResponse domanda)
        {
            if (domanda.Scelte.Count > 0)
                return domanda.Scelte;
            LeadTimeConfigResponse lt = domanda as LeadTimeConfigResponse;
            return lt != null ? lt.List.List : new List<ConfigValue>();
        }

        private void FormLeadTimeQuestion_Load(object sender, EventArgs e)
        {
            tableLayoutPanelDomande.SuspendLayout();
            int riga = 0;
            foreach (ConfigResponse domanda in _domande)
            {
                Label label = new Label() { Text = domanda.Descrizione + (domanda.Obbligatorio ? " *" : string.Empty), AutoSize = true, Anchor = AnchorStyles.Left };
                ConfigItem risposta = Risposta(_stato, domanda);
                List<ConfigValue> scelte = Scelte(domanda);
                Control controllo;
                if (scelte.Count > 0)
                {
                    ComboBox combo = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Descrizione" };
                    combo.Items.AddRange(scelte.Cast<object>().ToArray());
                    string codice = risposta != null && risposta.CodiciRisposta.Count > 0 ? risposta.CodiciRisposta[0].Codice : null;
                    combo.SelectedItem = scelte.FirstOrDefault(s => codice != null ? s.Codice == codice : s.Default);
                    controllo = combo;
                }
                else
                {
                    controllo = new TextBox() { Text = risposta != null ? risposta.AsString : string.Empty };
                }
                controllo.Dock = DockStyle.Fill;
                _controlli[domanda] = controllo;
                tableLayoutPanelDomande.Controls.Add(label, 0, riga);
                tableLayoutPanelDomande.Controls.Add(controllo, 1, riga);
                riga++;
            }
            tableLayoutPanelDomande.ResumeLayout();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            foreach (KeyValuePair<ConfigResponse, Control> kv in _controlli)
            {
                ComboBox combo = kv.Value as ComboBox;
                bool vuota = combo != null ? combo.SelectedItem == null : kv.Value.Text.Trim().Length == 0;
                if (kv.Key.Obbligatorio && vuota)
                {
                    MessageBox.Show(this, string.Format(TranslateManager.Traduci("Rispondere alla domanda: {0}"), kv.Key.Descrizione), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    kv.Value.Focus();
                    return;
                }
            }

            _stato.Configurazione.RemoveAll(i => _controlli.Keys.Any(d => d.Codice == i.CodiceDomanda));
            foreach (KeyValuePair<ConfigResponse, Control> kv in _controlli)
            {
                ConfigItem item = new ConfigItem() { CodiceDomanda = kv.Key.Codice, DescrizioneDomanda = kv.Key.Descrizione };
                ComboBox combo = kv.Value as ComboBox;
                if (combo != null)
                {
                    if (combo.SelectedItem == null)
                        continue;
                    item.setValue((ConfigValue)combo.SelectedItem);
                }
                else
                {
                    if (kv.Value.Text.Trim().Length == 0)
                        continue;
                    item.setString(kv.Value.Text.Trim());
                }
                _stato.Configurazione.Add(item);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
