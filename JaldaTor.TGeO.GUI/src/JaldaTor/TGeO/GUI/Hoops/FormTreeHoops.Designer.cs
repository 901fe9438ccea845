using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JaldaTor.TGeO.GUI.Hoops
{
    partial class FormTreeHoops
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

        TreeView treeHoops;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeHoops = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // treeHoops
            // 
            this.treeHoops.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeHoops.Location = new System.Drawing.Point(0, 0);
            this.treeHoops.Name = "treeHoops";
            this.treeHoops.Size = new System.Drawing.Size(418, 334);
            this.treeHoops.TabIndex = 0;
            // 
            // FormTreeHoops
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(418, 334);
            this.Controls.Add(this.treeHoops);
            this.Name = "FormTreeHoops";
            this.Text = "FormTreeHoops";
            this.Load += new System.EventHandler(this.FormTreeHoops_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
