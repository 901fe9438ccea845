namespace RallaTec.TGeo
{
    partial class FormClienti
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
            this.labelValidazione = new System.Windows.Forms.Label();
            this.tableLayoutPanelCampi = new System.Windows.Forms.TableLayoutPanel();
            this.panelBottoni = new System.Windows.Forms.Panel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonSalva = new System.Windows.Forms.Button();
            this.buttonAnnulla = new System.Windows.Forms.Button();
            this.panelBottoni.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelValidazione
            // 
            this.labelValidazione.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelValidazione.ForeColor = System.Drawing.Color.Red;
            this.labelValidazione.Location = new System.Drawing.Point(0, 0);
            this.labelValidazione.Name = "labelValidazione";
            this.labelValidazione.Padding = new System.Windows.Forms.Padding(6, 6, 6, 0);
            this.labelValidazione.Size = new System.Drawing.Size(484, 40);
            this.labelValidazione.TabIndex = 0;
            // 
            // tableLayoutPanelCampi
            // 
            this.tableLayoutPanelCampi.AutoScroll = true;
            this.tableLayoutPanelCampi.ColumnCount = 2;
            this.tableLayoutPanelCampi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanelCampi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelCampi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelCampi.Location = new System.Drawing.Point(0, 40);
            this.tableLayoutPanelCampi.Name = "tableLayoutPanelCampi";
            this.tableLayoutPanelCampi.Padding = new System.Windows.Forms.Padding(6);
            this.tableLayoutPanelCampi.Size = new System.Drawing.Size(484, 482);
            this.tableLayoutPanelCampi.TabIndex = 1;
            // 
            // panelBottoni
            // 
            this.panelBottoni.Controls.Add(this.buttonOK);
            this.panelBottoni.Controls.Add(this.buttonSalva);
            this.panelBottoni.Controls.Add(this.buttonAnnulla);
            this.panelBottoni.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottoni.Location = new System.Drawing.Point(0, 522);
            this.panelBottoni.Name = "panelBottoni";
            this.panelBottoni.Size = new System.Drawing.Size(484, 39);
            this.panelBottoni.TabIndex = 2;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(185, 8);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonSalva
            // 
            this.buttonSalva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSalva.Location = new System.Drawing.Point(266, 8);
            this.buttonSalva.Name = "buttonSalva";
            this.buttonSalva.Size = new System.Drawing.Size(125, 23);
            this.buttonSalva.TabIndex = 1;
            this.buttonSalva.Text = "Salva senza validare";
            this.buttonSalva.UseVisualStyleBackColor = true;
            this.buttonSalva.Click += new System.EventHandler(this.buttonSalva_Click);
            // 
            // buttonAnnulla
            // 
            this.buttonAnnulla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAnnulla.Location = new System.Drawing.Point(397, 8);
            this.buttonAnnulla.Name = "buttonAnnulla";
            this.buttonAnnulla.Size = new System.Drawing.Size(75, 23);
            this.buttonAnnulla.TabIndex = 2;
            this.buttonAnnulla.Text = "Annulla";
            this.buttonAnnulla.UseVisualStyleBackColor = true;
            // 
            // FormClienti
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAnnulla;
            this.ClientSize = new System.Drawing.Size(484, 561);
            this.Controls.Add(this.tableLayoutPanelCampi);
            this.Controls.Add(this.labelValidazione);
            this.Controls.Add(this.panelBottoni);
            this.MinimizeBox = false;
            this.Name = "FormClienti";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cliente";
            this.Load += new System.EventHandler(this.FormClienti_Load);
            this.panelBottoni.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelValidazione;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCampi;
        private System.Windows.Forms.Panel panelBottoni;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonSalva;
        private System.Windows.Forms.Button buttonAnnulla;
    }
}
