namespace JaldaTor.TGeO.GUI.Error
{
    partial class DialogBoxForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.pictureBoxIcon = new System.Windows.Forms.PictureBox();
            this.labelMessage = new System.Windows.Forms.Label();
            this.textBoxMoreDetails = new System.Windows.Forms.TextBox();
            this.flowLayoutPanelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonMoreDetails = new System.Windows.Forms.Button();
            this.panelTop = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).BeginInit();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxIcon
            // 
            this.pictureBoxIcon.Location = new System.Drawing.Point(12, 12);
            this.pictureBoxIcon.Name = "pictureBoxIcon";
            this.pictureBoxIcon.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxIcon.TabIndex = 0;
            this.pictureBoxIcon.TabStop = false;
            // 
            // labelMessage
            // 
            this.labelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMessage.Location = new System.Drawing.Point(56, 12);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(356, 76);
            this.labelMessage.TabIndex = 1;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.pictureBoxIcon);
            this.panelTop.Controls.Add(this.labelMessage);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(424, 100);
            this.panelTop.TabIndex = 0;
            // 
            // textBoxMoreDetails
            // 
            this.textBoxMoreDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMoreDetails.Location = new System.Drawing.Point(0, 100);
            this.textBoxMoreDetails.Multiline = true;
            this.textBoxMoreDetails.Name = "textBoxMoreDetails";
            this.textBoxMoreDetails.ReadOnly = true;
            this.textBoxMoreDetails.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxMoreDetails.Size = new System.Drawing.Size(424, 120);
            this.textBoxMoreDetails.TabIndex = 1;
            // 
            // buttonMoreDetails
            // 
            this.buttonMoreDetails.AutoSize = true;
            this.buttonMoreDetails.Name = "buttonMoreDetails";
            this.buttonMoreDetails.TabIndex = 0;
            this.buttonMoreDetails.Click += new System.EventHandler(this.buttonMoreDetails_Click);
            // 
            // flowLayoutPanelButtons
            // 
            this.flowLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanelButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanelButtons.Location = new System.Drawing.Point(0, 220);
            this.flowLayoutPanelButtons.Name = "flowLayoutPanelButtons";
            this.flowLayoutPanelButtons.Padding = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanelButtons.Size = new System.Drawing.Size(424, 42);
            this.flowLayoutPanelButtons.TabIndex = 2;
            // 
            // DialogBoxForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 262);
            this.Controls.Add(this.textBoxMoreDetails);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.flowLayoutPanelButtons);
            this.panelTop.Controls.Add(this.buttonMoreDetails);
            this.buttonMoreDetails.Location = new System.Drawing.Point(12, 70);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogBoxForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxIcon;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.TextBox textBoxMoreDetails;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelButtons;
        private System.Windows.Forms.Button buttonMoreDetails;
        private System.Windows.Forms.Panel panelTop;
    }
}
