namespace RallaTec.TGeo.Forms
{
	partial class FormHtmlAziende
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHtmlAziende));
			this.BTCancel = new System.Windows.Forms.Button();
			this.webBrowserAziende = new System.Windows.Forms.WebBrowser();
			this.SuspendLayout();
			// 
			// BTCancel
			// 
			this.BTCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BTCancel.Location = new System.Drawing.Point(503, 395);
			this.BTCancel.Name = "BTCancel";
			this.BTCancel.Size = new System.Drawing.Size(75, 23);
			this.BTCancel.TabIndex = 1;
			this.BTCancel.Text = "Cancel";
			this.BTCancel.UseVisualStyleBackColor = true;
			this.BTCancel.Click += new System.EventHandler(this.BTCancel_Click);
			// 
			// webBrowserAziende
			// 
			this.webBrowserAziende.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowserAziende.Location = new System.Drawing.Point(0, 0);
			this.webBrowserAziende.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowserAziende.Name = "webBrowserAziende";
			this.webBrowserAziende.Size = new System.Drawing.Size(1193, 598);
			this.webBrowserAziende.TabIndex = 0;
			this.webBrowserAziende.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.WebBrowserAziende_Navigated);
			this.webBrowserAziende.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.WebBrowserAziende_Navigating);
			// 
			// FormHtmlAziende
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.BTCancel;
			this.ClientSize = new System.Drawing.Size(1193, 598);
			this.Controls.Add(this.webBrowserAziende);
			this.Controls.Add(this.BTCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormHtmlAziende";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.FormHtmlAziende_Load);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.WebBrowser webBrowserAziende;
		private System.Windows.Forms.Button BTCancel;
	}
}
