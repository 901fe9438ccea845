/*
 * Paints each tile of an ObjectListView showing a Rivenditore as a rounded card. A logo decoded
 * from the dealer's byte array sits at the left. To its right are a dark title band with the
 * linked Ambiente's visible name and one line of small text per tile-view column that has a value.
 * DrawItem makes a single downward pass, moving a text rectangle by one line height per string.
 * Columns with an empty value are hidden on the list view as a side effect of drawing.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using BrightIdeasSoftware;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeO.GUI.OLVRender;

namespace RallaTec.TGeo.Forms
{
    /// <summary>
    /// Renderer di un rivenditore nella lista a tile
    /// </summary>
    public class RivenditoreRenderer : OLVBaseRenderer
    {

        public Pen BorderPen = new Pen(Color.FromArgb(51, 51, 51));
        public Brush TextBrush = new SolidBrush(Color.FromArgb(34, 34, 34));
        public Brush HeaderTextBrush = Brushes.AliceBlue;
        public Brush HeaderBackBrush = new SolidBrush(Color.FromArgb(51, 51, 51));
        public Brush BackBrush = Brushes.LightSteelBlue;

        /// <summary>
        /// Disegna il valore nella riga senza utilizzare la proprietà Aspect del tipo di oggetto rowObject.
        /// </summary>
        /// <param name="g"></param>
        /// <param name="itemBounds"></param>
        /// <param name="rowObject"></param>
        /// <param name="olv"></param>
        /// <param name="item"></param>
        public override void DrawItem(Graphics g, Rectangle itemBounds, Object rowObject, ObjectListView olv, OLVListItem item)
        {
            // Remove a bit of space around the edges so we can see the bounds of our cell
            itemBounds.Inflate(-2, -2);

            GraphicsPath path = this.GetRoundedRect(itemBounds, 20);

            g.FillPath(this.BackBrush, path);
            g.DrawPath(this.BorderPen, path);

            g.Clip = new Region(itemBounds);

            Rectangle imageBounds = itemBounds;
            imageBounds.Inflate(-8, -8);

            Rivenditore r = rowObject as Rivenditore;

            // Rows of other types get only the empty card.
            if (r == null)
                return;

            // The logo box is 80 wide and keeps the inset card's height until a logo sets it.
            imageBounds.Width = 80;

            byte[] imgByteArray = r.RivenditoreLogo;
            if (imgByteArray != null)
            {
                // The stream stays open while the image is in use, and both are disposed after
                // drawing.
                using (MemoryStream ms = new MemoryStream(imgByteArray))
                using (Image img = Image.FromStream(ms))
                {
                // A wider logo is scaled to the 80-pixel width with its height in proportion, so
                // 160x60 becomes 80x30. A narrower one keeps its own height but is still drawn 80
                // wide, so 50x40 is drawn as 80x40.
                if (img.Width > imageBounds.Width)
                {
                    imageBounds.Height = (int)((float)img.Height * ((float)imageBounds.Width / (float)img.Width));
                }
                else
                {
                    imageBounds.Height = img.Height;
                }
                g.DrawImage(img, imageBounds);
                }
            }
            else
            {
                // With no logo bytes, an empty grey frame marks the box at the full card height.
                g.DrawRectangle(Pens.DarkGray, imageBounds);
            }

            // Text starts 8 pixels right of the 80-wide box and stops 8 pixels before the card's
            // right edge.
            RectangleF textRect = imageBounds;
            textRect.X += imageBounds.Width + 8;
            textRect.Width = itemBounds.Right - textRect.X - 8;

            StringFormat format = new StringFormat(StringFormatFlags.NoWrap);
            format.Trimming = StringTrimming.EllipsisCharacter;
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Near;

            string s = string.Empty;

            // Reads the row object again through the list item to get the linked environment; with
            // none, s stays empty and the band is drawn without a name.
            var idAmbiente = ((Rivenditore)(((OLVListItem)item).RowObject)).RivenditoreAmbiente;

            Ambiente ambiente = idAmbiente;
            if (ambiente != null)
            {
                s = ambiente.NomeVisibile;
            }

            using (Font font = new Font("Tahoma", 11))
            {
                // "Wj" gives the height of one line with tall letters and descenders, which is
                // used as the band height whatever the name.
                SizeF size = g.MeasureString("Wj", font, (Int32)textRect.Width, format);
                RectangleF rect = textRect;
                rect.Height = size.Height;
                path = this.GetRoundedRect(rect, 15);
                g.FillPath(this.HeaderBackBrush, path);
                g.DrawString(s, font, this.HeaderTextBrush, textRect, format);
                // Detail lines start 8 pixels below the band.
                textRect.Y += size.Height + 8;
            }

            using (Font font = new Font("Tahoma", 8))
            { 
                SizeF size = g.MeasureString("Wj", font, itemBounds.Width, format);
                textRect.Height = size.Height;
                format.Alignment = StringAlignment.Near;

                foreach (OLVColumn col in olv.Columns)
                {
                    if (col.IsTileViewColumn)
                    {
                        string value = col.GetStringValue(rowObject);

                        // An empty value sets the column's IsVisible to false and skips it without
                        // advancing, so the lines after it move up.
                        if (string.IsNullOrEmpty(value))
                        {
                            col.IsVisible = false;
                            continue;
                        }

                        s = TranslateManager.Traduci(col.Text) + ": " + value;
                        g.DrawString(s, font, this.TextBrush, textRect, format);
                        textRect.Y += size.Height;
                    }
                } 
            } 
        }

        /// <summary>
        /// Restituisce un rettangolo smussato
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="diameter"></param>
        /// <returns></returns>
        private GraphicsPath GetRoundedRect(RectangleF rect, float diameter)
        {
            // Builds four quarter arcs, one per corner in a diameter-sized square, clockwise from
            // the top-left; CloseFigure joins them with straight edges. A diameter larger than the
            // rect's width or height makes the arcs overlap.
            GraphicsPath path = new GraphicsPath();
            RectangleF arc = new RectangleF(rect.X, rect.Y, diameter, diameter);
            path.AddArc(arc, 180, 90);
            arc.X = rect.Right - diameter;
            path.AddArc(arc, 270, 90);
            arc.Y = rect.Bottom - diameter;
            path.AddArc(arc, 0, 90);
            arc.X = rect.Left;
            path.AddArc(arc, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
