using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.EasyStore;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Properties;
using JaldaTor.TGeO.GUI.Error;
using JaldaTor.TGeo.NetClient;

namespace RallaTec.TGeo
{
    /// <summary>
    /// The main form's state: its fields, the constructor, the selection read from the grid and
    /// the start steps that fill the environments, the translations and the Metron One link.
    /// </summary>
    public partial class FormMain : Form
    {
        #region Campi

        /// <summary>
        /// The connection string the program works on: the user's setting once VerificaDatabase
        /// has resolved it.
        /// </summary>
        public static string CurrentConnectionString = string.Empty;

        private Library _library;
        private readonly TPrintHelper _tPrintHelper;
        private string _manualeFileName;
        private bool eventiCollegati;
        private bool _AbilitaAfterSelect;
        private int _IdCartellaSelezionata;
        private int preccartella;
        private TreeNode _nodeSelected;
        private Form _formRicercaAvanzata;
        private FormAttesaAvvioMetron _formAttesa;
        private string _utenteRispostaNote;
        private System.Threading.Timer tstat;
        private readonly Dictionary<FunzioneCustom, ServerManager> _mapFunzioniCustomSM = new Dictionary<FunzioneCustom, ServerManager>();
        private bool _abilitaAggiornamentoTestate;
        private bool _abilitaRitornaOrdiniRivenditore;

        private delegate void setLabeToolStripDelegate(string value);
        private delegate void sincroPrevIDtoolStripMenuItemVisible(ToolStripMenuItem l, bool val);

        #endregion

        public FormMain()
        {
            InitializeComponent();
            _tPrintHelper = new TPrintHelper();
        }

        /// <summary>
        /// Load may end the program with Application.Exit (no licence, no database): Mono then
        /// disposes the form before it is shown, and showing it must not fail.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            try
            {
                base.SetVisibleCore(value);
            }
            catch (ObjectDisposedException) when (IsDisposed)
            {
            }
        }

        #region Stato

        /// <summary>
        /// True while a quote is being edited: the grid refreshes wait until it ends.
        /// </summary>
        public bool InEdit { get; set; }

        /// <summary>
        /// A refresh asked while InEdit was true.
        /// </summary>
        public bool RefreshRequestPending { get; set; }

        public bool IsDropDownOpening { get; set; }

        public MainFormLayoutType LayoutType { get; set; }

        /// <summary>
        /// True once a server allows clarification notes.
        /// </summary>
        public bool AbilitaNoteCharimento { get; set; }

        /// <summary>
        /// The last error of the server connections, shown by the environments window.
        /// </summary>
        public string ServerErroreText { get; set; }

        public int IdCartellaSelezionata
        {
            get { return _IdCartellaSelezionata; }
        }

        #endregion

        #region Selezione sulla griglia

        public int ContaPreventiviSelezionati
        {
            get { return usrGrigliaPreventivi.ContaSelezionati; }
        }

        public Preventivo ProgettoSelezionatoPrev
        {
            get { return usrGrigliaPreventivi.ProgettoSelezionatoPrev; }
        }

        public Preventivo PreventivoSuccessivoASelezionato
        {
            get { return usrGrigliaPreventivi.PreventivoSuccessivoASelezionato; }
        }

        /// <summary>
        /// The environment of the selected quote; null when none is selected.
        /// </summary>
        public Ambiente AmbienteSelezionato
        {
            get
            {
                Preventivo prev = usrGrigliaPreventivi.PreventivoSelezionatoPrev;
                return prev == null ? null : AmbientiManager.Manager.getAmbiente(prev);
            }
        }

        /// <summary>
        /// False when no quote is selected; with messaggio the user is told to select one.
        /// </summary>
        public bool GetPreventivoSelezionatoPrev(bool messaggio, out Preventivo prev)
        {
            prev = usrGrigliaPreventivi.PreventivoSelezionatoPrev;
            if (prev == null && messaggio)
                MessaggioNessunaSelezione();
            return prev != null;
        }

        public bool GetPreventivoSelezionatoRow(bool messaggio, out dsPreventivi.preventiviRow prevRow)
        {
            prevRow = GetPreventivoSelezionatoPrev(messaggio, out _) ? usrGrigliaPreventivi.PreventivoSelezionatoRow : null;
            return prevRow != null;
        }

        /// <summary>
        /// The selected quotes; empty when none is, and then with messaggio the user is told.
        /// </summary>
        public List<Preventivo> GetPreventiviSelezionatiPrev(bool messaggio)
        {
            List<Preventivo> list = usrGrigliaPreventivi.PreventiviSelezionatiPrev;
            if (list.Count == 0 && messaggio)
                MessaggioNessunaSelezione();
            return list;
        }

        public bool GetClienteSelezionatoCli(out Cliente cliente)
        {
            cliente = usrGrigliaPreventivi.ClienteSelezionatoCli;
            return cliente != null;
        }

        public bool GetClienteSelezionatoRow(out dsPreventivi.clientiRow cliRow)
        {
            cliRow = usrGrigliaPreventivi.ClienteSelezionato;
            return cliRow != null;
        }

        /// <summary>
        /// The nearest quote above prev in the grid that belongs to another project.
        /// </summary>
        public Preventivo GetPreventivoPrecedente(Preventivo prev)
        {
            return usrGrigliaPreventivi.GetPreventivoPrecedenteKey(prev);
        }

        /// <summary>
        /// Shows the quote where it stands now: its folder is selected (its reload selects the
        /// quote), then the quote in the grid.
        /// </summary>
        public void SelezionaSuGriglia(PreventivoKey key)
        {
            int idCartella = _library.TGeoDA.GetCartellaFromPreventivo(key);
            usrGrigliaPreventivi.ImpostaPreferitoCartella(idCartella, key);
            SelezionaCartella(idCartella);
            usrGrigliaPreventivi.SelezionaSuGriglia(key);
        }

        /// <summary>
        /// Reloads one quote's row; called also from the pinger's thread.
        /// </summary>
        public void RefreshPreventivoSuGriglia(PreventivoKey key)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<PreventivoKey>(RefreshPreventivoSuGriglia), key);
                return;
            }
            usrGrigliaPreventivi.RefreshElement(key);
        }

        private void MessaggioNessunaSelezione()
        {
            MessageBox.Show(this, TranslateManager.Traduci("Selezionare un preventivo"), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        #endregion

        #region Avvio

        /// <summary>
        /// Loads the environments as the settings say: the installations of Metron One
        /// (TGeoUnico), the Azienda*.ini of the multi-Metron folder (MultiIni), or the one Metron
        /// of MetronPath (OneIni). False, after a message, when none can be used.
        /// </summary>
        private bool FillAmbienti()
        {
            string startDir = GlobalHelper.TGeoStartDir;
            try
            {
                if (Settings.Default.TGeoUnico)
                    AmbientiManager.Manager.FillTGeoUnico();
                else if (Settings.Default.MetronMode == MetronMode.MultiIni)
                    AmbientiManager.Manager.FillMulti(new DirectoryInfo(MetronInfo.GetRealPath(startDir, Settings.Default.MultiMetronIniDirectory)), startDir, null);
                else
                    AmbientiManager.Manager.FillOne(Settings.Default.MetronPath, Settings.Default.MetronWorkingDirectory, startDir);
            }
            catch (Exception ex)
            {
                FormSplash.CloseSplashScreen();
                ErrorMng.ShowError(TranslateManager.Traduci("Errore nel caricamento degli ambienti"), this, ex);
                return false;
            }

            if (AmbientiManager.Manager.NumAmbienti == 0)
            {
                FormSplash.CloseSplashScreen();
                MessageBox.Show(TranslateManager.Traduci("Nessun ambiente trovato"), "TGeo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads the translations of LanguageCode from TGeOLanguage.sqlite beside the program;
        /// the language is asked only when none is set.
        /// </summary>
        private void InizializzaTraduzioni()
        {
            string lang = Settings.Default.LanguageCode;
            string tFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "TGeOLanguage.sqlite");
            if (TranslateManager.InitTraduzioni(tFile, ref lang, string.IsNullOrEmpty(lang)) && lang != Settings.Default.LanguageCode)
            {
                Settings.Default.LanguageCode = lang;
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Metron One: registers the metronone: link (ChiamaTGEO) when it is there and not yet
        /// registered, so EasyStore can call the program.
        /// </summary>
        private void RegistraMetronOne()
        {
            if (!GlobalHelper.IsMetronOne() || !ChiamaTGeoManager.IsPresente() || ChiamaTGeoManager.IsInstalled())
                return;
            if (!ChiamaTGeoManager.Install())
                Trace.WriteLine("RegistraMetronOne: registrazione ChiamaTGEO non riuscita");
        }

        /// <summary>
        /// A language of the Lingua menu: the program and the environments switch to it.
        /// </summary>
        private void SettaLingua_Click(object sender, EventArgs e)
        {
            string lang = (sender as ToolStripMenuItem)?.Tag as string;
            if (string.IsNullOrEmpty(lang))
                return;
            try
            {
                string tFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "TGeOLanguage.sqlite");
                if (!TranslateManager.InitTraduzioni(tFile, ref lang, false))
                    return;
                Settings.Default.LanguageCode = lang;
                Settings.Default.Save();
                AmbientiManager.Manager.SettaLinguaAmbienti(lang);
                foreach (ToolStripMenuItem item in linguaToolStripMenuItem.DropDownItems)
                    item.Checked = Equals(item.Tag, lang);
                TraduciForm();
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore Item Lingue TGeO"), this, ex);
            }
        }

        #endregion
    }
}
