namespace RallaTec.TGeo
{
    partial class FormErrorDBConnection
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
            this.buttonAbort = new System.Windows.Forms.Button();
            this.buttonCheck = new System.Windows.Forms.Button();
            this.buttonRetry = new System.Windows.Forms.Button();
            this.labelMessage = new System.Windows.Forms.Label();
            this.pictureBoxWarning = new System.Windows.Forms.PictureBox();
            this.CBDBHistory = new System.Windows.Forms.ComboBox();
            this.LBDBHistory = new System.Windows.Forms.Label();
            this.BTConnettiHistory = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarning)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonAbort
            // 
            this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.buttonAbort.Location = new System.Drawing.Point(82, 254);
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Size = new System.Drawing.Size(338, 64);
            this.buttonAbort.TabIndex = 0;
            this.buttonAbort.Text = "Chiudi";
            this.buttonAbort.UseVisualStyleBackColor = true;
            // 
            // buttonCheck
            // 
            this.buttonCheck.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.buttonCheck.Location = new System.Drawing.Point(82, 182);
            this.buttonCheck.Name = "buttonCheck";
            this.buttonCheck.Size = new System.Drawing.Size(338, 64);
            this.buttonCheck.TabIndex = 1;
            this.buttonCheck.Text = "Verifica parametri";
            this.buttonCheck.UseVisualStyleBackColor = true;
            // 
            // buttonRetry
            // 
            this.buttonRetry.Location = new System.Drawing.Point(82, 112);
            this.buttonRetry.Name = "buttonRetry";
            this.buttonRetry.Size = new System.Drawing.Size(338, 64);
            this.buttonRetry.TabIndex = 2;
            this.buttonRetry.Text = "Riavvia servizio";
            this.buttonRetry.UseVisualStyleBackColor = true;
            this.buttonRetry.Click += new System.EventHandler(this.buttonRetry_Click);
            // 
            // labelMessage
            // 
            this.labelMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMessage.Location = new System.Drawing.Point(79, 9);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(368, 67);
            this.labelMessage.TabIndex = 3;
            this.labelMessage.Text = "La connessione al database TGeo è fallita. \r\nTentare il riavvio del servizio SQL Server,\r\nverificare i parametri di connessione al database,\r\no chiudere TGeo?";
            // 
            // pictureBoxWarning
            // 
            this.pictureBoxWarning.Image = global::RallaTec.TGeo.Properties.Resources._48_symbol_error;
            this.pictureBoxWarning.Location = new System.Drawing.Point(12, 25);
            this.pictureBoxWarning.Name = "pictureBoxWarning";
            this.pictureBoxWarning.Size = new System.Drawing.Size(52, 51);
            this.pictureBoxWarning.TabIndex = 4;
            this.pictureBoxWarning.TabStop = false;
            // 
            // CBDBHistory
            // 
            this.CBDBHistory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBDBHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBDBHistory.FormattingEnabled = true;
            this.CBDBHistory.ItemHeight = 20;
            this.CBDBHistory.Location = new System.Drawing.Point(82, 352);
            this.CBDBHistory.Name = "CBDBHistory";
            this.CBDBHistory.Size = new System.Drawing.Size(277, 28);
            this.CBDBHistory.TabIndex = 5;
            // 
            // LBDBHistory
            // 
            this.LBDBHistory.AutoSize = true;
            this.LBDBHistory.Location = new System.Drawing.Point(84, 336);
            this.LBDBHistory.Name = "LBDBHistory";
            this.LBDBHistory.Size = new System.Drawing.Size(57, 13);
            this.LBDBHistory.TabIndex = 6;
            this.LBDBHistory.Text = "DB History";
            // 
            // BTConnettiHistory
            // 
            this.BTConnettiHistory.Location = new System.Drawing.Point(365, 352);
            this.BTConnettiHistory.Name = "BTConnettiHistory";
            this.BTConnettiHistory.Size = new System.Drawing.Size(55, 29);
            this.BTConnettiHistory.TabIndex = 7;
            this.BTConnettiHistory.Text = "Connetti";
            this.BTConnettiHistory.UseVisualStyleBackColor = true;
            this.BTConnettiHistory.Click += new System.EventHandler(this.BTConnettiHistory_Click);
            // 
            // FormErrorDBConnection
            // 
            this.AcceptButton = this.buttonRetry;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 407);
            this.ControlBox = false;
            this.Controls.Add(this.BTConnettiHistory);
            this.Controls.Add(this.LBDBHistory);
            this.Controls.Add(this.CBDBHistory);
            this.Controls.Add(this.pictureBoxWarning);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonRetry);
            this.Controls.Add(this.buttonCheck);
            this.Controls.Add(this.buttonAbort);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormErrorDBConnection";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Attenzione!";
            this.Load += new System.EventHandler(this.FormErrorDBConnection_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarning)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonAbort;
        private System.Windows.Forms.Button buttonCheck;
        private System.Windows.Forms.Button buttonRetry;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.PictureBox pictureBoxWarning;
        private System.Windows.Forms.ComboBox CBDBHistory;
        private System.Windows.Forms.Label LBDBHistory;
        private System.Windows.Forms.Button BTConnettiHistory;
    }
}
