namespace RallaTec.TGeo
{
    partial class FormVariabili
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
            this.labelTitolo = new System.Windows.Forms.Label();
            this.groupBoxLog = new System.Windows.Forms.GroupBox();
            this.textBoxVariabiliMetron = new System.Windows.Forms.TextBox();
            this.panelBottoni = new System.Windows.Forms.Panel();
            this.buttonChiudi = new System.Windows.Forms.Button();
            this.groupBoxLog.SuspendLayout();
            this.panelBottoni.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTitolo
            // 
            this.labelTitolo.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelTitolo.Location = new System.Drawing.Point(0, 0);
            this.labelTitolo.Name = "labelTitolo";
            this.labelTitolo.Padding = new System.Windows.Forms.Padding(6, 6, 6, 0);
            this.labelTitolo.Size = new System.Drawing.Size(584, 28);
            this.labelTitolo.TabIndex = 0;
            // 
            // groupBoxLog
            // 
            this.groupBoxLog.Controls.Add(this.textBoxVariabiliMetron);
            this.groupBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxLog.Location = new System.Drawing.Point(0, 28);
            this.groupBoxLog.Name = "groupBoxLog";
            this.groupBoxLog.Size = new System.Drawing.Size(584, 294);
            this.groupBoxLog.TabIndex = 1;
            this.groupBoxLog.TabStop = false;
            this.groupBoxLog.Text = "Log";
            // 
            // textBoxVariabiliMetron
            // 
            this.textBoxVariabiliMetron.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxVariabiliMetron.Location = new System.Drawing.Point(3, 16);
            this.textBoxVariabiliMetron.Multiline = true;
            this.textBoxVariabiliMetron.Name = "textBoxVariabiliMetron";
            this.textBoxVariabiliMetron.ReadOnly = true;
            this.textBoxVariabiliMetron.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxVariabiliMetron.Size = new System.Drawing.Size(578, 275);
            this.textBoxVariabiliMetron.TabIndex = 0;
            this.textBoxVariabiliMetron.WordWrap = false;
            // 
            // panelBottoni
            // 
            this.panelBottoni.Controls.Add(this.buttonChiudi);
            this.panelBottoni.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottoni.Location = new System.Drawing.Point(0, 322);
            this.panelBottoni.Name = "panelBottoni";
            this.panelBottoni.Size = new System.Drawing.Size(584, 39);
            this.panelBottoni.TabIndex = 2;
            // 
            // buttonChiudi
            // 
            this.buttonChiudi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonChiudi.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonChiudi.Location = new System.Drawing.Point(497, 8);
            this.buttonChiudi.Name = "buttonChiudi";
            this.buttonChiudi.Size = new System.Drawing.Size(75, 23);
            this.buttonChiudi.TabIndex = 0;
            this.buttonChiudi.Text = "Chiudi";
            this.buttonChiudi.UseVisualStyleBackColor = true;
            this.buttonChiudi.Click += new System.EventHandler(this.buttonChiudi_Click);
            // 
            // FormVariabili
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonChiudi;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.groupBoxLog);
            this.Controls.Add(this.labelTitolo);
            this.Controls.Add(this.panelBottoni);
            this.Name = "FormVariabili";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.groupBoxLog.ResumeLayout(false);
            this.groupBoxLog.PerformLayout();
            this.panelBottoni.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelTitolo;
        private System.Windows.Forms.GroupBox groupBoxLog;
        internal System.Windows.Forms.TextBox textBoxVariabiliMetron;
        private System.Windows.Forms.Panel panelBottoni;
        private System.Windows.Forms.Button buttonChiudi;
    }
}
