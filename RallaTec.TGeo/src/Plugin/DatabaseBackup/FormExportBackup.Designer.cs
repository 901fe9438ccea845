namespace RallaTec.TGeo.Plugin.DatabaseBackup
{
	partial class FormExportBackup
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExportBackup));
			this.radioButtonDefaultExportFolder = new System.Windows.Forms.RadioButton();
			this.radioButtonCustomExportFolder = new System.Windows.Forms.RadioButton();
			this.groupBoxExportDatabase = new System.Windows.Forms.GroupBox();
			this.buttonExportDatabaseFolder = new System.Windows.Forms.Button();
			this.textBoxExportDatabaseFolder = new System.Windows.Forms.TextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonSave = new System.Windows.Forms.Button();
			this.groupBoxExportDatabase.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// radioButtonDefaultExportFolder
			// 
			this.radioButtonDefaultExportFolder.AutoSize = true;
			this.radioButtonDefaultExportFolder.Location = new System.Drawing.Point(5, 20);
			this.radioButtonDefaultExportFolder.Name = "radioButtonDefaultExportFolder";
			this.radioButtonDefaultExportFolder.Size = new System.Drawing.Size(382, 17);
			this.radioButtonDefaultExportFolder.TabIndex = 0;
			this.radioButtonDefaultExportFolder.TabStop = true;
			this.radioButtonDefaultExportFolder.Text = "Default: il database viene esportato sulla cartella Desktop con nome e data.";
			this.radioButtonDefaultExportFolder.UseVisualStyleBackColor = true;
			this.radioButtonDefaultExportFolder.CheckedChanged += new System.EventHandler(this.radioButtonDefaultExportFolder_CheckedChanged);
			// 
			// radioButtonCustomExportFolder
			// 
			this.radioButtonCustomExportFolder.AutoSize = true;
			this.radioButtonCustomExportFolder.Location = new System.Drawing.Point(5, 51);
			this.radioButtonCustomExportFolder.Name = "radioButtonCustomExportFolder";
			this.radioButtonCustomExportFolder.Size = new System.Drawing.Size(74, 17);
			this.radioButtonCustomExportFolder.TabIndex = 1;
			this.radioButtonCustomExportFolder.TabStop = true;
			this.radioButtonCustomExportFolder.Text = "Seleziona:";
			this.radioButtonCustomExportFolder.UseVisualStyleBackColor = true;
			// 
			// groupBoxExportDatabase
			// 
			this.groupBoxExportDatabase.Controls.Add(this.buttonExportDatabaseFolder);
			this.groupBoxExportDatabase.Controls.Add(this.textBoxExportDatabaseFolder);
			this.groupBoxExportDatabase.Controls.Add(this.radioButtonDefaultExportFolder);
			this.groupBoxExportDatabase.Controls.Add(this.radioButtonCustomExportFolder);
			this.groupBoxExportDatabase.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxExportDatabase.Location = new System.Drawing.Point(0, 0);
			this.groupBoxExportDatabase.Name = "groupBoxExportDatabase";
			this.groupBoxExportDatabase.Size = new System.Drawing.Size(403, 146);
			this.groupBoxExportDatabase.TabIndex = 2;
			this.groupBoxExportDatabase.TabStop = false;
			this.groupBoxExportDatabase.Text = "Backup";
			// 
			// buttonExportDatabaseFolder
			// 
			this.buttonExportDatabaseFolder.Location = new System.Drawing.Point(321, 49);
			this.buttonExportDatabaseFolder.Name = "buttonExportDatabaseFolder";
			this.buttonExportDatabaseFolder.Size = new System.Drawing.Size(75, 23);
			this.buttonExportDatabaseFolder.TabIndex = 3;
			this.buttonExportDatabaseFolder.Text = "Sfoglia";
			this.buttonExportDatabaseFolder.UseVisualStyleBackColor = true;
			this.buttonExportDatabaseFolder.Click += new System.EventHandler(this.buttonExportDatabaseFolder_Click);
			// 
			// textBoxExportDatabaseFolder
			// 
			this.textBoxExportDatabaseFolder.Location = new System.Drawing.Point(85, 51);
			this.textBoxExportDatabaseFolder.Name = "textBoxExportDatabaseFolder";
			this.textBoxExportDatabaseFolder.Size = new System.Drawing.Size(229, 20);
			this.textBoxExportDatabaseFolder.TabIndex = 2;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.buttonCancel);
			this.panel1.Controls.Add(this.buttonSave);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 108);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(403, 38);
			this.panel1.TabIndex = 5;
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(98, 8);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "Annulla";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonSave
			// 
			this.buttonSave.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonSave.Location = new System.Drawing.Point(6, 8);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(75, 23);
			this.buttonSave.TabIndex = 4;
			this.buttonSave.Text = "Salva";
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// FormExportBackup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(403, 146);
			this.ControlBox = false;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.groupBoxExportDatabase);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormExportBackup";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Esportazione Database";
			this.Load += new System.EventHandler(this.FormExportBackup_Load);
			this.groupBoxExportDatabase.ResumeLayout(false);
			this.groupBoxExportDatabase.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.RadioButton radioButtonDefaultExportFolder;
		private System.Windows.Forms.RadioButton radioButtonCustomExportFolder;
		private System.Windows.Forms.GroupBox groupBoxExportDatabase;
		private System.Windows.Forms.Button buttonExportDatabaseFolder;
		private System.Windows.Forms.TextBox textBoxExportDatabaseFolder;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonSave;
	}
}
