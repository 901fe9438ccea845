namespace RallaTec.TGeo
{
    partial class FormLeadTimeQuestion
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
            this.panelData = new System.Windows.Forms.Panel();
            this.labelData = new System.Windows.Forms.Label();
            this.dateTimePickerConsegna = new System.Windows.Forms.DateTimePicker();
            this.tableLayoutPanelDomande = new System.Windows.Forms.TableLayoutPanel();
            this.panelBottoni = new System.Windows.Forms.Panel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonAnnulla = new System.Windows.Forms.Button();
            this.panelData.SuspendLayout();
            this.panelBottoni.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.labelData);
            this.panelData.Controls.Add(this.dateTimePickerConsegna);
            this.panelData.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelData.Location = new System.Drawing.Point(0, 0);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(484, 38);
            this.panelData.TabIndex = 0;
            // 
            // labelData
            // 
            this.labelData.Location = new System.Drawing.Point(12, 12);
            this.labelData.Name = "labelData";
            this.labelData.Size = new System.Drawing.Size(180, 20);
            this.labelData.TabIndex = 0;
            this.labelData.Text = "Data di consegna richiesta";
            // 
            // dateTimePickerConsegna
            // 
            this.dateTimePickerConsegna.Location = new System.Drawing.Point(198, 9);
            this.dateTimePickerConsegna.Name = "dateTimePickerConsegna";
            this.dateTimePickerConsegna.Size = new System.Drawing.Size(274, 20);
            this.dateTimePickerConsegna.TabIndex = 1;
            // 
            // tableLayoutPanelDomande
            // 
            this.tableLayoutPanelDomande.AutoScroll = true;
            this.tableLayoutPanelDomande.ColumnCount = 2;
            this.tableLayoutPanelDomande.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutPanelDomande.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDomande.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDomande.Location = new System.Drawing.Point(0, 38);
            this.tableLayoutPanelDomande.Name = "tableLayoutPanelDomande";
            this.tableLayoutPanelDomande.Padding = new System.Windows.Forms.Padding(6);
            this.tableLayoutPanelDomande.Size = new System.Drawing.Size(484, 284);
            this.tableLayoutPanelDomande.TabIndex = 1;
            // 
            // panelBottoni
            // 
            this.panelBottoni.Controls.Add(this.buttonOK);
            this.panelBottoni.Controls.Add(this.buttonAnnulla);
            this.panelBottoni.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottoni.Location = new System.Drawing.Point(0, 322);
            this.panelBottoni.Name = "panelBottoni";
            this.panelBottoni.Size = new System.Drawing.Size(484, 39);
            this.panelBottoni.TabIndex = 2;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(316, 8);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonAnnulla
            // 
            this.buttonAnnulla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAnnulla.Location = new System.Drawing.Point(397, 8);
            this.buttonAnnulla.Name = "buttonAnnulla";
            this.buttonAnnulla.Size = new System.Drawing.Size(75, 23);
            this.buttonAnnulla.TabIndex = 1;
            this.buttonAnnulla.Text = "Annulla";
            this.buttonAnnulla.UseVisualStyleBackColor = true;
            // 
            // FormLeadTimeQuestion
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAnnulla;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.tableLayoutPanelDomande);
            this.Controls.Add(this.panelData);
            this.Controls.Add(this.panelBottoni);
            this.MinimizeBox = false;
            this.Name = "FormLeadTimeQuestion";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Data di consegna richiesta";
            this.Load += new System.EventHandler(this.FormLeadTimeQuestion_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottoni.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelData;
        private System.Windows.Forms.Label labelData;
        private System.Windows.Forms.DateTimePicker dateTimePickerConsegna;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDomande;
        private System.Windows.Forms.Panel panelBottoni;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonAnnulla;
    }
}
