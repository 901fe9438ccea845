namespace JaldaTor.TGeo.Righe
{
    partial class fPrevBase
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                anagrafica?.Dispose();
                current?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barMain = new DevExpress.XtraBars.Bar();
            this.btAggiungi = new DevExpress.XtraBars.BarButtonItem();
            this.btNew = new DevExpress.XtraBars.BarButtonItem();
            this.btDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btAnnulla = new DevExpress.XtraBars.BarButtonItem();
            this.btSave = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.split = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.split)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMain});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btAggiungi,
            this.btNew,
            this.btDelete,
            this.btAnnulla,
            this.btSave});
            // 
            // barMain
            // 
            this.barMain.BarName = "Main";
            this.barMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.btAggiungi, "Aggiungi"),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.btNew, "Nuovo", true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.btDelete, "Elimina"),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.btAnnulla, "Annulla"),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.btSave, "Salva")});
            this.barMain.OptionsBar.DisableClose = true;
            this.barMain.OptionsBar.DrawDragBorder = false;
            this.barMain.Text = "Tool";
            // 
            // btAggiungi
            // 
            this.btAggiungi.Caption = "Aggiungi";
            this.btAggiungi.ImageOptions.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.PageNextGrigio_24;
            this.btAggiungi.Name = "btAggiungi";
            this.btAggiungi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btAggiungi_ItemClick);
            // 
            // btNew
            // 
            this.btNew.Caption = "Nuovo";
            this.btNew.ImageOptions.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.NewBlack_24;
            this.btNew.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control));
            this.btNew.Name = "btNew";
            this.btNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btNew_ItemClick);
            // 
            // btDelete
            // 
            this.btDelete.Caption = "Elimina";
            this.btDelete.ImageOptions.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.DeleteBlack_24;
            this.btDelete.Name = "btDelete";
            this.btDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btDelete_ItemClick);
            // 
            // btAnnulla
            // 
            this.btAnnulla.Caption = "Annulla";
            this.btAnnulla.ImageOptions.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.UndoBlack_24;
            this.btAnnulla.Name = "btAnnulla";
            this.btAnnulla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btAnnulla_ItemClick);
            // 
            // btSave
            // 
            this.btSave.Caption = "Salva";
            this.btSave.ImageOptions.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.SaveBlack_24;
            this.btSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            this.btSave.Name = "btSave";
            this.btSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btSave_ItemClick);
            // 
            // split
            // 
            this.split.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split.Horizontal = true;
            this.split.Name = "split";
            this.split.Size = new System.Drawing.Size(1000, 480);
            this.split.SplitterPosition = 420;
            // 
            // fPrevBase
            // 
            this.ClientSize = new System.Drawing.Size(1000, 520);
            this.Controls.Add(this.split);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "fPrevBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.split)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barMain;
        private DevExpress.XtraBars.BarButtonItem btAggiungi;
        private DevExpress.XtraBars.BarButtonItem btNew;
        private DevExpress.XtraBars.BarButtonItem btDelete;
        private DevExpress.XtraBars.BarButtonItem btAnnulla;
        private DevExpress.XtraBars.BarButtonItem btSave;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SplitContainerControl split;
    }
}
