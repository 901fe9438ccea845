namespace JaldaTor.TGeo.Righe
{
    partial class ButtonExt
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lbCaption;
        private System.Windows.Forms.Panel panImg;
        private DevExpress.Utils.ToolTipController toolTipController1;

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
            this.lbCaption = new DevExpress.XtraEditors.LabelControl();
            this.panImg = new System.Windows.Forms.Panel();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.SuspendLayout();
            // 
            // lbCaption
            // 
            this.lbCaption.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lbCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbCaption.Appearance.Options.UseFont = true;
            this.lbCaption.Appearance.Options.UseTextOptions = true;
            this.lbCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbCaption.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.lbCaption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbCaption.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbCaption.AutoEllipsis = true;
            this.lbCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbCaption.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbCaption.Location = new System.Drawing.Point(38, 2);
            this.lbCaption.Margin = new System.Windows.Forms.Padding(1);
            this.lbCaption.Name = "lbCaption";
            this.lbCaption.Size = new System.Drawing.Size(181, 31);
            this.lbCaption.TabIndex = 4;
            this.lbCaption.Click += new System.EventHandler(this.check_Click);
            this.lbCaption.Paint += new System.Windows.Forms.PaintEventHandler(this.lbCaption_Paint);
            this.lbCaption.MouseDown += new System.Windows.Forms.MouseEventHandler(this.check_MouseDown);
            this.lbCaption.MouseEnter += new System.EventHandler(this.check_MouseEnter);
            this.lbCaption.MouseLeave += new System.EventHandler(this.check_MouseLeave);
            this.lbCaption.MouseUp += new System.Windows.Forms.MouseEventHandler(this.check_MouseUp);
            // 
            // panImg
            // 
            this.panImg.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left;
            this.panImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panImg.Location = new System.Drawing.Point(2, 1);
            this.panImg.Name = "panImg";
            this.panImg.Size = new System.Drawing.Size(32, 32);
            this.panImg.TabIndex = 5;
            this.panImg.Click += new System.EventHandler(this.check_Click);
            this.panImg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.check_MouseDown);
            this.panImg.MouseEnter += new System.EventHandler(this.check_MouseEnter);
            this.panImg.MouseLeave += new System.EventHandler(this.check_MouseLeave);
            this.panImg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.check_MouseUp);
            // 
            // ButtonExt
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panImg);
            this.Controls.Add(this.lbCaption);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MinimumSize = new System.Drawing.Size(120, 35);
            this.Name = "ButtonExt";
            this.Size = new System.Drawing.Size(222, 35);
            this.Load += new System.EventHandler(this.check_Load);
            this.Click += new System.EventHandler(this.check_Click);
            this.Leave += new System.EventHandler(this.buttonExt_Leave);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.check_MouseDown);
            this.MouseEnter += new System.EventHandler(this.check_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.check_MouseLeave);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.check_MouseUp);
            this.Resize += new System.EventHandler(this.ButtonExt_Resize);
            this.ResumeLayout(false);
        }
    }
}
