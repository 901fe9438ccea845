/*
 * Paints each tile of an ObjectListView showing an Ambiente as a rounded light card with one of
 * two contents. When the logo file exists, the logo is scaled to fit the inset card while keeping
 * its proportions, and drawing stops there. Otherwise the inset area becomes a dark rounded band
 * with the item's text centred in it. GetRoundedRect supplies the rounded outline for both the
 * card and the band.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using BrightIdeasSoftware;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeO.GUI.OLVRender;

namespace RallaTec.TGeo.Forms
{
    internal class AmbientiRenderer2 : OLVBaseRenderer
    {    
        public Pen BorderPen = new Pen(Color.FromArgb(51, 51, 51));
        public Brush TextBrush = new SolidBrush(Color.FromArgb(34, 34, 34));
        public Brush HeaderTextBrush = Brushes.AliceBlue;
        public Brush HeaderBackBrush = new SolidBrush(Color.FromArgb(51, 51, 51));
        public Brush BackBrush = Brushes.LightSteelBlue;

        /// <summary>
        /// Disegna 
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

            // Clip to the card so nothing drawn afterwards spills into neighbouring tiles.
            g.Clip = new Region(itemBounds);

            Rectangle imageBounds = itemBounds;
            imageBounds.Inflate(-8, -8);

            Ambiente amb = rowObject as Ambiente;
            if (amb != null)
            {
                string logoPath = amb.PathImmagineLogo;
                if (File.Exists(logoPath))
                {
                    Image image = Image.FromFile(logoPath);

                    int over=0;
                    Int32 startleft = image.Width;
                    over = image.Height;

                    // Calculate the aspect ratio of the original image
                    double imageAspectRatio = (double)image.Width / image.Height;

                    // Comparing the logo's width/height ratio with the box's ratio decides which
                    // side is fitted. In a 200x100 box (ratio 2), a 300x300 logo (ratio 1) fills
                    // the height and becomes 100x100, while an 800x200 logo (ratio 4) fills the
                    // width and becomes 200x50.
                    double rectAspectRatio = (double)imageBounds.Width / imageBounds.Height;

                   int w1=0;
                   int h1=0;

                    // Fit within the cell while maintaining aspect ratio
                    if (imageAspectRatio <= rectAspectRatio) // Image taller than the cell
                    {
                        h1 = imageBounds.Height;
                        w1 = Convert.ToInt32(h1 * imageAspectRatio);
                    }
                    else
                    {
                        w1 = imageBounds.Width;
                        h1 = Convert.ToInt32(w1 / imageAspectRatio); // Fit height to width
                    }

                    // The box keeps its top-left corner, so a fitted logo is drawn against the
                    // left or top edge rather than centred.
                    imageBounds.Width = w1;
                    imageBounds.Height = h1;
                    // Draw image resized to fit the cell while preserving aspect ratio
                    g.DrawImage(image, imageBounds);
                    image.Dispose();
                    // Returning here means a tile with a logo shows no text.
                    return;
                }  

                RectangleF textRect;
                // Without a logo, the whole inset area is the text area.
                textRect = imageBounds;

                StringFormat format = new StringFormat(StringFormatFlags.NoWrap);
                format.Trimming = StringTrimming.EllipsisCharacter;
                format.Alignment = StringAlignment.Center;
                // Centred both ways with NoWrap, so a long name is cut with an ellipsis on a
                // single line in the middle of the band.
                format.LineAlignment = StringAlignment.Center;

                string s = item.Text;
                using (Font font = new Font("Tahoma", 11))
                {
                    RectangleF r = textRect;
                    // The band uses corners of diameter 15 and covers the whole inset area, unlike
                    // the card's corners of 20.
                    path = this.GetRoundedRect(r, 15);
                    g.FillPath(this.HeaderBackBrush, path);
                    g.DrawString(s, font, this.HeaderTextBrush, textRect, format);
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
            // Same rounded-rectangle builder as in the other tile renderers: four quarter arcs of
            // the given diameter, clockwise from the top-left, joined into one closed figure by
            // CloseFigure.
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
