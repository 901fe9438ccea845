namespace RallaTec.TGeo.Forms
{
    partial class FormAmbienti
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAmbienti));
            this.pBottoni = new System.Windows.Forms.Panel();
            this.lblLic = new System.Windows.Forms.Label();
            this.lblMetron = new System.Windows.Forms.Label();
            this.buttonAnnulla = new System.Windows.Forms.Button();
            this.labelLicenza = new System.Windows.Forms.Label();
            this.labelPath = new System.Windows.Forms.Label();
            this.cbInvalid = new System.Windows.Forms.CheckBox();
            this.pTitolo = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pBottoni.SuspendLayout();
            this.pTitolo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pBottoni
            // 
            this.pBottoni.Controls.Add(this.lblLic);
            this.pBottoni.Controls.Add(this.lblMetron);
            this.pBottoni.Controls.Add(this.buttonAnnulla);
            this.pBottoni.Controls.Add(this.labelLicenza);
            this.pBottoni.Controls.Add(this.labelPath);
            this.pBottoni.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottoni.Location = new System.Drawing.Point(0, 446);
            this.pBottoni.Name = "pBottoni";
            this.pBottoni.Size = new System.Drawing.Size(484, 69);
            this.pBottoni.TabIndex = 0;
            // 
            // lblLic
            // 
            this.lblLic.AutoSize = true;
            this.lblLic.Location = new System.Drawing.Point(8, 3);
            this.lblLic.Name = "lblLic";
            this.lblLic.Size = new System.Drawing.Size(53, 16);
            this.lblLic.TabIndex = 6;
            this.lblLic.Text = "Licenza";
            this.lblLic.Visible = false;
            // 
            // lblMetron
            // 
            this.lblMetron.AutoSize = true;
            this.lblMetron.Location = new System.Drawing.Point(8, 31);
            this.lblMetron.Name = "lblMetron";
            this.lblMetron.Size = new System.Drawing.Size(48, 16);
            this.lblMetron.TabIndex = 5;
            this.lblMetron.Text = "Metron";
            this.lblMetron.Visible = false;
            // 
            // buttonAnnulla
            // 
            this.buttonAnnulla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAnnulla.Location = new System.Drawing.Point(397, 21);
            this.buttonAnnulla.Name = "buttonAnnulla";
            this.buttonAnnulla.Size = new System.Drawing.Size(75, 23);
            this.buttonAnnulla.TabIndex = 4;
            this.buttonAnnulla.Text = "Annulla";
            this.buttonAnnulla.UseVisualStyleBackColor = true;
            this.buttonAnnulla.Click += new System.EventHandler(this.buttonAnnulla_Click);
            // 
            // labelLicenza
            // 
            this.labelLicenza.AutoSize = true;
            this.labelLicenza.Location = new System.Drawing.Point(58, 3);
            this.labelLicenza.Name = "labelLicenza";
            this.labelLicenza.Size = new System.Drawing.Size(83, 16);
            this.labelLicenza.TabIndex = 2;
            this.labelLicenza.Text = "labelLicenza";
            this.labelLicenza.Visible = false;
            // 
            // labelPath
            // 
            this.labelPath.AutoSize = true;
            this.labelPath.Location = new System.Drawing.Point(58, 31);
            this.labelPath.Name = "labelPath";
            this.labelPath.Size = new System.Drawing.Size(64, 16);
            this.labelPath.TabIndex = 0;
            this.labelPath.Text = "labelPath";
            this.labelPath.Visible = false;
            // 
            // cbInvalid
            // 
            this.cbInvalid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInvalid.AutoSize = true;
            this.cbInvalid.Location = new System.Drawing.Point(291, 12);
            this.cbInvalid.MaximumSize = new System.Drawing.Size(800, 600);
            this.cbInvalid.Name = "cbInvalid";
            this.cbInvalid.Size = new System.Drawing.Size(181, 20);
            this.cbInvalid.TabIndex = 3;
            this.cbInvalid.Text = "Mostra ambienti non validi";
            this.cbInvalid.UseVisualStyleBackColor = true;
            this.cbInvalid.Visible = false;
            this.cbInvalid.Click += new System.EventHandler(this.cbInvalid_Click);
            // 
            // pTitolo
            // 
            this.pTitolo.Controls.Add(this.label5);
            this.pTitolo.Controls.Add(this.cbInvalid);
            this.pTitolo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTitolo.Location = new System.Drawing.Point(0, 0);
            this.pTitolo.MinimumSize = new System.Drawing.Size(30, 30);
            this.pTitolo.Name = "pTitolo";
            this.pTitolo.Size = new System.Drawing.Size(484, 43);
            this.pTitolo.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(11, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(291, 20);
            this.label5.TabIndex = 4;
            this.label5.Text = "Selezionare uno tra gli ambienti installati";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 43);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(484, 403);
            this.panel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AllowDrop = true;
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(10);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(484, 403);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.flowLayoutPanel1_DragDrop);
            this.flowLayoutPanel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.flowLayoutPanel1_DragEnter);
            // 
            // FormAmbienti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.buttonAnnulla;
            this.ClientSize = new System.Drawing.Size(484, 515);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pTitolo);
            this.Controls.Add(this.pBottoni);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1852, 3000);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(200, 300);
            this.Name = "FormAmbienti";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scelta Ambiente";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAmbienti_FormClosing);
            this.Load += new System.EventHandler(this.FormAmbienti_Load);
            this.pBottoni.ResumeLayout(false);
            this.pBottoni.PerformLayout();
            this.pTitolo.ResumeLayout(false);
            this.pTitolo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pBottoni;
        /// <summary>
        /// Panel titolo
        /// </summary>
        private System.Windows.Forms.Panel pTitolo;
        private System.Windows.Forms.Label labelPath;
        private System.Windows.Forms.Label labelLicenza;
        private System.Windows.Forms.Button buttonAnnulla;
        private System.Windows.Forms.CheckBox cbInvalid;

        private System.Windows.Forms.Label lblLic;
        private System.Windows.Forms.Label lblMetron;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
