/*
 * Sets up the main grid of quotes or orders and the side grids for statistics, clients to call
 * back, quotes to send and quotes with open notes. InitializeDataListViewPreventivi attaches
 * delegates to the designer columns: group keys and titles, status text, lazily cached icons and
 * date formatting. Each icon is loaded through GetSmallImageFromStorage at most once per key and
 * kept in the grid's shared SmallImageList. The side grids paint their own headers and cells and
 * colour rows by how close a date is to today. AggiornaConteggiDaInviare reloads the to-send list,
 * rebuilds its weekly summary and then raises PreventiviDaInviareUpdated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using BrightIdeasSoftware;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary.Utils;

namespace JaldaTor.TGeO.GUI.GrigliaPreventivi
{
    public partial class GrigliaPreventivi : UserControl
    {
        /// <summary>
        /// Inizializza la dataListPreventivi
        /// </summary>
        /// <param name="cartella_id">Folder</param>
        private void InitializeDataListViewPreventivi(int cartella_id)
        {
            // The root folder decides whether the grid is labelled as quotes or orders, and every
            // image getter below captures it, so icons are always read for the root found at
            // initialization.
            int RootFolder = _library.TGeoDA.CartellaRoot(cartella_id);

            // ObjectListView fills {0} with the group title and {1} with the item count. The
            // singular format writes a literal 1 in place of the count.
            if (RootFolder == Cartella.Preventivi)
            {
                dataListViewPreventivi.GroupWithItemCountFormat = "{0}{1} " + TranslateManager.Traduci("Preventivi");
                dataListViewPreventivi.GroupWithItemCountSingularFormat = "{0}1 " + TranslateManager.Traduci("Preventivo");
            }
            else
            {
                dataListViewPreventivi.GroupWithItemCountFormat = "{0}{1} " + TranslateManager.Traduci("Ordini");
                dataListViewPreventivi.GroupWithItemCountSingularFormat = "{0}1 " + TranslateManager.Traduci("Ordine");
            }

            // Only the designer columns are used, and the getters below are attached to them by
            // name.
            dataListViewPreventivi.AutoGenerateColumns = false;
            
            // Runs before each grouping. Only when the primary sort is the insertion date or quote
            // date column is the default group order replaced by a comparer built from the
            // folder's project dates and the current sort direction.
            dataListViewPreventivi.BeforeCreatingGroups += (o, e) =>
            {
                if (e.Parameters.PrimarySort == data_inserimentoColumn || e.Parameters.PrimarySort == data_preventivoColumn)
                {
                    // The project dates are read again on every regrouping, so they follow the
                    // current data of cartella_id.
                    CategoryGroupComparer comparer =
                    new CategoryGroupComparer(_library.TGeoDA.GetDateProgetti(cartella_id), e.Parameters.PrimarySortOrder, e.Parameters.PrimarySort);
                    e.Parameters.GroupComparer = comparer;
                }
            };
            // The title is the text before the first '|', so the ids that come after it keep
            // same-named groups apart without showing in the header. An empty key gives an empty
            // title.
            progetto_preventivo_idColumn.GroupKeyToTitleConverter = groupKey => (String.IsNullOrEmpty(groupKey.ToString())) ? string.Empty : groupKey.ToString().Split(new char[] { '|' }, 2)[0];
            // Quotes with no project reference, or fewer than two quotes in their project, all
            // return the empty key and fall into one shared group.
            progetto_preventivo_idColumn.GroupKeyGetter = delegate(object rowObject)
            {
                if (rowObject == null)
                {
                    return String.Empty;
                }
                Preventivo preventivo = rowObject as Preventivo;
                if (string.IsNullOrEmpty(preventivo.RiferimentoProgetto) || preventivo.NPrevInProgetto < 2)
                {
                    return "";
                }
                // The translated template is added to the key as text. string.Format leaves braces
                // found in an argument untouched, so the {0}, {1} and {2} placeholders survive
                // into the title.
                string displayGroup = "{0} " + TranslateManager.Traduci("Visualizzati {1} su {2}");

                // Pipes are stripped from the reference and the client, so the only '|' left is
                // the separator read by the title converter. Example: reference "A|B", client
                // "Rossi", 3 quotes, ids 12 and 4 give "...;AB - Rossi;3|124". A null client
                // formats as empty text.
                return string.Format("{0};{1} - {2};{3}|{4}{5}", displayGroup, preventivo.RiferimentoProgetto.Replace("|", ""), preventivo.ClientePrev?.ToString().Replace("|", ""), preventivo.NPrevInProgetto,
                    preventivo.ProgettoPreventivoId, preventivo.ProgettoPostazioneId);

            };

            // The status name is translated and gets an asterisk when a save point exists. For
            // example, "Inviato" with a save point shows the translated word followed by "*". Rows
            // that are not Preventivo show nothing.
            statoColumn.AspectGetter = delegate(object value)
            {
                var value1 = value as Preventivo;
                if (value1 != null)
                {
                    return TranslateManager.Traduci(value1.sStato) + (value1.HaSavePoint ? "*" : "");
                }
                else
                {
                    return String.Empty;
                }
            };
            // The icon key depends on who holds the edit lock for this station. 1 means locked
            // here, 2 means locked by another station, and any other value falls back to the
            // status name.
            statoColumn.ImageGetter = delegate(object rowObject)
            {
                if (rowObject == null)
                {
                    return string.Empty;
                }
                Preventivo p = rowObject as Preventivo;
                string immagineStato;
                switch (p.TipoBlocco(_stationUID))
                {
                    case 1:
                        immagineStato = "In modificaMia";
                        break;
                    case 2:
                        immagineStato = "In modificaAltro";
                        break;
                    default:
                        immagineStato = p.sStato;
                        break;
                }
                // On a missing key the image is read from storage and added under that key, so
                // later rows with the same key reuse it.
                if (!dataListViewPreventivi.SmallImageList.Images.ContainsKey(immagineStato))
                {
                    Image immagine = GetSmallImageFromStorage(immagineStato, RootFolder);
                    dataListViewPreventivi.SmallImageList.Images.Add(immagineStato, immagine);
                }
                return immagineStato;
            };

            // Boolean values become a single space and anything else becomes empty text, so the
            // column shows no true/false words. The icon comes from the image getter further down.
            graficatoColumn.AspectToStringConverter = rowObject => ((rowObject == null) || !(rowObject is Boolean)) ? String.Empty : " ";

            // The alternative column shows only an icon, which appears when AlternativaAttiva is
            // set.
            alternativaColumn.AspectToStringConverter = row => String.Empty;
            alternativaColumn.ImageGetter = delegate(object rowObject)
            {
                string imageKey = String.Empty;
                Preventivo preventivo = rowObject as Preventivo;
                if (preventivo != null && preventivo.AlternativaAttiva)
                {
                    imageKey = "alternativa";
                    if (!dataListViewPreventivi.SmallImageList.Images.ContainsKey(imageKey))
                    {
                        Image immagine = GetSmallImageFromStorage(imageKey, RootFolder);
                        dataListViewPreventivi.SmallImageList.Images.Add(imageKey, immagine);
                    }
                }
                return imageKey;
            };

            // The row checkbox mirrors AlternativaAttiva. Null rows and rows that are not
            // Preventivo stay unchecked.
            dataListViewPreventivi.BooleanCheckStateGetter = delegate(Object rowObject)
            {
                Preventivo preventivo = rowObject as Preventivo;
                return preventivo != null && preventivo.AlternativaAttiva;
            };

            // Shows the "graficato" icon only when bGraficato is true. The image is loaded on
            // first use and then taken from the image list.
            graficatoColumn.ImageGetter = delegate(object rowObject)
            {
                string imageKey = String.Empty;
                Preventivo preventivo = rowObject as Preventivo;
                if (preventivo != null && preventivo.bGraficato)
                {
                    imageKey = "graficato";
                    if (!dataListViewPreventivi.SmallImageList.Images.ContainsKey(imageKey))
                    {
                        Image immagine = GetSmallImageFromStorage(imageKey, RootFolder);
                        dataListViewPreventivi.SmallImageList.Images.Add(imageKey, immagine);
                    }
                }
                return imageKey;
            };
            in_verificaColumn.AspectToStringConverter = row => String.Empty;
            // Same lazy icon pattern, keyed "inverifica" and shown for quotes flagged InVerifica.
            in_verificaColumn.ImageGetter = delegate(object rowObject)
            {
                string imageKey = String.Empty;
                Preventivo preventivo = rowObject as Preventivo;
                if (preventivo != null && preventivo.InVerifica)
                {
                    imageKey = "inverifica";
                    if (!dataListViewPreventivi.SmallImageList.Images.ContainsKey(imageKey))
                    {
                        Image immagine = GetSmallImageFromStorage(imageKey, RootFolder);
                        dataListViewPreventivi.SmallImageList.Images.Add(imageKey, immagine);
                    }
                }
                return imageKey;
            };
            noteAperteColumn.AspectToStringConverter = row => String.Empty;
            noteAperteColumn.ImageGetter = delegate(object rowObject)
            {
                return String.Empty;

            };
            // The progress text itself is the image key, so each distinct StatoAvanzamento value
            // needs a matching image in storage. An empty value shows no icon.
            stato_avanzamentoColumn.ImageGetter = delegate(object rowObject)
            {
                string statoAvanzamento = string.Empty;
                Preventivo preventivo = rowObject as Preventivo;
                if (preventivo != null && !String.IsNullOrEmpty(preventivo.StatoAvanzamento))
                {
                    statoAvanzamento = preventivo.StatoAvanzamento;
                    if (!dataListViewPreventivi.SmallImageList.Images.ContainsKey(statoAvanzamento))
                    {
                        Image immagine = GetSmallImageFromStorage(statoAvanzamento, RootFolder);
                        dataListViewPreventivi.SmallImageList.Images.Add(statoAvanzamento, immagine);
                    }
                }
                return statoAvanzamento;
            };
            stato_avanzamentoColumn.AspectToStringConverter = row => string.Empty;
            bloccatoColumn.AspectToStringConverter = row => string.Empty;
            // Same lazy icon pattern, keyed "bloccato" and shown when IsBloccato is true.
            bloccatoColumn.ImageGetter = delegate(object rowObject)
            {
                string imageKey = String.Empty;
                Preventivo preventivo = rowObject as Preventivo;
                if (preventivo != null && preventivo.IsBloccato)
                {
                    imageKey = "bloccato";
                    if (!dataListViewPreventivi.SmallImageList.Images.ContainsKey(imageKey))
                    {
                        Image immagine = GetSmallImageFromStorage(imageKey, RootFolder);
                        dataListViewPreventivi.SmallImageList.Images.Add(imageKey, immagine);
                    }
                }
                return imageKey;
            };

            // All four delivery and deadline columns share one converter that shows the date only,
            // using the culture's short date pattern "d". A value that is not a DateTime, or any
            // date on or before 1 Jan 1980, counts as unset and shows blank. For example, 1 Jan
            // 1980 00:00 is blank, while 2 Jan 1980 is shown.
            data_consegna_previstaColumn.AspectToStringConverter =
            data_invio_massimoColumn.AspectToStringConverter =
            data_consegna_richiestaColumn.AspectToStringConverter =
            data_conferma_ordineColumn.AspectToStringConverter = value => {
                DateTime dataFormattata;
                if (value != null && value is DateTime)
                {
                    dataFormattata = (DateTime)value;
                }
                else
                {
                    return String.Empty;
                }
                if (dataFormattata <= new DateTime(1980, 1, 1))
                {
                    return String.Empty;
                }
                else
                {
                    return dataFormattata.ToString("d");
                }
            };

            // These columns use the same unset rule but format with "g", the short date plus short
            // time. Insertion date and quote date are also the columns that trigger the date group
            // comparer above.
            data_preventivoColumn.AspectToStringConverter =
            data_richiamoColumn.AspectToStringConverter =
            data_invioColumn.AspectToStringConverter =
            data_stacco_ordineColumn.AspectToStringConverter =
            data_inserimentoColumn.AspectToStringConverter =
            data_scarico_ordineColumn.AspectToStringConverter =
            DataInvioTransitoColumn.AspectToStringConverter= value => {

                DateTime dataFormattata;
                if (value != null && value is DateTime)
                {
                    dataFormattata = (DateTime)value;
                }
                else
                {
                    return String.Empty;
                }

                if (dataFormattata <= new DateTime(1980, 1, 1))
                {
                    return String.Empty;
                }
                else
                {
                    return dataFormattata.ToString("g");
                }

            };

            // The folder name gets its root name in parentheses when the two differ. For example,
            // folder "Bozze" under root "Preventivi" shows "Bozze (Preventivi)". An empty folder
            // name is returned as it is, with no suffix.
            CartellaNomeRicercaColumn.AspectGetter = delegate(object rowObject) {
                Preventivo preventivo = rowObject as Preventivo;

                if (preventivo != null)
                {
                    string cartellaNome = preventivo.Cartella_nome;

                    if (!String.IsNullOrEmpty(preventivo.Cartella_nome) &&
                            preventivo.Cartella_root_nome != preventivo.Cartella_nome)
                    {
                        cartellaNome += " (" + preventivo.Cartella_root_nome + ")";
                    }

                    return cartellaNome;
                }
                else
                {
                    return string.Empty;
                }
            };
        }

        /// <summary>
        /// Gestisce egli stati di abilitazione alla griglia
        /// </summary>
        /// <param name="stato">Abilitazione della griglia</param>
        public void AbilitaGriglia(bool stato)
        {
            // Enabling reloads the rows from _listaPreventivi and disabling empties the grid.
            // Frozen is always set to the opposite of the enabled state.
            if(stato)
                dataListViewPreventivi.SetObjects(_listaPreventivi);
            else
                dataListViewPreventivi.SetObjects(null);
            Frozen = !stato;
        }

        /// <summary>
        /// Gestisce il refresh della griglia
        /// </summary>
        public void Aggiorna()
        {
            // Runs the toolbar refresh handler, so a refresh from code takes the same path as
            // pressing the button.
            toolStripButtonAggiorna_Click(toolStripButtonAggiorna, new EventArgs());            
        }

        /// <summary>
        /// Gestisce ToolStrip per la Ricerca
        /// </summary>
        public void SetMostraRicercaBarAsToolStrip()
        {
        }

        /// <summary>
        /// BeginInvoke queues RicostruisciCombi (with argument true) on the UI thread, so it runs
        /// after the resize event has finished and not inside it.
        /// </summary>
        private void dataListViewPreventivi_ColonnaRidimensionata(object sender, EventArgs e)
        {
            ((DataListView)sender).BeginInvoke(new InvokeDelegate(RicostruisciCombi), new object[] { true });
        }

        private void labelOggi_Paint(object sender, PaintEventArgs e)
        {
            // The text is rebuilt on every repaint, so it always shows the date at the time of
            // painting.
            labelOggi.Text = string.Format(TranslateManager.Traduci("Oggi e' {0}"), DateTime.Today.ToLongDateString());
        }

        private void dataGridViewPreventiviConNoteAperte_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // When nothing is subscribed to the show request, the double click does nothing.
            if (PreventivoShowRequest == null)
            {
                return;
            }

            // HitTest gives row index -1 over headers and empty space, so only a double click on a
            // data row opens the quote, using the ids of the current row.
            if (dataGridViewPreventiviConNoteAperte.HitTest(e.X, e.Y).RowIndex > -1 && PreventivoConNoteAperteSelezionato != null)
            {
                PreventivoShowRequest(this, new PreventivoKey(PreventivoConNoteAperteSelezionato.preventivo_id, PreventivoConNoteAperteSelezionato.postazione_id));
            }
        }

        /// <summary>
        /// The current item of the binding source is a DataRowView, and this returns its typed row,
        /// or null when there is no current item.
        /// </summary>
        private dsPreventivi.preventiviConNoteAperteRow PreventivoConNoteAperteSelezionato
        {
            get
            {
                return bindingSourcePreventiviConNoteAperte.Current ==
                       null ? null : (dsPreventivi.preventiviConNoteAperteRow)((DataRowView) bindingSourcePreventiviConNoteAperte.Current).Row;
            }
        }

        private void dataGridViewPreventiviDaInviare_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (PreventivoShowRequest != null)
            {
                // Nothing happens when no row is selected or the selection is not a Preventivo.
                Preventivo prev = dataGridViewPreventiviDaInviare.SelectedObject as Preventivo ;
                if (prev != null)
                {
                    PreventivoShowRequest(this, prev.Key);
                }
            }
        }

        /// <summary>
        /// Custom painting for the statistics grid covers data rows of columns 0 and 3 only.
        /// Headers and other columns use default painting. The column widths are set again on each
        /// paint.
        /// </summary>
        private void dataGridViewStatistichePreventivi_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                DataGridView DGV = (DataGridView)sender;

                #region [Controllo riga Grid]
                if (e.RowIndex > -1)
                {
                    switch (e.ColumnIndex)
                    {
                        case 0:
                            #region [Modifiche immagini]
                            DGV.Columns[e.ColumnIndex].Width = 24;
                            DGV.Rows[e.RowIndex].Cells["Stato"].Value.ToString();
                            // Column 0 is painted as a plain white cell. The top line is drawn
                            // only on row 0 and the bottom line on every row, so neighbouring rows
                            // share a single separator.
                            e.Graphics.FillRectangle(Brushes.White, e.CellBounds);

                            if (e.RowIndex == 0) e.Graphics.DrawLine(SystemPens.Control, new Point(e.CellBounds.X, e.CellBounds.Y), new Point(e.CellBounds.X + e.CellBounds.Width, e.CellBounds.Y));
                            e.Graphics.DrawLine(SystemPens.Control, new Point(e.CellBounds.X, e.CellBounds.Y + e.CellBounds.Height - 1), new Point(e.CellBounds.X + e.CellBounds.Width, e.CellBounds.Y + e.CellBounds.Height - 1));
                            e.Handled = true;
                            break;
                            #endregion
                        case 3:
                            #region [Modifiche conteggio]
                            // The count is centred by half the spare space, cast to Int16.
                            // Example: cell width 50 and text width 14 give an X offset of 18. The
                            // vertical position is moved 1 pixel lower.
                            SizeF sizeString = e.Graphics.MeasureString(e.Value.ToString(), this.Font);
                            DGV.Columns[e.ColumnIndex].Width = 50;

                            e.Graphics.FillRectangle(Brushes.White, e.CellBounds);
                            e.Graphics.DrawString(e.Value.ToString(), this.Font, Brushes.Black,
                                new System.Drawing.PointF((float)(e.CellBounds.X + Convert.ToInt16((e.CellBounds.Width - sizeString.Width) / 2)),
                                (float)(e.CellBounds.Y + Convert.ToInt16((e.CellBounds.Height - sizeString.Height) / 2) + 1)));

                            if (e.RowIndex == 0) e.Graphics.DrawLine(SystemPens.Control, new Point(e.CellBounds.X, e.CellBounds.Y), new Point(e.CellBounds.X + e.CellBounds.Width, e.CellBounds.Y));
                            e.Graphics.DrawLine(SystemPens.Control, new Point(e.CellBounds.X, e.CellBounds.Y + e.CellBounds.Height - 1), new Point(e.CellBounds.X + e.CellBounds.Width, e.CellBounds.Y + e.CellBounds.Height - 1));
                            e.Handled = true;
                            break;
                            #endregion
                    }
                }
                #endregion
            }
            catch { }

        }

        /// <summary>
        /// The callback client grid hides its headers while empty. Once it has rows, each header
        /// cell is drawn white with bold text at the left, centred vertically, with a dark bottom
        /// line. Data cells keep default painting.
        /// </summary>
        private void dataGridViewClientiDaRichiamare_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                DataGridView DGV = (DataGridView)sender;

                if(DGV.Rows.Count > 0)
                {
                    DGV.ColumnHeadersVisible = true;

                    if (e.RowIndex == -1)
                    {
                        e.Graphics.FillRectangle(Brushes.White, e.CellBounds);

                        string sHeader = DGV.Columns[e.ColumnIndex].HeaderText;
                        SizeF sizeString = e.Graphics.MeasureString(sHeader, this.Font);
                        Font fontHeader = new Font(this.Font, FontStyle.Bold);

                        e.Graphics.DrawString(sHeader, fontHeader, Brushes.Black, new System.Drawing.PointF((float)(e.CellBounds.X),
                            (float)(e.CellBounds.Y + Convert.ToInt16((e.CellBounds.Height - sizeString.Height) / 2))));
                        e.Graphics.DrawLine(SystemPens.ControlDark, new Point(e.CellBounds.X,
                                e.CellBounds.Y + e.CellBounds.Height - 1),
                          new Point(e.CellBounds.X + e.CellBounds.Width, e.CellBounds.Y + e.CellBounds.Height - 1));
                        e.Handled = true;
                    }
                }
                else
                {
                    DGV.ColumnHeadersVisible = false;
                }
                
            }
            catch { }
        }

        /// <summary>
        /// The to-send grid paints headers like the callback grid. Data cells are drawn by hand:
        /// the framework paints only the border, then the text is drawn inside the cell bounds.
        /// </summary>
        private void dataGridViewPreventiviDaInviare_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                DataGridView DGV = (DataGridView)sender;

                e.Handled = false;

                if (DGV.Rows.Count > 0)
                {
                    DGV.ColumnHeadersVisible = true;

                    if (e.RowIndex == -1)
                    {
                        e.Graphics.FillRectangle(Brushes.White, e.CellBounds);

                        string sHeader = DGV.Columns[e.ColumnIndex].HeaderText;
                        SizeF sizeString = e.Graphics.MeasureString(sHeader, this.Font);
                        Font fontHeader = new Font(this.Font, FontStyle.Bold);

                        e.Graphics.DrawString(sHeader, fontHeader, Brushes.Black, new System.Drawing.PointF((float)(e.CellBounds.X),
                            (float)(e.CellBounds.Y + Convert.ToInt16((e.CellBounds.Height - sizeString.Height) / 2))));

                        e.Graphics.DrawLine(SystemPens.ControlDark, new Point(e.CellBounds.X,
                                e.CellBounds.Y + e.CellBounds.Height - 1),
                          new Point(e.CellBounds.X + e.CellBounds.Width, e.CellBounds.Y + e.CellBounds.Height - 1));
                    }
                    else
                    {
                        string cellValue;

                        // The maximum send date column is shown as a short date. Other columns use
                        // ToString, and null becomes empty.
                        if (DataInvioMassimoColumn.Name == DGV.Columns[e.ColumnIndex].Name)
                        {
                            cellValue = ((DateTime) e.Value).ToShortDateString();
                        }
                        else
                        {
                            cellValue = e.Value != null ? e.Value.ToString() : string.Empty;
                        }

                        //Applico il normale stile di cella sulla griglia
                        e.Paint(e.CellBounds, DataGridViewPaintParts.Border);

                        e.Graphics.DrawString(cellValue, DGV.Font, SystemBrushes.WindowText, e.CellBounds);
                    }
                    // When the grid has rows, every cell is marked as handled, so the default
                    // painting never draws over the custom output.
                    e.Handled = true;
                }
                else
                {
                    DGV.ColumnHeadersVisible = false;
                }
            }
            catch { }

        }

        /// <summary>
        /// Rows are coloured by how close DataInvioMassimo is to today: red once it has passed,
        /// then orange, yellow or pale green when it falls before today plus 2, 5 or 10 days. Later
        /// dates keep the default colour. Example: today the 10th, deadline the 13th; today+2 (the
        /// 12th) is not later, but today+5 (the 15th) is, so the row is yellow.
        /// </summary>
        private void dataGridViewPreventiviDaInviare_FormatRow(object sender, FormatRowEventArgs e)
        {
            var prev = e.Model as Preventivo;
            if (prev != null)
            {
                DateTime dataInvioMassimo = prev.DataInvioMassimo;
                if (DateTime.Today > dataInvioMassimo)
                {
                    e.Item.BackColor = Color.Red;
                }
                else if ((DateTime.Today).Date.AddDays(2) > dataInvioMassimo)
                {
                    e.Item.BackColor = Color.Orange;
                }
                else if ((DateTime.Today).Date.AddDays(5) > dataInvioMassimo)
                {
                    e.Item.BackColor = Color.Yellow;
                }
                else if ((DateTime.Today).Date.AddDays(10) > dataInvioMassimo)
                {
                    e.Item.BackColor = Color.PaleGreen;
                }
            }
        }

        private void dataGridViewPreventiviDaInviare_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
        }

        /// <summary>
        /// The open-notes grid paints headers the same way. In data rows, the
        /// dataGridViewTextBoxColumn20 column is shown as a short date and every other value
        /// through ToString.
        /// </summary>
        private void dataGridViewPreventiviConNoteAperte_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                DataGridView DGV = (DataGridView)sender;

                e.Handled = false;

                if (DGV.Rows.Count > 0)
                {
                    DGV.ColumnHeadersVisible = true;

                    if (e.RowIndex == -1)
                    {
                        e.Graphics.FillRectangle(Brushes.White, e.CellBounds);

                        string sHeader = DGV.Columns[e.ColumnIndex].HeaderText;
                        SizeF sizeString = e.Graphics.MeasureString(sHeader, this.Font);
                        Font fontHeader = new Font(this.Font, FontStyle.Bold);

                        e.Graphics.DrawString(sHeader, fontHeader, Brushes.Black, new System.Drawing.PointF((float)(e.CellBounds.X),
                            (float)(e.CellBounds.Y + Convert.ToInt16((e.CellBounds.Height - sizeString.Height) / 2))));

                        e.Graphics.DrawLine(SystemPens.ControlDark, new Point(e.CellBounds.X,
                                e.CellBounds.Y + e.CellBounds.Height - 1),
                          new Point(e.CellBounds.X + e.CellBounds.Width, e.CellBounds.Y + e.CellBounds.Height - 1));
                    }
                    else
                    {
                        string cellValue;

                        if (dataGridViewTextBoxColumn20.Name == DGV.Columns[e.ColumnIndex].Name)
                        {
                            cellValue = ((DateTime) e.Value).ToShortDateString();
                        }
                        else
                        {
                            cellValue = e.Value.ToString();
                        }

                        //Applico il normale stile di cella sulla griglia
                        e.Paint(e.CellBounds, DataGridViewPaintParts.Border);

                        e.Graphics.DrawString(cellValue, DGV.Font, SystemBrushes.WindowText, e.CellBounds);
                    }
                    e.Handled = true;
                }
                else
                {
                    DGV.ColumnHeadersVisible = false;
                }
            }
            catch { }

        }

        /// <summary>
        /// Fills each row background with a horizontal gradient. It starts from a colour chosen by
        /// data_inserimento, using the same red, orange, yellow and pale green day thresholds as
        /// the to-send list, and fades into the row's inherited back colour.
        /// </summary>
        private void dataGridViewPreventiviConNoteAperte_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            try
            {
                DataGridView DGV = (DataGridView)sender;

                // The custom background is drawn only when the framework is about to paint the
                // background.
                if ((e.PaintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
                {
                    DateTime dataInserimento = (((DGV.Rows[e.RowIndex].DataBoundItem as DataRowView).Row as dsPreventivi.preventiviConNoteAperteRow).data_inserimento);
                    Color colorBegin = e.InheritedRowStyle.BackColor;
                    Color colorEnd;
                    if (DateTime.Today > dataInserimento)
                    {
                        colorEnd = Color.FromKnownColor(KnownColor.Red);
                    }
                    else if ((DateTime.Today).Date.AddDays(2) > dataInserimento)
                    {
                        colorEnd = Color.FromKnownColor(KnownColor.Orange);
                    }
                    else if ((DateTime.Today).Date.AddDays(5) > dataInserimento)
                    {
                        colorEnd = Color.FromKnownColor(KnownColor.Yellow);
                    }
                    else if ((DateTime.Today).Date.AddDays(10) > dataInserimento)
                    {
                        colorEnd = Color.FromKnownColor(KnownColor.PaleGreen);
                    }
                    else
                    {
                        colorEnd = e.InheritedRowStyle.BackColor;
                    }

                    // The brush starts at the unscrolled left edge, so the gradient scrolls with
                    // the content. Example: a 40-pixel header scrolled by 100 gives a brush
                    // starting at -60.
                    int headWidth = (DGV.RowHeadersVisible) ? DGV.RowHeadersWidth : 0;
                    int Left = headWidth - DGV.HorizontalScrollingOffset;
                    int visibleColumnSize = DGV.Columns.GetColumnsWidth(DataGridViewElementStates.Visible);
                    Rectangle r = new Rectangle(Left, e.RowBounds.Top, visibleColumnSize, e.RowBounds.Height - 1);
                    using (LinearGradientBrush br = new LinearGradientBrush(r, colorEnd, colorBegin, LinearGradientMode.Horizontal))
                    {
                        // The filled area itself starts at the row header edge and is shortened by
                        // the scroll offset, so it covers only the visible columns.
                        r.X = headWidth;
                        r.Width -= DGV.HorizontalScrollingOffset;
                        e.Graphics.FillRectangle(br, r);
                    }
                    // After the row header is painted, Background is removed from PaintParts so
                    // the default painting does not cover the gradient.
                    e.PaintHeader(true);
                    e.PaintParts &= ~DataGridViewPaintParts.Background;
                }
            }
            catch { }
        }

        public void AggiornaConteggiDaInviare()
        {
            // The window runs from 1950, or from today when past items are hidden, up to today
            // plus ggPrevDaInviare days, taken at midnight.
            DateTime dataInizio = new DateTime(1950, 1, 1);
            DateTime dataFine = (DateTime.Today.AddDays(ggPrevDaInviare)).Date;
            if (!checkBoxMostaPassati.Checked)
            {
                dataInizio = DateTime.Today;
            }

            // Client data is filled into the list before binding, because both the group key and
            // the weekly table read ClientePrev.
            List<Preventivo> lista = _library.TGeoDA.GetListaPreventiviDaInviare(dataInizio, dataFine).ToList();
            _library.TGeoDA.RiempiClientiPrev(lista);

            dataGridViewPreventiviDaInviare.SetObjects(lista);

            dataGridViewPreventiviDaInviare.GroupWithItemCountFormat = "{0} {1} " + TranslateManager.Traduci("Preventivi");
            dataGridViewPreventiviDaInviare.GroupWithItemCountSingularFormat = "{0} 1 " + TranslateManager.Traduci("Preventivo");
            // Groups are named "reference - client", with " - order number" added when one exists.
            // Quotes with no project reference fall into the empty group.
            PrevIDDaInviareColumn.GroupKeyGetter = delegate(object rowObject)
            {
                var prev = rowObject as Preventivo;
                if (prev != null)
                {
                    if (string.IsNullOrEmpty(prev.RiferimentoProgetto))
                    {
                        return string.Empty;
                    }
                    string sGroupName = String.Format("{0} - {1}", prev.RiferimentoProgetto, prev.ClientePrev);
                    if (!string.IsNullOrEmpty(prev.sNumeroOrdine))
                    {
                        sGroupName = sGroupName + " - " + prev.sNumeroOrdine;
                    }
                    return sGroupName;
                }

                return string.Empty;

            };

            // Each refresh builds a new binding source over the weekly table, sorted by the
            // Settimane column in ascending order.
            var bindingSource = new BindingSource { DataSource = BuildTableSettimanePreventivi(lista) };
            bindingSource.Sort = "Settimane ASC";
            dataGridViewSettimanePreventivi.DataSource = bindingSource;
            //Gestione callback richiamata quando i preventivi nella lista Da Inviare sono stati aggiornati.
            if (PreventiviDaInviareUpdated != null)
            {
                try
                {
                    // Subscribers are told the to-send list has changed. The event arguments are
                    // passed as null.
                    PreventiviDaInviareUpdated(this, null);
                }
                catch { }
            }
        }

        /// <summary>
        /// Each statistic in a known state gets a translated label and a display order from 1 (to
        /// review) to 7 (cancelled). Items in any other state keep the label and order they were
        /// loaded with. For a known state, the item must be a StatisticaView, since it is cast to
        /// that type to set the label.
        /// </summary>
        private List<Statistica> GetStatistiche()
        {
            List<Statistica> lista = _library.TGeoDA.GetStatistiche().ToList();
            foreach (Statistica elemCorr in lista)
            {
                switch (elemCorr.Stato)
                {
                    case "Da rivedere":
                        ((StatisticaView)elemCorr).Label = TranslateManager.Traduci("Preventivi da rivedere");
                        elemCorr.Ordine = 1;
                        break;
                    case "In modifica":
                        ((StatisticaView)elemCorr).Label = TranslateManager.Traduci("Preventivi aperti in modifica (bloccati da qualche utente)");
                        elemCorr.Ordine = 2;
                        break;
                    case "Inserito":
                        ((StatisticaView)elemCorr).Label = TranslateManager.Traduci("Preventivi inseriti (in attesa di essere inviati)");
                        elemCorr.Ordine = 3;
                        break;
                    case "Inviato":
                        ((StatisticaView)elemCorr).Label = TranslateManager.Traduci("Preventivi inviati");
                        elemCorr.Ordine = 4;
                        break;
                    case "Protocollato":
                        ((StatisticaView)elemCorr).Label = TranslateManager.Traduci("Preventivi protocollati");
                        elemCorr.Ordine = 5;
                        break;
                    case "Consegnato":
                        ((StatisticaView)elemCorr).Label = TranslateManager.Traduci("Ordini consegnati");
                        elemCorr.Ordine = 6;
                        break;
                    case "Cancellato":
                        ((StatisticaView)elemCorr).Label = TranslateManager.Traduci("Preventivi e ordini cancellati");
                        elemCorr.Ordine = 7;
                        break;
                }
            }
            return lista;
        }
    }
}
