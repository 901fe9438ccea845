namespace JaldaTor.TGeo.Righe
{
    partial class Sliders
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pB = new DevExpress.XtraEditors.PanelControl();
            this.pS = new DevExpress.XtraEditors.PanelControl();
            this.bR = new DevExpress.XtraEditors.SimpleButton();
            this.bL = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pS)).BeginInit();
            this.pS.SuspendLayout();
            this.SuspendLayout();
            // 
            // pB
            // 
            this.pB.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pB.Location = new System.Drawing.Point(134, 24);
            this.pB.Name = "pB";
            this.pB.Size = new System.Drawing.Size(457, 76);
            this.pB.TabIndex = 0;
            // 
            // pS
            // 
            this.pS.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pS.Controls.Add(this.bR);
            this.pS.Controls.Add(this.bL);
            this.pS.Dock = System.Windows.Forms.DockStyle.Right;
            this.pS.Location = new System.Drawing.Point(1074, 0);
            this.pS.Name = "pS";
            this.pS.Size = new System.Drawing.Size(60, 188);
            this.pS.TabIndex = 1;
            this.pS.Visible = false;
            // 
            // bR
            // 
            this.bR.AppearanceDisabled.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.PageNextGrigio_24;
            this.bR.AppearanceDisabled.Options.UseImage = true;
            this.bR.ImageOptions.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.PageNextWhite_24;
            this.bR.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.bR.Location = new System.Drawing.Point(31, 5);
            this.bR.Name = "bR";
            this.bR.Size = new System.Drawing.Size(23, 23);
            this.bR.TabIndex = 1;
            this.bR.Click += new System.EventHandler(this.bR_Click);
            // 
            // bL
            // 
            this.bL.AppearanceDisabled.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.PagePreviewGrigio_24;
            this.bL.AppearanceDisabled.Options.UseImage = true;
            this.bL.ImageOptions.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.PagePreviewWhite_24;
            this.bL.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.bL.Location = new System.Drawing.Point(5, 5);
            this.bL.Name = "bL";
            this.bL.Size = new System.Drawing.Size(23, 23);
            this.bL.TabIndex = 0;
            this.bL.Click += new System.EventHandler(this.bL_Click);
            // 
            // Sliders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pS);
            this.Controls.Add(this.pB);
            this.Name = "Sliders";
            this.Size = new System.Drawing.Size(1134, 188);
            this.Resize += new System.EventHandler(this.Slidercs_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pS)).EndInit();
            this.pS.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pB;
        private DevExpress.XtraEditors.PanelControl pS;
        private DevExpress.XtraEditors.SimpleButton bR;
        private DevExpress.XtraEditors.SimpleButton bL;
    }

}
