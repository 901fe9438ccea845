using System;
using System.Windows.Forms;
using System.Drawing;

namespace JaldaTor.TGeO.GUI.Preview {
    public partial class PanelAnteprima {
        /// <summary>Variabile di progettazione necessaria.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent() {
            this.labelNoAnteprima = new System.Windows.Forms.Label();
            this.picBoxAnteprimaAllegato = new System.Windows.Forms.PictureBox();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.PanelHoopsErrore = new System.Windows.Forms.Panel();
            this.BTRipristinaErroreHoops = new System.Windows.Forms.Button();
            this.labelErroreHoops3 = new System.Windows.Forms.Label();
            this.labelErroreHoops2 = new System.Windows.Forms.Label();
            this.labelErroreHoops1 = new System.Windows.Forms.Label();
            this.usrHoopsPanel = new JaldaTor.TGeO.GUI.Hoops.HoopsPanel();
            this.webBrowserPreview = new IxteriaWebControl();
            this.pdfViewer1 = new PdfiumViewer.PdfViewer();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxAnteprimaAllegato)).BeginInit();
            this.panelContainer.SuspendLayout();
            this.PanelHoopsErrore.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelNoAnteprima
            // 
            this.labelNoAnteprima.BackColor = System.Drawing.SystemColors.Control;
            this.labelNoAnteprima.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNoAnteprima.ForeColor = System.Drawing.Color.Red;
            this.labelNoAnteprima.Location = new System.Drawing.Point(0, 0);
            this.labelNoAnteprima.Name = "labelNoAnteprima";
            this.labelNoAnteprima.Size = new System.Drawing.Size(469, 272);
            this.labelNoAnteprima.TabIndex = 6;
            this.labelNoAnteprima.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNoAnteprima.Visible = false;
            this.labelNoAnteprima.DoubleClick += new System.EventHandler(this.picBoxAnteprimaAllegato_DoubleClick);
            // 
            // picBoxAnteprimaAllegato
            // 
            this.picBoxAnteprimaAllegato.BackColor = System.Drawing.SystemColors.Control;
            this.picBoxAnteprimaAllegato.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBoxAnteprimaAllegato.Location = new System.Drawing.Point(0, 0);
            this.picBoxAnteprimaAllegato.Name = "picBoxAnteprimaAllegato";
            this.picBoxAnteprimaAllegato.Size = new System.Drawing.Size(469, 272);
            this.picBoxAnteprimaAllegato.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picBoxAnteprimaAllegato.TabIndex = 1;
            this.picBoxAnteprimaAllegato.TabStop = false;
            this.picBoxAnteprimaAllegato.DoubleClick += new System.EventHandler(this.picBoxAnteprimaAllegato_DoubleClick);
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.PanelHoopsErrore);
            this.panelContainer.Controls.Add(this.usrHoopsPanel);
            this.panelContainer.Controls.Add(this.picBoxAnteprimaAllegato);
            this.panelContainer.Controls.Add(this.webBrowserPreview);
            this.panelContainer.Controls.Add(this.labelNoAnteprima);
            this.panelContainer.Controls.Add(this.pdfViewer1);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 0);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(469, 272);
            this.panelContainer.TabIndex = 1;
            // 
            // PanelHoopsErrore
            // 
            this.PanelHoopsErrore.Controls.Add(this.BTRipristinaErroreHoops);
            this.PanelHoopsErrore.Controls.Add(this.labelErroreHoops3);
            this.PanelHoopsErrore.Controls.Add(this.labelErroreHoops2);
            this.PanelHoopsErrore.Controls.Add(this.labelErroreHoops1);
            this.PanelHoopsErrore.Location = new System.Drawing.Point(3, 37);
            this.PanelHoopsErrore.Name = "PanelHoopsErrore";
            this.PanelHoopsErrore.Size = new System.Drawing.Size(379, 134);
            this.PanelHoopsErrore.TabIndex = 8;
            this.PanelHoopsErrore.Visible = false;
            // 
            // BTRipristinaErroreHoops
            // 
            this.BTRipristinaErroreHoops.Location = new System.Drawing.Point(86, 69);
            this.BTRipristinaErroreHoops.Name = "BTRipristinaErroreHoops";
            this.BTRipristinaErroreHoops.Size = new System.Drawing.Size(99, 38);
            this.BTRipristinaErroreHoops.TabIndex = 1;
            this.BTRipristinaErroreHoops.Text = "Ripristina";
            this.BTRipristinaErroreHoops.UseVisualStyleBackColor = true;
            this.BTRipristinaErroreHoops.Click += new System.EventHandler(this.BTRipristinaErroreHoops_Click);
            // 
            // labelErroreHoops3
            // 
            this.labelErroreHoops3.AutoSize = true;
            this.labelErroreHoops3.Location = new System.Drawing.Point(4, 40);
            this.labelErroreHoops3.Name = "labelErroreHoops3";
            this.labelErroreHoops3.Size = new System.Drawing.Size(293, 13);
            this.labelErroreHoops3.TabIndex = 0;
            this.labelErroreHoops3.Text = "Se il problema persiste contattare l'assistenza JaldaTor.";
            // 
            // labelErroreHoops2
            // 
            this.labelErroreHoops2.AutoSize = true;
            this.labelErroreHoops2.Location = new System.Drawing.Point(3, 19);
            this.labelErroreHoops2.Name = "labelErroreHoops2";
            this.labelErroreHoops2.Size = new System.Drawing.Size(289, 13);
            this.labelErroreHoops2.TabIndex = 0;
            this.labelErroreHoops2.Text = "Premere il bottone per tentare di ripristinare il funzionamento.";
            // 
            // labelErroreHoops1
            // 
            this.labelErroreHoops1.AutoSize = true;
            this.labelErroreHoops1.Location = new System.Drawing.Point(3, 0);
            this.labelErroreHoops1.Name = "labelErroreHoops1";
            this.labelErroreHoops1.Size = new System.Drawing.Size(261, 13);
            this.labelErroreHoops1.TabIndex = 0;
            this.labelErroreHoops1.Text = "La libreria grafica ha dato errore ed è stata disabilitata.";
            // 
            // usrHoopsPanel
            // 
            this.usrHoopsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usrHoopsPanel.FileNameHSF = "";
            this.usrHoopsPanel.Location = new System.Drawing.Point(0, 0);
            this.usrHoopsPanel.MetronDir = "";
            this.usrHoopsPanel.Name = "usrHoopsPanel";
            this.usrHoopsPanel.Size = new System.Drawing.Size(469, 272);
            this.usrHoopsPanel.TabIndex = 1;
            this.usrHoopsPanel.TollBarType = JaldaTor.TGeO.GUI.Hoops.HoopsPanel.ToolBarTypes.Large;
            // 
            // webBrowserPreview
            // 
            this.webBrowserPreview.CloseParentForm = false;
            this.webBrowserPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserPreview.Location = new System.Drawing.Point(0, 0);
            this.webBrowserPreview.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserPreview.Name = "webBrowserPreview";
            this.webBrowserPreview.RegisterAsBrowser = true;
            this.webBrowserPreview.ScriptErrorsSuppressed = true;
            this.webBrowserPreview.Size = new System.Drawing.Size(469, 272);
            this.webBrowserPreview.TabIndex = 3;
            this.webBrowserPreview.Visible = false;
            this.webBrowserPreview.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowserPreview_Navigated);
            // 
            // pdfViewer1
            // 
            this.pdfViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfViewer1.Location = new System.Drawing.Point(0, 0);
            this.pdfViewer1.Name = "pdfViewer1";
            this.pdfViewer1.Size = new System.Drawing.Size(469, 272);
            this.pdfViewer1.TabIndex = 7;
            this.pdfViewer1.ZoomMode = PdfiumViewer.PdfViewerZoomMode.FitWidth;
            // 
            // PanelAnteprima
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelContainer);
            this.Name = "PanelAnteprima";
            this.Size = new System.Drawing.Size(469, 272);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxAnteprimaAllegato)).EndInit();
            this.panelContainer.ResumeLayout(false);
            this.PanelHoopsErrore.ResumeLayout(false);
            this.PanelHoopsErrore.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picBoxAnteprimaAllegato;
        private System.Windows.Forms.Label labelNoAnteprima;
        private System.Windows.Forms.Panel panelContainer;
        private JaldaTor.TGeO.GUI.Hoops.HoopsPanel usrHoopsPanel;
        public IxteriaWebControl webBrowserPreview;
        private PdfiumViewer.PdfViewer pdfViewer1;
        private System.Windows.Forms.Panel PanelHoopsErrore;
        private System.Windows.Forms.Button BTRipristinaErroreHoops;
        private System.Windows.Forms.Label labelErroreHoops1;
        private System.Windows.Forms.Label labelErroreHoops3;
        private System.Windows.Forms.Label labelErroreHoops2;
    }
}
