namespace RallaTec.TGeo.Forms
{
    partial class FormSceltaPadrePreventivo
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSceltaPadrePreventivo));
            this.buttonProgettoSel = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.buttonSenzaProg = new System.Windows.Forms.Button();
            this.buttonProgettoCorrenteSel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonProgettoSel
            // 
            this.buttonProgettoSel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonProgettoSel.ImageIndex = 1;
            this.buttonProgettoSel.ImageList = this.imageList1;
            this.buttonProgettoSel.Location = new System.Drawing.Point(261, 10);
            this.buttonProgettoSel.Name = "buttonProgettoSel";
            this.buttonProgettoSel.Size = new System.Drawing.Size(280, 220);
            this.buttonProgettoSel.TabIndex = 1;
            this.buttonProgettoSel.Text = "Aggiungere un preventivo ad un progetto";
            this.buttonProgettoSel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonProgettoSel.UseVisualStyleBackColor = true;
            this.buttonProgettoSel.Click += new System.EventHandler(this.buttonProgettoSel_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "PreventivoSingolo150x150-2.png");
            this.imageList1.Images.SetKeyName(1, "PreventivoInProgetto150x150.png");
            this.imageList1.Images.SetKeyName(2, "PreventivoInProgettoSelezionato150x150.png");
            // 
            // buttonSenzaProg
            // 
            this.buttonSenzaProg.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonSenzaProg.ImageIndex = 0;
            this.buttonSenzaProg.ImageList = this.imageList1;
            this.buttonSenzaProg.Location = new System.Drawing.Point(10, 10);
            this.buttonSenzaProg.Name = "buttonSenzaProg";
            this.buttonSenzaProg.Size = new System.Drawing.Size(251, 220);
            this.buttonSenzaProg.TabIndex = 2;
            this.buttonSenzaProg.Text = "Creare un nuovo preventivo singolo";
            this.buttonSenzaProg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonSenzaProg.UseVisualStyleBackColor = true;
            this.buttonSenzaProg.Click += new System.EventHandler(this.buttonSenzaProg_Click);
            // 
            // buttonProgettoCorrenteSel
            // 
            this.buttonProgettoCorrenteSel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonProgettoCorrenteSel.ImageIndex = 2;
            this.buttonProgettoCorrenteSel.ImageList = this.imageList1;
            this.buttonProgettoCorrenteSel.Location = new System.Drawing.Point(261, 10);
            this.buttonProgettoCorrenteSel.Name = "buttonProgettoCorrenteSel";
            this.buttonProgettoCorrenteSel.Size = new System.Drawing.Size(280, 220);
            this.buttonProgettoCorrenteSel.TabIndex = 0;
            this.buttonProgettoCorrenteSel.Text = "Aggiungere un preventivo al progetto selezionato";
            this.buttonProgettoCorrenteSel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonProgettoCorrenteSel.UseVisualStyleBackColor = true;
            this.buttonProgettoCorrenteSel.Click += new System.EventHandler(this.buttonProgettoCorrenteSel_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonProgettoCorrenteSel);
            this.panel1.Controls.Add(this.buttonProgettoSel);
            this.panel1.Controls.Add(this.buttonSenzaProg);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(10);
            this.panel1.Size = new System.Drawing.Size(551, 240);
            this.panel1.TabIndex = 3;
            // 
            // FormSceltaPadrePreventivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 240);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSceltaPadrePreventivo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nuovo preventivo";
            this.Load += new System.EventHandler(this.FormSceltaPadrePreventivo_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonProgettoSel;
        private System.Windows.Forms.Button buttonSenzaProg;
        private System.Windows.Forms.Button buttonProgettoCorrenteSel;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
    }
}
