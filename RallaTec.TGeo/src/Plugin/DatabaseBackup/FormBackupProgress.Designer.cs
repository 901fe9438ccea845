namespace RallaTec.TGeo.Plugin.DatabaseBackup
{
	partial class FormBackupProgress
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

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBackupProgress));
			this.progressBarPercentage = new System.Windows.Forms.ProgressBar();
			this.labelInfo = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// progressBarPercentage
			// 
			this.progressBarPercentage.Location = new System.Drawing.Point(12, 11);
			this.progressBarPercentage.Name = "progressBarPercentage";
			this.progressBarPercentage.Size = new System.Drawing.Size(249, 23);
			this.progressBarPercentage.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.progressBarPercentage.TabIndex = 0;
			// 
			// labelInfo
			// 
			this.labelInfo.AutoSize = true;
			this.labelInfo.Location = new System.Drawing.Point(90, 48);
			this.labelInfo.Name = "labelInfo";
			this.labelInfo.Size = new System.Drawing.Size(0, 13);
			this.labelInfo.TabIndex = 2;
			// 
			// FormBackupProgress
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(274, 86);
			this.ControlBox = false;
			this.Controls.Add(this.labelInfo);
			this.Controls.Add(this.progressBarPercentage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormBackupProgress";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Backup database in corso...";
			this.Shown += new System.EventHandler(this.FormBackupProgress_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.ProgressBar progressBarPercentage;
		private System.Windows.Forms.Label labelInfo;
	}
}
