namespace RallaTec.TGeo
{
    partial class FormCloud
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
            this.listViewLog = new System.Windows.Forms.ListView();
            this.columnOrario = new System.Windows.Forms.ColumnHeader();
            this.columnMessaggio = new System.Windows.Forms.ColumnHeader();
            this.panelBottoni = new System.Windows.Forms.Panel();
            this.buttonSincronizza = new System.Windows.Forms.Button();
            this.buttonChiudi = new System.Windows.Forms.Button();
            this.panelBottoni.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewLog
            // 
            this.listViewLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnOrario,
            this.columnMessaggio});
            this.listViewLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewLog.FullRowSelect = true;
            this.listViewLog.HideSelection = false;
            this.listViewLog.Location = new System.Drawing.Point(0, 0);
            this.listViewLog.Name = "listViewLog";
            this.listViewLog.Size = new System.Drawing.Size(584, 322);
            this.listViewLog.TabIndex = 0;
            this.listViewLog.UseCompatibleStateImageBehavior = false;
            this.listViewLog.View = System.Windows.Forms.View.Details;
            // 
            // columnOrario
            // 
            this.columnOrario.Text = "Orario";
            this.columnOrario.Width = 130;
            // 
            // columnMessaggio
            // 
            this.columnMessaggio.Text = "Messaggio";
            this.columnMessaggio.Width = 420;
            // 
            // panelBottoni
            // 
            this.panelBottoni.Controls.Add(this.buttonSincronizza);
            this.panelBottoni.Controls.Add(this.buttonChiudi);
            this.panelBottoni.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottoni.Location = new System.Drawing.Point(0, 322);
            this.panelBottoni.Name = "panelBottoni";
            this.panelBottoni.Size = new System.Drawing.Size(584, 39);
            this.panelBottoni.TabIndex = 1;
            // 
            // buttonSincronizza
            // 
            this.buttonSincronizza.Location = new System.Drawing.Point(12, 8);
            this.buttonSincronizza.Name = "buttonSincronizza";
            this.buttonSincronizza.Size = new System.Drawing.Size(100, 23);
            this.buttonSincronizza.TabIndex = 0;
            this.buttonSincronizza.Text = "Sincronizza";
            this.buttonSincronizza.UseVisualStyleBackColor = true;
            this.buttonSincronizza.Click += new System.EventHandler(this.buttonSincronizza_Click);
            // 
            // buttonChiudi
            // 
            this.buttonChiudi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonChiudi.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonChiudi.Location = new System.Drawing.Point(497, 8);
            this.buttonChiudi.Name = "buttonChiudi";
            this.buttonChiudi.Size = new System.Drawing.Size(75, 23);
            this.buttonChiudi.TabIndex = 1;
            this.buttonChiudi.Text = "Chiudi";
            this.buttonChiudi.UseVisualStyleBackColor = true;
            // 
            // FormCloud
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonChiudi;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.listViewLog);
            this.Controls.Add(this.panelBottoni);
            this.Name = "FormCloud";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cloud";
            this.Load += new System.EventHandler(this.FormCloud_Load);
            this.panelBottoni.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listViewLog;
        private System.Windows.Forms.ColumnHeader columnOrario;
        private System.Windows.Forms.ColumnHeader columnMessaggio;
        private System.Windows.Forms.Panel panelBottoni;
        private System.Windows.Forms.Button buttonSincronizza;
        private System.Windows.Forms.Button buttonChiudi;
    }
}
