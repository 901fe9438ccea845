using System.Windows.Forms;
namespace RallaTec.TGeo
{
    partial class FormEditLayout
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.textBoxLayoutFilepath = new System.Windows.Forms.TextBox();
            this.buttonLayoutFilepath = new System.Windows.Forms.Button();
            this.textBoxLayoutFileDescription = new System.Windows.Forms.TextBox();
            this.comboBoxLayoutFileType = new System.Windows.Forms.ComboBox();
            this.textBoxLayoutFileTag = new System.Windows.Forms.TextBox();
            this.labelLayoutFilepath = new System.Windows.Forms.Label();
            this.labelLayoutFileType = new System.Windows.Forms.Label();
            this.labelLayoutFileTag = new System.Windows.Forms.Label();
            this.labelLayoutFileDescription = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.openFileDialogLayoutFile = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogLayoutFile = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // textBoxLayoutFilepath
            // 
            this.textBoxLayoutFilepath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLayoutFilepath.Location = new System.Drawing.Point(12, 50);
            this.textBoxLayoutFilepath.Name = "textBoxLayoutFilepath";
            this.textBoxLayoutFilepath.Size = new System.Drawing.Size(312, 20);
            this.textBoxLayoutFilepath.TabIndex = 0;
            // 
            // buttonLayoutFilepath
            // 
            this.buttonLayoutFilepath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonLayoutFilepath.Location = new System.Drawing.Point(330, 48);
            this.buttonLayoutFilepath.Name = "buttonLayoutFilepath";
            this.buttonLayoutFilepath.Size = new System.Drawing.Size(75, 23);
            this.buttonLayoutFilepath.TabIndex = 1;
            this.buttonLayoutFilepath.Text = "Sfoglia";
            this.buttonLayoutFilepath.UseVisualStyleBackColor = true;
            this.buttonLayoutFilepath.Click += new System.EventHandler(this.buttonLayoutFilepath_Click);
            // 
            // textBoxLayoutFileDescription
            // 
            this.textBoxLayoutFileDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLayoutFileDescription.Location = new System.Drawing.Point(12, 91);
            this.textBoxLayoutFileDescription.Multiline = true;
            this.textBoxLayoutFileDescription.Name = "textBoxLayoutFileDescription";
            this.textBoxLayoutFileDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxLayoutFileDescription.Size = new System.Drawing.Size(393, 82);
            this.textBoxLayoutFileDescription.TabIndex = 4;
            // 
            // comboBoxLayoutFileType
            // 
            this.comboBoxLayoutFileType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxLayoutFileType.FormattingEnabled = true;
            this.comboBoxLayoutFileType.Location = new System.Drawing.Point(53, 6);
            this.comboBoxLayoutFileType.MinimumSize = new System.Drawing.Size(137, 0);
            this.comboBoxLayoutFileType.Name = "comboBoxLayoutFileType";
            this.comboBoxLayoutFileType.Size = new System.Drawing.Size(137, 21);
            this.comboBoxLayoutFileType.TabIndex = 2;
            // 
            // textBoxLayoutFileTag
            // 
            this.textBoxLayoutFileTag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLayoutFileTag.Location = new System.Drawing.Point(305, 6);
            this.textBoxLayoutFileTag.Name = "textBoxLayoutFileTag";
            this.textBoxLayoutFileTag.ReadOnly = true;
            this.textBoxLayoutFileTag.Size = new System.Drawing.Size(100, 20);
            this.textBoxLayoutFileTag.TabIndex = 3;
            // 
            // labelLayoutFilepath
            // 
            this.labelLayoutFilepath.AutoSize = true;
            this.labelLayoutFilepath.Location = new System.Drawing.Point(12, 34);
            this.labelLayoutFilepath.Name = "labelLayoutFilepath";
            this.labelLayoutFilepath.Size = new System.Drawing.Size(65, 13);
            this.labelLayoutFilepath.TabIndex = 5;
            this.labelLayoutFilepath.Text = "Percorso file";
            // 
            // labelLayoutFileType
            // 
            this.labelLayoutFileType.AutoSize = true;
            this.labelLayoutFileType.Location = new System.Drawing.Point(9, 9);
            this.labelLayoutFileType.Name = "labelLayoutFileType";
            this.labelLayoutFileType.Size = new System.Drawing.Size(28, 13);
            this.labelLayoutFileType.TabIndex = 6;
            this.labelLayoutFileType.Text = "Tipo";
            // 
            // labelLayoutFileTag
            // 
            this.labelLayoutFileTag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLayoutFileTag.AutoSize = true;
            this.labelLayoutFileTag.Location = new System.Drawing.Point(264, 9);
            this.labelLayoutFileTag.Name = "labelLayoutFileTag";
            this.labelLayoutFileTag.Size = new System.Drawing.Size(26, 13);
            this.labelLayoutFileTag.TabIndex = 7;
            this.labelLayoutFileTag.Text = "Tag";
            // 
            // labelLayoutFileDescription
            // 
            this.labelLayoutFileDescription.AutoSize = true;
            this.labelLayoutFileDescription.Location = new System.Drawing.Point(12, 75);
            this.labelLayoutFileDescription.Name = "labelLayoutFileDescription";
            this.labelLayoutFileDescription.Size = new System.Drawing.Size(62, 13);
            this.labelLayoutFileDescription.TabIndex = 8;
            this.labelLayoutFileDescription.Text = "Descrizione";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(330, 179);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Annulla";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(12, 179);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // openFileDialogLayoutFile
            // 
            this.openFileDialogLayoutFile.CheckFileExists = false;
            this.openFileDialogLayoutFile.CheckPathExists = false;
            // 
            // FormEditLayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 216);
            this.ControlBox = false;
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelLayoutFileDescription);
            this.Controls.Add(this.labelLayoutFileTag);
            this.Controls.Add(this.labelLayoutFileType);
            this.Controls.Add(this.labelLayoutFilepath);
            this.Controls.Add(this.textBoxLayoutFileTag);
            this.Controls.Add(this.comboBoxLayoutFileType);
            this.Controls.Add(this.textBoxLayoutFileDescription);
            this.Controls.Add(this.buttonLayoutFilepath);
            this.Controls.Add(this.textBoxLayoutFilepath);
            this.MinimumSize = new System.Drawing.Size(425, 250);
            this.Name = "FormEditLayout";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Layout file";
            this.Load += new System.EventHandler(this.FormEditLayout_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxLayoutFilepath;
        private System.Windows.Forms.Button buttonLayoutFilepath;
        private System.Windows.Forms.TextBox textBoxLayoutFileDescription;
        private System.Windows.Forms.ComboBox comboBoxLayoutFileType;
        private System.Windows.Forms.TextBox textBoxLayoutFileTag;
        private System.Windows.Forms.Label labelLayoutFilepath;
        private System.Windows.Forms.Label labelLayoutFileType;
        private System.Windows.Forms.Label labelLayoutFileTag;
        private System.Windows.Forms.Label labelLayoutFileDescription;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.OpenFileDialog openFileDialogLayoutFile;
        private System.Windows.Forms.SaveFileDialog saveFileDialogLayoutFile;
    }
}
