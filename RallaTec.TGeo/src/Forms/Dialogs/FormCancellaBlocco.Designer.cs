namespace RallaTec.TGeo
{
    partial class FormCancellaBlocco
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
            this.labelIstruzioni = new System.Windows.Forms.Label();
            this.checkedListBoxBlocchi = new System.Windows.Forms.CheckedListBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonAnnulla = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelIstruzioni
            // 
            this.labelIstruzioni.Location = new System.Drawing.Point(12, 9);
            this.labelIstruzioni.Name = "labelIstruzioni";
            this.labelIstruzioni.Size = new System.Drawing.Size(360, 20);
            this.labelIstruzioni.TabIndex = 0;
            this.labelIstruzioni.Text = "Selezionare i blocchi da cancellare";
            // 
            // checkedListBoxBlocchi
            // 
            this.checkedListBoxBlocchi.CheckOnClick = true;
            this.checkedListBoxBlocchi.FormattingEnabled = true;
            this.checkedListBoxBlocchi.Location = new System.Drawing.Point(12, 32);
            this.checkedListBoxBlocchi.Name = "checkedListBoxBlocchi";
            this.checkedListBoxBlocchi.Size = new System.Drawing.Size(360, 154);
            this.checkedListBoxBlocchi.TabIndex = 1;
            this.checkedListBoxBlocchi.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBoxBlocchi_ItemCheck);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(216, 196);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "Cancella";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonAnnulla
            // 
            this.buttonAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAnnulla.Location = new System.Drawing.Point(297, 196);
            this.buttonAnnulla.Name = "buttonAnnulla";
            this.buttonAnnulla.Size = new System.Drawing.Size(75, 23);
            this.buttonAnnulla.TabIndex = 3;
            this.buttonAnnulla.Text = "Annulla";
            this.buttonAnnulla.UseVisualStyleBackColor = true;
            // 
            // FormCancellaBlocco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAnnulla;
            this.ClientSize = new System.Drawing.Size(384, 231);
            this.Controls.Add(this.buttonAnnulla);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.checkedListBoxBlocchi);
            this.Controls.Add(this.labelIstruzioni);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCancellaBlocco";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cancella blocco";
            this.Load += new System.EventHandler(this.FormCancellaBlocco_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelIstruzioni;
        private System.Windows.Forms.CheckedListBox checkedListBoxBlocchi;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonAnnulla;
    }
}
