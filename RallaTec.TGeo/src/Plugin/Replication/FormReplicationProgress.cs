using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RallaTec.TGeo.Plugin.Replication
{
	/// <summary>
	/// Form dialog per visualizzare la progressione del trasferimento dati
	/// </summary>
	/// 
	public class FormReplicationProgress : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The form only sets its size and title, which reads "Allineamento server".
		/// </summary>
		public FormReplicationProgress()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}



		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on an explicit Dispose.
			if (disposing && components != null)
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
			this.SuspendLayout();
			// 
			// FormReplicationProgress
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(358, 242);
			this.Name = "FormReplicationProgress";
			this.Text = "Allineamento server";
			this.ResumeLayout(false);

		}
		#endregion

	}
}
