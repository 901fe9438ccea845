namespace RallaTec.TGeo
{
    partial class FormRemoteCheckMessages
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
            this.labelPreventivo = new System.Windows.Forms.Label();
            this.listViewMessaggi = new System.Windows.Forms.ListView();
            this.columnTipo = new System.Windows.Forms.ColumnHeader();
            this.columnDescrizione = new System.Windows.Forms.ColumnHeader();
            this.columnSoluzione = new System.Windows.Forms.ColumnHeader();
            this.panelBottoni = new System.Windows.Forms.Panel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonAnnulla = new System.Windows.Forms.Button();
            this.panelBottoni.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelPreventivo
            // 
            this.labelPreventivo.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelPreventivo.Location = new System.Drawing.Point(0, 0);
            this.labelPreventivo.Name = "labelPreventivo";
            this.labelPreventivo.Padding = new System.Windows.Forms.Padding(6, 6, 6, 0);
            this.labelPreventivo.Size = new System.Drawing.Size(624, 26);
            this.labelPreventivo.TabIndex = 0;
            // 
            // listViewMessaggi
            // 
            this.listViewMessaggi.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnTipo,
            this.columnDescrizione,
            this.columnSoluzione});
            this.listViewMessaggi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewMessaggi.FullRowSelect = true;
            this.listViewMessaggi.HideSelection = false;
            this.listViewMessaggi.Location = new System.Drawing.Point(0, 26);
            this.listViewMessaggi.MultiSelect = false;
            this.listViewMessaggi.Name = "listViewMessaggi";
            this.listViewMessaggi.Size = new System.Drawing.Size(624, 256);
            this.listViewMessaggi.TabIndex = 1;
            this.listViewMessaggi.UseCompatibleStateImageBehavior = false;
            this.listViewMessaggi.View = System.Windows.Forms.View.Details;
            // 
            // columnTipo
            // 
            this.columnTipo.Text = "Tipo";
            this.columnTipo.Width = 80;
            // 
            // columnDescrizione
            // 
            this.columnDescrizione.Text = "Descrizione";
            this.columnDescrizione.Width = 300;
            // 
            // columnSoluzione
            // 
            this.columnSoluzione.Text = "Soluzione";
            this.columnSoluzione.Width = 220;
            // 
            // panelBottoni
            // 
            this.panelBottoni.Controls.Add(this.buttonOK);
            this.panelBottoni.Controls.Add(this.buttonAnnulla);
            this.panelBottoni.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottoni.Location = new System.Drawing.Point(0, 282);
            this.panelBottoni.Name = "panelBottoni";
            this.panelBottoni.Size = new System.Drawing.Size(624, 39);
            this.panelBottoni.TabIndex = 2;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(456, 8);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "Prosegui";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonAnnulla
            // 
            this.buttonAnnulla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAnnulla.Location = new System.Drawing.Point(537, 8);
            this.buttonAnnulla.Name = "buttonAnnulla";
            this.buttonAnnulla.Size = new System.Drawing.Size(75, 23);
            this.buttonAnnulla.TabIndex = 1;
            this.buttonAnnulla.Text = "Annulla";
            this.buttonAnnulla.UseVisualStyleBackColor = true;
            // 
            // FormRemoteCheckMessages
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAnnulla;
            this.ClientSize = new System.Drawing.Size(624, 321);
            this.Controls.Add(this.listViewMessaggi);
            this.Controls.Add(this.labelPreventivo);
            this.Controls.Add(this.panelBottoni);
            this.MinimizeBox = false;
            this.Name = "FormRemoteCheckMessages";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Segnalazioni del server";
            this.Load += new System.EventHandler(this.FormRemoteCheckMessages_Load);
            this.panelBottoni.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelPreventivo;
        private System.Windows.Forms.ListView listViewMessaggi;
        private System.Windows.Forms.ColumnHeader columnTipo;
        private System.Windows.Forms.ColumnHeader columnDescrizione;
        private System.Windows.Forms.ColumnHeader columnSoluzione;
        private System.Windows.Forms.Panel panelBottoni;
        internal System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonAnnulla;
    }
}
