using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using JaldaTor.TGeO.GUI.Error;

namespace RallaTec.TGeo.Plugin.DatabaseBackup
{
	/// <summary>
	/// Form di backup del Database
	/// </summary>
	public partial class FormBackupProgress : Form
	{
		private int _progressbarStep;
		private bool IsBackup;

		public FormBackupProgress(int step, bool _IsBackup)
		{
			InitializeComponent();
			this.IsBackup = _IsBackup;
			TraduciForm();
			_progressbarStep = step; 
			progressBarPercentage.Value = 0;
		}

		/// <summary>
		/// Aggiorna l'avanzamento con i messaggi inviati dal server durante il backup
		/// </summary>
		public void ProgressInfoMessage(object sender, OleDbInfoMessageEventArgs e)
		{

			if (e.Errors.Count > 0)
			{
				foreach (OleDbError error in e.Errors)
				{
					// Only server messages with native error 3211 move the bar; every other info
					// message is ignored.
					if (error.NativeError == 3211)
					{
						// The bar runs 0 to 100, so a step that would pass 100 restarts it. With
						// step 20 the values go 20, 40 … 100, then 20 again for the next database.
						if (progressBarPercentage.Value + _progressbarStep > 100)
						{
							progressBarPercentage.Value = 0;
						}
						progressBarPercentage.Value += _progressbarStep;
						labelInfo.Text = error.Message;
						// Refresh paints the label now, because the backup command is still
						// blocking the UI thread while this handler runs.
						labelInfo.Refresh();
					}
				}
			}
		}


		/// <summary>
		/// Workercompleted.
		/// </summary>
		public void WorkCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				// Reading Result rethrows a worker failure wrapped in TargetInvocationException.
				// Only a wrapped ArgumentException is shown; anything else goes to the report method.
				_ = e.Result;
				ReportWorkerCompleted(e);
			}
			catch (System.Reflection.TargetInvocationException ex)
			{
				if (ex.InnerException is ArgumentException)
				{
					ErrorMng.ShowError(TranslateManager.Traduci("Errore!"), this, ex.InnerException);
				}
				else
				{
					ReportWorkerCompleted(e);
				}
			}
			catch (InvalidOperationException)
			{
				ReportWorkerCompleted(e);
			}
		}

		/// <summary>
		/// Mostra all'utente il risultato ed esito dell'operazione eseguita 
		/// </summary>
		/// <param name="e"></param>
		public void ReportWorkerCompleted(RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				ErrorMng.ShowError(TranslateManager.Traduci("Errore!"), this, e.Error);
				labelInfo.Text = TranslateManager.Traduci("Errore durante l'esecuzione dell'operazione.");
				progressBarPercentage.Visible = false;

			}
			else if (e.Cancelled)
			{
				labelInfo.Text = TranslateManager.Traduci("Operazione annullata dall'utente.");
			}
			else
			{
				labelInfo.Location = new System.Drawing.Point(labelInfo.Location.X - 50, labelInfo.Location.Y); 
				labelInfo.Text = TranslateManager.Traduci("Operazione completata");
			}
		}

		private void buttonCancel_Close(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
		}

		void TraduciForm()
		{
			if (IsBackup)
				this.Text = TranslateManager.Traduci("Backup database in corso...");
			else
				this.Text = TranslateManager.Traduci("Restore database in corso...");
		}

		void FormBackupProgress_Shown(object sender, EventArgs e)
		{
			progressBarPercentage.Value = 0;
		}
	}
}
