/*
 * Paints each tile of an ObjectListView showing an AmbienteTGeo as a rounded light card, with a
 * logo box at the left and, to its right, a dark rounded title band followed by lines of small
 * text. DrawItem does all the work in one pass. It moves a text rectangle down by one line height
 * after each string, so the order of the drawing calls is the order of the lines on screen. The
 * lines come from the tile-view columns, with some column indexes replaced by values computed from
 * the environment's settings, license and validation. They are followed by the agent, the local
 * server status and, when present, the central office details. Rows that are not AmbienteTGeo get
 * only the empty card.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using BrightIdeasSoftware;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Helpers.Metron;
using JaldaTor.TGeo.NetClient;
using JaldaTor.TGeO.GUI.OLVRender;

namespace RallaTec.TGeo.Forms
{
    internal class AmbientiRenderer : OLVBaseRenderer
    {    
        /// <summary>
        /// Colours shared by every tile: BorderPen and BackBrush draw the card, HeaderBackBrush and
        /// HeaderTextBrush the title band, and TextBrush the detail lines.
        /// </summary>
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

            // Card outline with rounded corners of diameter 20, filled first and then stroked so
            // the border stays on top of the fill.
            GraphicsPath path = this.GetRoundedRect(itemBounds, 20);

            g.FillPath(this.BackBrush, path);
            g.DrawPath(this.BorderPen, path);

            // Clip to the card so detail lines that run past its bottom are cut off rather than
            // painted over the next tile.
            g.Clip = new Region(itemBounds);

            Rectangle imageBounds = itemBounds;
            imageBounds.Inflate(-8, -8);

            AmbienteTGeo amb = rowObject as AmbienteTGeo;
            if (amb != null)
            {
                // The logo box is fixed at 100x100 from the card's inset corner; the logo is
                // shrunk inside it, and the box's final width decides where the text starts.
                imageBounds.Width = 100;
                imageBounds.Height = 100;

                string logoPath = amb.PathImmagineLogo;
                if (File.Exists(logoPath))
                {
                    // Only one side is shrunk: a 200x400 logo has ratio 0.5, so the width becomes
                    // 50 and the height stays 100, while a 400x200 logo has ratio 2, so the height
                    // becomes 50. The image is drawn at the box's top-left, not centred.
                    Image image = Image.FromFile(logoPath);

                    // Calculate the aspect ratio of the original image
                    double imageAspectRatio = (double)image.Width / image.Height;

                    // Fit within the cell while maintaining aspect ratio
                    if (imageAspectRatio <= 1) // Tall or square image
                    {
                        imageBounds.Width = Convert.ToInt32(imageBounds.Width * imageAspectRatio);  // Shrink width to fit
                    }
                    else
                    {
                        imageBounds.Height = Convert.ToInt32(imageBounds.Height / imageAspectRatio); // Shrink height to fit
                    }

                    // Draw image resized to fit the cell while preserving aspect ratio
                    g.DrawImage(image, imageBounds);
                    image.Dispose();
                }
                else
                {
                    // When the logo file does not exist, an empty grey frame of the full 100x100
                    // box marks where the logo would be.
                    g.DrawRectangle(Pens.DarkGray, imageBounds);
                }

                StringFormat format = null;

                // Values for the overridden columns are computed once, before the column loop; the
                // validation text is either the translated "Valido" or the environment's own error
                // message.
                string validStr = amb.isValid() ? TranslateManager.Traduci("Valido") : amb.ValidationError;
                var set = AmbienteExtension.getSettings(amb);
                // When the estimate send mode is "webservice" in any letter case, the destination
                // shown is the web service URL; otherwise the mode name itself is shown.
                string urlStr = set.EstimateSendMode.Equals("webservice", StringComparison.InvariantCultureIgnoreCase) ? set.WebServiceUrl : set.EstimateSendMode;
                string licUserStr = amb.Metron.ParseLicenseUser();
                string licUtenteDatiStr = "";

                RectangleF textRect;

                // Text starts 8 pixels right of the logo box and stops 8 pixels before the card's
                // right edge. For example, a 300-wide tile gives a card from 2 to 298 and a logo
                // box at 10 with width 100, so text runs from 118 with width 172. A tall logo that
                // narrowed the box moves the text left.
                textRect = imageBounds;
                textRect.X += imageBounds.Width + 8;
                textRect.Width = itemBounds.Right - textRect.X - 8;

                format = new StringFormat(StringFormatFlags.NoWrap);
                format.Trimming = StringTrimming.EllipsisCharacter;
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Near;

                string s = item.Text;
                using (Font font = new Font("Tahoma", 11))
                {
                    // Measuring the actual title with NoWrap gives the height of one line, which
                    // becomes the height of the dark band; the text is drawn top-aligned in the
                    // taller textRect, so it sits inside the band.
                    SizeF size = g.MeasureString(s, font, (Int32)textRect.Width, format);
                    RectangleF r = textRect;
                    r.Height = size.Height;
                    path = this.GetRoundedRect(r, 15);
                    g.FillPath(this.HeaderBackBrush, path);
                    g.DrawString(s, font, this.HeaderTextBrush, textRect, format);
                    // Detail lines begin 8 pixels below the band.
                    textRect.Y += size.Height + 8;
                }

                using (Font font = new Font("Tahoma", 8))
                {
                    // "Wj" has both a tall capital and a descender, so its height is used as the
                    // fixed step for every detail line.
                    SizeF size = g.MeasureString("Wj", font, itemBounds.Width, format);
                    textRect.Height = size.Height;
                    format.Alignment = StringAlignment.Near;

                    // Only tile-view columns produce a line, in column order; col.Index picks
                    // which of them show a computed value instead of the column's own value.
                    foreach (OLVColumn col in olv.Columns)
                    {
                        if (col.IsTileViewColumn)
                        {
                            if (col.Index == 2)
                            {
                                s = TranslateManager.Traduci(col.Text) + ": " + licUserStr;
                            }
                            else if (col.Index == 3) //Validazione
                            {
                                s = TranslateManager.Traduci(col.Text) + ": " + validStr;
                            }
                            else if (col.Index == 4) // destinazione invio stime 
                            {
                                s = TranslateManager.Traduci(col.Text) + ": " + urlStr;
                            }
                            else if (col.Index == 7) // stato stream
                            {
                                // This index draws an empty string but still advances, leaving a
                                // blank line in its slot.
                                s = "";
                            }
                            else if (col.Index == 8) //Utente lavoro tge
                            {
                                // When licUtenteDatiStr is empty the line is blank but, like every
                                // column here, still takes one line height.
                                s = !string.IsNullOrEmpty(licUtenteDatiStr) ? TranslateManager.Traduci(col.Text) + ": " + licUtenteDatiStr : string.Empty;
                            }
                            else
                            {
                                s = TranslateManager.Traduci(col.Text) + ": " + col.GetStringValue(rowObject);
                            }

                            g.DrawString(s, font, this.TextBrush, textRect, format);
                            textRect.Y += size.Height;
                        }
                    }

                    // After the columns come the agent name and then the status lines, each taking
                    // one line height.
                    s = amb.Agente;
                    g.DrawString(s, font, this.TextBrush, textRect, format);
                    textRect.Y += size.Height;

                    // The local server status line appears only when a server manager exists for
                    // the local destination; it reads OK unless IsServerErrore reports an error.
                    var settings = amb.GetServerManager(DestinazioneConnessione.Locale);
                    if (settings != null)
                    {
                        s = TranslateManager.Traduci("Connessione Server OK");
                        if (settings.IsServerErrore())
                        {
                            s = TranslateManager.Traduci("Connessione Server Errore");
                        }

                        g.DrawString(s, font, this.TextBrush, textRect, format);
                        textRect.Y += size.Height;
                    }

                    // The central office block is four lines: a label, the web service URL and the
                    // account read through out parameters, then the connection status. It appears
                    // only when a central office server manager exists.
                    settings = amb.AmbTGeo().GetServerManagerSedeCentrale();
                    if (settings != null)
                    {
                        s = TranslateManager.Traduci("Sede Centrale ");
                        g.DrawString(s, font, this.TextBrush, textRect, format);
                        textRect.Y += size.Height;

                        string sedeCentWebServiceIdAccount;
                        string sedeCentWebServiceUrl;
                        amb.AmbTGeo().GetParametriSedeCentrale(out sedeCentWebServiceIdAccount, out sedeCentWebServiceUrl);

                        // The pattern is translated before the value is filled in, so a
                        // translation must keep the {0} placeholder.
                        s = String.Format(TranslateManager.Traduci("Webservice: {0}"), sedeCentWebServiceUrl);
                        g.DrawString(s, font, this.TextBrush, textRect, format);
                        textRect.Y += size.Height;

                        s = String.Format(TranslateManager.Traduci("Utente: {0}"), sedeCentWebServiceIdAccount);
                        g.DrawString(s, font, this.TextBrush, textRect, format);
                        textRect.Y += size.Height;
                         
                        s = settings.IsServerErrore() ? TranslateManager.Traduci("Connessione Server Errore") : TranslateManager.Traduci("Connessione Server OK");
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
            // Builds four quarter arcs clockwise from the top-left corner, each in a
            // diameter-sized square pinned to one corner; CloseFigure joins them with the straight
            // edges. For a 100x50 rect with diameter 20, the squares sit at (0,0), (80,0), (80,30)
            // and (0,30).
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
