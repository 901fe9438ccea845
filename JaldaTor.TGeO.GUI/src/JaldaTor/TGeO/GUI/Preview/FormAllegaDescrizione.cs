/*
 * Collects one description per attachment file in a modal dialog and writes the results into the
 * array the caller passed in. The constructor keeps both arrays, builds the controls and
 * translates their texts. On Load the grid gets one row per name, holding only the file-name part
 * of the path and an empty description. When OK is clicked, the description in row i goes to slot
 * i of the caller's array and DialogResult is set. Row order must therefore match the order of the
 * file names.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

#endregion

namespace JaldaTor.TGeO.GUI.Preview
{
    public class FormAllegaDescrizione : Form
    {
        #region Local Declarations

        #region Private

        /// <summary>
        /// This is the same array object the caller passed, so writes to its elements are visible
        /// to the caller after the dialog closes; rows beyond its length are skipped.
        /// </summary>
        private string[] _fileDesc;
        private string[] _fileNames;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        private DataGridView dataGridViewDescrizioni;
        private Button buttonOk;
        private Label label1;
        private Label label2;
        private DataGridViewTextBoxColumn colFile;
        private DataGridViewTextBoxColumn colDescrizione;

        #endregion

        #endregion

        #region Private Methods

        /// <summary>
        /// Must run after InitializeComponent, which creates the controls it touches; column
        /// headers use the string overload because grid columns are not Controls.
        /// </summary>
        private void TraduciForm()
        {
            TranslateManager.Traduci((Control) this, "Aggiunta Descrizione agli Allegati");
            TranslateManager.Traduci((Control) this.label1,
                                     "Inserire una descrizione da associare ad ogni file da allegare.");
            TranslateManager.Traduci((Control) this.label2,
                                     "Se non viene inserita nessuna descrizione, verra' impiegato automaticamente il nome del file");
            TranslateManager.Traduci((Control) this.buttonOk, "OK");

            this.colFile.HeaderText = TranslateManager.Traduci("Nome File");
            this.colDescrizione.HeaderText = TranslateManager.Traduci("Descrizione");
        }

        #endregion
        #region Public and Internal Methods

        public FormAllegaDescrizione(string[] fileNames, ref string[] fileDesc)
        {
            this._fileNames = fileNames;
            this._fileDesc = fileDesc;
            this.InitializeComponent();
            this.TraduciForm();
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Event Handling

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // The grid allows no user adding, deleting or sorting of rows, so Rows.Count and row
            // order stay exactly as Load produced them.
            for (var i = 0; i < this.dataGridViewDescrizioni.Rows.Count; i++)
            {
                try
                {
                    var descr = string.Empty;
                    // Column 1 is the description; a null cell is stored as an empty string, and
                    // this form itself puts no file name in its place.
                    if (this.dataGridViewDescrizioni.Rows[i].Cells[1].Value == null)
                    {
                        descr = string.Empty;
                    }
                    else
                    {
                        descr = this.dataGridViewDescrizioni.Rows[i].Cells[1].Value.ToString();
                    }
                    this._fileDesc[i] = descr;
                }
                catch
                {
                }
            }
            this.DialogResult = DialogResult.OK;
        }

        private void FormAllegaDescrizione_Load(object sender, EventArgs e)
        {
            foreach (var nomeFile in this._fileNames)
            {
                try
                {
                    this.dataGridViewDescrizioni.Rows.Add(new object[] {Path.GetFileName(nomeFile), string.Empty});
                }
                catch
                {
                    // On the first failure the remaining names are not added, leaving the grid
                    // shorter than the file list.
                    break;
                }
            }
        }

        #endregion

        #region Generated code

        #region Private

        // NOTE: The following procedure is required by the Windows Forms Designer
        // It can be modified using the Windows Forms Designer.
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof (FormAllegaDescrizione));
            this.dataGridViewDescrizioni = new DataGridView();
            this.colFile = new DataGridViewTextBoxColumn();
            this.colDescrizione = new DataGridViewTextBoxColumn();
            this.buttonOk = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            ((ISupportInitialize) (this.dataGridViewDescrizioni)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewDescrizioni
            // 
            this.dataGridViewDescrizioni.AllowUserToAddRows = false;
            this.dataGridViewDescrizioni.AllowUserToDeleteRows = false;
            this.dataGridViewDescrizioni.AllowUserToResizeRows = false;
            this.dataGridViewDescrizioni.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDescrizioni.Columns.AddRange(new DataGridViewColumn[]
                                                              {this.colFile, this.colDescrizione});
            this.dataGridViewDescrizioni.Location = new Point(29, 67);
            this.dataGridViewDescrizioni.MultiSelect = false;
            this.dataGridViewDescrizioni.Name = "dataGridViewDescrizioni";
            this.dataGridViewDescrizioni.RowHeadersVisible = false;
            this.dataGridViewDescrizioni.Size = new Size(425, 163);
            this.dataGridViewDescrizioni.TabIndex = 0;
            // 
            // colFile
            // 
            this.colFile.HeaderText = "Nome File";
            this.colFile.Name = "colFile";
            this.colFile.ReadOnly = true;
            this.colFile.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colDescrizione
            // 
            this.colDescrizione.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colDescrizione.HeaderText = "Descrizione";
            this.colDescrizione.MaxInputLength = 255;
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new Point(209, 247);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(66, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(26, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(293, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Inserire una descrizione da associare ad ogni file da allegare.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(26, 32);
            this.label2.Name = "label2";
            this.label2.Size = new Size(436, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Se non viene inserita nessuna descrizione, verrà impiegato automaticamente il nome" +
                               " del file";
            // 
            // FormAllegaDescrizione
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(484, 282);
            this.ControlBox = false;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.dataGridViewDescrizioni);
            this.Icon = ((Icon) (resources.GetObject("$this.Icon")));
            this.Name = "FormAllegaDescrizione";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Aggiunta Descrizione agli Allegati";
            this.Load += new EventHandler(this.FormAllegaDescrizione_Load);
            ((ISupportInitialize) (this.dataGridViewDescrizioni)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #endregion
    }
}
