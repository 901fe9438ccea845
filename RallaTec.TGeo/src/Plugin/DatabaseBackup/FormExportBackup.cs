/*
 * Lets the user pick a destination folder (the Desktop by default, or a browsed folder) and backs
 * up the connected SQL Server database together with its auxiliary databases. Clicking Save builds
 * a timestamped base name, checks that the folder exists and calls Export. Export runs BACKUP
 * DATABASE for each database into the server's MDF directory, shows a FormBackupProgress fed by
 * the connection's InfoMessage event, and then moves the files to the chosen folder when the
 * server is local and the run is not silent. When the form is opened with isBackupInLoad, the Load
 * handler runs a silent export into the MDF directory and closes the form.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace RallaTec.TGeo.Plugin.DatabaseBackup
{
	public partial class FormExportBackup : Form
	{
		private readonly OleDbConnection _connection;
		private readonly bool IsBackupInLoad;

		public FormExportBackup(OleDbConnection connection, bool isBackupInLoad)
		{
			InitializeComponent();
			TraduciForm();
			this._connection = connection;
			this.IsBackupInLoad = isBackupInLoad;
		}

		public void TraduciForm()
		{
			TranslateManager.Traduci(this, "Esportazione Database");
			TranslateManager.Traduci(buttonCancel, "Annulla");
			TranslateManager.Traduci(buttonSave, "Salva");
			TranslateManager.Traduci(buttonExportDatabaseFolder, "Sfoglia");
			TranslateManager.Traduci(radioButtonDefaultExportFolder, "Default: il database viene esportato sulla cartella Desktop con nome e data.");
			TranslateManager.Traduci(radioButtonCustomExportFolder, "Seleziona");
		}

		private void buttonSave_Click(object sender, EventArgs e)
		{
			string tmp;
			// The date format itself begins with an underscore, so the name has two underscores
			// between the database name and the day.
			string radiceName = "TGeo_" + _connection.Database + "_" + DateTime.Now.ToString("_dd_MM_yyyy_HH_mm");
			if (radioButtonCustomExportFolder.Checked && !String.IsNullOrEmpty(textBoxExportDatabaseFolder.Text))
			{
				tmp = textBoxExportDatabaseFolder.Text;
			}
			else
			{
				tmp = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
			}
			if (!Directory.Exists(tmp))
			{
				MessageBox.Show(TranslateManager.Traduci("Attezione la cartella selezionata è errata o non disponibile.\r\nSelezionare un'altra cartella."),
						TranslateManager.Traduci("Attenzione!"),
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
				// Save carries DialogResult.OK, so resetting it to None keeps the dialog open and
				// lets the user pick another folder.
				DialogResult = DialogResult.None;
				return;
			}

			// Passing silent as false shows messages and moves the finished files from the server
			// directory into the chosen folder.
			Export(_connection, tmp, radiceName, false);
		}
		private void buttonCancel_Click(object sender, EventArgs e){ }
		private void buttonExportDatabaseFolder_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog dialog = new FolderBrowserDialog();
			dialog.ShowDialog();
			if (!String.IsNullOrEmpty(dialog.SelectedPath))
			{
				textBoxExportDatabaseFolder.Text = dialog.SelectedPath;
			}
		}

		private void radioButtonDefaultExportFolder_CheckedChanged(object sender, EventArgs e)
		{
			// Only the default button's CheckedChanged is wired, which is enough because it fires
			// on either change within the group; the browse controls are enabled only while the
			// custom option is checked.
			textBoxExportDatabaseFolder.Enabled = radioButtonCustomExportFolder.Checked;
			buttonExportDatabaseFolder.Enabled = radioButtonCustomExportFolder.Checked;
		}

		/// <summary>
		/// Builds names from the distinct database_id values in oggetti_rif, keeps only those that
		/// exist in sys.databases, and sorts them. For example, nome "Geo" with ids 2 and 7 gives
		/// "Geo_Aux2" and "Geo_Aux7".
		/// </summary>
		static List<string> GetElencoAux(string nome, OleDbConnection connection)
		{
			List<string> tmp = new List<string>();
			using (OleDbCommand command = new OleDbCommand("select distinct '_Aux'+LTRIM(STR(database_id)) from oggetti_rif", connection))
			{
				using (OleDbDataReader reader = command.ExecuteReader())
					{
						while (reader.Read())
						{
							tmp.Add(nome + reader.GetString(0));
						}

						reader.Close();
					}
			}

			List<string> ret = new List<string>();
			foreach (string s in tmp)
			{
				OleDbCommand command2 = new OleDbCommand("select count(*) from sys.databases where name = ?", connection);
				command2.Parameters.AddWithValue("@name", s);
				if (Convert.ToInt32(command2.ExecuteScalar()) > 0)
				{
					ret.Add(s);
				}
			}

			ret.Sort();
			return ret;
		}



		/// <summary>
		/// Does anything only for SQL Server, and returns early if the MDF directory is empty. Any
		/// failure is rethrown as an ArgumentException, which is the one wrapped type that
		/// FormBackupProgress.WorkCompleted shows to the user.
		/// </summary>
		public static void Export(OleDbConnection connection, string percorso, string radicenome, bool silent)
		{
			bool isLocalMode = Database.IsLocal(connection);
			if (!isLocalMode && !silent)
			{
				MessageBox.Show(TranslateManager.Traduci("Il database si trova su un server remoto.\r\n Il file bak sarà disponibile solo nella directory dei file mdf del server"));
			}

			// Used both as WITH STATS and as the progress increment, so each 20% message from the
			// server moves the bar by 20.
			int step = 20;

			using (FormBackupProgress progressForm = new FormBackupProgress(step, true))
			{
				if (Database.getDBType(connection.ConnectionString) == DatabaseType.MicrosoftSqlServer)
				{
					try
					{
						string oldBackupDatabaseDir = Database.GetMDFDir(connection);
						if (string.IsNullOrEmpty(oldBackupDatabaseDir))
							return;

						progressForm.Show();
						Dictionary<string, string> list = new Dictionary<string, string>();
						// The main database goes to radicenome.bak. Auxiliary files are numbered
						// by their position in the sorted list, not by database id: Geo_Aux7
						// coming second becomes _Aux2.auxbak.
						list.Add(connection.Database, radicenome + ".bak");
						Trace.WriteLine("Backup Export " + radicenome + ".bak");
						List<string> lis = GetElencoAux(connection.Database, connection);
						int count = 1;
						foreach (string s in lis)
						{
							string name = radicenome + string.Format("_Aux{0}.auxbak", count++);
							list.Add(s, name);
							Trace.WriteLine("Backup Export " + name);
						}
						// Removed in finally, so the disposed progress form no longer receives
						// messages raised later on the same connection.
						connection.InfoMessage += progressForm.ProgressInfoMessage;
						foreach (KeyValuePair<string, string> kp in list)
						{
							string database = kp.Key;
							string file = Path.Combine(oldBackupDatabaseDir, kp.Value);
							// BACKUP without INIT would append to an existing file, so any older
							// file is deleted first.
							if (File.Exists(file))
								File.Delete(file);
							// Closing brackets in the name and single quotes in the path are
							// doubled, so they stay inside their delimiters.
							string commandText = @"BACKUP DATABASE [" + database.Replace("]", "]]") + "] TO DISK='" + file.Replace("'", "''") + "' WITH STATS = " + step.ToString();
							Trace.WriteLine("Backup Inizio");
							using (OleDbCommand command = new OleDbCommand(commandText, connection))
							{
								// Massimo 10 minuti di tempo totale
								command.CommandTimeout = 600;
								command.ExecuteNonQuery();
							}
							Trace.WriteLine("Backup Fine");
							if (!silent & isLocalMode)
							{
								if (!Directory.Exists(percorso))
								{
									MessageBox.Show("La cartella di backup " + percorso
											+ " non esiste. Controllare le configurazioni. Il file di backup può essere recuperato su " + file,
											"Backup TGEO", MessageBoxButtons.OK, MessageBoxIcon.Error);
									// Returning here also skips the databases still left in the
									// list.
									return;
								}

								var nuovoFileMdf = Path.Combine(percorso, kp.Value);
								if (File.Exists(nuovoFileMdf))
								{
									File.Delete(nuovoFileMdf);
								}
								File.Move(file, nuovoFileMdf);
							}
						}
					}
					catch (Exception ex)
					{
						throw new ArgumentException("Errore di esportazione.", ex);
					}
					finally
					{
						connection.InfoMessage -= progressForm.ProgressInfoMessage;
					}
				}
			}
		}

		private static bool CheckDBOnRemoteServer(OleDbConnection connection)
		{
			return Database.IsLocal(connection);
		}

		private void FormExportBackup_Load(object sender, EventArgs e)
		{
			if (Database.getDBType(_connection.ConnectionString) == DatabaseType.Unknown)
				return;

			if (Database.getDBType(_connection.ConnectionString) == DatabaseType.MicrosoftSqlServer)
			{
				if (IsBackupInLoad)
				{

					string oldBackupDatabaseDir = Database.GetMDFDir(_connection);
					if (string.IsNullOrEmpty(oldBackupDatabaseDir))
						return;

					string globalName = "TGeo"  + DateTime.Now.ToString("_dd_MM_yyyy_HH_mm");

					// A silent export writes to the MDF directory with the plain "TGeo" base name,
					// and moves no files.
					Export(_connection, oldBackupDatabaseDir, globalName, true);

					// ok chiudo la form
					this.BeginInvoke(new MethodInvoker(this.Close));
				}

			}
		}

		internal static void PopUp(OleDbConnection oleDbConnection, bool IsBackupInLoad)
		{
			FormExportBackup formExportBackup = new FormExportBackup(oleDbConnection, IsBackupInLoad);
			formExportBackup.ShowDialog();
		}

    }
}
