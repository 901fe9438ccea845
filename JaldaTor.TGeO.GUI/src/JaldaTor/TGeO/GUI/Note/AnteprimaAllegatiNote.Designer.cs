namespace JaldaTor.TGeO.GUI.Note
{
    partial class AnteprimaAllegatiNote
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
            this.components = new System.ComponentModel.Container();
            this.buttonList = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonPrevious = new System.Windows.Forms.Button();
            this.pictureBoxAllegatiNote = new System.Windows.Forms.PictureBox();
            this.listViewAllegatiNote = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAllegatiNote)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonList
            // 
            this.buttonList.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonList.Location = new System.Drawing.Point(188, 343);
            this.buttonList.Name = "buttonList";
            this.buttonList.Size = new System.Drawing.Size(75, 23);
            this.buttonList.TabIndex = 0;
            this.buttonList.Text = "Lista";
            this.buttonList.UseVisualStyleBackColor = true;
            this.buttonList.Click += new System.EventHandler(this.buttonList_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext.Location = new System.Drawing.Point(349, 343);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(75, 23);
            this.buttonNext.TabIndex = 1;
            this.buttonNext.Text = ">>";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonPrevious
            // 
            this.buttonPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonPrevious.Location = new System.Drawing.Point(25, 343);
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.Size = new System.Drawing.Size(75, 23);
            this.buttonPrevious.TabIndex = 2;
            this.buttonPrevious.Text = "<<";
            this.buttonPrevious.UseVisualStyleBackColor = true;
            this.buttonPrevious.Click += new System.EventHandler(this.buttonPrevious_Click);
            // 
            // pictureBoxAllegatiNote
            // 
            this.pictureBoxAllegatiNote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxAllegatiNote.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxAllegatiNote.Name = "pictureBoxAllegatiNote";
            this.pictureBoxAllegatiNote.Size = new System.Drawing.Size(452, 337);
            this.pictureBoxAllegatiNote.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxAllegatiNote.TabIndex = 3;
            this.pictureBoxAllegatiNote.TabStop = false;
            // 
            // listViewAllegatiNote
            // 
            this.listViewAllegatiNote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewAllegatiNote.Location = new System.Drawing.Point(0, 0);
            this.listViewAllegatiNote.Name = "listViewAllegatiNote";
            this.listViewAllegatiNote.Size = new System.Drawing.Size(452, 337);
            this.listViewAllegatiNote.TabIndex = 4;
            this.listViewAllegatiNote.UseCompatibleStateImageBehavior = false;
            this.listViewAllegatiNote.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewAllegatiNote_MouseDoubleClick);
            this.listViewAllegatiNote.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewAllegatiNote_ItemSelectionChanged);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // AnteprimaAllegatiNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listViewAllegatiNote);
            this.Controls.Add(this.pictureBoxAllegatiNote);
            this.Controls.Add(this.buttonPrevious);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.buttonList);
            this.Name = "AnteprimaAllegatiNote";
            this.Size = new System.Drawing.Size(452, 386);
            this.Load += new System.EventHandler(this.AnteprimaAllegatiNote_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAllegatiNote)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button buttonList;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonPrevious;
        private System.Windows.Forms.PictureBox pictureBoxAllegatiNote;
        private System.Windows.Forms.ListView listViewAllegatiNote;
        private System.Windows.Forms.ImageList imageList1;
    }
}
