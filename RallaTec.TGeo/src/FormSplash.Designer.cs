namespace RallaTec.TGeo
{
    partial class FormSplash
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
            this.pictureBoxSplash = new System.Windows.Forms.PictureBox();
            this.labelStato = new System.Windows.Forms.Label();
            this.labelVersione = new System.Windows.Forms.Label();
            this.buttonChiudi = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSplash)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxSplash
            // 
            this.pictureBoxSplash.BackColor = System.Drawing.Color.White;
            this.pictureBoxSplash.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxSplash.Name = "pictureBoxSplash";
            this.pictureBoxSplash.Size = new System.Drawing.Size(600, 300);
            this.pictureBoxSplash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxSplash.TabIndex = 0;
            this.pictureBoxSplash.TabStop = false;
            // 
            // labelStato
            // 
            this.labelStato.Location = new System.Drawing.Point(12, 309);
            this.labelStato.Name = "labelStato";
            this.labelStato.Size = new System.Drawing.Size(400, 20);
            this.labelStato.TabIndex = 1;
            // 
            // labelVersione
            // 
            this.labelVersione.Location = new System.Drawing.Point(12, 331);
            this.labelVersione.Name = "labelVersione";
            this.labelVersione.Size = new System.Drawing.Size(400, 20);
            this.labelVersione.TabIndex = 2;
            // 
            // buttonChiudi
            // 
            this.buttonChiudi.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonChiudi.Location = new System.Drawing.Point(513, 320);
            this.buttonChiudi.Name = "buttonChiudi";
            this.buttonChiudi.Size = new System.Drawing.Size(75, 25);
            this.buttonChiudi.TabIndex = 3;
            this.buttonChiudi.Text = "OK";
            this.buttonChiudi.UseVisualStyleBackColor = true;
            // 
            // FormSplash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.buttonChiudi;
            this.ClientSize = new System.Drawing.Size(600, 360);
            this.Controls.Add(this.buttonChiudi);
            this.Controls.Add(this.labelVersione);
            this.Controls.Add(this.labelStato);
            this.Controls.Add(this.pictureBoxSplash);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSplash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TGeo";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSplash)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxSplash;
        private System.Windows.Forms.Label labelStato;
        private System.Windows.Forms.Label labelVersione;
        private System.Windows.Forms.Button buttonChiudi;
    }
}
