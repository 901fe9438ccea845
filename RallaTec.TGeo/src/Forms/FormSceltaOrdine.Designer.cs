namespace RallaTec.TGeo.Forms
{
    partial class FormSceltaOrdine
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ListViewOrdini = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn();
            this.dataListViewClienti = new BrightIdeasSoftware.DataListView();
            this.olvColumn4 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnRagioneSociale = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnCittà = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnProvincia = new BrightIdeasSoftware.OLVColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.EDRif = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ListViewOrdini)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataListViewClienti)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // ListViewOrdini
            // 
            this.ListViewOrdini.AllColumns.Add(this.olvColumn1);
            this.ListViewOrdini.AllColumns.Add(this.olvColumn2);
            this.ListViewOrdini.AllColumns.Add(this.olvColumn3);
            this.ListViewOrdini.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn2,
            this.olvColumn3});
            this.ListViewOrdini.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListViewOrdini.FullRowSelect = true;
            this.ListViewOrdini.GridLines = true;
            this.ListViewOrdini.HideSelection = false;
            this.ListViewOrdini.Location = new System.Drawing.Point(0, 59);
            this.ListViewOrdini.Margin = new System.Windows.Forms.Padding(4);
            this.ListViewOrdini.Name = "ListViewOrdini";
            this.ListViewOrdini.ShowGroups = false;
            this.ListViewOrdini.Size = new System.Drawing.Size(659, 538);
            this.ListViewOrdini.TabIndex = 0;
            this.ListViewOrdini.UseCompatibleStateImageBehavior = false;
            this.ListViewOrdini.View = System.Windows.Forms.View.Details;
            this.ListViewOrdini.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListViewOrdini_MouseDoubleClick);
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "NumeroOrdine";
            this.olvColumn1.CellPadding = null;
            this.olvColumn1.Text = "N.Ordine";
            this.olvColumn1.Width = 97;
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "Riferimento";
            this.olvColumn2.CellPadding = null;
            this.olvColumn2.Text = "Riferimento";
            this.olvColumn2.Width = 217;
            // 
            // olvColumn3
            // 
            this.olvColumn3.AspectName = "DataInvio";
            this.olvColumn3.CellPadding = null;
            this.olvColumn3.Text = "Data Invio";
            this.olvColumn3.Width = 116;
            // 
            // dataListViewClienti
            // 
            this.dataListViewClienti.AllColumns.Add(this.olvColumn4);
            this.dataListViewClienti.AllColumns.Add(this.olvColumnRagioneSociale);
            this.dataListViewClienti.AllColumns.Add(this.olvColumnCittà);
            this.dataListViewClienti.AllColumns.Add(this.olvColumnProvincia);
            this.dataListViewClienti.AllowColumnReorder = true;
            this.dataListViewClienti.AutoGenerateColumns = false;
            this.dataListViewClienti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dataListViewClienti.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn4,
            this.olvColumnRagioneSociale,
            this.olvColumnCittà,
            this.olvColumnProvincia});
            this.dataListViewClienti.DataSource = null;
            this.dataListViewClienti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataListViewClienti.FullRowSelect = true;
            this.dataListViewClienti.GridLines = true;
            this.dataListViewClienti.HideSelection = false;
            this.dataListViewClienti.Location = new System.Drawing.Point(0, 59);
            this.dataListViewClienti.Margin = new System.Windows.Forms.Padding(4);
            this.dataListViewClienti.MultiSelect = false;
            this.dataListViewClienti.Name = "dataListViewClienti";
            this.dataListViewClienti.OwnerDraw = true;
            this.dataListViewClienti.SelectAllOnControlA = false;
            this.dataListViewClienti.ShowGroups = false;
            this.dataListViewClienti.Size = new System.Drawing.Size(668, 538);
            this.dataListViewClienti.TabIndex = 5;
            this.dataListViewClienti.UnfocusedHighlightBackgroundColor = System.Drawing.SystemColors.Highlight;
            this.dataListViewClienti.UnfocusedHighlightForegroundColor = System.Drawing.SystemColors.HighlightText;
            this.dataListViewClienti.UseCompatibleStateImageBehavior = false;
            this.dataListViewClienti.UseFiltering = true;
            this.dataListViewClienti.View = System.Windows.Forms.View.Details;
            // 
            // olvColumn4
            // 
            this.olvColumn4.AspectName = "sCodiceCliente";
            this.olvColumn4.CellPadding = null;
            this.olvColumn4.Text = "Codice Cliente";
            this.olvColumn4.Width = 100;
            // 
            // olvColumnRagioneSociale
            // 
            this.olvColumnRagioneSociale.AspectName = "Contatto";
            this.olvColumnRagioneSociale.CellPadding = null;
            this.olvColumnRagioneSociale.Text = "Contatto";
            this.olvColumnRagioneSociale.Width = 200;
            // 
            // olvColumnCittà
            // 
            this.olvColumnCittà.AspectName = "sCitta";
            this.olvColumnCittà.CellPadding = null;
            this.olvColumnCittà.Text = "Città";
            this.olvColumnCittà.Width = 80;
            // 
            // olvColumnProvincia
            // 
            this.olvColumnProvincia.AspectName = "sProvincia";
            this.olvColumnProvincia.CellPadding = null;
            this.olvColumnProvincia.Text = "Provincia";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.EDRif);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(668, 59);
            this.panel1.TabIndex = 6;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(533, 11);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(113, 41);
            this.button1.TabIndex = 2;
            this.button1.Text = "Ricerca";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // EDRif
            // 
            this.EDRif.Location = new System.Drawing.Point(169, 12);
            this.EDRif.Margin = new System.Windows.Forms.Padding(4);
            this.EDRif.Name = "EDRif";
            this.EDRif.Size = new System.Drawing.Size(277, 22);
            this.EDRif.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 16);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(143, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Riferimento da cercare";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataListViewClienti);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(668, 597);
            this.panel2.TabIndex = 7;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ListViewOrdini);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(668, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(659, 597);
            this.panel3.TabIndex = 8;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.button2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(659, 59);
            this.panel4.TabIndex = 1;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(89, 11);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(245, 39);
            this.button2.TabIndex = 0;
            this.button2.Text = "Seleziona";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // FormSceltaOrdine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1327, 597);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSceltaOrdine";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Scelta Ordine Da Server";
            this.Load += new System.EventHandler(this.FormSceltaOrdine_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ListViewOrdini)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataListViewClienti)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BrightIdeasSoftware.ObjectListView ListViewOrdini;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private BrightIdeasSoftware.OLVColumn olvColumn3;
        private BrightIdeasSoftware.DataListView dataListViewClienti;
        private BrightIdeasSoftware.OLVColumn olvColumnRagioneSociale;
        private BrightIdeasSoftware.OLVColumn olvColumnCittà;
        private BrightIdeasSoftware.OLVColumn olvColumnProvincia;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox EDRif;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private BrightIdeasSoftware.OLVColumn olvColumn4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button button2;
    }
}
