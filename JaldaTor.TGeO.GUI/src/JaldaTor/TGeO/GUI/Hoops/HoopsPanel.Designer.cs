namespace JaldaTor.TGeO.GUI.Hoops
{
    partial class HoopsPanel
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HoopsPanel));
            this.pnlBkGnd = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tlsButtonSmall = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsButtonLarge = new System.Windows.Forms.ToolStrip();
            this.toolZoomToExtentsSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolOrbitSeperator = new System.Windows.Forms.ToolStripSeparator();
            this.toolSelectByWindowSeperator = new System.Windows.Forms.ToolStripSeparator();
            this.toolGouraudShadedSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolZoomToExtents2 = new System.Windows.Forms.ToolStripButton();
            this.toolOrbit2 = new System.Windows.Forms.ToolStripButton();
            this.toolZoom2 = new System.Windows.Forms.ToolStripButton();
            this.toolPan2 = new System.Windows.Forms.ToolStripButton();
            this.toolWalls2 = new System.Windows.Forms.ToolStripButton();
            this.toolPrint = new System.Windows.Forms.ToolStripButton();
            this.toolZoomToExtents = new System.Windows.Forms.ToolStripButton();
            this.toolZoomToWindow = new System.Windows.Forms.ToolStripButton();
            this.toolOrbit = new System.Windows.Forms.ToolStripButton();
            this.toolZoom = new System.Windows.Forms.ToolStripButton();
            this.toolPan = new System.Windows.Forms.ToolStripButton();
            this.toolSelectByWindow = new System.Windows.Forms.ToolStripButton();
            this.toolHide = new System.Windows.Forms.ToolStripButton();
            this.toolReload = new System.Windows.Forms.ToolStripButton();
            this.toolGouraudShaded = new System.Windows.Forms.ToolStripButton();
            this.toolHiddenLine = new System.Windows.Forms.ToolStripButton();
            this.toolWireFrame = new System.Windows.Forms.ToolStripButton();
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
            this.pnlBkGnd.SuspendLayout();
            this.tlsButtonSmall.SuspendLayout();
            this.tlsButtonLarge.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBkGnd
            // 
            this.pnlBkGnd.Controls.Add(this.panel1);
            this.pnlBkGnd.Controls.Add(this.tlsButtonSmall);
            this.pnlBkGnd.Controls.Add(this.tlsButtonLarge);
            this.pnlBkGnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBkGnd.Location = new System.Drawing.Point(0, 0);
            this.pnlBkGnd.Name = "pnlBkGnd";
            this.pnlBkGnd.Size = new System.Drawing.Size(773, 388);
            this.pnlBkGnd.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(60, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(713, 388);
            this.panel1.TabIndex = 6;
            this.panel1.TabStop = true;
            // 
            // tlsButtonSmall
            // 
            this.tlsButtonSmall.Dock = System.Windows.Forms.DockStyle.Left;
            this.tlsButtonSmall.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlsButtonSmall.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolZoomToExtents2,
            this.toolStripSeparator8,
            this.toolOrbit2,
            this.toolZoom2,
            this.toolPan2,
            this.toolStripSeparator9,
            this.toolWalls2});
            this.tlsButtonSmall.Location = new System.Drawing.Point(28, 0);
            this.tlsButtonSmall.Name = "tlsButtonSmall";
            this.tlsButtonSmall.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tlsButtonSmall.Size = new System.Drawing.Size(32, 388);
            this.tlsButtonSmall.TabIndex = 5;
            this.tlsButtonSmall.Text = "toolStrip1";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(26, 6);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(26, 6);
            // 
            // tlsButtonLarge
            // 
            this.tlsButtonLarge.Dock = System.Windows.Forms.DockStyle.Left;
            this.tlsButtonLarge.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlsButtonLarge.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.tlsButtonLarge.Location = new System.Drawing.Point(0, 0);
            this.tlsButtonLarge.Name = "tlsButtonLarge";
            this.tlsButtonLarge.Padding = new System.Windows.Forms.Padding(0);
            this.tlsButtonLarge.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tlsButtonLarge.Size = new System.Drawing.Size(28, 388);
            this.tlsButtonLarge.TabIndex = 4;
            this.tlsButtonLarge.Text = "toolStrip1";
            // 
            // toolZoomToExtentsSeparator
            // 
            this.toolZoomToExtentsSeparator.Name = "toolZoomToExtentsSeparator";
            this.toolZoomToExtentsSeparator.Size = new System.Drawing.Size(30, 6);
            // 
            // toolOrbitSeperator
            // 
            this.toolOrbitSeperator.Name = "toolOrbitSeperator";
            this.toolOrbitSeperator.Size = new System.Drawing.Size(30, 6);
            // 
            // toolSelectByWindowSeperator
            // 
            this.toolSelectByWindowSeperator.Name = "toolSelectByWindowSeperator";
            this.toolSelectByWindowSeperator.Size = new System.Drawing.Size(30, 6);
            this.toolSelectByWindowSeperator.Visible = false;
            // 
            // toolGouraudShadedSeparator
            // 
            this.toolGouraudShadedSeparator.Name = "toolGouraudShadedSeparator";
            this.toolGouraudShadedSeparator.Size = new System.Drawing.Size(30, 6);
            this.toolGouraudShadedSeparator.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // toolZoomToExtents2
            // 
            this.toolZoomToExtents2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolZoomToExtents2.Image = ((System.Drawing.Image)(resources.GetObject("toolZoomToExtents2.Image")));
            this.toolZoomToExtents2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolZoomToExtents2.Name = "toolZoomToExtents2";
            this.toolZoomToExtents2.Size = new System.Drawing.Size(29, 28);
            this.toolZoomToExtents2.Click += new System.EventHandler(this.toolZoomToExtents2_Click);
            // 
            // toolOrbit2
            // 
            this.toolOrbit2.AutoToolTip = false;
            this.toolOrbit2.Checked = true;
            this.toolOrbit2.CheckOnClick = true;
            this.toolOrbit2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolOrbit2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolOrbit2.Image = ((System.Drawing.Image)(resources.GetObject("toolOrbit2.Image")));
            this.toolOrbit2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolOrbit2.Name = "toolOrbit2";
            this.toolOrbit2.Size = new System.Drawing.Size(26, 28);
            this.toolOrbit2.Text = "Orbit";
            this.toolOrbit2.Click += new System.EventHandler(this.toolOrbit2_Click);
            // 
            // toolZoom2
            // 
            this.toolZoom2.CheckOnClick = true;
            this.toolZoom2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolZoom2.Image = ((System.Drawing.Image)(resources.GetObject("toolZoom2.Image")));
            this.toolZoom2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolZoom2.Name = "toolZoom2";
            this.toolZoom2.Size = new System.Drawing.Size(26, 28);
            this.toolZoom2.Click += new System.EventHandler(this.toolZoom2_Click);
            // 
            // toolPan2
            // 
            this.toolPan2.CheckOnClick = true;
            this.toolPan2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolPan2.Image = ((System.Drawing.Image)(resources.GetObject("toolPan2.Image")));
            this.toolPan2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolPan2.Name = "toolPan2";
            this.toolPan2.Size = new System.Drawing.Size(26, 28);
            this.toolPan2.Click += new System.EventHandler(this.toolPan2_Click);
            // 
            // toolWalls2
            // 
            this.toolWalls2.CheckOnClick = true;
            this.toolWalls2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolWalls2.Image = ((System.Drawing.Image)(resources.GetObject("toolWalls2.Image")));
            this.toolWalls2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolWalls2.Name = "toolWalls2";
            this.toolWalls2.Size = new System.Drawing.Size(26, 28);
            this.toolWalls2.Visible = false;
            this.toolWalls2.Click += new System.EventHandler(this.toolWalls_Click);
            // 
            // toolPrint
            // 
            this.toolPrint.AutoToolTip = false;
            this.toolPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolPrint.Image = ((System.Drawing.Image)(resources.GetObject("toolPrint.Image")));
            this.toolPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolPrint.Name = "toolPrint";
            this.toolPrint.Size = new System.Drawing.Size(30, 28);
            this.toolPrint.Text = "Print";
            this.toolPrint.Click += new System.EventHandler(this.toolPrint_Click);
            // 
            // toolZoomToExtents
            // 
            this.toolZoomToExtents.AutoToolTip = false;
            this.toolZoomToExtents.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolZoomToExtents.Image = ((System.Drawing.Image)(resources.GetObject("toolZoomToExtents.Image")));
            this.toolZoomToExtents.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolZoomToExtents.Name = "toolZoomToExtents";
            this.toolZoomToExtents.Size = new System.Drawing.Size(30, 28);
            this.toolZoomToExtents.Text = "Zoom To Extents";
            this.toolZoomToExtents.Click += new System.EventHandler(this.toolZoomToExtents2_Click);
            // 
            // toolZoomToWindow
            // 
            this.toolZoomToWindow.AutoToolTip = false;
            this.toolZoomToWindow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolZoomToWindow.Image = ((System.Drawing.Image)(resources.GetObject("toolZoomToWindow.Image")));
            this.toolZoomToWindow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolZoomToWindow.Name = "toolZoomToWindow";
            this.toolZoomToWindow.Size = new System.Drawing.Size(30, 28);
            this.toolZoomToWindow.Text = "Zoom To Window";
            this.toolZoomToWindow.Click += new System.EventHandler(this.toolZoomToWindow_Click);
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
            this.toolOrbit.Size = new System.Drawing.Size(30, 28);
            this.toolOrbit.Text = "Orbit";
            this.toolOrbit.Click += new System.EventHandler(this.toolOrbit_Click);
            // 
            // toolZoom
            // 
            this.toolZoom.AutoToolTip = false;
            this.toolZoom.CheckOnClick = true;
            this.toolZoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolZoom.Image = ((System.Drawing.Image)(resources.GetObject("toolZoom.Image")));
            this.toolZoom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolZoom.Name = "toolZoom";
            this.toolZoom.Size = new System.Drawing.Size(30, 28);
            this.toolZoom.Text = "Zoom";
            this.toolZoom.Click += new System.EventHandler(this.toolZoom_Click);
            // 
            // toolPan
            // 
            this.toolPan.AutoToolTip = false;
            this.toolPan.CheckOnClick = true;
            this.toolPan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolPan.Image = ((System.Drawing.Image)(resources.GetObject("toolPan.Image")));
            this.toolPan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolPan.Name = "toolPan";
            this.toolPan.Size = new System.Drawing.Size(30, 28);
            this.toolPan.Text = "Pan";
            this.toolPan.Click += new System.EventHandler(this.toolPan_Click);
            // 
            // toolSelectByWindow
            // 
            this.toolSelectByWindow.AutoToolTip = false;
            this.toolSelectByWindow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolSelectByWindow.Image = ((System.Drawing.Image)(resources.GetObject("toolSelectByWindow.Image")));
            this.toolSelectByWindow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSelectByWindow.Name = "toolSelectByWindow";
            this.toolSelectByWindow.Size = new System.Drawing.Size(30, 28);
            this.toolSelectByWindow.Text = "Select By Window";
            this.toolSelectByWindow.Visible = false;
            this.toolSelectByWindow.Click += new System.EventHandler(this.toolSelectByWindow_Click);
            // 
            // toolHide
            // 
            this.toolHide.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolHide.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.delete;
            this.toolHide.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolHide.Name = "toolHide";
            this.toolHide.Size = new System.Drawing.Size(30, 28);
            this.toolHide.Text = "toolStripButton1";
            this.toolHide.Visible = false;
            this.toolHide.Click += new System.EventHandler(this.toolHide_Click);
            // 
            // toolReload
            // 
            this.toolReload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolReload.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.reload;
            this.toolReload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolReload.Name = "toolReload";
            this.toolReload.Size = new System.Drawing.Size(30, 28);
            this.toolReload.Text = "toolStripButton2";
            this.toolReload.Visible = false;
            this.toolReload.Click += new System.EventHandler(this.toolReload_Click);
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
            this.toolGouraudShaded.Size = new System.Drawing.Size(30, 28);
            this.toolGouraudShaded.Text = "Toggle Gouraud Shaded Display";
            this.toolGouraudShaded.Visible = false;
            this.toolGouraudShaded.Click += new System.EventHandler(this.toolGouraudShaded_Click);
            // 
            // toolHiddenLine
            // 
            this.toolHiddenLine.AutoToolTip = false;
            this.toolHiddenLine.CheckOnClick = true;
            this.toolHiddenLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolHiddenLine.Image = ((System.Drawing.Image)(resources.GetObject("toolHiddenLine.Image")));
            this.toolHiddenLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolHiddenLine.Name = "toolHiddenLine";
            this.toolHiddenLine.Size = new System.Drawing.Size(28, 28);
            this.toolHiddenLine.Text = "Toggle Hidden Line Display";
            this.toolHiddenLine.Visible = false;
            this.toolHiddenLine.Click += new System.EventHandler(this.toolHiddenLine_Click);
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
            this.toolWireFrame.Size = new System.Drawing.Size(28, 28);
            this.toolWireFrame.Text = "Toggle Wire Frame Display";
            this.toolWireFrame.Visible = false;
            this.toolWireFrame.Click += new System.EventHandler(this.toolWireFrame_Click);
            // 
            // toolFront
            // 
            this.toolFront.AutoToolTip = false;
            this.toolFront.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolFront.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.Metron_VistaFronte_24;
            this.toolFront.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolFront.Name = "toolFront";
            this.toolFront.Size = new System.Drawing.Size(27, 28);
            this.toolFront.Text = "toolStripButton1";
            this.toolFront.Click += new System.EventHandler(this.toolFront_Click);
            // 
            // toolBack
            // 
            this.toolBack.AutoToolTip = false;
            this.toolBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBack.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.Metron_VistaRetro_24;
            this.toolBack.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolBack.Name = "toolBack";
            this.toolBack.Size = new System.Drawing.Size(27, 28);
            this.toolBack.Text = "toolBack";
            this.toolBack.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolTop
            // 
            this.toolTop.AutoToolTip = false;
            this.toolTop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolTop.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.Metron_VistaPianta_24;
            this.toolTop.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolTop.Name = "toolTop";
            this.toolTop.Size = new System.Drawing.Size(27, 28);
            this.toolTop.Text = "toolStripButton2";
            this.toolTop.Click += new System.EventHandler(this.toolTop_Click);
            // 
            // toolLeft
            // 
            this.toolLeft.AutoToolTip = false;
            this.toolLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolLeft.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.Metron_VistaSx_24;
            this.toolLeft.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolLeft.Name = "toolLeft";
            this.toolLeft.Size = new System.Drawing.Size(27, 28);
            this.toolLeft.Text = "toolStripButton3";
            this.toolLeft.Click += new System.EventHandler(this.toolLeft_Click);
            // 
            // toolRight
            // 
            this.toolRight.AutoToolTip = false;
            this.toolRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolRight.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.Metron_VistaDx_24;
            this.toolRight.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolRight.Name = "toolRight";
            this.toolRight.Size = new System.Drawing.Size(27, 28);
            this.toolRight.Text = "toolStripButton4";
            this.toolRight.Click += new System.EventHandler(this.toolRight_Click);
            // 
            // toolIso1
            // 
            this.toolIso1.AutoToolTip = false;
            this.toolIso1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolIso1.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.Metron_VistaIsoDx_24;
            this.toolIso1.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolIso1.Name = "toolIso1";
            this.toolIso1.Size = new System.Drawing.Size(28, 28);
            this.toolIso1.Text = "toolStripButton5";
            this.toolIso1.Click += new System.EventHandler(this.toolIso1_Click);
            // 
            // toolIso2
            // 
            this.toolIso2.AutoToolTip = false;
            this.toolIso2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolIso2.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.Metron_VistaIsoSx_24;
            this.toolIso2.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolIso2.Name = "toolIso2";
            this.toolIso2.Size = new System.Drawing.Size(28, 28);
            this.toolIso2.Text = "toolStripButton6";
            this.toolIso2.Click += new System.EventHandler(this.toolIso2_Click);
            // 
            // toolIso4
            // 
            this.toolIso4.AutoToolTip = false;
            this.toolIso4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolIso4.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.Metron_VistaIsoDxRetro_24;
            this.toolIso4.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolIso4.Name = "toolIso4";
            this.toolIso4.Size = new System.Drawing.Size(28, 28);
            this.toolIso4.Text = "toolStripButton7";
            this.toolIso4.Visible = false;
            this.toolIso4.Click += new System.EventHandler(this.toolIso4_Click);
            // 
            // toolIso3
            // 
            this.toolIso3.AutoToolTip = false;
            this.toolIso3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolIso3.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.Metron_VistaIsoSxRetro_24;
            this.toolIso3.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolIso3.Name = "toolIso3";
            this.toolIso3.Size = new System.Drawing.Size(28, 28);
            this.toolIso3.Text = "toolStripButton8";
            this.toolIso3.Visible = false;
            this.toolIso3.Click += new System.EventHandler(this.toolIso3_Click);
            // 
            // toolWalls
            // 
            this.toolWalls.AutoToolTip = false;
            this.toolWalls.Checked = true;
            this.toolWalls.CheckOnClick = true;
            this.toolWalls.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolWalls.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolWalls.Image = ((System.Drawing.Image)(resources.GetObject("toolWalls.Image")));
            this.toolWalls.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolWalls.Name = "toolWalls";
            this.toolWalls.Size = new System.Drawing.Size(28, 28);
            this.toolWalls.Text = "toolStripButton1";
            this.toolWalls.Visible = false;
            this.toolWalls.Click += new System.EventHandler(this.toolWalls_Click);
            // 
            // HoopsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlBkGnd);
            this.Name = "HoopsPanel";
            this.Size = new System.Drawing.Size(773, 388);
            this.pnlBkGnd.ResumeLayout(false);
            this.pnlBkGnd.PerformLayout();
            this.tlsButtonSmall.ResumeLayout(false);
            this.tlsButtonSmall.PerformLayout();
            this.tlsButtonLarge.ResumeLayout(false);
            this.tlsButtonLarge.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBkGnd;
        private System.Windows.Forms.ToolStrip tlsButtonLarge;
        private System.Windows.Forms.ToolStripButton toolPrint;
        private System.Windows.Forms.ToolStripSeparator toolZoomToExtentsSeparator;
        private System.Windows.Forms.ToolStripButton toolZoomToExtents;
        private System.Windows.Forms.ToolStripButton toolZoomToWindow;
        private System.Windows.Forms.ToolStripSeparator toolOrbitSeperator;
        private System.Windows.Forms.ToolStripButton toolOrbit;
        private System.Windows.Forms.ToolStripButton toolZoom;
        private System.Windows.Forms.ToolStripButton toolPan;
        private System.Windows.Forms.ToolStripSeparator toolSelectByWindowSeperator;
        private System.Windows.Forms.ToolStripButton toolSelectByWindow;
        private System.Windows.Forms.ToolStripButton toolHide;
        private System.Windows.Forms.ToolStripButton toolReload;
        private System.Windows.Forms.ToolStripSeparator toolGouraudShadedSeparator;
        private System.Windows.Forms.ToolStripButton toolGouraudShaded;
        private System.Windows.Forms.ToolStripButton toolHiddenLine;
        private System.Windows.Forms.ToolStripButton toolWireFrame;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolFront;
        private System.Windows.Forms.ToolStripButton toolBack;
        private System.Windows.Forms.ToolStripButton toolTop;
        private System.Windows.Forms.ToolStripButton toolLeft;
        private System.Windows.Forms.ToolStripButton toolRight;
        private System.Windows.Forms.ToolStripButton toolIso1;
        private System.Windows.Forms.ToolStripButton toolIso2;
        private System.Windows.Forms.ToolStripButton toolIso4;
        private System.Windows.Forms.ToolStripButton toolIso3;
        private System.Windows.Forms.ToolStripButton toolWalls;
        private System.Windows.Forms.ToolStrip tlsButtonSmall;
        private System.Windows.Forms.ToolStripButton toolZoomToExtents2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolOrbit2;
        private System.Windows.Forms.ToolStripButton toolZoom2;
        private System.Windows.Forms.ToolStripButton toolPan2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton toolWalls2;
        private System.Windows.Forms.Panel panel1;
    }
}
