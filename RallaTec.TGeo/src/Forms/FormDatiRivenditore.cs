/*
 * Shows and edits a dealer record (Rivenditore) in a tabbed dialog. popUp hands the form a clone,
 * so the caller's object changes only after Save. The constructor binds an address table to a
 * combo, translates the captions, loads the fields through LoadSettings and enables or disables
 * them from IsModificatoDaUtente. Save writes the fields and the chosen default address code back
 * into the clone and closes with OK. popUp then copies the clone back either in full or in part,
 * depending on the personalization flag. Logo bytes are turned into images through ByteToImage.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
namespace RallaTec.TGeo.Forms
{
    /// <summary>
    /// Form per l'inserimento dei dati relativi ai dati dei rivenditori
    /// </summary>
    public class FormDatiRivenditore : Form
    {
        #region Costruttore

        /// <summary>
        /// Backing table for comboBoxSelectIndirizzi. The constructor adds a computed column to it,
        /// and each LoadSettings call clears and refills it, so row index and combo index always
        /// match.
        /// </summary>
        private dsPreventivi.indirizziDataTable _indirizziCliente = new dsPreventivi.indirizziDataTable();
        /// <summary>
        /// Folder passed to Rivenditore.LoadLogo when the user picks a logo file.
        /// </summary>
        private string _currentDir = string.Empty;
        /// <summary>
        /// InitializeComponent must run first, because every later step touches designer controls.
        /// The computed column is added before DataSource is bound, so DisplayMember can resolve
        /// it: for example, code "A1", street "Roma 3" and city "Milano" display as "A1 Roma 3
        /// Milano".
        /// </summary>
        public FormDatiRivenditore(Rivenditore riv, string currentDirectory)
        {
            InitializeComponent();
            // Inserisco il campo calcolato per l'indirizzo
            _indirizziCliente.Columns.Add(
            new DataColumn("comboDisplay", typeof(string),
            "TRIM(indirizzo_codice + ' ' + indirizzo_via + ' ' + indirizzo_citta)"));
            // Solo la colonna dell'indirizzo viene visualizzata
            comboBoxSelectIndirizzi.DisplayMember = "comboDisplay";
            comboBoxSelectIndirizzi.ValueMember = "indirizzo_codice";
            comboBoxSelectIndirizzi.DataSource = _indirizziCliente;
            // _riv must be set before LoadSettings and CheckAbilitazione, since both read it.
            _riv = riv;
            _currentDir = currentDirectory;
            Text = TranslateManager.Traduci("Dati rivenditore");
            TraduciForm();
            LoadSettings();
            // The designer leaves CBPers unchecked. Setting Checked to true fires
            // CBPers_CheckedChanged, but setting it to false changes nothing and fires no event,
            // so the explicit CheckAbilitazione call below is still needed.
            CBPers.Checked = _riv.IsModificatoDaUtente;
            CheckAbilitazione();
        }

        /// <summary>
        /// Metodo che abilita e disabilita i campi della form se il rivenditore è stato personalizzato dall'utente o meno
        /// </summary>
        private void CheckAbilitazione()
        {
            // Every control on both tabs follows the flag. This includes the address combo and its
            // label, which sit on tabPageGeneral, so they are re-enabled below, and the notes box,
            // which is turned off again.
            foreach (Control ctrl in tabPageGeneral.Controls)
                ctrl.Enabled = _riv.IsModificatoDaUtente;
            foreach (Control ctrl in tabPageDetails.Controls)
                ctrl.Enabled = _riv.IsModificatoDaUtente;
            // Le note restano sempre disabilitate
            textBoxNote.Enabled = false;
            // Gli indirizzi di consegna e l'indirizzo di consegna preferenziale sempre abilitato
            comboBoxSelectIndirizzi.Enabled = true;
            labelPreferenziali.Enabled = true;
        }



        #endregion Costruttore

        #region Metodi Statici

        /// <summary>
        /// Returns null for a null blob; otherwise it decodes the bytes and returns an independent
        /// copy. A GDI+ bitmap built from a stream needs that stream for its whole life, so the
        /// copy lets mStream be disposed safely. Bytes that are not a valid image make the Bitmap
        /// constructor throw.
        /// </summary>
        public static Bitmap ByteToImage(byte[] blob)
        {

            if (blob == null)
                return null;

            MemoryStream mStream = new MemoryStream();
            byte[] pData = blob;
            mStream.Write(pData, 0, Convert.ToInt32(pData.Length));
            mStream.Position = 0;
            Bitmap bm;
            using (Bitmap tmp = new Bitmap(mStream, false))
                bm = new Bitmap(tmp);
            mStream.Dispose();
            return bm;
        }
        #endregion

        /// <summary>
        /// Works on a clone, so pressing Cancel, or closing any way other than Save, leaves riv
        /// untouched.
        /// </summary>
        public static void popUp(ref Rivenditore riv, string currentDir)
        {
            Rivenditore clone = new Rivenditore();
            clone.CopiaDa(riv, true);

            using (FormDatiRivenditore f = new FormDatiRivenditore(clone, currentDir))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The flag is copied back in both branches, so turning personalization off is
                    // kept too.
                    riv.IsModificatoDaUtente = clone.IsModificatoDaUtente;
                    if (clone.IsModificatoDaUtente)
                    {
                        // When the user personalized the data, every field edited in the form is
                        // copied back.
                        riv.CopiaDa(clone, true);
                    }
                    else
                    {
                        // non sono stati cambiati i dati rivenditore, copio solo logo ed eventuale indirizzo 
                        riv.RivenditoreLogo = clone.RivenditoreLogo;
                        // When the data was not personalized, the typed fields are discarded, but
                        // a logo change, including a cleared logo, and the default delivery
                        // address still take effect.
                        riv.RivenditoreCodiceIndirizzoDefault = clone.RivenditoreCodiceIndirizzoDefault;
                    }
                    // Runs after either branch, so the cache reflects whatever was copied back.
                    riv.RivenditoreAmbiente.AggiornaCacheRivenditore();
                }
            }
        }

        #region Proprietà

        /// <summary>
        /// When the form is opened through popUp, this is the clone, not the caller's object.
        /// </summary>
        public Rivenditore Riv
        {
            get { return (_riv); }
        }
        #endregion Proprietà 

        #region Membri Privati

        private Rivenditore _riv;

        #endregion Membri Privati

        /// <summary>
        /// Copies every field into the controls, then rebuilds the address list.
        /// </summary>
        private void LoadSettings()
        {
            if (_riv == null)
                return;

            this.textBoxCap.Text = _riv.RivenditoreCAP;
            this.textBoxCitta.Text = _riv.RivenditoreCitta;
            this.textBoxCodiceFiscale.Text = _riv.RivenditoreCodiceFiscale;
            this.textBoxCognome.Text = _riv.RivenditoreCognome;
            this.textBoxEmail.Text = _riv.RivenditoreEmail;
            this.textBoxFax.Text = _riv.RivenditoreFax;
            this.textBoxNome.Text = _riv.RivenditoreNome;
            this.textBoxNote.Text = _riv.RivenditoreNote;
            this.textBoxNumeroCivico.Text = _riv.RivenditoreNumeroCivico;
            this.textBoxOrari.Text = _riv.RivenditoreOrarioApertura;
            this.textBoxPartitaIva.Text = _riv.RivenditorePartitaIva;
            this.textBoxProvincia.Text = _riv.RivenditoreProvincia;
            this.textBoxRagSoc.Text = _riv.RivenditoreRagioneSociale;
            this.textBoxTelefono.Text = _riv.RivenditoreTelefono;
            this.textBoxVia.Text = _riv.RivenditoreVia;
            this.textBoxQuartiere.Text = _riv.RivenditoreQuartiere;
            this.textBoxTipologia.Text = _riv.RivenditoreTipologia;
            this.comboBoxNazione.Text = _riv.RivenditoreNazione;
            this.pictureBoxLogo.Image = ByteToImage(_riv.RivenditoreLogo);
            // -- MultiDest
            bool multiDest = _riv.Indirizzi?.Count > 1;
            this.comboBoxSelectIndirizzi.Visible = multiDest;
            this.labelPreferenziali.Visible = multiDest;
            int nRow = 0;
            int indice = 0;
            // BeginLoadData turns off notifications and constraints during the refill, and
            // EndLoadData turns them back on.
            _indirizziCliente.BeginLoadData();
            _indirizziCliente.Clear();
            if (multiDest)
            {
                // Aggiungo l'indirizzo vuoto
                dsPreventivi.indirizziRow newRow = _indirizziCliente.NewindirizziRow();
                newRow.cliente_id = 1;
                newRow.indirizzo_via = "-- " + TranslateManager.Traduci("Nessuno") + " --";
                newRow.indirizzo_codice = string.Empty;
                _indirizziCliente.AddindirizziRow(newRow);

                foreach (Indirizzo indirizzoTemp in _riv.Indirizzi)
                {
                    newRow = _indirizziCliente.NewindirizziRow();
                    newRow.cliente_id = 1;
                    newRow.indirizzo_cap = indirizzoTemp.Cap;
                    newRow.indirizzo_citta = indirizzoTemp.Citta;
                    newRow.indirizzo_civico = indirizzoTemp.Civico;
                    newRow.indirizzo_codice = indirizzoTemp.Codice;
                    newRow.indirizzo_nazione = indirizzoTemp.Nazione;
                    newRow.indirizzo_provincia = indirizzoTemp.Provincia;
                    newRow.indirizzo_via = indirizzoTemp.Via;
                    newRow.indirizzo_quartiere = indirizzoTemp.Quartiere;
                    newRow.indirizzo_tipologia = indirizzoTemp.Tipologia;
                    newRow.preferenziale = indirizzoTemp.Preferenziale;
                    _indirizziCliente.AddindirizziRow(newRow);
                    nRow++;
                    // nRow is incremented before the test to allow for the placeholder. Example:
                    // addresses X, Y and Z with default "Y" give nRow 2, which is Y's combo index.
                    // An empty or unmatched default leaves indice at 0, the placeholder; duplicate
                    // codes select the last match.
                    if (string.Equals(newRow.indirizzo_codice, _riv.RivenditoreCodiceIndirizzoDefault) && !string.IsNullOrEmpty(newRow.indirizzo_codice))
                        indice = nRow;
                }
            }
            // Marks the rows as unchanged, so the table carries no pending edits.
            _indirizziCliente.AcceptChanges();
            _indirizziCliente.EndLoadData();
            // The selection is set only after loading ends, so the bound list already holds the
            // rows.
            if (multiDest)
                comboBoxSelectIndirizzi.SelectedIndex = indice;
        }

        /// <summary>
        /// Passes the Italian source text for each control, replacing the designer captions with
        /// the translated ones.
        /// </summary>
        private void TraduciForm()
        {
            TranslateManager.Traduci(labelCap, "CAP:");
            TranslateManager.Traduci(labelCitta, "Citta':");
            TranslateManager.Traduci(labelCodFiscale, "Codice fiscale:");
            TranslateManager.Traduci(labelCognome, "Cognome:");
            TranslateManager.Traduci(labelEmail, "Email:");
            TranslateManager.Traduci(labelFax, "Fax:");
            TranslateManager.Traduci(labelNazione, "Nazione:");
            TranslateManager.Traduci(labelNome, "Nome:");
            TranslateManager.Traduci(labelNote, "Note:");
            TranslateManager.Traduci(labelNumeroCivico, "Numero civico:");
            TranslateManager.Traduci(labelOrari, "Orario apertura:");
            TranslateManager.Traduci(labelPartitaIva, "Partita IVA:");
            TranslateManager.Traduci(labelProvincia, "Provincia:");
            TranslateManager.Traduci(labelRagSoc, "Ragione sociale:");
            TranslateManager.Traduci(labelTelefono, "Telefono:");
            TranslateManager.Traduci(labelVia, "Via:");
            TranslateManager.Traduci(labelQuartiere, "Quartiere:");
            TranslateManager.Traduci(labelTipologia, "Tipologia:");
            TranslateManager.Traduci(buttonCancel, "Annulla");
            TranslateManager.Traduci(buttonClearLogo, "Sbianca");
            TranslateManager.Traduci(buttonLogo, "Sfoglia");
            TranslateManager.Traduci(buttonSave, "Salva");
            TranslateManager.Traduci(tabPageGeneral, "Dati generali");
            TranslateManager.Traduci(tabPageDetails, "Dettagli");
            TranslateManager.Traduci(tabPageLogo, "Logo");
            TranslateManager.Traduci(CBPers, "Personalizza dati");
            TranslateManager.Traduci(labelPreferenziali, "Indirizzo di consegna preferenziale");
        }

        /// <summary>
        /// Extension includes the leading dot, which Substring(1) removes. Matching is
        /// case-sensitive: ".png" passes, ".PNG" does not.
        /// </summary>
        private bool CheckImageExt(FileInfo fileinfo)
        {
            switch (fileinfo.Extension.Substring(1))
            {
                case "jpeg":
                case "tiff":
                case "png":
                case "gif":
                case "tif":
                case "jpg":
                case "bmp":
                    return true;
            }
            return false;
        }

        private void buttonLogo_Click(object sender, EventArgs e)
        {
            // Besides bmp and jpg, "All files" lets any file reach LoadLogo. The preview is then
            // rebuilt from the bytes that LoadLogo stored, not from the file.
            openFileDialogLogo.Filter = ("Image Files (*.bmp, *.jpg)|*.bmp;*.jpg" + "|All files (*.*)|*.*");

            if (openFileDialogLogo.ShowDialog() == DialogResult.OK)
            {
                _riv.LoadLogo(openFileDialogLogo.FileName, _currentDir);
                pictureBoxLogo.Image = ByteToImage(_riv.RivenditoreLogo);
            }
        }

        /// <summary>
        /// DialogResult is set to OK before Close, so ShowDialog in popUp returns OK. Every field
        /// is written whether or not its control is enabled.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            _riv.RivenditoreCAP = this.textBoxCap.Text;
            _riv.RivenditoreCitta = this.textBoxCitta.Text;
            _riv.RivenditoreCodiceFiscale = this.textBoxCodiceFiscale.Text;
            _riv.RivenditoreCognome = this.textBoxCognome.Text;
            _riv.RivenditoreEmail = this.textBoxEmail.Text;
            _riv.RivenditoreFax = this.textBoxFax.Text;
            _riv.RivenditoreNome = this.textBoxNome.Text;
            _riv.RivenditoreNote = this.textBoxNote.Text;
            _riv.RivenditoreNumeroCivico = this.textBoxNumeroCivico.Text;
            _riv.RivenditoreOrarioApertura = this.textBoxOrari.Text;
            _riv.RivenditorePartitaIva = this.textBoxPartitaIva.Text;
            _riv.RivenditoreProvincia = this.textBoxProvincia.Text;
            _riv.RivenditoreRagioneSociale = this.textBoxRagSoc.Text;
            _riv.RivenditoreTelefono = this.textBoxTelefono.Text;
            _riv.RivenditoreVia = this.textBoxVia.Text;
            _riv.RivenditoreNazione = this.comboBoxNazione.Text;
            _riv.RivenditoreQuartiere = this.textBoxQuartiere.Text;
            _riv.RivenditoreTipologia = this.textBoxTipologia.Text;

            // Indirizzi Cliente
            if (_riv.Indirizzi?.Count > 0 &&
                comboBoxSelectIndirizzi.SelectedIndex >= 0 && comboBoxSelectIndirizzi.SelectedIndex < _indirizziCliente.Rows.Count)
            {
                // Written only when there is at least one address and the selection is inside the
                // table. With exactly one address the table is empty (Rows.Count 0), so the stored
                // default stays unchanged. A null code is saved as an empty string.
                _riv.RivenditoreCodiceIndirizzoDefault = (_indirizziCliente[comboBoxSelectIndirizzi.SelectedIndex].Isindirizzo_codiceNull()) ? string.Empty : _indirizziCliente[comboBoxSelectIndirizzi.SelectedIndex].indirizzo_codice;
            }

            Close();
        }

        private void buttonClearLogo_Click(object sender, EventArgs e)
        {
            // Clears both the stored bytes and the preview. popUp carries the null back even when
            // the data is not personalized.
            _riv.RivenditoreLogo = null;
            pictureBoxLogo.Image = null;
        }

        private void CBPers_CheckedChanged(object sender, EventArgs e)
        {
            // Updates the flag immediately, so popUp's branch choice follows the last checkbox
            // state, not the state at opening.
            _riv.IsModificatoDaUtente = CBPers.Checked;
            CheckAbilitazione();
        }

        #region Componenti creati dal designer

        /// <summary>
        /// Disposes the designer container, if it exists, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Enter triggers Save and Esc triggers Cancel through AcceptButton and CancelButton.
        /// Because ControlBox is off, those buttons are the only visible way to close the dialog.
        /// The address combo is a DropDownList, so only loaded rows can be chosen. Nazione accepts
        /// free text with autocomplete, and its Text is what gets saved.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.textBoxQuartiere = new System.Windows.Forms.TextBox();
            this.labelQuartiere = new System.Windows.Forms.Label();
            this.textBoxTipologia = new System.Windows.Forms.TextBox();
            this.labelTipologia = new System.Windows.Forms.Label();
            this.labelRagSoc = new System.Windows.Forms.Label();
            this.textBoxNome = new System.Windows.Forms.TextBox();
            this.textBoxCognome = new System.Windows.Forms.TextBox();
            this.textBoxRagSoc = new System.Windows.Forms.TextBox();
            this.labelNome = new System.Windows.Forms.Label();
            this.labelCognome = new System.Windows.Forms.Label();
            this.labelVia = new System.Windows.Forms.Label();
            this.textBoxCitta = new System.Windows.Forms.TextBox();
            this.labelCap = new System.Windows.Forms.Label();
            this.labelNumeroCivico = new System.Windows.Forms.Label();
            this.labelCitta = new System.Windows.Forms.Label();
            this.textBoxCap = new System.Windows.Forms.TextBox();
            this.textBoxNumeroCivico = new System.Windows.Forms.TextBox();
            this.textBoxProvincia = new System.Windows.Forms.TextBox();
            this.textBoxVia = new System.Windows.Forms.TextBox();
            this.labelProvincia = new System.Windows.Forms.Label();
            this.tabPageDetails = new System.Windows.Forms.TabPage();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.textBoxNote = new System.Windows.Forms.TextBox();
            this.textBoxTelefono = new System.Windows.Forms.TextBox();
            this.labelNote = new System.Windows.Forms.Label();
            this.textBoxCodiceFiscale = new System.Windows.Forms.TextBox();
            this.labelFax = new System.Windows.Forms.Label();
            this.textBoxOrari = new System.Windows.Forms.TextBox();
            this.labelOrari = new System.Windows.Forms.Label();
            this.labelTelefono = new System.Windows.Forms.Label();
            this.labelCodFiscale = new System.Windows.Forms.Label();
            this.labelEmail = new System.Windows.Forms.Label();
            this.comboBoxNazione = new System.Windows.Forms.ComboBox();
            this.textBoxFax = new System.Windows.Forms.TextBox();
            this.labelNazione = new System.Windows.Forms.Label();
            this.labelPartitaIva = new System.Windows.Forms.Label();
            this.textBoxPartitaIva = new System.Windows.Forms.TextBox();
            this.tabPageLogo = new System.Windows.Forms.TabPage();
            this.buttonClearLogo = new System.Windows.Forms.Button();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.buttonLogo = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.openFileDialogLogo = new System.Windows.Forms.OpenFileDialog();
            this.CBPers = new System.Windows.Forms.CheckBox();
            this.labelPreferenziali = new System.Windows.Forms.Label();
            this.comboBoxSelectIndirizzi = new System.Windows.Forms.ComboBox();
            this.tabControlMain.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.tabPageDetails.SuspendLayout();
            this.tabPageLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageGeneral);
            this.tabControlMain.Controls.Add(this.tabPageDetails);
            this.tabControlMain.Controls.Add(this.tabPageLogo);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(425, 413);
            this.tabControlMain.TabIndex = 46;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.comboBoxSelectIndirizzi);
            this.tabPageGeneral.Controls.Add(this.labelPreferenziali);
            this.tabPageGeneral.Controls.Add(this.textBoxQuartiere);
            this.tabPageGeneral.Controls.Add(this.labelQuartiere);
            this.tabPageGeneral.Controls.Add(this.textBoxTipologia);
            this.tabPageGeneral.Controls.Add(this.labelTipologia);
            this.tabPageGeneral.Controls.Add(this.labelRagSoc);
            this.tabPageGeneral.Controls.Add(this.textBoxNome);
            this.tabPageGeneral.Controls.Add(this.textBoxCognome);
            this.tabPageGeneral.Controls.Add(this.textBoxRagSoc);
            this.tabPageGeneral.Controls.Add(this.labelNome);
            this.tabPageGeneral.Controls.Add(this.labelCognome);
            this.tabPageGeneral.Controls.Add(this.labelVia);
            this.tabPageGeneral.Controls.Add(this.textBoxCitta);
            this.tabPageGeneral.Controls.Add(this.labelCap);
            this.tabPageGeneral.Controls.Add(this.labelNumeroCivico);
            this.tabPageGeneral.Controls.Add(this.labelCitta);
            this.tabPageGeneral.Controls.Add(this.textBoxCap);
            this.tabPageGeneral.Controls.Add(this.textBoxNumeroCivico);
            this.tabPageGeneral.Controls.Add(this.textBoxProvincia);
            this.tabPageGeneral.Controls.Add(this.textBoxVia);
            this.tabPageGeneral.Controls.Add(this.labelProvincia);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(417, 387);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "Dati generali";
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // textBoxQuartiere
            // 
            this.textBoxQuartiere.Location = new System.Drawing.Point(101, 220);
            this.textBoxQuartiere.MaxLength = 30;
            this.textBoxQuartiere.Name = "textBoxQuartiere";
            this.textBoxQuartiere.Size = new System.Drawing.Size(307, 20);
            this.textBoxQuartiere.TabIndex = 36;
            // 
            // labelQuartiere
            // 
            this.labelQuartiere.AutoSize = true;
            this.labelQuartiere.Location = new System.Drawing.Point(9, 223);
            this.labelQuartiere.Name = "labelQuartiere";
            this.labelQuartiere.Size = new System.Drawing.Size(53, 13);
            this.labelQuartiere.TabIndex = 39;
            this.labelQuartiere.Text = "Quartiere:";
            // 
            // textBoxTipologia
            // 
            this.textBoxTipologia.Location = new System.Drawing.Point(101, 246);
            this.textBoxTipologia.MaxLength = 30;
            this.textBoxTipologia.Name = "textBoxTipologia";
            this.textBoxTipologia.Size = new System.Drawing.Size(307, 20);
            this.textBoxTipologia.TabIndex = 37;
            // 
            // labelTipologia
            // 
            this.labelTipologia.AutoSize = true;
            this.labelTipologia.Location = new System.Drawing.Point(9, 249);
            this.labelTipologia.Name = "labelTipologia";
            this.labelTipologia.Size = new System.Drawing.Size(53, 13);
            this.labelTipologia.TabIndex = 38;
            this.labelTipologia.Text = "Tipologia:";
            // 
            // labelRagSoc
            // 
            this.labelRagSoc.AutoSize = true;
            this.labelRagSoc.Location = new System.Drawing.Point(8, 14);
            this.labelRagSoc.Name = "labelRagSoc";
            this.labelRagSoc.Size = new System.Drawing.Size(86, 13);
            this.labelRagSoc.TabIndex = 1;
            this.labelRagSoc.Text = "Ragione sociale:";
            // 
            // textBoxNome
            // 
            this.textBoxNome.Location = new System.Drawing.Point(100, 37);
            this.textBoxNome.Name = "textBoxNome";
            this.textBoxNome.Size = new System.Drawing.Size(308, 20);
            this.textBoxNome.TabIndex = 2;
            // 
            // textBoxCognome
            // 
            this.textBoxCognome.Location = new System.Drawing.Point(101, 63);
            this.textBoxCognome.Name = "textBoxCognome";
            this.textBoxCognome.Size = new System.Drawing.Size(307, 20);
            this.textBoxCognome.TabIndex = 3;
            // 
            // textBoxRagSoc
            // 
            this.textBoxRagSoc.Location = new System.Drawing.Point(100, 11);
            this.textBoxRagSoc.Name = "textBoxRagSoc";
            this.textBoxRagSoc.Size = new System.Drawing.Size(308, 20);
            this.textBoxRagSoc.TabIndex = 1;
            // 
            // labelNome
            // 
            this.labelNome.AutoSize = true;
            this.labelNome.Location = new System.Drawing.Point(8, 40);
            this.labelNome.Name = "labelNome";
            this.labelNome.Size = new System.Drawing.Size(38, 13);
            this.labelNome.TabIndex = 3;
            this.labelNome.Text = "Nome:";
            // 
            // labelCognome
            // 
            this.labelCognome.AutoSize = true;
            this.labelCognome.Location = new System.Drawing.Point(8, 66);
            this.labelCognome.Name = "labelCognome";
            this.labelCognome.Size = new System.Drawing.Size(55, 13);
            this.labelCognome.TabIndex = 5;
            this.labelCognome.Text = "Cognome:";
            // 
            // labelVia
            // 
            this.labelVia.AutoSize = true;
            this.labelVia.Location = new System.Drawing.Point(9, 92);
            this.labelVia.Name = "labelVia";
            this.labelVia.Size = new System.Drawing.Size(25, 13);
            this.labelVia.TabIndex = 35;
            this.labelVia.Text = "Via:";
            // 
            // textBoxCitta
            // 
            this.textBoxCitta.Location = new System.Drawing.Point(101, 167);
            this.textBoxCitta.MaxLength = 30;
            this.textBoxCitta.Name = "textBoxCitta";
            this.textBoxCitta.Size = new System.Drawing.Size(307, 20);
            this.textBoxCitta.TabIndex = 12;
            // 
            // labelCap
            // 
            this.labelCap.AutoSize = true;
            this.labelCap.Location = new System.Drawing.Point(9, 144);
            this.labelCap.Name = "labelCap";
            this.labelCap.Size = new System.Drawing.Size(31, 13);
            this.labelCap.TabIndex = 25;
            this.labelCap.Text = "CAP:";
            // 
            // labelNumeroCivico
            // 
            this.labelNumeroCivico.AutoSize = true;
            this.labelNumeroCivico.Location = new System.Drawing.Point(9, 118);
            this.labelNumeroCivico.Name = "labelNumeroCivico";
            this.labelNumeroCivico.Size = new System.Drawing.Size(78, 13);
            this.labelNumeroCivico.TabIndex = 24;
            this.labelNumeroCivico.Text = "Numero civico:";
            // 
            // labelCitta
            // 
            this.labelCitta.AutoSize = true;
            this.labelCitta.Location = new System.Drawing.Point(9, 170);
            this.labelCitta.Name = "labelCitta";
            this.labelCitta.Size = new System.Drawing.Size(31, 13);
            this.labelCitta.TabIndex = 27;
            this.labelCitta.Text = "Città:";
            // 
            // textBoxCap
            // 
            this.textBoxCap.Location = new System.Drawing.Point(101, 141);
            this.textBoxCap.MaxLength = 30;
            this.textBoxCap.Name = "textBoxCap";
            this.textBoxCap.Size = new System.Drawing.Size(307, 20);
            this.textBoxCap.TabIndex = 11;
            // 
            // textBoxNumeroCivico
            // 
            this.textBoxNumeroCivico.Location = new System.Drawing.Point(101, 115);
            this.textBoxNumeroCivico.MaxLength = 30;
            this.textBoxNumeroCivico.Name = "textBoxNumeroCivico";
            this.textBoxNumeroCivico.Size = new System.Drawing.Size(307, 20);
            this.textBoxNumeroCivico.TabIndex = 10;
            // 
            // textBoxProvincia
            // 
            this.textBoxProvincia.Location = new System.Drawing.Point(101, 193);
            this.textBoxProvincia.MaxLength = 30;
            this.textBoxProvincia.Name = "textBoxProvincia";
            this.textBoxProvincia.Size = new System.Drawing.Size(307, 20);
            this.textBoxProvincia.TabIndex = 13;
            // 
            // textBoxVia
            // 
            this.textBoxVia.Location = new System.Drawing.Point(101, 89);
            this.textBoxVia.MaxLength = 30;
            this.textBoxVia.Name = "textBoxVia";
            this.textBoxVia.Size = new System.Drawing.Size(307, 20);
            this.textBoxVia.TabIndex = 9;
            // 
            // labelProvincia
            // 
            this.labelProvincia.AutoSize = true;
            this.labelProvincia.Location = new System.Drawing.Point(9, 196);
            this.labelProvincia.Name = "labelProvincia";
            this.labelProvincia.Size = new System.Drawing.Size(54, 13);
            this.labelProvincia.TabIndex = 26;
            this.labelProvincia.Text = "Provincia:";
            // 
            // tabPageDetails
            // 
            this.tabPageDetails.Controls.Add(this.textBoxEmail);
            this.tabPageDetails.Controls.Add(this.textBoxNote);
            this.tabPageDetails.Controls.Add(this.textBoxTelefono);
            this.tabPageDetails.Controls.Add(this.labelNote);
            this.tabPageDetails.Controls.Add(this.textBoxCodiceFiscale);
            this.tabPageDetails.Controls.Add(this.labelFax);
            this.tabPageDetails.Controls.Add(this.textBoxOrari);
            this.tabPageDetails.Controls.Add(this.labelOrari);
            this.tabPageDetails.Controls.Add(this.labelTelefono);
            this.tabPageDetails.Controls.Add(this.labelCodFiscale);
            this.tabPageDetails.Controls.Add(this.labelEmail);
            this.tabPageDetails.Controls.Add(this.comboBoxNazione);
            this.tabPageDetails.Controls.Add(this.textBoxFax);
            this.tabPageDetails.Controls.Add(this.labelNazione);
            this.tabPageDetails.Controls.Add(this.labelPartitaIva);
            this.tabPageDetails.Controls.Add(this.textBoxPartitaIva);
            this.tabPageDetails.Location = new System.Drawing.Point(4, 22);
            this.tabPageDetails.Name = "tabPageDetails";
            this.tabPageDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDetails.Size = new System.Drawing.Size(417, 387);
            this.tabPageDetails.TabIndex = 1;
            this.tabPageDetails.Text = "Dettagli";
            this.tabPageDetails.UseVisualStyleBackColor = true;
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Location = new System.Drawing.Point(104, 36);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(304, 20);
            this.textBoxEmail.TabIndex = 2;
            // 
            // textBoxNote
            // 
            this.textBoxNote.Location = new System.Drawing.Point(104, 197);
            this.textBoxNote.Multiline = true;
            this.textBoxNote.Name = "textBoxNote";
            this.textBoxNote.ReadOnly = true;
            this.textBoxNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxNote.Size = new System.Drawing.Size(304, 87);
            this.textBoxNote.TabIndex = 8;
            // 
            // textBoxTelefono
            // 
            this.textBoxTelefono.Location = new System.Drawing.Point(104, 10);
            this.textBoxTelefono.Name = "textBoxTelefono";
            this.textBoxTelefono.Size = new System.Drawing.Size(304, 20);
            this.textBoxTelefono.TabIndex = 1;
            // 
            // labelNote
            // 
            this.labelNote.AutoSize = true;
            this.labelNote.Location = new System.Drawing.Point(9, 200);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new System.Drawing.Size(33, 13);
            this.labelNote.TabIndex = 55;
            this.labelNote.Text = "Note:";
            // 
            // textBoxCodiceFiscale
            // 
            this.textBoxCodiceFiscale.Location = new System.Drawing.Point(104, 115);
            this.textBoxCodiceFiscale.Name = "textBoxCodiceFiscale";
            this.textBoxCodiceFiscale.Size = new System.Drawing.Size(304, 20);
            this.textBoxCodiceFiscale.TabIndex = 5;
            // 
            // labelFax
            // 
            this.labelFax.AutoSize = true;
            this.labelFax.Location = new System.Drawing.Point(8, 67);
            this.labelFax.Name = "labelFax";
            this.labelFax.Size = new System.Drawing.Size(27, 13);
            this.labelFax.TabIndex = 44;
            this.labelFax.Text = "Fax:";
            // 
            // textBoxOrari
            // 
            this.textBoxOrari.Location = new System.Drawing.Point(104, 170);
            this.textBoxOrari.Name = "textBoxOrari";
            this.textBoxOrari.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxOrari.Size = new System.Drawing.Size(304, 20);
            this.textBoxOrari.TabIndex = 7;
            // 
            // labelOrari
            // 
            this.labelOrari.AutoSize = true;
            this.labelOrari.Location = new System.Drawing.Point(9, 173);
            this.labelOrari.Name = "labelOrari";
            this.labelOrari.Size = new System.Drawing.Size(91, 13);
            this.labelOrari.TabIndex = 54;
            this.labelOrari.Text = "Orario di apertura:";
            // 
            // labelTelefono
            // 
            this.labelTelefono.AutoSize = true;
            this.labelTelefono.Location = new System.Drawing.Point(8, 13);
            this.labelTelefono.Name = "labelTelefono";
            this.labelTelefono.Size = new System.Drawing.Size(52, 13);
            this.labelTelefono.TabIndex = 46;
            this.labelTelefono.Text = "Telefono:";
            // 
            // labelCodFiscale
            // 
            this.labelCodFiscale.AutoSize = true;
            this.labelCodFiscale.Location = new System.Drawing.Point(9, 118);
            this.labelCodFiscale.Name = "labelCodFiscale";
            this.labelCodFiscale.Size = new System.Drawing.Size(76, 13);
            this.labelCodFiscale.TabIndex = 48;
            this.labelCodFiscale.Text = "Codice fiscale:";
            // 
            // labelEmail
            // 
            this.labelEmail.AutoSize = true;
            this.labelEmail.Location = new System.Drawing.Point(8, 39);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(32, 13);
            this.labelEmail.TabIndex = 49;
            this.labelEmail.Text = "Email";
            // 
            // comboBoxNazione
            // 
            this.comboBoxNazione.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxNazione.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxNazione.FormattingEnabled = true;
            this.comboBoxNazione.Items.AddRange(new object[] {
            "Afghanistan",
            "Albania",
            "Algeria",
            "Andorra",
            "Angola",
            "Antigua e Barbuda",
            "Arabia Saudita",
            "Argentina",
            "Armenia",
            "Australia",
            "Austria",
            "Azerbaijan",
            "Bahamas",
            "Bahrain",
            "Bangladesh",
            "Barbados",
            "Belgio",
            "Belize",
            "Benin",
            "Bhutan",
            "Birmania",
            "Bielorussia",
            "Bolivia",
            "Bosnia e Erzegovina",
            "Botswana",
            "Brasile",
            "Brunei",
            "Bulgaria",
            "Burkina Faso",
            "Burundi",
            "Cambogia",
            "Camerun",
            "Canada",
            "Capo Verde",
            "Repubblica Ceca",
            "Repubblica Centrafricana",
            "Ciad",
            "Cile",
            "Cina",
            "Cipro",
            "Colombia",
            "Comore",
            "Repubblica del Congo",
            "Repubblica Democratica del Congo",
            "Corea del Nord",
            "Corea del Sud",
            "Costa d\'Avorio",
            "Costa Rica",
            "Croazia",
            "Cuba",
            "Danimarca",
            "Dominica",
            "Repubblica Dominicana",
            "Ecuador",
            "Egitto",
            "El Salvador",
            "Emirati Arabi Uniti",
            "Eritrea",
            "Estonia",
            "Etiopia",
            "Figi",
            "Filippine",
            "Finlandia",
            "Francia",
            "Gabon",
            "Gambia",
            "Georgia",
            "Germania",
            "Ghana",
            "Giamaica",
            "Giappone",
            "Gibuti",
            "Giordania",
            "Grecia",
            "Grenada",
            "Guatemala",
            "Guinea",
            "Guinea-Bissau",
            "Guinea Equatoriale",
            "Guyana",
            "Haiti",
            "Honduras",
            "India",
            "Indonesia",
            "Iran",
            "Iraq",
            "Irlanda",
            "Islanda",
            "Isole Marshall",
            "Isole Salomone",
            "Israele",
            "Italia",
            "Kazakistan",
            "Kenya",
            "Kirghizistan",
            "Kiribati",
            "Kuwait",
            "Laos",
            "Lesotho",
            "Lettonia",
            "Libano",
            "Liberia",
            "Libia",
            "Liechtenstein",
            "Lituania",
            "Lussemburgo",
            "Repubblica di Macedonia",
            "Madagascar",
            "Malawi",
            "Malesia",
            "Maldive",
            "Mali",
            "Malta",
            "Marocco",
            "Mauritania",
            "Mauritius",
            "Messico",
            "Micronesia",
            "Moldavia",
            "Monaco",
            "Montenegro",
            "Mongolia",
            "Mozambico",
            "Namibia",
            "Nauru",
            "Nepal",
            "Nicaragua",
            "Niger",
            "Nigeria",
            "Norvegia",
            "Nuova Zelanda",
            "Oman",
            "Paesi Bassi",
            "Pakistan",
            "Palau",
            "Palestina",
            "Panama",
            "Papua Nuova Guinea",
            "Paraguay",
            "Perù",
            "Polonia",
            "Portogallo",
            "Qatar",
            "Gran Bretagna",
            "Romania",
            "Ruanda",
            "Russia",
            "Saint Kitts e Nevis",
            "Saint Vincent e Grenadine",
            "Samoa",
            "San Marino",
            "Santa Lucia",
            "São Tomé e Príncipe",
            "Senegal",
            "Serbia",
            "Seychelles",
            "Sierra Leone",
            "Singapore",
            "Siria",
            "Slovacchia",
            "Slovenia",
            "Somalia",
            "Spagna",
            "Sri Lanka",
            "Stati Uniti",
            "Sudafrica",
            "Sudan",
            "Suriname",
            "Svezia",
            "Svizzera",
            "Swaziland",
            "Tagikistan",
            "Tailandia",
            "Taiwan",
            "Tanzania",
            "Timor Est",
            "Togo",
            "Tonga",
            "Trinidad e Tobago",
            "Tunisia",
            "Turchia",
            "Turkmenistan",
            "Tuvalu",
            "Ucraina",
            "Uganda",
            "Ungheria",
            "Uruguay",
            "Uzbekistan",
            "Vanuatu",
            "Vaticano",
            "Venezuela",
            "Vietnam",
            "Yemen",
            "Zambia",
            "Zimbabwe"});
            this.comboBoxNazione.Location = new System.Drawing.Point(104, 88);
            this.comboBoxNazione.Name = "comboBoxNazione";
            this.comboBoxNazione.Size = new System.Drawing.Size(151, 21);
            this.comboBoxNazione.TabIndex = 4;
            // 
            // textBoxFax
            // 
            this.textBoxFax.Location = new System.Drawing.Point(104, 64);
            this.textBoxFax.Name = "textBoxFax";
            this.textBoxFax.Size = new System.Drawing.Size(304, 20);
            this.textBoxFax.TabIndex = 3;
            // 
            // labelNazione
            // 
            this.labelNazione.AutoSize = true;
            this.labelNazione.Location = new System.Drawing.Point(8, 91);
            this.labelNazione.Name = "labelNazione";
            this.labelNazione.Size = new System.Drawing.Size(49, 13);
            this.labelNazione.TabIndex = 53;
            this.labelNazione.Text = "Nazione:";
            // 
            // labelPartitaIva
            // 
            this.labelPartitaIva.AutoSize = true;
            this.labelPartitaIva.Location = new System.Drawing.Point(9, 145);
            this.labelPartitaIva.Name = "labelPartitaIva";
            this.labelPartitaIva.Size = new System.Drawing.Size(58, 13);
            this.labelPartitaIva.TabIndex = 41;
            this.labelPartitaIva.Text = "Partita Iva:";
            // 
            // textBoxPartitaIva
            // 
            this.textBoxPartitaIva.Location = new System.Drawing.Point(104, 142);
            this.textBoxPartitaIva.Name = "textBoxPartitaIva";
            this.textBoxPartitaIva.Size = new System.Drawing.Size(304, 20);
            this.textBoxPartitaIva.TabIndex = 6;
            // 
            // tabPageLogo
            // 
            this.tabPageLogo.Controls.Add(this.buttonClearLogo);
            this.tabPageLogo.Controls.Add(this.pictureBoxLogo);
            this.tabPageLogo.Controls.Add(this.buttonLogo);
            this.tabPageLogo.Location = new System.Drawing.Point(4, 22);
            this.tabPageLogo.Name = "tabPageLogo";
            this.tabPageLogo.Size = new System.Drawing.Size(417, 387);
            this.tabPageLogo.TabIndex = 2;
            this.tabPageLogo.Text = "Logo";
            this.tabPageLogo.UseVisualStyleBackColor = true;
            // 
            // buttonClearLogo
            // 
            this.buttonClearLogo.Location = new System.Drawing.Point(290, 71);
            this.buttonClearLogo.Name = "buttonClearLogo";
            this.buttonClearLogo.Size = new System.Drawing.Size(75, 23);
            this.buttonClearLogo.TabIndex = 64;
            this.buttonClearLogo.Text = "Sbianca";
            this.buttonClearLogo.UseVisualStyleBackColor = true;
            this.buttonClearLogo.Click += new System.EventHandler(this.buttonClearLogo_Click);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBoxLogo.Location = new System.Drawing.Point(28, 15);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(204, 203);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 63;
            this.pictureBoxLogo.TabStop = false;
            // 
            // buttonLogo
            // 
            this.buttonLogo.Location = new System.Drawing.Point(290, 41);
            this.buttonLogo.Name = "buttonLogo";
            this.buttonLogo.Size = new System.Drawing.Size(75, 23);
            this.buttonLogo.TabIndex = 3;
            this.buttonLogo.Text = "Sfoglia";
            this.buttonLogo.UseVisualStyleBackColor = true;
            this.buttonLogo.Click += new System.EventHandler(this.buttonLogo_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonSave.Location = new System.Drawing.Point(258, 419);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 18;
            this.buttonSave.Text = "Salva";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(337, 419);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 19;
            this.buttonCancel.Text = "Annulla";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // CBPers
            // 
            this.CBPers.AutoSize = true;
            this.CBPers.Location = new System.Drawing.Point(4, 424);
            this.CBPers.Name = "CBPers";
            this.CBPers.Size = new System.Drawing.Size(105, 17);
            this.CBPers.TabIndex = 47;
            this.CBPers.Text = "Personalizza dati";
            this.CBPers.UseVisualStyleBackColor = true;
            this.CBPers.CheckedChanged += new System.EventHandler(this.CBPers_CheckedChanged);
            // 
            // labelPreferenziali
            // 
            this.labelPreferenziali.Location = new System.Drawing.Point(10, 278);
            this.labelPreferenziali.Name = "labelPreferenziali";
            this.labelPreferenziali.Size = new System.Drawing.Size(84, 80);
            this.labelPreferenziali.TabIndex = 40;
            this.labelPreferenziali.Text = "Indirizzo di consegna preferenziale";
            // 
            // comboBoxSelectIndirizzi
            // 
            this.comboBoxSelectIndirizzi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSelectIndirizzi.FormattingEnabled = true;
            this.comboBoxSelectIndirizzi.Location = new System.Drawing.Point(100, 278);
            this.comboBoxSelectIndirizzi.Name = "comboBoxSelectIndirizzi";
            this.comboBoxSelectIndirizzi.Size = new System.Drawing.Size(308, 21);
            this.comboBoxSelectIndirizzi.TabIndex = 41;
            // 
            // FormDatiRivenditore
            // 
            this.AcceptButton = this.buttonSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(425, 452);
            this.ControlBox = false;
            this.Controls.Add(this.CBPers);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.Name = "FormDatiRivenditore";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dati del rivenditore";
            this.tabControlMain.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabPageDetails.ResumeLayout(false);
            this.tabPageDetails.PerformLayout();
            this.tabPageLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TextBox textBoxRagSoc;
        private System.Windows.Forms.TextBox textBoxCognome;
        private System.Windows.Forms.TextBox textBoxNome;
        private System.Windows.Forms.Label labelRagSoc;
        private System.Windows.Forms.Label labelCognome;
        private System.Windows.Forms.Label labelNome;
        private System.Windows.Forms.Label labelVia;
        private System.Windows.Forms.TextBox textBoxCitta;
        private System.Windows.Forms.Label labelCap;
        private System.Windows.Forms.Label labelNumeroCivico;
        private System.Windows.Forms.TextBox textBoxCap;
        private System.Windows.Forms.TextBox textBoxProvincia;
        private System.Windows.Forms.Label labelProvincia;
        private System.Windows.Forms.TextBox textBoxVia;
        private System.Windows.Forms.TextBox textBoxNumeroCivico;
        private System.Windows.Forms.Label labelCitta;
        private System.Windows.Forms.OpenFileDialog openFileDialogLogo;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.TabPage tabPageDetails;
        private System.Windows.Forms.TabPage tabPageLogo;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.TextBox textBoxNote;
        private System.Windows.Forms.TextBox textBoxTelefono;
        private System.Windows.Forms.Label labelNote;
        private System.Windows.Forms.TextBox textBoxCodiceFiscale;
        private System.Windows.Forms.Label labelFax;
        private System.Windows.Forms.TextBox textBoxOrari;
        private System.Windows.Forms.Label labelOrari;
        private System.Windows.Forms.Label labelTelefono;
        private System.Windows.Forms.Label labelCodFiscale;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.ComboBox comboBoxNazione;
        private System.Windows.Forms.TextBox textBoxFax;
        private System.Windows.Forms.Label labelNazione;
        private System.Windows.Forms.Label labelPartitaIva;
        private System.Windows.Forms.TextBox textBoxPartitaIva;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.Button buttonLogo;
        private System.Windows.Forms.TextBox textBoxQuartiere;
        private System.Windows.Forms.Label labelQuartiere;
        private System.Windows.Forms.TextBox textBoxTipologia;
        private System.Windows.Forms.Label labelTipologia;
        private System.Windows.Forms.Button buttonClearLogo;
        /// <summary>
        /// Its checked state drives IsModificatoDaUtente and the enabled state of both tabs.
        /// </summary>
        private System.Windows.Forms.CheckBox CBPers;
        /// <summary>
        /// Bound to _indirizziCliente: it shows comboDisplay and uses indirizzo_codice as the
        /// value; it is visible only when there is more than one address.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxSelectIndirizzi;
        private System.Windows.Forms.Label labelPreferenziali;
        #endregion Componenti creati dal designer
    }
}
