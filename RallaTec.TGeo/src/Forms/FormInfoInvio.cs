/*
 * Shows a fixed-size dialog with an info icon and a privacy notice that is chosen from the
 * resources by the current language. A single Ok button is both the accept and the cancel button.
 * The constructor sets the label and title text after InitializeComponent, so these values replace
 * the designer placeholders.
 */
#region Using directives

using System;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Properties;

#endregion

namespace RallaTec.TGeo.Forms
{
	public class FormInfoInvio : Form
    {
        private System.ComponentModel.IContainer components;
        private Button btChiudi;
        private Label label2;
        private Panel panel1;

        public FormInfoInvio()
        {
            InitializeComponent();

            // The lookup falls back in order: the current language, then English, then Italian.
            // For example, code "de" tries INFO_PRIVACY_DE first and moves on when that string is
            // missing or empty.
            string keyResource = "INFO_PRIVACY_" + TranslateManager.LanguageCode.ToUpper();
            string resourceName = Resources.ResourceManager.GetString(keyResource);
            if (string.IsNullOrEmpty(resourceName))
                resourceName = Resources.ResourceManager.GetString("INFO_PRIVACY_EN");
            if (string.IsNullOrEmpty(resourceName))
                resourceName = Resources.ResourceManager.GetString("INFO_PRIVACY_IT");

            label2.Text = resourceName;

            // The title is set here, so the designer text "Informativa" never shows.
            this.Text = TranslateManager.Traduci("Informativa privacy");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInfoInvio));
            this.btChiudi = new Button();
            this.label2 = new Label();
            this.panel1 = new Panel();
            this.SuspendLayout();
            // 
            // btChiudi
            // 
            this.btChiudi.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btChiudi.DialogResult = DialogResult.Cancel;
            this.btChiudi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btChiudi.Location = new System.Drawing.Point(201, 370);
            this.btChiudi.Name = "btChiudi";
            this.btChiudi.Size = new System.Drawing.Size(75, 23);
            this.btChiudi.TabIndex = 0;
            this.btChiudi.Text = "Ok";
            this.btChiudi.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(86, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(361, 324);
            this.label2.TabIndex = 1;
            this.label2.Text = "info privacy";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = Resources.Info_32;
            this.panel1.BackgroundImageLayout = ImageLayout.Center;
            this.panel1.Location = new System.Drawing.Point(12, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(53, 40);
            this.panel1.TabIndex = 2;
            // 
            // FormInfoInvio
            // 
            this.AcceptButton = this.btChiudi;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btChiudi;
            this.ClientSize = new System.Drawing.Size(477, 405);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btChiudi);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormInfoInvio";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Informativa";
            this.ResumeLayout(false);
        }
    }
}
