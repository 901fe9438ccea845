namespace JaldaTor.TGeo.Righe
{
    partial class fEditArticolo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbCodice = new DevExpress.XtraEditors.LabelControl();
            this.txCodice = new DevExpress.XtraEditors.TextEdit();
            this.lbDescrizione = new DevExpress.XtraEditors.LabelControl();
            this.txDescrizione = new DevExpress.XtraEditors.TextEdit();
            this.lbFornitore = new DevExpress.XtraEditors.LabelControl();
            this.lkFornitore = new DevExpress.XtraEditors.LookUpEdit();
            this.lbCategoria = new DevExpress.XtraEditors.LabelControl();
            this.lkCategoria = new DevExpress.XtraEditors.LookUpEdit();
            this.lbUm = new DevExpress.XtraEditors.LabelControl();
            this.txUm = new DevExpress.XtraEditors.TextEdit();
            this.lbQta = new DevExpress.XtraEditors.LabelControl();
            this.txQta = new DevExpress.XtraEditors.TextEdit();
            this.lbPrezzo = new DevExpress.XtraEditors.LabelControl();
            this.txPrezzo = new DevExpress.XtraEditors.TextEdit();
            this.lbSconto = new DevExpress.XtraEditors.LabelControl();
            this.txSconto = new DevExpress.XtraEditors.TextEdit();
            this.lbIva = new DevExpress.XtraEditors.LabelControl();
            this.txIva = new DevExpress.XtraEditors.TextEdit();
            this.lbStampa = new DevExpress.XtraEditors.LabelControl();
            this.ckStampa = new DevExpress.XtraEditors.CheckEdit();
            this.lbNote = new DevExpress.XtraEditors.LabelControl();
            this.meNote = new DevExpress.XtraEditors.MemoEdit();
            this.btAnagrafica = new DevExpress.XtraEditors.SimpleButton();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbCodice
            // 
            this.lbCodice.Location = new System.Drawing.Point(14, 17);
            this.lbCodice.Name = "lbCodice";
            this.lbCodice.Size = new System.Drawing.Size(110, 16);
            this.lbCodice.Text = "Codice";
            // 
            // txCodice
            // 
            this.txCodice.Location = new System.Drawing.Point(130, 14);
            this.txCodice.Name = "txCodice";
            this.txCodice.Size = new System.Drawing.Size(360, 22);
            // 
            // lbDescrizione
            // 
            this.lbDescrizione.Location = new System.Drawing.Point(14, 47);
            this.lbDescrizione.Name = "lbDescrizione";
            this.lbDescrizione.Size = new System.Drawing.Size(110, 16);
            this.lbDescrizione.Text = "Descrizione";
            // 
            // txDescrizione
            // 
            this.txDescrizione.Location = new System.Drawing.Point(130, 44);
            this.txDescrizione.Name = "txDescrizione";
            this.txDescrizione.Size = new System.Drawing.Size(360, 22);
            // 
            // lbFornitore
            // 
            this.lbFornitore.Location = new System.Drawing.Point(14, 77);
            this.lbFornitore.Name = "lbFornitore";
            this.lbFornitore.Size = new System.Drawing.Size(110, 16);
            this.lbFornitore.Text = "Fornitore";
            // 
            // lkFornitore
            // 
            this.lkFornitore.Location = new System.Drawing.Point(130, 74);
            this.lkFornitore.Name = "lkFornitore";
            this.lkFornitore.Size = new System.Drawing.Size(360, 22);
            this.lkFornitore.Properties.DisplayMember = "ds_fornitore";
            this.lkFornitore.Properties.ValueMember = "c_fornitore";
            // 
            // lbCategoria
            // 
            this.lbCategoria.Location = new System.Drawing.Point(14, 107);
            this.lbCategoria.Name = "lbCategoria";
            this.lbCategoria.Size = new System.Drawing.Size(110, 16);
            this.lbCategoria.Text = "Categoria";
            // 
            // lkCategoria
            // 
            this.lkCategoria.Location = new System.Drawing.Point(130, 104);
            this.lkCategoria.Name = "lkCategoria";
            this.lkCategoria.Size = new System.Drawing.Size(360, 22);
            this.lkCategoria.Properties.DisplayMember = "ds_categoria";
            this.lkCategoria.Properties.ValueMember = "c_categoria";
            // 
            // lbUm
            // 
            this.lbUm.Location = new System.Drawing.Point(14, 137);
            this.lbUm.Name = "lbUm";
            this.lbUm.Size = new System.Drawing.Size(110, 16);
            this.lbUm.Text = "Unità di misura";
            // 
            // txUm
            // 
            this.txUm.Location = new System.Drawing.Point(130, 134);
            this.txUm.Name = "txUm";
            this.txUm.Size = new System.Drawing.Size(360, 22);
            // 
            // lbQta
            // 
            this.lbQta.Location = new System.Drawing.Point(14, 167);
            this.lbQta.Name = "lbQta";
            this.lbQta.Size = new System.Drawing.Size(110, 16);
            this.lbQta.Text = "Quantità";
            // 
            // txQta
            // 
            this.txQta.Location = new System.Drawing.Point(130, 164);
            this.txQta.Name = "txQta";
            this.txQta.Size = new System.Drawing.Size(360, 22);
            // 
            // lbPrezzo
            // 
            this.lbPrezzo.Location = new System.Drawing.Point(14, 197);
            this.lbPrezzo.Name = "lbPrezzo";
            this.lbPrezzo.Size = new System.Drawing.Size(110, 16);
            this.lbPrezzo.Text = "Prezzo unitario";
            // 
            // txPrezzo
            // 
            this.txPrezzo.Location = new System.Drawing.Point(130, 194);
            this.txPrezzo.Name = "txPrezzo";
            this.txPrezzo.Size = new System.Drawing.Size(360, 22);
            // 
            // lbSconto
            // 
            this.lbSconto.Location = new System.Drawing.Point(14, 227);
            this.lbSconto.Name = "lbSconto";
            this.lbSconto.Size = new System.Drawing.Size(110, 16);
            this.lbSconto.Text = "Sconto %";
            // 
            // txSconto
            // 
            this.txSconto.Location = new System.Drawing.Point(130, 224);
            this.txSconto.Name = "txSconto";
            this.txSconto.Size = new System.Drawing.Size(360, 22);
            // 
            // lbIva
            // 
            this.lbIva.Location = new System.Drawing.Point(14, 257);
            this.lbIva.Name = "lbIva";
            this.lbIva.Size = new System.Drawing.Size(110, 16);
            this.lbIva.Text = "IVA %";
            // 
            // txIva
            // 
            this.txIva.Location = new System.Drawing.Point(130, 254);
            this.txIva.Name = "txIva";
            this.txIva.Size = new System.Drawing.Size(360, 22);
            // 
            // lbStampa
            // 
            this.lbStampa.Location = new System.Drawing.Point(14, 287);
            this.lbStampa.Name = "lbStampa";
            this.lbStampa.Size = new System.Drawing.Size(110, 16);
            this.lbStampa.Text = "Stampa";
            // 
            // ckStampa
            // 
            this.ckStampa.Location = new System.Drawing.Point(130, 284);
            this.ckStampa.Name = "ckStampa";
            this.ckStampa.Size = new System.Drawing.Size(360, 22);
            this.ckStampa.Text = "";
            // 
            // lbNote
            // 
            this.lbNote.Location = new System.Drawing.Point(14, 317);
            this.lbNote.Name = "lbNote";
            this.lbNote.Size = new System.Drawing.Size(110, 16);
            this.lbNote.Text = "Note";
            // 
            // meNote
            // 
            this.meNote.Location = new System.Drawing.Point(130, 314);
            this.meNote.Name = "meNote";
            this.meNote.Size = new System.Drawing.Size(360, 80);
            // 
            // btAnagrafica
            // 
            this.btAnagrafica.Location = new System.Drawing.Point(14, 404);
            this.btAnagrafica.Name = "btAnagrafica";
            this.btAnagrafica.Size = new System.Drawing.Size(150, 28);
            this.btAnagrafica.Text = "Anagrafica articoli";
            this.btAnagrafica.Click += new System.EventHandler(this.btAnagrafica_Click);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(304, 404);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(90, 28);
            this.btOk.Text = "OK";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btAnnulla
            // 
            this.btAnnulla.Location = new System.Drawing.Point(400, 404);
            this.btAnnulla.Name = "btAnnulla";
            this.btAnnulla.Size = new System.Drawing.Size(90, 28);
            this.btAnnulla.Text = "Annulla";
            this.btAnnulla.Click += new System.EventHandler(this.btAnnulla_Click);
            // 
            // fEditArticolo
            // 
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btAnnulla;
            this.ClientSize = new System.Drawing.Size(508, 448);
            this.Controls.Add(this.lbCodice);
            this.Controls.Add(this.txCodice);
            this.Controls.Add(this.lbDescrizione);
            this.Controls.Add(this.txDescrizione);
            this.Controls.Add(this.lbFornitore);
            this.Controls.Add(this.lkFornitore);
            this.Controls.Add(this.lbCategoria);
            this.Controls.Add(this.lkCategoria);
            this.Controls.Add(this.lbUm);
            this.Controls.Add(this.txUm);
            this.Controls.Add(this.lbQta);
            this.Controls.Add(this.txQta);
            this.Controls.Add(this.lbPrezzo);
            this.Controls.Add(this.txPrezzo);
            this.Controls.Add(this.lbSconto);
            this.Controls.Add(this.txSconto);
            this.Controls.Add(this.lbIva);
            this.Controls.Add(this.txIva);
            this.Controls.Add(this.lbStampa);
            this.Controls.Add(this.ckStampa);
            this.Controls.Add(this.lbNote);
            this.Controls.Add(this.meNote);
            this.Controls.Add(this.btAnagrafica);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btAnnulla);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "fEditArticolo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Articolo";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lbCodice;
        private DevExpress.XtraEditors.TextEdit txCodice;
        private DevExpress.XtraEditors.LabelControl lbDescrizione;
        private DevExpress.XtraEditors.TextEdit txDescrizione;
        private DevExpress.XtraEditors.LabelControl lbFornitore;
        private DevExpress.XtraEditors.LookUpEdit lkFornitore;
        private DevExpress.XtraEditors.LabelControl lbCategoria;
        private DevExpress.XtraEditors.LookUpEdit lkCategoria;
        private DevExpress.XtraEditors.LabelControl lbUm;
        private DevExpress.XtraEditors.TextEdit txUm;
        private DevExpress.XtraEditors.LabelControl lbQta;
        private DevExpress.XtraEditors.TextEdit txQta;
        private DevExpress.XtraEditors.LabelControl lbPrezzo;
        private DevExpress.XtraEditors.TextEdit txPrezzo;
        private DevExpress.XtraEditors.LabelControl lbSconto;
        private DevExpress.XtraEditors.TextEdit txSconto;
        private DevExpress.XtraEditors.LabelControl lbIva;
        private DevExpress.XtraEditors.TextEdit txIva;
        private DevExpress.XtraEditors.LabelControl lbStampa;
        private DevExpress.XtraEditors.CheckEdit ckStampa;
        private DevExpress.XtraEditors.LabelControl lbNote;
        private DevExpress.XtraEditors.MemoEdit meNote;
        private DevExpress.XtraEditors.SimpleButton btAnagrafica;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btAnnulla;
    }
}
