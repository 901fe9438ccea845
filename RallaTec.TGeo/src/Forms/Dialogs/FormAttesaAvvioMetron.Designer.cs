namespace RallaTec.TGeo
{
    partial class FormAttesaAvvioMetron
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
            this.labelAttesa = new System.Windows.Forms.Label();
            this.progressBarMain = new System.Windows.Forms.ProgressBar();
            this.labelStatus = new System.Windows.Forms.Label();
            this.textBoxMessages = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelAttesa
            // 
            this.labelAttesa.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelAttesa.Location = new System.Drawing.Point(0, 0);
            this.labelAttesa.Name = "labelAttesa";
            this.labelAttesa.Padding = new System.Windows.Forms.Padding(6, 6, 6, 0);
            this.labelAttesa.Size = new System.Drawing.Size(464, 30);
            this.labelAttesa.TabIndex = 0;
            this.labelAttesa.DoubleClick += new System.EventHandler(this.labelAttesa_DoubleClick);
            // 
            // progressBarMain
            // 
            this.progressBarMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBarMain.Location = new System.Drawing.Point(0, 30);
            this.progressBarMain.Name = "progressBarMain";
            this.progressBarMain.Size = new System.Drawing.Size(464, 23);
            this.progressBarMain.TabIndex = 1;
            // 
            // labelStatus
            // 
            this.labelStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelStatus.Location = new System.Drawing.Point(0, 53);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(464, 20);
            this.labelStatus.TabIndex = 2;
            this.labelStatus.Visible = false;
            // 
            // textBoxMessages
            // 
            this.textBoxMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMessages.Location = new System.Drawing.Point(0, 73);
            this.textBoxMessages.Multiline = true;
            this.textBoxMessages.Name = "textBoxMessages";
            this.textBoxMessages.ReadOnly = true;
            this.textBoxMessages.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxMessages.Size = new System.Drawing.Size(464, 128);
            this.textBoxMessages.TabIndex = 3;
            this.textBoxMessages.Visible = false;
            // 
            // FormAttesaAvvioMetron
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 201);
            this.ControlBox = false;
            this.Controls.Add(this.textBoxMessages);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.progressBarMain);
            this.Controls.Add(this.labelAttesa);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FormAttesaAvvioMetron";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelAttesa;
        internal System.Windows.Forms.ProgressBar progressBarMain;
        internal System.Windows.Forms.Label labelStatus;
        internal System.Windows.Forms.TextBox textBoxMessages;
    }
}
