namespace JaldaTor.TGeO.GUI.CustomControls
{
    partial class EditColonne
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
            this.LV = new JaldaTor.TGeO.GUI.CustomControls.ListViewEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.BTCheckSI = new System.Windows.Forms.Button();
            this.BTCheckNO = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.EDCerca = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LV
            // 
            this.LV.CheckBoxes = true;
            this.LV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LV.HideSelection = false;
            this.LV.LineAfter = -1;
            this.LV.LineBefore = -1;
            this.LV.Location = new System.Drawing.Point(0, 0);
            this.LV.MultiSelect = false;
            this.LV.Name = "LV";
            this.LV.Size = new System.Drawing.Size(716, 245);
            this.LV.TabIndex = 0;
            this.LV.UseCompatibleStateImageBehavior = false;
            this.LV.View = System.Windows.Forms.View.List;
            this.LV.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.LV_ItemChecked);
            this.LV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LV_MouseDown);
            this.LV.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LV_MouseMove);
            this.LV.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LV_MouseUp);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.BTCheckSI);
            this.panel1.Controls.Add(this.BTCheckNO);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.EDCerca);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(716, 41);
            this.panel1.TabIndex = 1;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button2.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.exit24;
            this.button2.Location = new System.Drawing.Point(658, 7);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(46, 28);
            this.button2.TabIndex = 4;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // BTCheckSI
            // 
            this.BTCheckSI.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.checklist_si1;
            this.BTCheckSI.Location = new System.Drawing.Point(208, 2);
            this.BTCheckSI.Name = "BTCheckSI";
            this.BTCheckSI.Size = new System.Drawing.Size(50, 33);
            this.BTCheckSI.TabIndex = 3;
            this.BTCheckSI.UseVisualStyleBackColor = true;
            this.BTCheckSI.Click += new System.EventHandler(this.BTCheckSI_Click);
            // 
            // BTCheckNO
            // 
            this.BTCheckNO.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.checklist_no;
            this.BTCheckNO.Location = new System.Drawing.Point(264, 2);
            this.BTCheckNO.Name = "BTCheckNO";
            this.BTCheckNO.Size = new System.Drawing.Size(50, 33);
            this.BTCheckNO.TabIndex = 3;
            this.BTCheckNO.UseVisualStyleBackColor = true;
            this.BTCheckNO.Click += new System.EventHandler(this.BTCheckSI_Click);
            // 
            // button1
            // 
            this.button1.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.TGeo3_Cerca;
            this.button1.Location = new System.Drawing.Point(162, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(40, 32);
            this.button1.TabIndex = 2;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // EDCerca
            // 
            this.EDCerca.Location = new System.Drawing.Point(12, 5);
            this.EDCerca.Name = "EDCerca";
            this.EDCerca.Size = new System.Drawing.Size(144, 20);
            this.EDCerca.TabIndex = 1;
            this.EDCerca.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EDCerca_KeyUp);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.LV);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 41);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(716, 245);
            this.panel2.TabIndex = 2;
            // 
            // EditColonne
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(716, 286);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "EditColonne";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Colonne";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EditColonne_FormClosed);
            this.Load += new System.EventHandler(this.EditColonne_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ListViewEx LV;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox EDCerca;
        private System.Windows.Forms.Button BTCheckNO;
        private System.Windows.Forms.Button BTCheckSI;
        private System.Windows.Forms.Button button2;
    }
}
