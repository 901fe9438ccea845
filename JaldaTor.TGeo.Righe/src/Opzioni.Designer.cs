using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using JaldaTor.TGeo.Righe.Library;

namespace JaldaTor.TGeo.Righe
{
    partial class Opzioni
    {

        // Options
        public bool VisSconti
        {
            get
            {
                return viSconti;
            }

            set
            {
                lgSconti.Visibility = (value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
                viSconti = value;
            }
        }
        // Init 
        public void Init(string connectionstring, string c_ambiente)
        {

            System.Windows.Forms.Cursor last = System.Windows.Forms.Cursor.Current;
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                connectionString = connectionstring;

                tvalute = new Data.AnagValuteTable(connectionstring);
                table_def = new Data.PreventivoDefaultFlagsTable(connectionstring, c_ambiente);

                List<float> arrot = new List<float>();
                arrot.AddRange(new[] { 0.01f, 0.1f, 1, 10 });

                cbArr.Properties.Items.AddRange(arrot);

                this.txIva.EditValue = table_def.DatiRow.valore_iva;
                this.txIvaLst.EditValue = table_def.DatiRow.valore_iva_listino;

                txValCambio.Enabled = false;
                // modificabile in base al tipo di percentuale (sconto o maggiorazione)
                if (table_def.DatiRow.sconto_riga <= 0)
                {
                    this.txScriga.EditValue = 0 - table_def.DatiRow.sconto_riga;
                    optMaggiorazione.Checked = true;
                    optSconto.Checked = false;
                }
                else
                {
                    this.txScriga.EditValue = table_def.DatiRow.sconto_riga;
                    optMaggiorazione.Checked = false;
                    optSconto.Checked = true;
                }

                this.cbArr.EditValue = table_def.DatiRow.arrotondamento;
                this.rArr.EditValue = table_def.DatiRow.arr_totali_righe;

                lDValuta.Properties.DataSource = this.tvalute.DataTable;
                this.lDValuta.EditValue = table_def.DatiRow.sigla_valuta;

                ckVisIva.Checked = table_def.DatiRow.fg_iva_su_tot;
                ckIVA.Checked = table_def.DatiRow.fg_visualizza_iva;

                TraduciSuperTip(toolTipController1);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = last;
            }
        }
        public void Init(string connectionstring, RallaTec.TGeo.Objects.Preventivo preventivo, string c_ambiente)
        {

            System.Windows.Forms.Cursor last = System.Windows.Forms.Cursor.Current;
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                connectionString = connectionstring;


                tvalute = new Data.AnagValuteTable(connectionstring);
                table = new Data.PreventivoFlagsTable(connectionstring, preventivo.sId, preventivo.sPostazioneId, c_ambiente);

                List<float> arrot = new List<float>();
                arrot.AddRange(new[] { 0.01f, 0.1f, 1, 10 });

                cbArr.Properties.Items.AddRange(arrot);

                this.txIva.EditValue = table.DatiRow.valore_iva;

                if (preventivo.Progetto)
                {
                    txIvaLst.EditValue = 0;
                    txIvaLst.ReadOnly = true;
                    ckIVA.Properties.AllowGrayed = true;
                    ckIVA.CheckState = System.Windows.Forms.CheckState.Indeterminate;
                    ckIVA.ReadOnly = true;

                }
                else
                {
                    txIvaLst.ReadOnly = false;
                    this.txIvaLst.EditValue = table.DatiRow.valore_iva_listino;

                    ckIVA.Properties.AllowGrayed = false;
                    ckIVA.Checked = table.DatiRow.fg_visualizza_iva;
                    ckIVA.ReadOnly = false;
                }

                // modificabile in base al tipo di percentuale (sconto o maggiorazione)
                if (table.DatiRow.sconto_riga <= 0)
                {
                    this.txScriga.EditValue = 0 - table.DatiRow.sconto_riga;
                    optMaggiorazione.Checked = true;
                    optSconto.Checked = false;
                }
                else
                {
                    this.txScriga.EditValue = table.DatiRow.sconto_riga;
                    optMaggiorazione.Checked = false;
                    optSconto.Checked = true;
                }


                this.cbArr.EditValue = table.DatiRow.arrotondamento;
                this.rArr.EditValue = table.DatiRow.arr_totali_righe;

                lDValuta.Properties.DataSource = this.tvalute.DataTable;
                this.lDValuta.EditValue = table.DatiRow.sigla_valuta;
                this.txValCambio.EditValue = table.DatiRow.cambio_valuta;

                ckVisIva.Checked = table.DatiRow.fg_iva_su_tot;

                TraduciSuperTip(toolTipController1);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = last;
            }
        }

        // Salva
        public void SalvaDati()
        {

            System.Windows.Forms.Cursor last = System.Windows.Forms.Cursor.Current;
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if (table != null)
                {
                    table.DatiRow.valore_iva = txIva.EditValue.ToDecimal();
                    table.DatiRow.valore_iva_listino = txIvaLst.EditValue.ToDecimal();

                    if (optMaggiorazione.Checked)
                    {
                        table.DatiRow.sconto_riga = 0 - txScriga.EditValue.ToDecimal();
                    }
                    else
                    {
                        table.DatiRow.sconto_riga = txScriga.EditValue.ToDecimal();
                    }

                    table.DatiRow.arrotondamento = cbArr.EditValue.ToDecimal();
                    table.DatiRow.arr_totali_righe = rArr.EditValue;

                    table.DatiRow.fg_iva_su_tot = ckVisIva.Checked;

                    // Se il flag aggiunto su ITR è Grigio (Indeterminate) non si aggiorna il flag posizionato precedentemente nelle opzioni
                    if (ckIVA.CheckState != System.Windows.Forms.CheckState.Indeterminate)
                    {
                        table.DatiRow.fg_visualizza_iva = ckIVA.Checked;
                    }

                    Data.DataSetAnag.anag_valuteRow row = tvalute.DataTable.FindByc_sigla(lDValuta.EditValue.ToString());
                    if (row != null)
                    {
                        table.DatiRow.sigla_valuta = row.c_sigla;
                        table.DatiRow.ds_valuta = row.ds_valuta;
                    }
                    table.DatiRow.cambio_valuta = txValCambio.EditValue.ToDecimal();
                    table.Update();
                }
                if (table_def != null)
                {
                    table_def.DatiRow.valore_iva = txIva.EditValue.ToDecimal();
                    table_def.DatiRow.valore_iva_listino = txIvaLst.EditValue.ToDecimal();

                    if (optMaggiorazione.Checked)
                    {
                        table_def.DatiRow.sconto_riga = 0 - txScriga.EditValue.ToDecimal();
                    }
                    else
                    {
                        table_def.DatiRow.sconto_riga = txScriga.EditValue.ToDecimal();
                    }

                    table_def.DatiRow.arrotondamento = cbArr.EditValue.ToDecimal();
                    table_def.DatiRow.arr_totali_righe = rArr.EditValue;

                    table_def.DatiRow.fg_iva_su_tot = ckVisIva.Checked;
                    table_def.DatiRow.fg_visualizza_iva = ckIVA.Checked;

                    Data.DataSetAnag.anag_valuteRow row = tvalute.DataTable.FindByc_sigla(lDValuta.EditValue.ToString());
                    if (row != null)
                    {
                        table_def.DatiRow.cambio_valuta = row.cambio;
                        table_def.DatiRow.sigla_valuta = row.c_sigla;
                        table_def.DatiRow.ds_valuta = row.ds_valuta;
                    }
                    table_def.Update();
                }
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = last;
            }
        }

        private void btValuta_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor last = System.Windows.Forms.Cursor.Current;
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                using (fAnagBase dlg = new fAnagBase(connectionString, fAnagBase.tipo.AnagValute, serverflags, 0, "", ""))
                {
                    dlg.ShowDialog();
                }
                tvalute.RefreshData();

                if (table_def != null)
                    using (var at = new Data.AnagValuteTable(connectionString))
                        this.txValCambio.EditValue = at.GetValutaValore(lDValuta.EditValue.ToString());
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = last;
            }
        }

        private void lDValuta_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (lDValuta.GetSelectedDataRow() is null)
                return;

            var dataRow = ((lDValuta.GetSelectedDataRow() as DataRowView).Row) as Data.DataSetAnag.anag_valuteRow;

            if (dataRow is null)
                return;

            e.DisplayText = $"{dataRow.c_sigla} - {dataRow.ds_valuta} ({dataRow.cambio:0.00})";
        }

        private void TraduciSuperTip(DevExpress.Utils.ToolTipController st)
        {
            Action<object> tradST = null;
            tradST = c =>
            {

                try
                {
                    Type t = c.GetType();

                    if (!t.IsSubclassOf(typeof(Control)) && t == typeof(Control))
                        return;

                    var supertooltip = st.GetSuperTip(c as Control);

                    if (supertooltip != null)
                        foreach (DevExpress.Utils.BaseToolTipItem i in supertooltip.Items)
                        {
                            if (i.GetType() == typeof(DevExpress.Utils.ToolTipItem))
                                (i as DevExpress.Utils.ToolTipItem).Text = RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci((i as DevExpress.Utils.ToolTipItem).Text);
                            else if (i.GetType() == typeof(DevExpress.Utils.ToolTipTitleItem))
                                (i as DevExpress.Utils.ToolTipTitleItem).Text = RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci((i as DevExpress.Utils.ToolTipTitleItem).Text);
                        }
                    foreach (var cf in (c as Control).Controls)
                        tradST(cf);
                }
                catch
                { }
            };
            try
            {
                foreach (var cf in this.Controls)
                    tradST(cf);
            }
            catch
            {

            }
        }

        private void lDValuta_EditValueChanged(object sender, System.EventArgs e)
        {
            using (var at = new Data.AnagValuteTable(connectionString))
                this.txValCambio.EditValue = at.GetValutaValore(lDValuta.EditValue.ToString());
        }

        private void layoutControl1_BeforeLoadLayout(object sender, DevExpress.Utils.LayoutAllowEventArgs e)
        {
            e.Allow = (LAY_VERS == e.PreviousVersion);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (table != null)
                {
                    table.Dispose();
                    table = null;
                }
                if (tvalute != null)
                {
                    tvalute.Dispose();
                    tvalute = null;
                }
                if (table_def != null)
                {
                    table_def.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Opzioni));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ckVisIva = new DevExpress.XtraEditors.CheckEdit();
            this.txIvaLst = new DevExpress.XtraEditors.TextEdit();
            this.btValuta = new DevExpress.XtraEditors.SimpleButton();
            this.cbArr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txIva = new DevExpress.XtraEditors.TextEdit();
            this.lDValuta = new DevExpress.XtraEditors.LookUpEdit();
            this.txScriga = new DevExpress.XtraEditors.TextEdit();
            this.txValCambio = new DevExpress.XtraEditors.TextEdit();
            this.ckIVA = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lgSconti = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.infoToolTip3 = new JaldaTor.TGeo.Righe.Controlli.InfoToolTip();
            this.optSconto = new OptionEditExt();
            this.optMaggiorazione = new OptionEditExt();
            this.infoToolTip2 = new JaldaTor.TGeo.Righe.Controlli.InfoToolTip();
            this.infoToolTip1 = new JaldaTor.TGeo.Righe.Controlli.InfoToolTip();
            this.rArr = new RadioGroupExt();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckVisIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txIvaLst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbArr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lDValuta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txScriga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txValCambio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgSconti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optSconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optMaggiorazione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.infoToolTip3);
            this.layoutControl1.Controls.Add(this.optSconto);
            this.layoutControl1.Controls.Add(this.optMaggiorazione);
            this.layoutControl1.Controls.Add(this.infoToolTip2);
            this.layoutControl1.Controls.Add(this.infoToolTip1);
            this.layoutControl1.Controls.Add(this.ckVisIva);
            this.layoutControl1.Controls.Add(this.txIvaLst);
            this.layoutControl1.Controls.Add(this.btValuta);
            this.layoutControl1.Controls.Add(this.cbArr);
            this.layoutControl1.Controls.Add(this.txIva);
            this.layoutControl1.Controls.Add(this.lDValuta);
            this.layoutControl1.Controls.Add(this.txScriga);
            this.layoutControl1.Controls.Add(this.rArr);
            this.layoutControl1.Controls.Add(this.txValCambio);
            this.layoutControl1.Controls.Add(this.ckIVA);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.LayoutVersion = "2";
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(895, 142, 930, 698);
            this.layoutControl1.Root = this.layoutControlGroup2;
            this.layoutControl1.Size = new System.Drawing.Size(634, 426);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "Anagrafica ";
            this.layoutControl1.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.layoutControl1_BeforeLoadLayout);
            // 
            // ckVisIva
            // 
            this.ckVisIva.Location = new System.Drawing.Point(24, 279);
            this.ckVisIva.Name = "ckVisIva";
            this.ckVisIva.Properties.Caption = "Accorpa l'IVA ai totali delle righe e del preventivo";
            this.ckVisIva.Size = new System.Drawing.Size(586, 20);
            this.ckVisIva.StyleController = this.layoutControl1;
            this.ckVisIva.TabIndex = 14;
            // 
            // txIvaLst
            // 
            this.txIvaLst.Location = new System.Drawing.Point(139, 231);
            this.txIvaLst.Name = "txIvaLst";
            this.txIvaLst.Properties.DisplayFormat.FormatString = "0.00";
            this.txIvaLst.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txIvaLst.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txIvaLst.Properties.MaskSettings.Set("mask", "#0.00");
            this.txIvaLst.Properties.MaskSettings.Set("showPlaceholders", false);
            this.txIvaLst.Size = new System.Drawing.Size(130, 20);
            this.txIvaLst.StyleController = this.layoutControl1;
            this.txIvaLst.TabIndex = 13;
            // 
            // btValuta
            // 
            this.btValuta.ImageOptions.Image = Properties.Resources.Valuta_16;
            this.btValuta.Location = new System.Drawing.Point(588, 138);
            this.btValuta.Name = "btValuta";
            this.btValuta.Size = new System.Drawing.Size(22, 22);
            this.btValuta.StyleController = this.layoutControl1;
            this.btValuta.TabIndex = 12;
            this.btValuta.ToolTip = "Anagrafica Valute";
            this.btValuta.Click += new System.EventHandler(this.btValuta_Click);
            // 
            // cbArr
            // 
            this.cbArr.Location = new System.Drawing.Point(139, 348);
            this.cbArr.Name = "cbArr";
            this.cbArr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbArr.Properties.DisplayFormat.FormatString = "0.00";
            this.cbArr.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cbArr.Properties.EditFormat.FormatString = "0.00";
            this.cbArr.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cbArr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbArr.Size = new System.Drawing.Size(130, 20);
            this.cbArr.StyleController = this.layoutControl1;
            this.cbArr.TabIndex = 8;
            // 
            // txIva
            // 
            this.txIva.Location = new System.Drawing.Point(139, 255);
            this.txIva.Name = "txIva";
            this.txIva.Properties.DisplayFormat.FormatString = "0.00";
            this.txIva.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txIva.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txIva.Properties.MaskSettings.Set("mask", "#0.00");
            this.txIva.Properties.MaskSettings.Set("showPlaceholders", false);
            this.txIva.Size = new System.Drawing.Size(130, 20);
            this.txIva.StyleController = this.layoutControl1;
            this.txIva.TabIndex = 7;
            // 
            // lDValuta
            // 
            this.lDValuta.Location = new System.Drawing.Point(139, 138);
            this.lDValuta.Name = "lDValuta";
            this.lDValuta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lDValuta.Properties.DisplayMember = "c_sigla";
            this.lDValuta.Properties.ValueMember = "c_sigla";
            this.lDValuta.Size = new System.Drawing.Size(437, 20);
            this.lDValuta.StyleController = this.layoutControl1;
            this.lDValuta.TabIndex = 6;
            this.lDValuta.EditValueChanged += new System.EventHandler(this.lDValuta_EditValueChanged);
            this.lDValuta.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lDValuta_CustomDisplayText);
            // 
            // txScriga
            // 
            this.txScriga.Location = new System.Drawing.Point(171, 58);
            this.txScriga.Name = "txScriga";
            this.txScriga.Properties.DisplayFormat.FormatString = "0.00";
            this.txScriga.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txScriga.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txScriga.Properties.MaskSettings.Set("mask", "##0.00");
            this.txScriga.Size = new System.Drawing.Size(110, 20);
            this.txScriga.StyleController = this.layoutControl1;
            this.txScriga.TabIndex = 4;
            // 
            // txValCambio
            // 
            this.txValCambio.Location = new System.Drawing.Point(139, 162);
            this.txValCambio.Name = "txValCambio";
            this.txValCambio.Properties.DisplayFormat.FormatString = "0.000";
            this.txValCambio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txValCambio.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txValCambio.Properties.MaskSettings.Set("mask", "##0.000");
            this.txValCambio.Size = new System.Drawing.Size(139, 20);
            this.txValCambio.StyleController = this.layoutControl1;
            this.txValCambio.TabIndex = 21;
            // 
            // ckIVA
            // 
            this.ckIVA.Location = new System.Drawing.Point(297, 255);
            this.ckIVA.Name = "ckIVA";
            this.ckIVA.Properties.Caption = "Visualizza campo IVA";
            this.ckIVA.Size = new System.Drawing.Size(289, 20);
            this.ckIVA.StyleController = this.layoutControl1;
            this.ckIVA.TabIndex = 22;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.lgSconti,
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(634, 426);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 386);
            this.emptySpaceItem2.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Size = new System.Drawing.Size(614, 20);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lgSconti
            // 
            this.lgSconti.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.emptySpaceItem4,
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.emptySpaceItem6,
            this.emptySpaceItem7});
            this.lgSconti.Location = new System.Drawing.Point(0, 0);
            this.lgSconti.Name = "lgSconti";
            this.lgSconti.Size = new System.Drawing.Size(614, 93);
            this.lgSconti.Text = "Variazione listino";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txScriga;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem5.Location = new System.Drawing.Point(147, 13);
            this.layoutControlItem5.Name = "layoutControlItem1";
            this.layoutControlItem5.Size = new System.Drawing.Size(130, 24);
            this.layoutControlItem5.Text = "%";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(11, 13);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(277, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(313, 48);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(147, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(130, 13);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(147, 37);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(130, 11);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.emptySpaceItem8});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 93);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(614, 93);
            this.layoutControlGroup3.Text = "Valuta";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lDValuta;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem3";
            this.layoutControlItem7.Size = new System.Drawing.Size(556, 24);
            this.layoutControlItem7.Text = "Valuta";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btValuta;
            this.layoutControlItem3.Location = new System.Drawing.Point(556, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(34, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(34, 26);
            this.layoutControlItem3.Name = "item1";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem3.Size = new System.Drawing.Size(34, 48);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Anagrafica Valute";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txValCambio;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItem6.Text = "Valore cambio";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(103, 13);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(258, 24);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(298, 24);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.emptySpaceItem5,
            this.layoutControlItem12,
            this.layoutControlItem10,
            this.layoutControlItem14,
            this.layoutControlItem15});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 186);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(614, 117);
            this.layoutControlGroup4.Text = "IVA";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txIva;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem8.Name = "layoutControlItem4";
            this.layoutControlItem8.Size = new System.Drawing.Size(249, 24);
            this.layoutControlItem8.Text = "IVA da applicare in %";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txIvaLst;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "item0";
            this.layoutControlItem1.Size = new System.Drawing.Size(249, 24);
            this.layoutControlItem1.Text = "IVA del listino in %";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ckVisIva;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem4.Name = "item2";
            this.layoutControlItem4.Size = new System.Drawing.Size(590, 24);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(273, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(317, 24);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.ckIVA;
            this.layoutControlItem14.Location = new System.Drawing.Point(273, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItem14.Text = " ";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem2});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 303);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(614, 73);
            this.layoutControlGroup5.Text = "Arrotondamenti";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.cbArr;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(249, 28);
            this.layoutControlItem9.Text = "Arrotondamento";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(103, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 376);
            this.emptySpaceItem1.Name = "item4";
            this.emptySpaceItem1.Size = new System.Drawing.Size(614, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 20000;
            this.toolTipController1.InitialDelay = 200;
            // 
            // infoToolTip3
            // 
            this.infoToolTip3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("infoToolTip3.BackgroundImage")));
            this.infoToolTip3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.infoToolTip3.Location = new System.Drawing.Point(590, 255);
            this.infoToolTip3.MaximumSize = new System.Drawing.Size(20, 20);
            this.infoToolTip3.MinimumSize = new System.Drawing.Size(20, 20);
            this.infoToolTip3.Name = "infoToolTip3";
            this.infoToolTip3.Size = new System.Drawing.Size(20, 20);
            toolTipTitleItem1.ImageOptions.Image = Properties.Resources.Info_darkgray_16;
            toolTipTitleItem1.Text = "IVA";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "L'impostazione avrà effetto sia nella maschera sia in stampa";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTipController1.SetSuperTip(this.infoToolTip3, superToolTip1);
            this.infoToolTip3.TabIndex = 23;
            // 
            // optSconto
            // 
            this.optSconto.InChecked = false;
            this.optSconto.Location = new System.Drawing.Point(24, 69);
            this.optSconto.Name = "optSconto";
            this.optSconto.Properties.Caption = "Sconto";
            this.optSconto.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.optSconto.Size = new System.Drawing.Size(143, 20);
            this.optSconto.StyleController = this.layoutControl1;
            this.optSconto.TabIndex = 20;
            // 
            // optMaggiorazione
            // 
            this.optMaggiorazione.EditValue = true;
            this.optMaggiorazione.InChecked = false;
            this.optMaggiorazione.Location = new System.Drawing.Point(24, 45);
            this.optMaggiorazione.Name = "optMaggiorazione";
            this.optMaggiorazione.Properties.Caption = "Maggiorazione";
            this.optMaggiorazione.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.optMaggiorazione.Size = new System.Drawing.Size(143, 20);
            this.optMaggiorazione.StyleController = this.layoutControl1;
            this.optMaggiorazione.TabIndex = 19;
            // 
            // infoToolTip2
            // 
            this.infoToolTip2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("infoToolTip2.BackgroundImage")));
            this.infoToolTip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.infoToolTip2.Location = new System.Drawing.Point(273, 255);
            this.infoToolTip2.MaximumSize = new System.Drawing.Size(20, 20);
            this.infoToolTip2.MinimumSize = new System.Drawing.Size(20, 20);
            this.infoToolTip2.Name = "infoToolTip2";
            this.infoToolTip2.Size = new System.Drawing.Size(20, 20);
            toolTipTitleItem2.ImageOptions.Image = Properties.Resources.Info_darkgray_16;
            toolTipTitleItem2.Text = "IVA";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "AMB_IVA_7";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.toolTipController1.SetSuperTip(this.infoToolTip2, superToolTip2);
            this.infoToolTip2.TabIndex = 18;
            // 
            // infoToolTip1
            // 
            this.infoToolTip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("infoToolTip1.BackgroundImage")));
            this.infoToolTip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.infoToolTip1.Location = new System.Drawing.Point(273, 231);
            this.infoToolTip1.MaximumSize = new System.Drawing.Size(20, 20);
            this.infoToolTip1.MinimumSize = new System.Drawing.Size(20, 20);
            this.infoToolTip1.Name = "infoToolTip1";
            this.infoToolTip1.Size = new System.Drawing.Size(20, 20);
            toolTipTitleItem3.ImageOptions.Image = Properties.Resources.Info_darkgray_16;
            toolTipTitleItem3.Text = "IVA";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "AMB_IVA_4";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.toolTipController1.SetSuperTip(this.infoToolTip1, superToolTip3);
            this.infoToolTip1.TabIndex = 17;
            // 
            // rArr
            // 
            this.rArr.EditValue = true;
            this.rArr.Location = new System.Drawing.Point(388, 348);
            this.rArr.Name = "rArr";
            this.rArr.Size = new System.Drawing.Size(222, 24);
            this.rArr.TabIndex = 11;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.optMaggiorazione;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(147, 24);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.optSconto;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(147, 24);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.infoToolTip1;
            this.layoutControlItem12.Location = new System.Drawing.Point(249, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.infoToolTip2;
            this.layoutControlItem10.Location = new System.Drawing.Point(249, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.infoToolTip3;
            this.layoutControlItem15.Location = new System.Drawing.Point(566, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.rArr;
            this.layoutControlItem2.Location = new System.Drawing.Point(249, 0);
            this.layoutControlItem2.Name = "item3";
            this.layoutControlItem2.Size = new System.Drawing.Size(341, 28);
            this.layoutControlItem2.Text = "Arrotonda su:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(103, 13);
            // 
            // Opzioni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "Opzioni";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckVisIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txIvaLst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbArr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lDValuta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txScriga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txValCambio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgSconti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optSconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optMaggiorazione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbArr;
        private DevExpress.XtraEditors.TextEdit txIva;
        private DevExpress.XtraEditors.LookUpEdit lDValuta;
        private DevExpress.XtraEditors.TextEdit txScriga;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private RadioGroupExt rArr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup lgSconti;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.SimpleButton btValuta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.TextEdit txIvaLst;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.CheckEdit ckVisIva;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private JaldaTor.TGeo.Righe.Controlli.InfoToolTip infoToolTip1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private JaldaTor.TGeo.Righe.Controlli.InfoToolTip infoToolTip2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private OptionEditExt optSconto;
        private OptionEditExt optMaggiorazione;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.TextEdit txValCambio;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.CheckEdit ckIVA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private JaldaTor.TGeo.Righe.Controlli.InfoToolTip infoToolTip3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
    }
}
