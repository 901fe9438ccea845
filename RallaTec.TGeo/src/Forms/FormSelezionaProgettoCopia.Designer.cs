namespace RallaTec.TGeo.Forms
{
    partial class FormSelezionaProgettoCopia
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.objectListViewListaProgetti = new BrightIdeasSoftware.TreeListView();
            this.olvColumnRiferimento = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnContatto = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnDataInserimento = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objectListViewListaProgetti)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Controls.Add(this.buttonOK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 276);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1033, 43);
            this.panel1.TabIndex = 3;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(93, 8);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Annulla";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOK.Location = new System.Drawing.Point(12, 8);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.objectListViewListaProgetti);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1033, 276);
            this.panel2.TabIndex = 4;
            // 
            // objectListViewListaProgetti
            // 
            this.objectListViewListaProgetti.AllColumns.Add(this.olvColumnRiferimento);
            this.objectListViewListaProgetti.AllColumns.Add(this.olvColumn2);
            this.objectListViewListaProgetti.AllColumns.Add(this.olvColumnContatto);
            this.objectListViewListaProgetti.AllColumns.Add(this.olvColumnDataInserimento);
            this.objectListViewListaProgetti.AllColumns.Add(this.olvColumn1);
            this.objectListViewListaProgetti.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnRiferimento,
            this.olvColumn2,
            this.olvColumnContatto,
            this.olvColumnDataInserimento,
            this.olvColumn1});
            this.objectListViewListaProgetti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectListViewListaProgetti.FullRowSelect = true;
            this.objectListViewListaProgetti.HideSelection = false;
            this.objectListViewListaProgetti.Location = new System.Drawing.Point(0, 0);
            this.objectListViewListaProgetti.MultiSelect = false;
            this.objectListViewListaProgetti.Name = "objectListViewListaProgetti";
            this.objectListViewListaProgetti.OwnerDraw = true;
            this.objectListViewListaProgetti.SelectAllOnControlA = false;
            this.objectListViewListaProgetti.ShowGroups = false;
            this.objectListViewListaProgetti.Size = new System.Drawing.Size(1033, 276);
            this.objectListViewListaProgetti.TabIndex = 0;
            this.objectListViewListaProgetti.UseCompatibleStateImageBehavior = false;
            this.objectListViewListaProgetti.View = System.Windows.Forms.View.Details;
            this.objectListViewListaProgetti.VirtualMode = true;
            this.objectListViewListaProgetti.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.objectListViewListaProgetti_MouseDoubleClick);
            // 
            // olvColumnRiferimento
            // 
            this.olvColumnRiferimento.AspectName = "sRiferimento";
            this.olvColumnRiferimento.CellPadding = null;
            this.olvColumnRiferimento.FillsFreeSpace = true;
            this.olvColumnRiferimento.Text = "Riferimento";
            // 
            // olvColumnContatto
            // 
            this.olvColumnContatto.AspectName = "contatto";
            this.olvColumnContatto.CellPadding = null;
            this.olvColumnContatto.DisplayIndex = 1;
            this.olvColumnContatto.FillsFreeSpace = true;
            this.olvColumnContatto.Text = "Contatto";
            // 
            // olvColumnDataInserimento
            // 
            this.olvColumnDataInserimento.AspectName = "dDataInserimento";
            this.olvColumnDataInserimento.CellPadding = null;
            this.olvColumnDataInserimento.DisplayIndex = 2;
            this.olvColumnDataInserimento.FillsFreeSpace = true;
            this.olvColumnDataInserimento.Text = "Data inserimento";
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "NFigli";
            this.olvColumn1.CellPadding = null;
            this.olvColumn1.DisplayIndex = 3;
            this.olvColumn1.Text = "N";
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "Owner";
            this.olvColumn2.CellPadding = null;
            this.olvColumn2.DisplayIndex = 4;
            this.olvColumn2.Text = "Ambiente";
            this.olvColumn2.Width = 100;
            // 
            // FormSelezionaProgettoCopia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1033, 319);
            this.ControlBox = false;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "FormSelezionaProgettoCopia";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Selezione progetto";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.objectListViewListaProgetti)).EndInit();
            this.ResumeLayout(false);
        }

        private BrightIdeasSoftware.TreeListView objectListViewListaProgetti;
        private BrightIdeasSoftware.OLVColumn olvColumnContatto;
        private BrightIdeasSoftware.OLVColumn olvColumnDataInserimento;
        private BrightIdeasSoftware.OLVColumn olvColumnRiferimento;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Panel panel2;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
    }
}
