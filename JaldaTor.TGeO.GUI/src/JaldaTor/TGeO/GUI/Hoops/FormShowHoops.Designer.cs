using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JaldaTor.TGeO.GUI.Hoops
{
    partial class FormShowHoops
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

        ToolStrip toolStrip1;
        ToolStripButton toolPrint;
        ToolStripSeparator toolZoomToExtentsSeparator;
        ToolStripButton toolZoomToExtents;
        ToolStripButton toolZoomToWindow;
        ToolStripSeparator toolOrbitSeperator;
        ToolStripButton toolOrbit;
        ToolStripButton toolZoom;
        ToolStripButton toolPan;
        ToolStripSeparator toolSelectByWindowSeperator;
        ToolStripButton toolSelectByWindow;
        ToolStripSeparator toolGouraudShadedSeparator;
        ToolStripButton toolGouraudShaded;
        ToolStripButton toolHiddenLine;
        ToolStripButton toolWireFrame;
        ToolStripSeparator toolStripSeparator1;
        ToolStripButton toolFront;
        ToolStripButton toolBack;
        ToolStripButton toolTop;
        ToolStripButton toolLeft;
        ToolStripButton toolRight;
        ToolStripButton toolIso1;
        ToolStripButton toolIso2;
        ToolStripButton toolIso4;
        ToolStripButton toolIso3;
        ToolStripButton toolWalls;

        ToolStripButton toolHide;
        ToolStripButton toolReload;

        HoopsPanel pnhHoops;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShowHoops));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolPrint = new System.Windows.Forms.ToolStripButton();
            this.toolZoomToExtentsSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolZoomToExtents = new System.Windows.Forms.ToolStripButton();
            this.toolZoomToWindow = new System.Windows.Forms.ToolStripButton();
            this.toolOrbitSeperator = new System.Windows.Forms.ToolStripSeparator();
            this.toolOrbit = new System.Windows.Forms.ToolStripButton();
            this.toolZoom = new System.Windows.Forms.ToolStripButton();
            this.toolPan = new System.Windows.Forms.ToolStripButton();
            this.toolSelectByWindowSeperator = new System.Windows.Forms.ToolStripSeparator();
            this.toolSelectByWindow = new System.Windows.Forms.ToolStripButton();
            this.toolHide = new System.Windows.Forms.ToolStripButton();
            this.toolReload = new System.Windows.Forms.ToolStripButton();
            this.toolGouraudShadedSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolGouraudShaded = new System.Windows.Forms.ToolStripButton();
            this.toolHiddenLine = new System.Windows.Forms.ToolStripButton();
            this.toolWireFrame = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolFront = new System.Windows.Forms.ToolStripButton();
            this.toolBack = new System.Windows.Forms.ToolStripButton();
            this.toolTop = new System.Windows.Forms.ToolStripButton();
            this.toolLeft = new System.Windows.Forms.ToolStripButton();
            this.toolRight = new System.Windows.Forms.ToolStripButton();
            this.toolIso1 = new System.Windows.Forms.ToolStripButton();
            this.toolIso2 = new System.Windows.Forms.ToolStripButton();
            this.toolIso4 = new System.Windows.Forms.ToolStripButton();
            this.toolIso3 = new System.Windows.Forms.ToolStripButton();
            this.toolWalls = new System.Windows.Forms.ToolStripButton();

            this.pnhHoops = new JaldaTor.TGeO.GUI.Hoops.HoopsPanel();

            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolPrint,
            this.toolZoomToExtentsSeparator,
            this.toolZoomToExtents,
            this.toolZoomToWindow,
            this.toolOrbitSeperator,
            this.toolOrbit,
            this.toolZoom,
            this.toolPan,
            this.toolSelectByWindowSeperator,
            this.toolSelectByWindow,
            this.toolHide,
            this.toolReload,
            this.toolGouraudShadedSeparator,
            this.toolGouraudShaded,
            this.toolHiddenLine,
            this.toolWireFrame,
            this.toolStripSeparator1,
            this.toolFront,
            this.toolBack,
            this.toolTop,
            this.toolLeft,
            this.toolRight,
            this.toolIso1,
            this.toolIso2,
            this.toolIso4,
            this.toolIso3,
            this.toolWalls});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(768, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Visible = false;
            // 
            // toolPrint
            // 
            this.toolPrint.AutoToolTip = false;
            this.toolPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolPrint.Image = ((System.Drawing.Image)(resources.GetObject("toolPrint.Image")));
            this.toolPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolPrint.Name = "toolPrint";
            this.toolPrint.Size = new System.Drawing.Size(23, 22);
            this.toolPrint.Text = "Print";
            // 
            // toolZoomToExtentsSeparator
            // 
            this.toolZoomToExtentsSeparator.Name = "toolZoomToExtentsSeparator";
            this.toolZoomToExtentsSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // toolZoomToExtents
            // 
            this.toolZoomToExtents.AutoToolTip = false;
            this.toolZoomToExtents.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolZoomToExtents.Image = ((System.Drawing.Image)(resources.GetObject("toolZoomToExtents.Image")));
            this.toolZoomToExtents.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolZoomToExtents.Name = "toolZoomToExtents";
            this.toolZoomToExtents.Size = new System.Drawing.Size(23, 22);
            this.toolZoomToExtents.Text = "Zoom To Extents";
            // 
            // toolZoomToWindow
            // 
            this.toolZoomToWindow.AutoToolTip = false;
            this.toolZoomToWindow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolZoomToWindow.Image = ((System.Drawing.Image)(resources.GetObject("toolZoomToWindow.Image")));
            this.toolZoomToWindow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolZoomToWindow.Name = "toolZoomToWindow";
            this.toolZoomToWindow.Size = new System.Drawing.Size(23, 22);
            this.toolZoomToWindow.Text = "Zoom To Window";
            // 
            // toolOrbitSeperator
            // 
            this.toolOrbitSeperator.Name = "toolOrbitSeperator";
            this.toolOrbitSeperator.Size = new System.Drawing.Size(6, 25);
            // 
            // toolOrbit
            // 
            this.toolOrbit.AutoToolTip = false;
            this.toolOrbit.Checked = true;
            this.toolOrbit.CheckOnClick = true;
            this.toolOrbit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolOrbit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolOrbit.Image = ((System.Drawing.Image)(resources.GetObject("toolOrbit.Image")));
            this.toolOrbit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolOrbit.Name = "toolOrbit";
            this.toolOrbit.Size = new System.Drawing.Size(23, 22);
            this.toolOrbit.Text = "Orbit";
            // 
            // toolZoom
            // 
            this.toolZoom.AutoToolTip = false;
            this.toolZoom.CheckOnClick = true;
            this.toolZoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolZoom.Image = ((System.Drawing.Image)(resources.GetObject("toolZoom.Image")));
            this.toolZoom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolZoom.Name = "toolZoom";
            this.toolZoom.Size = new System.Drawing.Size(23, 22);
            this.toolZoom.Text = "Zoom";
            // 
            // toolPan
            // 
            this.toolPan.AutoToolTip = false;
            this.toolPan.CheckOnClick = true;
            this.toolPan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolPan.Image = ((System.Drawing.Image)(resources.GetObject("toolPan.Image")));
            this.toolPan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolPan.Name = "toolPan";
            this.toolPan.Size = new System.Drawing.Size(23, 22);
            this.toolPan.Text = "Pan";
            // 
            // toolSelectByWindowSeperator
            // 
            this.toolSelectByWindowSeperator.Name = "toolSelectByWindowSeperator";
            this.toolSelectByWindowSeperator.Size = new System.Drawing.Size(6, 25);
            // 
            // toolSelectByWindow
            // 
            this.toolSelectByWindow.AutoToolTip = false;
            this.toolSelectByWindow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolSelectByWindow.Image = ((System.Drawing.Image)(resources.GetObject("toolSelectByWindow.Image")));
            this.toolSelectByWindow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSelectByWindow.Name = "toolSelectByWindow";
            this.toolSelectByWindow.Size = new System.Drawing.Size(23, 22);
            this.toolSelectByWindow.Text = "Select By Window";
            // 
            // toolHide
            // 
            this.toolHide.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolHide.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.delete;
            this.toolHide.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolHide.Name = "toolHide";
            this.toolHide.Size = new System.Drawing.Size(23, 22);
            this.toolHide.Text = "toolStripButton1";
            // 
            // toolReload
            // 
            this.toolReload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolReload.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.reload;
            this.toolReload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolReload.Name = "toolReload";
            this.toolReload.Size = new System.Drawing.Size(23, 22);
            this.toolReload.Text = "toolStripButton2";
            // 
            // toolGouraudShadedSeparator
            // 
            this.toolGouraudShadedSeparator.Name = "toolGouraudShadedSeparator";
            this.toolGouraudShadedSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // toolGouraudShaded
            // 
            this.toolGouraudShaded.AutoToolTip = false;
            this.toolGouraudShaded.BackColor = System.Drawing.SystemColors.ControlLight;
            this.toolGouraudShaded.Checked = true;
            this.toolGouraudShaded.CheckOnClick = true;
            this.toolGouraudShaded.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolGouraudShaded.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolGouraudShaded.Image = ((System.Drawing.Image)(resources.GetObject("toolGouraudShaded.Image")));
            this.toolGouraudShaded.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolGouraudShaded.Name = "toolGouraudShaded";
            this.toolGouraudShaded.Size = new System.Drawing.Size(23, 22);
            this.toolGouraudShaded.Text = "Toggle Gouraud Shaded Display";
            // 
            // toolHiddenLine
            // 
            this.toolHiddenLine.AutoToolTip = false;
            this.toolHiddenLine.CheckOnClick = true;
            this.toolHiddenLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolHiddenLine.Image = ((System.Drawing.Image)(resources.GetObject("toolHiddenLine.Image")));
            this.toolHiddenLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolHiddenLine.Name = "toolHiddenLine";
            this.toolHiddenLine.Size = new System.Drawing.Size(23, 22);
            this.toolHiddenLine.Text = "Toggle Hidden Line Display";
            // 
            // toolWireFrame
            // 
            this.toolWireFrame.AutoToolTip = false;
            this.toolWireFrame.BackColor = System.Drawing.SystemColors.ControlLight;
            this.toolWireFrame.CheckOnClick = true;
            this.toolWireFrame.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolWireFrame.Image = ((System.Drawing.Image)(resources.GetObject("toolWireFrame.Image")));
            this.toolWireFrame.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolWireFrame.Name = "toolWireFrame";
            this.toolWireFrame.Size = new System.Drawing.Size(23, 22);
            this.toolWireFrame.Text = "Toggle Wire Frame Display";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolFront
            // 
            this.toolFront.AutoToolTip = false;
            this.toolFront.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolFront.Image = ((System.Drawing.Image)(resources.GetObject("toolFront.Image")));
            this.toolFront.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolFront.Name = "toolFront";
            this.toolFront.Size = new System.Drawing.Size(23, 22);
            this.toolFront.Text = "toolStripButton1";
            // 
            // toolBack
            // 
            this.toolBack.AutoToolTip = false;
            this.toolBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBack.Image = ((System.Drawing.Image)(resources.GetObject("toolBack.Image")));
            this.toolBack.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolBack.Name = "toolBack";
            this.toolBack.Size = new System.Drawing.Size(23, 22);
            this.toolBack.Text = "toolBack";
            // 
            // toolTop
            // 
            this.toolTop.AutoToolTip = false;
            this.toolTop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolTop.Image = ((System.Drawing.Image)(resources.GetObject("toolTop.Image")));
            this.toolTop.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolTop.Name = "toolTop";
            this.toolTop.Size = new System.Drawing.Size(23, 22);
            this.toolTop.Text = "toolStripButton2";
            // 
            // toolLeft
            // 
            this.toolLeft.AutoToolTip = false;
            this.toolLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolLeft.Image = ((System.Drawing.Image)(resources.GetObject("toolLeft.Image")));
            this.toolLeft.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolLeft.Name = "toolLeft";
            this.toolLeft.Size = new System.Drawing.Size(23, 22);
            this.toolLeft.Text = "toolStripButton3";
            // 
            // toolRight
            // 
            this.toolRight.AutoToolTip = false;
            this.toolRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolRight.Image = ((System.Drawing.Image)(resources.GetObject("toolRight.Image")));
            this.toolRight.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolRight.Name = "toolRight";
            this.toolRight.Size = new System.Drawing.Size(23, 22);
            this.toolRight.Text = "toolStripButton4";
            // 
            // toolIso1
            // 
            this.toolIso1.AutoToolTip = false;
            this.toolIso1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolIso1.Image = ((System.Drawing.Image)(resources.GetObject("toolIso1.Image")));
            this.toolIso1.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolIso1.Name = "toolIso1";
            this.toolIso1.Size = new System.Drawing.Size(23, 22);
            this.toolIso1.Text = "toolStripButton5";
            // 
            // toolIso2
            // 
            this.toolIso2.AutoToolTip = false;
            this.toolIso2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolIso2.Image = ((System.Drawing.Image)(resources.GetObject("toolIso2.Image")));
            this.toolIso2.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolIso2.Name = "toolIso2";
            this.toolIso2.Size = new System.Drawing.Size(23, 22);
            this.toolIso2.Text = "toolStripButton6";
            // 
            // toolIso4
            // 
            this.toolIso4.AutoToolTip = false;
            this.toolIso4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolIso4.Image = ((System.Drawing.Image)(resources.GetObject("toolIso4.Image")));
            this.toolIso4.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolIso4.Name = "toolIso4";
            this.toolIso4.Size = new System.Drawing.Size(23, 22);
            this.toolIso4.Text = "toolStripButton7";
            // 
            // toolIso3
            // 
            this.toolIso3.AutoToolTip = false;
            this.toolIso3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolIso3.Image = ((System.Drawing.Image)(resources.GetObject("toolIso3.Image")));
            this.toolIso3.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolIso3.Name = "toolIso3";
            this.toolIso3.Size = new System.Drawing.Size(23, 22);
            this.toolIso3.Text = "toolStripButton8";
            // 
            // toolWalls
            // 
            this.toolWalls.AutoToolTip = false;
            this.toolWalls.CheckOnClick = true;
            this.toolWalls.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolWalls.Image = ((System.Drawing.Image)(resources.GetObject("toolWalls.Image")));
            this.toolWalls.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolWalls.Name = "toolWalls";
            this.toolWalls.Size = new System.Drawing.Size(23, 22);
            this.toolWalls.Text = "toolStripButton1";

            // 
            // pnhHoops
            // 
            this.pnhHoops.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnhHoops.FileNameHSF = "";
            this.pnhHoops.Location = new System.Drawing.Point(0, 0);
            this.pnhHoops.MetronDir = "";
            this.pnhHoops.Name = "pnhHoops";
            this.pnhHoops.Size = new System.Drawing.Size(768, 262);
            this.pnhHoops.TabIndex = 4;
            this.pnhHoops.TollBarType = JaldaTor.TGeO.GUI.Hoops.HoopsPanel.ToolBarTypes.Large;
            // 
            // FormShowHoops
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(768, 262);
            this.Controls.Add(pnhHoops);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "FormShowHoops";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ShowHoops";
            this.Load += new System.EventHandler(this.ShowHoops_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormShowHoops_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormShowHoops_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
