using System.Windows;

namespace JaldaTor.TGeo.Righe
{
  partial class LabelExt
  {
    /// <summary> 
    /// Variabile di progettazione necessaria.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Codice generato da Progettazione componenti

    /// <summary> 
    /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
    /// il contenuto del metodo con l'editor di codice.
    /// </summary>
    private void InitializeComponent()
    {
      this.hlExtra = new DevExpress.XtraEditors.HyperlinkLabelControl();
      this.btMod = new DevExpress.XtraEditors.PanelControl();
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.lcButton = new DevExpress.XtraLayout.LayoutControlItem();
      this.Value = new DevExpress.XtraLayout.EmptySpaceItem();
      this.caption = new DevExpress.XtraLayout.EmptySpaceItem();
      this.lcEmpty = new DevExpress.XtraLayout.EmptySpaceItem();
      ((System.ComponentModel.ISupportInitialize)(this.btMod)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcButton)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Value)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.caption)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcEmpty)).BeginInit();
      this.SuspendLayout();
      // 
      // hlExtra
      // 
      this.hlExtra.Location = new System.Drawing.Point(6, 1);
      this.hlExtra.Name = "hlExtra";
      this.hlExtra.Size = new System.Drawing.Size(139, 13);
      this.hlExtra.TabIndex = 4;
      this.hlExtra.Text = "Visualizza totali per categoria";
      this.hlExtra.Visible = false;
      this.hlExtra.Click += new System.EventHandler(this.hlExtra_Click);
      // 
      // btMod
      // 
      this.btMod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      this.btMod.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.btMod.ContentImage = global::JaldaTor.TGeo.Righe.Properties.Resources.ModificaWhite_24;
      this.btMod.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btMod.Location = new System.Drawing.Point(458, 0);
      this.btMod.Name = "btMod";
      this.btMod.Size = new System.Drawing.Size(36, 34);
      this.btMod.TabIndex = 2;
      this.btMod.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btMod_MouseDown);
      this.btMod.MouseEnter += new System.EventHandler(this.btMod_MouseEnter);
      this.btMod.MouseLeave += new System.EventHandler(this.btMod_MouseLeave);
      this.btMod.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btMod_MouseUp);
      // 
      // layoutControl1
      // 
      this.layoutControl1.AllowCustomization = false;
      this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      this.layoutControl1.Controls.Add(this.btMod);
      this.layoutControl1.Location = new System.Drawing.Point(3, 3);
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(755, 314, 650, 635);
      this.layoutControl1.Root = this.layoutControlGroup1;
      this.layoutControl1.Size = new System.Drawing.Size(494, 34);
      this.layoutControl1.TabIndex = 5;
      this.layoutControl1.Text = "layoutControl1";
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcButton,
            this.Value,
            this.caption,
            this.lcEmpty});
      this.layoutControlGroup1.Name = "Root";
      this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutControlGroup1.Size = new System.Drawing.Size(494, 34);
      this.layoutControlGroup1.TextVisible = false;
      // 
      // lcButton
      // 
      this.lcButton.Control = this.btMod;
      this.lcButton.Location = new System.Drawing.Point(458, 0);
      this.lcButton.MaxSize = new System.Drawing.Size(36, 0);
      this.lcButton.MinSize = new System.Drawing.Size(36, 5);
      this.lcButton.Name = "lcButton";
      this.lcButton.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.lcButton.Size = new System.Drawing.Size(36, 34);
      this.lcButton.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lcButton.TextSize = new System.Drawing.Size(0, 0);
      this.lcButton.TextVisible = false;
      // 
      // Value
      // 
      this.Value.AllowHotTrack = false;
      this.Value.AllowHtmlStringInCaption = true;
      this.Value.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
      this.Value.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
      this.Value.AppearanceItemCaption.Options.UseFont = true;
      this.Value.AppearanceItemCaption.Options.UseForeColor = true;
      this.Value.AppearanceItemCaption.Options.UseTextOptions = true;
      this.Value.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.Value.AppearanceItemCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
      this.Value.Location = new System.Drawing.Point(158, 0);
      this.Value.Name = "Value";
      this.Value.OptionsPrint.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
      this.Value.OptionsPrint.AppearanceItemCaption.Options.UseForeColor = true;
      this.Value.Size = new System.Drawing.Size(264, 34);
      this.Value.Text = " ";
      this.Value.TextSize = new System.Drawing.Size(0, 0);
      this.Value.TextVisible = true;
      // 
      // caption
      // 
      this.caption.AllowHotTrack = false;
      this.caption.AllowHtmlStringInCaption = true;
      this.caption.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
      this.caption.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
      this.caption.AppearanceItemCaption.Options.UseFont = true;
      this.caption.AppearanceItemCaption.Options.UseForeColor = true;
      this.caption.AppearanceItemCaption.Options.UseTextOptions = true;
      this.caption.AppearanceItemCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
      this.caption.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
      this.caption.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.caption.Location = new System.Drawing.Point(0, 0);
      this.caption.Name = "caption";
      this.caption.OptionsPrint.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
      this.caption.OptionsPrint.AppearanceItemCaption.Options.UseForeColor = true;
      this.caption.OptionsToolTip.AllowHtmlString = DevExpress.Utils.DefaultBoolean.True;
      this.caption.Size = new System.Drawing.Size(158, 34);
      this.caption.TextSize = new System.Drawing.Size(0, 0);
      this.caption.TextVisible = true;
      // 
      // lcEmpty
      // 
      this.lcEmpty.AllowHotTrack = false;
      this.lcEmpty.Location = new System.Drawing.Point(422, 0);
      this.lcEmpty.MaxSize = new System.Drawing.Size(36, 0);
      this.lcEmpty.MinSize = new System.Drawing.Size(36, 10);
      this.lcEmpty.Name = "lcEmpty";
      this.lcEmpty.Size = new System.Drawing.Size(36, 34);
      this.lcEmpty.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lcEmpty.TextSize = new System.Drawing.Size(0, 0);
      this.lcEmpty.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      // 
      // LabelExt
      // 
      this.AccessibleName = "uText";
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.hlExtra);
      this.Controls.Add(this.layoutControl1);
      this.DoubleBuffered = true;
      this.MaximumSize = new System.Drawing.Size(9999, 60);
      this.MinimumSize = new System.Drawing.Size(100, 40);
      this.Name = "LabelExt";
      this.Size = new System.Drawing.Size(500, 40);
      ((System.ComponentModel.ISupportInitialize)(this.btMod)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcButton)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Value)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.caption)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcEmpty)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private DevExpress.XtraEditors.PanelControl btMod;
    private DevExpress.XtraEditors.HyperlinkLabelControl hlExtra;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem lcButton;
    private DevExpress.XtraLayout.EmptySpaceItem Value;
    private DevExpress.XtraLayout.EmptySpaceItem caption;
    private DevExpress.XtraLayout.EmptySpaceItem lcEmpty;
  }
}
