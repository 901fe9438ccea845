/*
 * Hosts a HoopsPanel that shows one HSF file. The constructor hands the file path and directory to
 * the panel, Load loads it and sets the title, closing empties the panel, and Ctrl+H opens a tree
 * of the scene.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace JaldaTor.TGeO.GUI.Hoops
    {
    public partial class FormShowHoops : Form
        {
        public FormShowHoops(string filePath,string metronDir)
            {
            InitializeComponent();
            // Both values are set before Load, so they are in place when ShowHoops_Load calls
            // LoadHSFCopy.
            this.pnhHoops.MetronDir = metronDir;
            this.pnhHoops.FileNameHSF = filePath;
            }

        private void ShowHoops_Load(object sender, EventArgs e)
            {
            try
                {
                // A false return only shows a message; execution still goes on to set the title.
                if (!this.pnhHoops.LoadHSFCopy())
                    MessageBox.Show("Impossibile visualizzare l'allegato!");

                // The title keeps just the file name, so a path ending in \part.hsf gives
                // "part.hsf".
                this.Text = new FileInfo(this.pnhHoops.FileNameHSF).Name;
                }
            catch (Exception ex)
                {
                JaldaTor.TGeO.GUI.Error.ErrorMng.ShowError(RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Errore!"), this, ex);
                }
            }

        private void FormShowHoops_FormClosing(object sender, FormClosingEventArgs e)
            {
            this.pnhHoops.Empty();
            }

        private void FormShowHoops_KeyDown(object sender, KeyEventArgs e)
            {
            // KeyPreview is turned on in the designer, so Ctrl+H reaches the form even when the
            // panel has focus; the tree dialog is modal and is disposed when it closes.
            if (e.Control && e.KeyCode == Keys.H)
                {
                using (FormTreeHoops frm = new FormTreeHoops())
                    frm.ShowDialog();
                }
            }
        }

    }
