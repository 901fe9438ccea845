/*
 * Shows a modal calendar dialog for picking one date and marks which days can be chosen. The
 * static popUp builds the form, copies in the order context and an optional web service, and
 * returns the chosen day or DateTime.MinValue. When a service is set, Load and each month change
 * ask it asynchronously for available days over a batch of days starting at the month's first day.
 * Each request is tagged with that start date as text, and the completion handlers parse the tag
 * back and paint OrangeRed every day the service did not return, which Validating then refuses on
 * OK. Without a service, or when the service returns null, days are enabled only up to MaxDateDays
 * from today, and a lead-time mask can grey out days before its minimum delivery date.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pabo.Calendar;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeo.NetClient.TGeoService;

namespace RallaTec.TGeo
{
    public class FormDatePicker : Form
    {
        /// <summary>
        /// Number of consecutive days, counted from the first of the month, that each request asks
        /// for and each marking pass covers; 180 days spans about six months, so later months
        /// already covered are skipped on navigation.
        /// </summary>
        private int _batchSize = 180;

        public FormDatePicker()
        {
            InitializeComponent();

            TraduciForm();
        }


        #region Privates

        /// <summary>
        /// Called from the constructor after InitializeComponent so the buttons already exist;
        /// popUp later overwrites the translated title with its own caption.
        /// </summary>
        protected void TraduciForm()
        {
            TranslateManager.Traduci(button1, "&OK");
            TranslateManager.Traduci(button2, "&Annulla");
            TranslateManager.Traduci(this, "Selezione Data");
        }

        /// <summary>
        /// Implementa una proprietà che permette il settaggio del Service Web
        /// </summary>
        JaldaTor.TGeo.NetClient.TGeoService.TGeoService _service;

        /// <summary>
        /// Setting moves both completion handlers from the old service to the new one, so the form
        /// listens to one service at a time; assigning null just detaches. OK, Cancel and
        /// FormClosing set it to null so completions arriving afterwards are ignored.
        /// </summary>
        public JaldaTor.TGeo.NetClient.TGeoService.TGeoService ServiceWeb
        {
            get { return _service; }
            set
            {
                if (_service != null)
                {
                    _service.GetCalendarioCompleted -= GetCalendarioCallback;
                    _service.GetCalendarioExtendedCompleted -= GetCalendarioExtendedCallback;
                }
                if (value != null)
                {
                    _service = value;
                    _service.GetCalendarioCompleted += GetCalendarioCallback;
                    _service.GetCalendarioExtendedCompleted += GetCalendarioExtendedCallback;
                }
                else
                {
                    _service = null;
                }
            }
        }

        /// <summary>
        /// When null, SetLeadTimeCalendar adds no marks.
        /// </summary>
        public LeadTimeDateInfo LeadTimeDateMask { get; set; }

        #endregion

        #region Events

        private void FormDatePicker_Load(object sender, EventArgs e)
        {
            // MonthChanged is attached only here and only when a date was given, after SelectDate,
            // so without a CurrentDate month navigation loads nothing more.
            if (CurrentDate != DateTime.MinValue)
            {
                monthCalendar1.SelectDate(CurrentDate);
                monthCalendar1.MonthChanged += monthCalendar1_MonthChanged;
            }

            monthCalendar1.MinDate = MinDate;

            // Richiama tutti i giorni del mese eventualmente non disponibili
            if (_service != null)
            {
                try
                {
                    // The user state is the month start formatted as year, day, month, so a first
                    // of March becomes the year followed by 0103; the callbacks parse it back in
                    // that order and BeforeMonthChanged uses the same text to cancel.
                    DateTime firstOfMonth = new DateTime(monthCalendar1.ActiveMonth.Year, monthCalendar1.ActiveMonth.Month, 1);
                    if (EnableGetExtCal)
                        _service.GetCalendarioExtendedAsync(firstOfMonth, _batchSize, this.CodiceCliente, this.NumOrdine, this.CodiceTipo, this.LeadTimeCfgState, firstOfMonth.ToString(format: "yyyyddMM"));
                    else
                        _service.GetCalendarioAsync(firstOfMonth, _batchSize, CodiceCliente, firstOfMonth.ToString(format: "yyyyddMM"));
                }
                catch { }
            }
            else
            {
                DateTime firstOfMonth = new DateTime(monthCalendar1.ActiveMonth.Year, monthCalendar1.ActiveMonth.Month, 1);
                SetCalNormale(firstOfMonth);
            }
            // Runs right after the request is issued, so the lead-time marks are added before any
            // service result arrives.
            SetLeadTimeCalendar();
        }

        /// <summary>
        /// Ignores failed or cancelled calls and events from any service other than the current
        /// one. Characters 0-3 of the user state are the year, 4-5 the day and 6-7 the month. A
        /// null result falls back to the MaxDateDays window, an empty one leaves the month
        /// unmarked, and anything else goes to GetCalendarioCompleto. Parse or date errors are
        /// swallowed.
        /// </summary>
        private void GetCalendarioExtendedCallback(object sender, GetCalendarioExtendedCompletedEventArgs e)
        {
            if ((e.Error != null) || (e.Cancelled)) return;

            try
            {
                if (sender == this._service)
                {
                    int yyyyddMM = Convert.ToInt32(e.UserState.ToString().Substring(0, 4));
                    int ddMM = Convert.ToInt32(e.UserState.ToString().Substring(4, 2));
                    int MMyy = Convert.ToInt32(e.UserState.ToString().Substring(6, 2));

                    DateTime dataIniz = new DateTime((int)yyyyddMM, MMyy, ddMM);

                    DateTime[] res = e.Result;

                    if (res == null)
                    {
                        SetCalNormale(dataIniz);
                        return;
                    }

                    if (res.Length < 1)
                        return;

                    GetCalendarioCompleto(res, dataIniz);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Marks _batchSize days from the first of dataInizio's month: a day is enabled when it is
        /// on or after dataInizio and strictly before today plus MaxDateDays. With MaxDateDays 30,
        /// today plus 29 is the last white day and later days are grey and disabled; a negative
        /// value skips marking entirely.
        /// </summary>
        private void SetCalNormale(DateTime dataInizio)
        {
            if (MaxDateDays > -1)
            {
                DateTime dataRif = new DateTime(dataInizio.Year, dataInizio.Month, 1);
                DateItem[] date = new DateItem[this._batchSize];
                bool enabled;
                DateTime dt;
                date.Initialize();
                for (int i = 0; i < this._batchSize; i++)
                {
                    dt = dataRif.AddDays(i).Date;
                    date[i] = new DateItem();
                    date[i].Date = dt.Date;
                    enabled = false;
                    if (dt.Date.CompareTo(dataInizio.Date) >= 0 && dt.Date.CompareTo(DateTime.Today.AddDays(MaxDateDays)) < 0)
                        enabled = true;
                    if (enabled)
                    {
                        date[i].BackColor1 = Color.White;
                        date[i].Enabled = true;
                    }
                    else
                    {
                        date[i].BackColor1 = Color.DarkGray;

                        date[i].Enabled = false;
                    }
                }
                monthCalendar1.AddDateInfo(date);
            }
        }

        /// <summary>
        /// Same flow as GetCalendarioExtendedCallback for the plain request; sender is compared
        /// through ServiceWeb, which returns the same field.
        /// </summary>
        private void GetCalendarioCallback(object sender, GetCalendarioCompletedEventArgs e)
        {
            if ((e.Error != null) || (e.Cancelled)) return;

            try
            {
                if (sender == this.ServiceWeb)
                {
                    int yyyyddMM = Convert.ToInt32(e.UserState.ToString().Substring(0, 4));
                    int ddMM = Convert.ToInt32(e.UserState.ToString().Substring(4, 2));
                    int MMyy = Convert.ToInt32(e.UserState.ToString().Substring(6, 2));

                    DateTime dataIniz = new DateTime((int)yyyyddMM, MMyy, ddMM);

                    DateTime[] res = e.Result;

                    if (res == null)
                    {
                        SetCalNormale(dataIniz);
                        return;
                    }

                    if (res.Length < 1)
                        return;

                    GetCalendarioCompleto(res, dataIniz);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Starting from the first of dataInizio's month, each of the _batchSize days that does not
        /// exactly equal an entry of res is painted OrangeRed; matching days keep the default
        /// DateItem look. DateTime.Equals compares the full value, so returned dates carrying a
        /// time part never match. Days are not disabled here; Validating blocks OK by looking for
        /// this exact colour, so the two must stay in step.
        /// </summary>
        private void GetCalendarioCompleto(DateTime[] res, DateTime dataInizio)
        {
            DateTime dataRif = new DateTime(dataInizio.Year, dataInizio.Month, 1);
            DateItem[] dataGiornoMese = new DateItem[this._batchSize];
            dataGiornoMese.Initialize();

            for (int i = 0; i < this._batchSize; i++)
            {
                DateTime date = dataRif.AddDays(i).Date;
                dataGiornoMese[i] = new DateItem();
                dataGiornoMese[i].Date = date;
                bool enabled = false;
                for (int k = 0; k < res.Length; k++)
                {
                    if (DateTime.Equals(res[k], date))
                    {
                        enabled = true;
                        break;
                    }
                }
                if (!enabled)
                {
                    dataGiornoMese[i].BackColor1 = Color.FromKnownColor(KnownColor.OrangeRed);
                }
            }
            monthCalendar1.AddDateInfo(dataGiornoMese);
        }


        /// <summary>
        /// Covers _batchSize days from CurrentDate, not from a month start: days before
        /// DataConsegnaMinima are grey and disabled, the rest white and enabled. With a minimum
        /// three days after CurrentDate, the first three items are disabled.
        /// </summary>
        private void SetLeadTimeCalendar()
        {
            if (LeadTimeDateMask != null)
            {
                DateTime dataMinima = LeadTimeDateMask.DataConsegnaMinima;
                DateItem[] dataLeadTime = new DateItem[this._batchSize];
                dataLeadTime.Initialize();
                for (int i = 0; i < this._batchSize; i++)
                {
                    DateTime dt = CurrentDate.AddDays(i);
                    DateItem di = new DateItem();
                    dataLeadTime[i] = di;
                    di.Date = dt.Date;
                    // imposto che su questa data può essere impostata
                    bool enabled = false;
                    if (dt.Date.CompareTo(dataMinima.Date) >= 0)
                    {
                        enabled = true;
                    }
                    if (enabled)
                    {
                        di.BackColor1 = Color.White;
                        di.Enabled = true;
                    }
                    else
                    {
                        di.BackColor1 = Color.DarkGray;
                        di.Enabled = false;
                    }
                }
                monthCalendar1.AddDateInfo(dataLeadTime);
            }
        }
        /// <summary>
        /// Skips the request when both the first and the last day of the new month already have
        /// date info, which happens when an earlier batch reached that far. t1 becomes the first of
        /// the next month and t2 the day before, so for February t2 is the 28th or 29th. Without a
        /// service the local window is applied instead.
        /// </summary>
        private void monthCalendar1_MonthChanged(object sender, Pabo.Calendar.MonthChangedEventArgs e)
        {
            try
            {
                DateTime firstDay = new DateTime(e.Year, e.Month, 1);
                // Richiama tutti i giorni del mese eventualmente non disponibili
                if (_service != null)
                {
                    DateTime t1, t2;
                    t1 = new DateTime(e.Year, e.Month, 1);
                    t1 = t1.AddMonths(1);
                    t2 = t1.AddDays(-1);
                    if (this.monthCalendar1.GetDateInfo(firstDay) != null && this.monthCalendar1.GetDateInfo(firstDay).Length > 0 &&
                       this.monthCalendar1.GetDateInfo(t2) != null && this.monthCalendar1.GetDateInfo(t2).Length > 0)
                    {
                        return;
                    }

                    if (EnableGetExtCal)
                        _service.GetCalendarioExtendedAsync(firstDay, _batchSize, this.CodiceCliente, this.NumOrdine, this.CodiceTipo, this.LeadTimeCfgState, firstDay.ToString(format: "yyyyddMM"));
                    else
                        _service.GetCalendarioAsync(firstDay, _batchSize, CodiceCliente, firstDay.ToString(format: "yyyyddMM"));
                }
                else
                {
                    SetCalNormale(firstDay);
                }
            }
            catch { }
        }

        /// <summary>
        /// Cancels the pending request for the month being left, using the same year-day-month text
        /// that was passed as user state, then calls Abort on the service; errors are ignored.
        /// </summary>
        private void monthCalendar1_BeforeMonthChanged(object sender, Pabo.Calendar.BeforeMonthChangedEventArgs e)
        {
            try
            {
                if (_service != null)
                {
                    DateTime firstDay = new DateTime(e.OldYear, e.OldMonth, 1);
                    _service.CancelAsync(firstDay.ToString(format: "yyyyddMM"));
                    _service.Abort();
                }
            }
            catch { }
        }

        /// <summary>
        /// Blocks only when the selected date has a DateItem whose BackColor1 is OrangeRed, the
        /// colour GetCalendarioCompleto gives unavailable days; no selection, or a selected date
        /// without a DateItem, passes.
        /// </summary>
        private void monthCalendar1_Validating(object sender, CancelEventArgs e)
        {
            Pabo.Calendar.MonthCalendar control = (Pabo.Calendar.MonthCalendar)sender;

            if (control.SelectedDates.Count > 0)
            {
                if (control.Dates.Count > 0)
                {
                    if (control.Dates.IndexOf(control.SelectedDates[0]) == -1)
                        return;
                    if (control.Dates[control.Dates.IndexOf(control.SelectedDates[0])].BackColor1 == Color.FromKnownColor(KnownColor.OrangeRed))
                    {
                        MessageBox.Show(this, TranslateManager.Traduci("La data selezionata non è abilitata, selezionare una data diversa."), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                    }
                }
            }
        }

        #endregion

        #region PopUp

        /// <summary>
        /// Width of the window SetCalNormale enables, counted from today; below zero SetCalNormale
        /// does nothing. popUp fills it from the settings.
        /// </summary>
        public int MaxDateDays { get; set; }

        public DateTime CurrentDate { get; set; }
        public string NumOrdine { get; set; }
        public string CodiceTipo { get; set; }
        public ConfigurationLib.ConfigState LeadTimeCfgState { get; set; }

        /// <summary>
        /// Chooses GetCalendarioExtendedAsync, which also sends order number, type and lead-time
        /// state, over GetCalendarioAsync.
        /// </summary>
        public bool EnableGetExtCal { get; set; }
        public bool EnableLeadTimeCalc { get; set; }

        public string CodiceCliente { get; set; }

        /// <summary>
        /// Earliest selectable date.
        /// </summary>
        public DateTime MinDate { get; set; }

        /// <summary>
        /// Returns the chosen day with its time cut off, or DateTime.MinValue when the dialog is
        /// not confirmed, nothing is selected or any exception occurs. Without a server manager no
        /// service is set and availability comes only from the local window. The starting date is
        /// raised to minDate when earlier, and minDate also becomes the calendar's MinDate in Load.
        /// </summary>
        public static DateTime popUp(DateTime currentDate,
            Ambiente ambiente,
            Form parent,
            string caption,
            LeadTimeDateInfo leadTimeDateInfo,
            string codiceCliente,
            string numeroOrdine,
            string codiceTipo,
            ConfigurationLib.ConfigState cfgState,
            bool enabledLeadTimeCalc,
            DateTime minDate)
        {
            try
            {
                using (FormDatePicker frm = new FormDatePicker())
                {
                    var serverManager = ambiente.GetServerManager(JaldaTor.TGeo.NetClient.DestinazioneConnessione.Calculation);
                    if (serverManager != null)
                    {
                        frm.ServiceWeb = serverManager.WebService;
                        frm.EnableGetExtCal = serverManager.EnableGetCalendarioExtended;
                    }
                    frm.Text = caption;
                    frm.LeadTimeDateMask = leadTimeDateInfo;

                    frm.CurrentDate = currentDate.Date;
                    if (frm.CurrentDate < minDate)
                        frm.CurrentDate = minDate;
                    frm.LeadTimeCfgState = cfgState;
                    frm.NumOrdine = numeroOrdine;
                    frm.CodiceTipo = codiceTipo;
                    frm.CodiceCliente = codiceCliente;
                    frm.MaxDateDays = ambiente.getSettings().MaxDeliveryDateDays;
                    frm.MinDate = minDate;
                    frm.EnableLeadTimeCalc = enabledLeadTimeCalc;
                    if (frm.ShowDialog(parent) == DialogResult.OK)
                    {
                        if (frm.monthCalendar1.SelectedDates.Count <= 0) return DateTime.MinValue;
                        DateTime t = frm.monthCalendar1.SelectedDates[0];
                        return t.Date;
                    }
                    return DateTime.MinValue;
                }
            }
            catch
            { }
            return DateTime.MinValue;
        }

        #endregion

        /// <summary>
        /// Detaches the service before validating so completions arriving while the check and its
        /// warning run are not applied; if validation fails the service is reattached and
        /// DialogResult None keeps the dialog open despite the button's designer DialogResult of
        /// OK.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            var service = this.ServiceWeb;
            this.ServiceWeb = null;
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                this.ServiceWeb = service;
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// button2 has CausesValidation off, so Cancel closes without the OrangeRed check.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.ServiceWeb = null;
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Detaches on every close path, including closing from the title bar.
        /// </summary>
        private void FormDatePicker_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.ServiceWeb = null;
        }

        #region Windows Form Designer generated code

        private IContainer components;
        private Panel panel1;
        private Button button2;
        private Button button1;
        private Pabo.Calendar.MonthCalendar monthCalendar1;
        private ErrorProvider errorProvider1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires monthCalendar1's Validating and BeforeMonthChanged handlers, while MonthChanged is
        /// attached in Load; the designer MinDate here is replaced in Load by the MinDate property.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDatePicker));
            this.panel1 = new System.Windows.Forms.Panel();
            this.monthCalendar1 = new Pabo.Calendar.MonthCalendar();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.monthCalendar1);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(367, 291);
            this.panel1.TabIndex = 0;
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.ActiveMonth.Month = 3;
            this.monthCalendar1.ActiveMonth.Year = 2009;
            this.monthCalendar1.Culture = new System.Globalization.CultureInfo("it-IT");
            this.monthCalendar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.monthCalendar1.Footer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.monthCalendar1.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.monthCalendar1.Header.TextColor = System.Drawing.Color.White;
            this.errorProvider1.SetIconAlignment(this.monthCalendar1, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.errorProvider1.SetIconPadding(this.monthCalendar1, -183);
            this.monthCalendar1.ImageList = null;
            this.monthCalendar1.Location = new System.Drawing.Point(0, 0);
            this.monthCalendar1.MaxDate = new System.DateTime(2119, 3, 9, 0, 0, 0, 0);
            this.monthCalendar1.MinDate = new System.DateTime(1999, 3, 9, 16, 52, 6, 170);
            this.monthCalendar1.Month.BackgroundImage = null;
            this.monthCalendar1.Month.Colors.Disabled.Date = System.Drawing.Color.Black;
            this.monthCalendar1.Month.Colors.Disabled.Text = System.Drawing.Color.Black;
            this.monthCalendar1.Month.DateFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.monthCalendar1.Month.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.monthCalendar1.Month.Transparency.Text = 255;
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.SelectionMode = mcSelectionMode.One;
            this.monthCalendar1.SelectTrailingDates = false;
            this.monthCalendar1.ShowWeeknumbers = true;
            this.monthCalendar1.Size = new System.Drawing.Size(367, 250);
            this.monthCalendar1.TabIndex = 1;
            this.monthCalendar1.Weekdays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.monthCalendar1.Weeknumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.monthCalendar1.BeforeMonthChanged += new Pabo.Calendar.BeforeMonthChangedEventHandler(this.monthCalendar1_BeforeMonthChanged);
            this.monthCalendar1.Validating += new System.ComponentModel.CancelEventHandler(this.monthCalendar1_Validating);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(53, 256);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "&Ok";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.CausesValidation = false;
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(241, 256);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "&Annulla";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // FormDatePicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(367, 291);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDatePicker";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Selezione Data";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDatePicker_FormClosing);
            this.Load += new System.EventHandler(this.FormDatePicker_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
