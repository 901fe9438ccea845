/*
 * Shows one button per installed environment, taken from AmbientiManager.Manager.GetBottoni() and
 * ordered by PosizioneBottone, and lets the user pick one. Load sets the icon, restores the saved
 * window size and calls Fill. Clicking a button stores its AziendaBottone in AziendaSelezionata,
 * sets DialogResult and closes the form; promptAmbiente wraps this and hands back the chosen
 * AmbienteSel and CollezioneSel. Buttons can be dragged to reorder them inside the flow panel.
 * FormClosing saves that order as new positions, together with the form size.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.EasyStore;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Properties;
using JaldaTor.TGeO.GUI;

namespace RallaTec.TGeo.Forms
{
    /// <summary>
    /// Gestisce la scelta dell'ambiente installato
    /// </summary>
    public partial class FormAmbienti : Form
    {
        /// <summary>
        /// L'ambiente selezionato dall'utente
        /// </summary>
        public AziendaBottone AziendaSelezionata { get; private set; }

        private Cliente _cliente;
        private Library _library;

        /// <summary>
        /// Inizializza la maschera della selezione ambienti
        /// </summary>
        /// <param name="library"></param>
        /// <param name="cli">Lo stesso cliente viene passato per estrarre lo stato dei plugin come Metron</param>
        public FormAmbienti(Library library, Cliente cli)
        {
            InitializeComponent();

            TraduciForm();

            // Clears the designer placeholder texts of the two labels; both labels are also hidden
            // by default.
            this.labelPath.Text = string.Empty;
            this.labelLicenza.Text = string.Empty;
            _cliente = cli;
            _library = library;
        }

        private void TraduciForm()
        {
            TranslateManager.Traduci(this, "Scelta Ambiente");
            TranslateManager.Traduci(this.label5, "Selezionare uno tra gli ambienti installati");
            TranslateManager.Traduci(this.cbInvalid, "Mostra ambienti non validi");
            TranslateManager.Traduci(this.lblLic, "Licenza");
            TranslateManager.Traduci(this.buttonAnnulla, "Annulla");
        }

        /// <summary>
        /// Popola la form
        /// </summary>
        public void Fill()
        {
            // Orders by position
            foreach (var item in AmbientiManager.Manager.GetBottoni().OrderBy(a => a.PosizioneBottone))
            {
                flowLayoutPanel1.Controls.Add(CreaButton(item));
            }

            // Fill runs from Load, so with exactly one environment the dialog closes during
            // loading and the user never sees it.
            if (flowLayoutPanel1.Controls.Count == 1)
            {
                // Autoclick on the only button
                B_Click(flowLayoutPanel1.Controls[0] as Button, null);
            }
        }

        /// <summary>
        /// Height of every environment button; the width is fixed at 200 in CreaButton.
        /// </summary>
        private const int BUTTONHEIGHT = 100;
        /// <summary>
        /// Set once a drag has started from a mouse move, and reset on mouse down and mouse up, so
        /// each press of the left button starts at most one drag.
        /// </summary>
        private bool _isDragging;

        private Button CreaButton(AziendaBottone a)
        {
            // Tag carries the AziendaBottone; B_Click and SalvaPosizioneBottoni read it back.
            var button = new System.Windows.Forms.Button
            {
                Height = BUTTONHEIGHT,
                Width = 200,
                Tag = a,
                BackColor = Color.Transparent,
                ForeColor = Color.Black,
            };

            button.Click += B_Click;
            button.MouseDown += B_MouseDown;
            button.MouseUp += B_MouseUp;
            button.MouseMove += B_MouseMove;
            // A button shows the logo when its file exists; otherwise it shows NomeVisibile in a
            // 20 point font.
            if (!string.IsNullOrEmpty(a.PathImmagineLogo) && File.Exists(a.PathImmagineLogo))
            {
                //  carico immagine
                Image newImage = Image.FromFile(a.PathImmagineLogo);
                button.BackgroundImageLayout = ImageLayout.Zoom;
                button.BackgroundImage = newImage;
            }
            else
            {
                // creo testo
                Font f = new Font(button.Font.FontFamily, 20);
                button.Font = f;
                button.Text = a.NomeVisibile;
            }

            // In AttivaSoloAbilitati mode the enabling is reversed by whether a call is in
            // progress. During a call only companies with IsAbilitataEasyStore are clickable and
            // get the Easy overlay. Outside a call those same companies are disabled with the grey
            // Easy overlay, and the others stay enabled with no image.
            if (EasyStoreManager.Instance.IsActive() == ModalitaEasy.AttivaSoloAbilitati)
            {
                if (EasyStoreManager.Instance.IsChiamataInCorso())
                {
                    button.Enabled = a.AziendaPadre.IsAbilitataEasyStore;

                    if (a.AziendaPadre.IsAbilitataEasyStore)
                    {
                        button.ImageAlign = ContentAlignment.TopLeft;
                        button.Image = Resources.Retinatura_Trasparente_Easy;
                    }
                    else
                    {
                        button.Image = Resources.RetinaturaGrigia50_RGB100;
                    }
                }
                else
                {
                    button.Enabled = !a.AziendaPadre.IsAbilitataEasyStore;

                    if (a.AziendaPadre.IsAbilitataEasyStore)
                    {
                        button.ImageAlign = ContentAlignment.TopLeft;
                        button.Image = Resources.RetinaturaGrigia50_RGB100_Easy;
                    }
                }
            }

            return button;
        }

        private void B_MouseDown(object sender, MouseEventArgs e)
        {
            _isDragging = false;
        }

        private void B_MouseUp(object sender, MouseEventArgs e)
        {
            _isDragging = false;
        }

        private void B_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isDragging)
            {
                return;
            }
            var b = sender as Button;
            if (b == null)
            {
                return;
            }
            // Only a left-button move starts a drag, so moves with other buttons leave the flag
            // unchanged.
            if (e.Button == MouseButtons.Left)
            {
                // The button itself is the drag data; flowLayoutPanel1_DragDrop reads it back by
                // the Button type.
                b.DoDragDrop(b, DragDropEffects.Copy | DragDropEffects.Move);
                _isDragging = true;
            }
        }

        /// <summary>
        /// Positions follow the panel's current child order, which drag and drop changes. The
        /// counter only advances for buttons tagged with an AziendaBottone, so the saved positions
        /// run 0, 1, 2 without gaps. For example, dragging the third button onto the first saves it
        /// as 0 and shifts the other two to 1 and 2.
        /// </summary>
        private void SalvaPosizioneBottoni()
        {
            int i = 0;
            foreach (var x in flowLayoutPanel1.Controls)
            {
                var b = x as Button;
                if (b != null)
                {
                    var ab = b.Tag as AziendaBottone;
                    if (ab != null)
                    {
                        ab.SalvaPosizione(i++);
                    }
                }
            }
        }

        /// <summary>
        /// Every path calls Close. When the HTML collection choice returns false, DialogResult is
        /// still None, and closing a modal dialog then reports Cancel, so promptAmbiente returns
        /// false.
        /// </summary>
        private void B_Click(object sender, EventArgs e)
        {
            Button b = sender as Button;
            AziendaBottone ab = b.Tag as AziendaBottone;

            if (ab != null)
            {
                if (ab.SceltaConHtml)
                {
                    if (FormHtmlAziende.GetAziendaCollezione(ab.AziendaPadre))
                    {
                        DialogResult = DialogResult.OK;
                        AziendaSelezionata = ab;
                    }
                }
                else
                {
                    DialogResult = DialogResult.OK;
                    AziendaSelezionata = ab;
                }
            }
            else
            {
                AziendaSelezionata = null;
                DialogResult = DialogResult.Cancel;
            }

            this.Close();
        }

        /// <summary>
        /// Lancia la maschera per la scelta ambiente
        /// </summary>
        /// <param name="library">La library</param>
        /// <param name="cli">Cli se copatibile con Metron</param>
        /// <param name="parent">La form cui assoceire il modal</param>
        /// <param name="ambienteSelezionato">Ambiente selezionato</param>
        /// <param name="collezioneScelta">Se c'e' una collezione scelta</param>
        /// <returns></returns>
        public static bool promptAmbiente(Library library, Cliente cli, Form parent, out Ambiente ambienteSelezionato, out Collezione collezioneScelta)
        {
            // The out values stay null on every path except an OK result.
            ambienteSelezionato = null;
            collezioneScelta = null;

            using (FormAmbienti fAmbienti = new FormAmbienti(library, cli))
            {
                var res = fAmbienti.ShowDialog(parent);
                if (res == DialogResult.OK)
                {
                    // Every path in B_Click that sets OK also sets AziendaSelezionata, so it is
                    // not null here.
                    ambienteSelezionato = fAmbienti.AziendaSelezionata.AmbienteSel;
                    collezioneScelta = fAmbienti.AziendaSelezionata.CollezioneSel;
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        private void cbInvalid_Click(object sender, EventArgs e)
        {
        }

        private void buttonAnnulla_Click(object sender, EventArgs e)
        {
            AziendaSelezionata = null;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void FormAmbienti_Load(object sender, EventArgs e)
        {
            if(GlobalHelper.IsMetronOne())
            {
                Icon = Resources.MetronOne;
            }
            else
            {
                 Icon = Resources.tgeo;
            }
             
            // Uses the same "FormAmbienti" key that FormAmbienti_FormClosing uses to save the
            // size.
            GuiSettingManager.loadFormSize("FormAmbienti", this, Settings.Default);
            Fill();
        }

        private void flowLayoutPanel1_DragDrop(object sender, DragEventArgs e)
        {
            var b = (Button)e.Data.GetData(typeof(System.Windows.Forms.Button));
            if (b == null)
            {
                return;
            }
            var f = (FlowLayoutPanel)sender;
            // The drop coordinates arrive in screen space, so they are converted to panel client
            // coordinates before looking up the child under the pointer.
            var p = f.PointToClient(new Point(e.X, e.Y));
            var d = f.GetChildAtPoint(p);

            // When the drop lands on empty panel space, d is null and the index is -1.
            // SetChildIndex with -1 moves the dragged button to the end.
            var index = f.Controls.GetChildIndex(d, false);
            f.Controls.SetChildIndex(b, index);
            f.Invalidate();
        }

        private void flowLayoutPanel1_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts every effect, so a drop is always allowed once a drag enters the panel.
            e.Effect = DragDropEffects.All;
        }

        private void FormAmbienti_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including Cancel and the automatic single-button click, so the
            // current button order is always persisted.
            SalvaPosizioneBottoni();

            GuiSettingManager.saveFormSize("FormAmbienti", this, Settings.Default);
        }
    }
}
