namespace JaldaTor.TGeO.GUI.Note
{
	partial class NoteGridView
	{
	  /// <summary> 
	  /// Variabile di progettazione necessaria.
	  /// </summary>
	  private System.ComponentModel.IContainer components = null;

	  /// <summary> 
	  /// Pulire le risorse in uso.
	  /// </summary>
	  /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
	  protected override void Dispose(bool disposing)
	  {
		if (disposing && (components != null))
		{
		  components.Dispose();
		}
		base.Dispose(disposing);
	  }

	  #region Codice generato da Progettazione componenti

	  private void InitializeComponent()
	  {
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoteGridView));
		this.imageList1 = new System.Windows.Forms.ImageList(this.components);
		this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
		this.objectListViewAllegatiNote = new BrightIdeasSoftware.ObjectListView();
		this.DescrizioneColumn = new BrightIdeasSoftware.OLVColumn();
		this.RispostaColumn = new BrightIdeasSoftware.OLVColumn();
		this.StatoNotaColumn = new BrightIdeasSoftware.OLVColumn();
		this.toolStrip1 = new System.Windows.Forms.ToolStrip();
		this.toolStripButtonNuova = new System.Windows.Forms.ToolStripButton();
		this.toolStripButtonRispondi = new System.Windows.Forms.ToolStripButton();
		this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		this.toolStripCheckedBoxConfermaProduzione = new ToolStripCheckedBox();
		this.toolStripContainer1.ContentPanel.SuspendLayout();
		this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
		this.toolStripContainer1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.objectListViewAllegatiNote)).BeginInit();
		this.toolStrip1.SuspendLayout();
		this.SuspendLayout();
		// 
		// imageList1
		// 
		this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
		this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
		this.imageList1.Images.SetKeyName(0, "bullet_square_blue.ico");
		this.imageList1.Images.SetKeyName(1, "bullet_square_green.ico");
		this.imageList1.Images.SetKeyName(2, "bullet_square_grey.ico");
		this.imageList1.Images.SetKeyName(3, "bullet_square_red.ico");
		this.imageList1.Images.SetKeyName(4, "bullet_square_yellow.ico");
		// 
		// toolStripContainer1
		// 
		// 
		// toolStripContainer1.ContentPanel
		// 
		this.toolStripContainer1.ContentPanel.Controls.Add(this.objectListViewAllegatiNote);
		this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(291, 265);
		this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
		this.toolStripContainer1.Name = "toolStripContainer1";
		this.toolStripContainer1.Size = new System.Drawing.Size(291, 290);
		this.toolStripContainer1.TabIndex = 2;
		this.toolStripContainer1.Text = "toolStripContainer1";
		// 
		// toolStripContainer1.TopToolStripPanel
		// 
		this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
		// 
		// objectListViewAllegatiNote
		// 
		this.objectListViewAllegatiNote.AllColumns.Add(this.DescrizioneColumn);
		this.objectListViewAllegatiNote.AllColumns.Add(this.RispostaColumn);
		this.objectListViewAllegatiNote.AllColumns.Add(this.StatoNotaColumn);
		this.objectListViewAllegatiNote.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.DescrizioneColumn,
			this.RispostaColumn,
			this.StatoNotaColumn});
		this.objectListViewAllegatiNote.Dock = System.Windows.Forms.DockStyle.Fill;
		this.objectListViewAllegatiNote.FullRowSelect = true;
		this.objectListViewAllegatiNote.GroupImageList = this.imageList1;
		this.objectListViewAllegatiNote.Location = new System.Drawing.Point(0, 0);
		this.objectListViewAllegatiNote.Name = "objectListViewAllegatiNote";
		this.objectListViewAllegatiNote.ShowGroups = false;
		this.objectListViewAllegatiNote.Size = new System.Drawing.Size(291, 265);
		this.objectListViewAllegatiNote.SmallImageList = this.imageList1;
		this.objectListViewAllegatiNote.TabIndex = 2;
		this.objectListViewAllegatiNote.UseCompatibleStateImageBehavior = false;
		this.objectListViewAllegatiNote.UseOverlays = false;
		this.objectListViewAllegatiNote.View = System.Windows.Forms.View.Details;
		this.objectListViewAllegatiNote.FormatRow += new System.EventHandler<BrightIdeasSoftware.FormatRowEventArgs>(this.objectListViewAllegatiNote_FormatRow);
		this.objectListViewAllegatiNote.SelectedIndexChanged += new System.EventHandler(this.objectListViewAllegatiNote_SelectedIndexChanged);
		this.objectListViewAllegatiNote.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.objectListViewAllegatiNote_MouseDoubleClick);
		// 
		// DescrizioneColumn
		// 
		this.DescrizioneColumn.AspectName = "Descrizione";
		this.DescrizioneColumn.Text = "Domanda";
		this.DescrizioneColumn.Width = 108;
		// 
		// RispostaColumn
		// 
		this.RispostaColumn.AspectName = "Risposta";
		this.RispostaColumn.Text = "Risposta";
		this.RispostaColumn.Width = 119;
		// 
		// StatoNotaColumn
		// 
		this.StatoNotaColumn.AspectName = "Stato";
		this.StatoNotaColumn.FillsFreeSpace = true;
		this.StatoNotaColumn.Text = "Stato";
		// 
		// toolStrip1
		// 
		this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
		this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButtonNuova,
			this.toolStripButtonRispondi,
			this.toolStripSeparator1,
			this.toolStripCheckedBoxConfermaProduzione});
		this.toolStrip1.Location = new System.Drawing.Point(3, 0);
		this.toolStrip1.Name = "toolStrip1";
		this.toolStrip1.Size = new System.Drawing.Size(263, 25);
		this.toolStrip1.TabIndex = 4;
		// 
		// toolStripButtonNuova
		// 
		this.toolStripButtonNuova.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
		this.toolStripButtonNuova.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonNuova.Image")));
		this.toolStripButtonNuova.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolStripButtonNuova.Name = "toolStripButtonNuova";
		this.toolStripButtonNuova.Size = new System.Drawing.Size(46, 22);
		this.toolStripButtonNuova.Text = "Nuova";
		this.toolStripButtonNuova.Click += new System.EventHandler(this.toolStripButtonNuova_Click);
		// 
		// toolStripButtonRispondi
		// 
		this.toolStripButtonRispondi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
		this.toolStripButtonRispondi.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRispondi.Image")));
		this.toolStripButtonRispondi.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolStripButtonRispondi.Name = "toolStripButtonRispondi";
		this.toolStripButtonRispondi.Size = new System.Drawing.Size(57, 22);
		this.toolStripButtonRispondi.Text = "Rispondi";
		this.toolStripButtonRispondi.Click += new System.EventHandler(this.toolStripButtonRispondi_Click);
		// 
		// toolStripSeparator1
		// 
		this.toolStripSeparator1.Name = "toolStripSeparator1";
		this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
		// 
		// toolStripCheckedBoxConfermaProduzione
		// 
		// 
		// toolStripCheckedBoxConfermaProduzione.MyCheckBox
		// 
		this.toolStripCheckedBoxConfermaProduzione.MyCheckBox.AccessibleName = "toolStripCheckedBox1";
		this.toolStripCheckedBoxConfermaProduzione.MyCheckBox.Location = new System.Drawing.Point(118, 1);
		this.toolStripCheckedBoxConfermaProduzione.MyCheckBox.Name = "toolStripCheckedBoxConfermaProduzione";
		this.toolStripCheckedBoxConfermaProduzione.MyCheckBox.Size = new System.Drawing.Size(142, 22);
		this.toolStripCheckedBoxConfermaProduzione.MyCheckBox.TabIndex = 0;
		this.toolStripCheckedBoxConfermaProduzione.MyCheckBox.Text = "Conferma produzione";
		this.toolStripCheckedBoxConfermaProduzione.Name = "toolStripCheckedBoxConfermaProduzione";
		this.toolStripCheckedBoxConfermaProduzione.Size = new System.Drawing.Size(142, 22);
		this.toolStripCheckedBoxConfermaProduzione.Text = "Conferma produzione";
		// 
		// NoteGridView
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.toolStripContainer1);
		this.Name = "NoteGridView";
		this.Size = new System.Drawing.Size(291, 290);
		this.toolStripContainer1.ContentPanel.ResumeLayout(false);
		this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
		this.toolStripContainer1.TopToolStripPanel.PerformLayout();
		this.toolStripContainer1.ResumeLayout(false);
		this.toolStripContainer1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.objectListViewAllegatiNote)).EndInit();
		this.toolStrip1.ResumeLayout(false);
		this.toolStrip1.PerformLayout();
		this.ResumeLayout(false);

	  }

	  #endregion

	  private System.Windows.Forms.ImageList imageList1;
	  private System.Windows.Forms.ToolStripContainer toolStripContainer1;
	  private System.Windows.Forms.ToolStrip toolStrip1;
	  private System.Windows.Forms.ToolStripButton toolStripButtonRispondi;
	  private BrightIdeasSoftware.ObjectListView objectListViewAllegatiNote;
	  private BrightIdeasSoftware.OLVColumn StatoNotaColumn;
	  private BrightIdeasSoftware.OLVColumn DescrizioneColumn;
	  private BrightIdeasSoftware.OLVColumn RispostaColumn;
	  private ToolStripCheckedBox toolStripCheckedBoxConfermaProduzione;
	  private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
	  private System.Windows.Forms.ToolStripButton toolStripButtonNuova;
	}
}
