/*
 * Shows a set of note attachments either as a large-icon list or as one scaled preview. The two
 * views share the same area, and only one is visible at a time. Assigning Allegati rebuilds the
 * list and keys each item by the attachment's Id string, and getAllegato maps a selected item's
 * key back to its attachment. Previous and next move a single selection around the list in a
 * cycle, and while the preview is showing, CaricaAnteprima redraws it from the selected
 * attachment. The list button and a double click switch between the views and set the button
 * caption through TranslateManager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary;
using System.IO;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace JaldaTor.TGeO.GUI.Note
{
    public partial class AnteprimaAllegatiNote : UserControl
    {
        /// <summary>
        /// Holds the attachments last assigned through Allegati; getAllegato searches it, so it has
        /// to match the items shown in the list.
        /// </summary>
        ArrayList _allegati = new ArrayList();

        public AnteprimaAllegatiNote()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// Maps the first selected list item, through its Name key, to its attachment; returns null
        /// when nothing is selected.
        /// </summary>
        public AllegatoNota AllegatoCorrente 
        {
            get
            {
                if (this.listViewAllegatiNote.SelectedItems.Count > 0)
                {
                    return this.getAllegato(this.listViewAllegatiNote.SelectedItems[0].Name);
                }
                return null;
            }
        }

        [Browsable(false)]
        public ArrayList Allegati
        {
            get
            {
                return this._allegati;
            }
            set
            {
                try
                {
                    // Clearing first makes each assignment replace the earlier attachments, list
                    // items and shown preview instead of adding to them.
                    this._allegati.Clear();
                    this.listViewAllegatiNote.Items.Clear();
                    this.pictureBoxAllegatiNote.Image = null;
                    if (value != null)
                    {
                        // AddRange copies the entries into the internal list, so later changes to
                        // the passed collection itself don't reach this control.
                        this._allegati.AddRange(value);
                        this.listViewAllegatiNote.View = System.Windows.Forms.View.LargeIcon;
                        this.listViewAllegatiNote.LargeImageList = this.imageList1;
                        this.imageList1.ImageSize = new Size(32, 32);
                        this.listViewAllegatiNote.SuspendLayout();
                        foreach (AllegatoNota allegato in value)
                        {
                            // An attachment that cannot be read as an image is listed without a
                            // thumbnail, and the loop goes on.
                            int indiceImmagine = -1;
                            try
                            {
                                Image immagine = Image.FromStream(new MemoryStream(allegato.DataBytes));
                                this.imageList1.Images.Add(immagine);
                                // The new thumbnail sits at the end of the image list, so its
                                // index is Count - 1; with 3 thumbnails already stored, the next
                                // one gets index 3.
                                indiceImmagine = this.imageList1.Images.Count - 1;
                            }
                            catch (ArgumentException)
                            {
                            }
                            ListViewItem listViewItem = new ListViewItem();
                            // The Id string becomes the item's Name key, which AllegatoCorrente
                            // passes to getAllegato; the name is the caption, and index -1 shows
                            // no image.
                            listViewAllegatiNote.Items.Add(
                                allegato.Id.ToString(),
                                allegato.Nome, indiceImmagine);
                        }
                    }
                    else
                    {
                        // With no attachments the control falls back to the list view, and the
                        // button caption offers the preview.
                        this.listViewAllegatiNote.Visible = true;
                        this.pictureBoxAllegatiNote.Visible = false;
                        this.buttonList.Text = TranslateManager.Traduci("Anteprima");
                    }
                }
                catch (Exception ex)
                {
                }                
            }
        }

        /// <summary>
        /// A linear search that compares each Id string with the key, ignoring case; when nothing
        /// matches it returns a new, empty AllegatoNota, not null.
        /// </summary>
        private RallaTec.TGeo.Objects.AllegatoNota getAllegato(string guid)
        { 
            var risultato = new AllegatoNota();
            foreach (AllegatoNota allegatott in this.Allegati)
                if (allegatott.Id.ToString().Equals(guid, StringComparison.InvariantCultureIgnoreCase))
                    return allegatott;
            return risultato;
        }


        private void buttonPrevious_Click(object sender, EventArgs e)
        {
            if (this.listViewAllegatiNote.SelectedIndices.Count > 0)
            {
                var actualIndex = this.listViewAllegatiNote.SelectedIndices[0];
                // In C# the result of % takes the sign of its left operand, so with 5 items and
                // index 0 this gives -1 % 5 = -1; the check below wraps it to the last item
                // instead.
                var targetIndex = (actualIndex - 1) % this.listViewAllegatiNote.Items.Count;
                if (actualIndex == 0)
                {
                    targetIndex = this.listViewAllegatiNote.Items.Count - 1;
                }
                this.listViewAllegatiNote.Items[actualIndex].Selected = false;
                this.listViewAllegatiNote.Items[targetIndex].Selected = true;
                if (this.listViewAllegatiNote.Visible)
                {
                    // While the list is showing, giving it focus is enough, because the moved
                    // selection appears there.
                    this.listViewAllegatiNote.Select();
                }
                else if (this.pictureBoxAllegatiNote.Visible)
                {                    
                    // CaricaAnteprima draws AllegatoCorrente, which is read from the current
                    // selection, whatever item is passed to it.
                    this.CaricaAnteprima(this.listViewAllegatiNote.Items[actualIndex]);
                }
            }
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            if (this.listViewAllegatiNote.SelectedIndices.Count > 0)
            {
                var actualIndex = this.listViewAllegatiNote.SelectedIndices[0];
                // Wraps forward: with 5 items, index 4 gives (4 + 1) % 5 = 0, the first item.
                var targetIndex = (actualIndex + 1) % this.listViewAllegatiNote.Items.Count;
                this.listViewAllegatiNote.Items[actualIndex].Selected = false;
                this.listViewAllegatiNote.Items[targetIndex].Selected = true;
                if (this.listViewAllegatiNote.Visible)
                {
                    this.listViewAllegatiNote.Select();
                }
                else if (this.pictureBoxAllegatiNote.Visible)
                {
                    this.CaricaAnteprima(this.listViewAllegatiNote.SelectedItems[0]);
                }
            }
        }

        /// <summary>
        /// Toggles between the list and the preview; the caption always names the view the next
        /// click will show.
        /// </summary>
        private void buttonList_Click(object sender, EventArgs e)
        {
            if (this.listViewAllegatiNote.Visible)
            {
                this.listViewAllegatiNote.Visible = false;
                this.pictureBoxAllegatiNote.Visible = true;
                if (this.listViewAllegatiNote.SelectedItems.Count > 0)
                {                    
                     this.CaricaAnteprima(this.listViewAllegatiNote.SelectedItems[0]);
                }
                this.buttonList.Text = TranslateManager.Traduci("Lista");
            }
            else
            {
                this.listViewAllegatiNote.Visible = true;
                this.pictureBoxAllegatiNote.Visible = false;
                this.buttonList.Text = TranslateManager.Traduci("Anteprima");
            }
        }

        /// <summary>
        /// Scales the selected attachment's image to fit the picture box, keeping its proportions,
        /// and shows the resized copy.
        /// </summary>
        private void CaricaAnteprima(ListViewItem listViewItem )
        {
            AllegatoNota FileSelezionatoAnteprima = this.AllegatoCorrente;
            // Throws ArgumentException when the bytes are not an image; AllegatoCorrente has to be
            // non-null here, which callers ensure by checking the selection.
            Image immagine = Image.FromStream(new MemoryStream(FileSelezionatoAnteprima.DataBytes));
            int Width = 0;
            int Height = 0;
            Width = immagine.Width;
            Height = immagine.Height;
            double AspectRatio = (double)((double)Width / (double)Height);
            double WinAspectRatio = (double)((double)this.pictureBoxAllegatiNote.Width / (double)this.pictureBoxAllegatiNote.Height);
            int width = 0;
            int height = 0;
            // An image that is taller in proportion than the box fills the box's height; otherwise
            // it fills the width. For example, a 400x200 image (ratio 2.0) in the 452x337 box
            // (ratio about 1.34) gets width 452 and height 452 / 2.0 = 226.
            if (AspectRatio <= WinAspectRatio)
            {
                height = this.pictureBoxAllegatiNote.Height;
                width = Convert.ToInt32(height * AspectRatio);
            }
            else
            {
                width = this.pictureBoxAllegatiNote.Width;
                height = Convert.ToInt32(width / AspectRatio);
            }
            String Tipo = FileSelezionatoAnteprima.Tipo.ToLowerInvariant().Trim();
            // The fitted size sets the new 24-bit bitmap's dimensions, and the source resolution
            // is copied onto it.
            Bitmap bitmap = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            bitmap.SetResolution(immagine.HorizontalResolution,
                                 immagine.VerticalResolution);
            System.Drawing.Graphics g1 = System.Drawing.Graphics.FromImage(bitmap);
            // Drawing the whole source rectangle into the whole target rectangle is what resizes
            // the image.
            g1.DrawImage(immagine, new System.Drawing.Rectangle(0, 0, width, height),
                new System.Drawing.Rectangle(0, 0, Width, Height),
                System.Drawing.GraphicsUnit.Pixel);
            this.pictureBoxAllegatiNote.Image = (System.Drawing.Image)bitmap;
        }

        private void AnteprimaAllegatiNote_Load(object sender, EventArgs e)
        {
            // Sets the starting caption to the view the button will switch to.
            if (this.listViewAllegatiNote.Visible)
            {
                this.buttonList.Text = TranslateManager.Traduci("Anteprima");
            }
            else
            {
                this.buttonList.Text = TranslateManager.Traduci("Lista");
            }
        }

        private void listViewAllegatiNote_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // The view-switch button is enabled only while exactly one item is selected.
            this.buttonList.Enabled = this.listViewAllegatiNote.SelectedItems.Count == 1;
        }

        private void listViewAllegatiNote_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double click always opens the preview, and it loads an image only when an item is
            // selected.
            this.listViewAllegatiNote.Visible = false;
            this.pictureBoxAllegatiNote.Visible = true;
            if (this.listViewAllegatiNote.SelectedItems.Count > 0)
            {
                this.CaricaAnteprima(this.listViewAllegatiNote.SelectedItems[0]);
            }
            this.buttonList.Text = TranslateManager.Traduci("Lista");
        }
    }
}
