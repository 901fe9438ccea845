/*
 * Loads the result of GetListaPreventiviInviati for a date range into an ObjectListView, with a
 * row of text boxes above the columns acting as per-column text filters. On load the saved column
 * layout is restored, getters for the client columns are installed, the filter boxes are built and
 * the reset handler loads the last seven days. The boxes are rebuilt after columns are reordered
 * or resized, and each box's text becomes a TextMatchFilter that is combined with the others into
 * the list's ModelFilter. Public properties return the rows that pass the filters, either as
 * Preventivo objects or converted to dsPreventivi rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.DataAccess;
using System.Linq;
using BrightIdeasSoftware;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeO.GUI;

namespace RallaTec.TGeo {
    public partial class FormReportOrdiniInviati:Form {
        /// <summary>
        /// Supplies data access through TGeoDA; it is set after InitializeComponent and
        /// TraduciForm, which do not use it.
        /// </summary>
        private Library _lib;
        /// <summary>
        /// Replaced on every reload; it is the list handed to SetObjects.
        /// </summary>
        private List<Preventivo> _preventivi;

        public FormReportOrdiniInviati(Library lib) {
            InitializeComponent();
            TraduciForm();
            _lib = lib;
        }

        /// <summary>
        /// The end picker is stretched to the last tick of its day so that whole day is included:
        /// 10 March 15:30 becomes 10 March 00:00, plus one day, minus one tick, giving 10 March
        /// 23:59:59.9999999. The start value is passed with its time of day. Frozen stops redrawing
        /// during the reload, and because errors from SetObjects are swallowed, Frozen is still
        /// cleared afterwards.
        /// </summary>
        private void CaricaGriglia() {
            dataListViewPreventiviInviati.Frozen=true;
            _preventivi=_lib.TGeoDA.GetListaPreventiviInviati(dateTimePickerStart.Value, dateTimePickerEnd.Value.Date.AddDays(1).AddTicks(-1)).ToList();
            _lib.TGeoDA.RiempiClientiPrev(_preventivi);
            try {
                dataListViewPreventiviInviati.SetObjects(_preventivi);
            }
            catch {
            }
            dataListViewPreventiviInviati.Frozen=false;
        }
        /// <summary>
        /// Settings are loaded before RicostruisciCombi because the boxes take their order and
        /// widths from the restored columns. The reset handler is called with null arguments to run
        /// the first query.
        /// </summary>
        private void FormReportOrdiniInviati_Load(object sender,EventArgs e) {
            DataListSettings.LoadDatagridViewPreventiviSettings(this, dataListViewPreventiviInviati, GlobalHelper.TGeoStartDir);

            InitializeDataList();

            RicostruisciCombi();

            buttonReset_Click(null,null);
        }
        /// <summary>
        /// These four columns have an empty or missing AspectName, so their values come from the
        /// row's ClientePrev through these getters. A row that is not a Preventivo, or that has no
        /// ClientePrev, shows an empty string.
        /// </summary>
        private void InitializeDataList() {
            cliente_codiceolvColumn.AspectGetter=delegate(object rowObject) {
                Preventivo row=rowObject as Preventivo;
                if (row!=null && row.ClientePrev!=null) {
                    return row.ClientePrev.sCodiceCliente;
                }
                return string.Empty;
            };
            contattoolvColumn.AspectGetter=delegate(object rowObject) {
                Preventivo row=rowObject as Preventivo;
                if (row!=null && row.ClientePrev!=null) {
                    return row.ClientePrev.Contatto;
                }
                return string.Empty;
            };
            clienti_indirizzo_cittaolvColumn.AspectGetter=delegate(object rowObject) {
                Preventivo row=rowObject as Preventivo;
                if (row!=null && row.ClientePrev!=null) {
                    return row.ClientePrev.sCitta;
                }
                return string.Empty;
            };
            clienti_indirizzo_provinciaolvColumn.AspectGetter=delegate(object rowObject) {
                Preventivo row=rowObject as Preventivo;
                if (row!=null && row.ClientePrev!=null) {
                    return row.ClientePrev.sProvincia;
                }
                return string.Empty;
            };
        }
        /// <summary>
        /// Returns the rows that pass the current column filters, in FilteredObjects order, not the
        /// rows highlighted in the list.
        /// </summary>
        public List<Preventivo> OrdiniSelezionatiPrev {
            get {
                List<Preventivo> l=new List<Preventivo>();
                foreach (object row in dataListViewPreventiviInviati.FilteredObjects) {
                    Preventivo ord=row as Preventivo;
                    if (ord!=null) {
                        l.Add(ord);
                    }
                }
                return l;
            }
        }
        /// <summary>
        /// Each filtered Preventivo is copied into a new row of a new local preventiviDataTable by
        /// FillDataRowDaClasse. AcceptChanges leaves the returned rows in the Unchanged state.
        /// </summary>
        public List<dsPreventivi.preventiviRow> OrdiniSelezionati {
            get {
                List<dsPreventivi.preventiviRow> l=new List<dsPreventivi.preventiviRow>();
                dsPreventivi.preventiviDataTable dtOrdini=new dsPreventivi.preventiviDataTable();
                foreach (object row in dataListViewPreventiviInviati.FilteredObjects) {
                    Preventivo ord=row as Preventivo;
                    if (ord!=null) {
                        DataRow dr=dtOrdini.NewRow();
                        DBConversion.FillDataRowDaClasse(ord, ref dr);
                        dtOrdini.Rows.Add(dr);
                        l.Add((dsPreventivi.preventiviRow)dr);
                    }
                }
                dtOrdini.AcceptChanges();
                return l;
            }
        }
        /// <summary>
        /// Clients are deduplicated by cliente_id against the client's iId, so three orders from
        /// one client give one row. A row is filled before the duplicate check, but only the first
        /// row for each id is added to the table and the list.
        /// </summary>
        public List<dsPreventivi.clientiRow> ClientiSelezionati {
            get {
                List<dsPreventivi.clientiRow> l=new List<dsPreventivi.clientiRow>();
                dsPreventivi.clientiDataTable dtclienti=new dsPreventivi.clientiDataTable();
                foreach (object row in dataListViewPreventiviInviati.FilteredObjects) {
                    Preventivo prev=row as Preventivo;
                    if (prev!=null && prev.ClientePrev!=null) {
                        DataRow dr=dtclienti.NewRow();
                        DBConversion.FillDataRowDaClasse(prev.ClientePrev, ref dr);
                        if (!(l.Any(c => c.cliente_id==prev.ClientePrev.iId))) {
                            dtclienti.Rows.Add(dr);
                            l.Add((dsPreventivi.clientiRow)dr);
                        }
                    }
                }
                dtclienti.AcceptChanges();
                return l;
            }
        }

        /// <summary>
        /// Queries again with the current picker values.
        /// </summary>
        private void buttonFilter_Click(object sender,EventArgs e) {
            CaricaGriglia();
        }
        /// <summary>
        /// Headers of the list columns are set here in code because they are not Control text
        /// handled by the Control overload.
        /// </summary>
        private void TraduciForm() {
            TranslateManager.Traduci(labelDataStart, "Da:");
            TranslateManager.Traduci(labelDataEnd, "A:");
            TranslateManager.Traduci(buttonClose, "Chiudi");
            TranslateManager.Traduci(buttonFilter, "Filtra");
            TranslateManager.Traduci(buttonReset, "Reset");
            TranslateManager.Traduci(buttonStampa, "Stampa");
            TranslateManager.Traduci(this, "Riepilogo ordini inviati");

            ordine_idolvColumn.Text=TranslateManager.Traduci("Nr. Ordine");
            riferimentoolvColumn.Text=TranslateManager.Traduci("Riferimento");
            descrizione_collezioneolvColumn.Text=TranslateManager.Traduci("Modello");
            data_invioolvColumn.Text=TranslateManager.Traduci("Data Invio");
            cliente_codiceolvColumn.Text=TranslateManager.Traduci("Codice");
            clienti_indirizzo_cittaolvColumn.Text=TranslateManager.Traduci("Località");
            clienti_indirizzo_provinciaolvColumn.Text=TranslateManager.Traduci("Provincia");
            contattoolvColumn.Text=TranslateManager.Traduci("Contatto");
            tipoolvColumn.Text=TranslateManager.Traduci("Tipo ordine");
            postazione_idolvColumn.Text=TranslateManager.Traduci("Postazione ID");
        }

        /// <summary>
        /// Only the column layout is saved here; the button's DialogResult of OK closes the dialog,
        /// after which the caller can read the filtered-row properties.
        /// </summary>
        private void buttonStampa_Click(object sender,EventArgs e) {
            DataListSettings.SaveDatagridViewPreventiviSettings(this, dataListViewPreventiviInviati, GlobalHelper.TGeoStartDir);
        }

        /// <summary>
        /// The layout is saved before the dialog closes with DialogResult Cancel.
        /// </summary>
        private void buttonClose_Click(object sender,EventArgs e) {
            DataListSettings.SaveDatagridViewPreventiviSettings(this, dataListViewPreventiviInviati, GlobalHelper.TGeoStartDir);
        }

        /// <summary>
        /// Sets a range from midnight seven days ago to today: if today is 10 March, the query
        /// covers 3 March 00:00 to 10 March 23:59:59.9999999, eight calendar days.
        /// </summary>
        private void buttonReset_Click(object sender,EventArgs e) {
            dateTimePickerStart.Value=DateTime.Today.AddDays(-7);
            dateTimePickerEnd.Value=DateTime.Today;
            CaricaGriglia();
        }

        /// <summary>
        /// Set by ColumnWidthChanging so that ColumnWidthChanged rebuilds the boxes only after a
        /// width change that began with a ColumnWidthChanging event.
        /// </summary>
        private bool isComboChanging=false;
        private delegate void InvokeDelegate();

        /// <summary>
        /// Old boxes are discarded, and one new box is created per visible column, ordered by
        /// DisplayIndex and laid left to right with the column's width: widths 100 and 80 place
        /// boxes at 0 and 100. Tag keeps the column so the text handler knows which column to
        /// filter.
        /// </summary>
        private void RicostruisciCombi() {
            panelCombi.Controls.Clear();
            List<OLVColumn> colonneVisibili=new List<OLVColumn>();
            foreach (OLVColumn col in dataListViewPreventiviInviati.Columns) {
                if (col.IsVisible) {
                    colonneVisibili.Add(col);
                }
            }
            colonneVisibili.Sort((col1,col2) => {
                return (col1.DisplayIndex==col2.DisplayIndex) ? 0 :
                       (col1.DisplayIndex>col2.DisplayIndex) ? 1 : -1;
            });
            int left=0;
            foreach (OLVColumn col in colonneVisibili) {
                TextBox txtbox=new TextBox();
                txtbox.Top=0;
                txtbox.Left=left;
                txtbox.Width=col.Width;
                left+=col.Width;
                panelCombi.Controls.Add(txtbox);
                txtbox.Tag=col;
                txtbox.TextChanged+=new EventHandler(TextBoxRicerca_TextChanged);
            }
        }

        /// <summary>
        /// BeginInvoke delays the rebuild until after the event has finished, when the columns'
        /// DisplayIndex values show the new order.
        /// </summary>
        private void dataListView1_ColumnReordered(object sender,ColumnReorderedEventArgs e) {
            ((DataListView)sender).BeginInvoke(new InvokeDelegate(RicostruisciCombi));
        }

        private void dataListView1_ColumnWidthChanging(object sender,ColumnWidthChangingEventArgs e) {
            isComboChanging=true;
        }

        /// <summary>
        /// The flag is cleared before the deferred rebuild so that only one rebuild runs for each
        /// width change.
        /// </summary>
        private void dataListView1_ColumnWidthChanged(object sender,ColumnWidthChangedEventArgs e) {
            if (!isComboChanging) {
                return;
            }
            isComboChanging=false;
            ((DataListView)sender).BeginInvoke(new InvokeDelegate(RicostruisciCombi));
        }
        private void dataListView1_ColumnRightHideShowClick(object sender,ColumnClickEventArgs e) {
            ((DataListView)sender).BeginInvoke(new InvokeDelegate(RicostruisciCombi));
        }
        /// <summary>
        /// After filtering, the first remaining row is selected; the cast assumes FilteredObjects
        /// returns an ArrayList.
        /// </summary>
        private void TextBoxRicerca_TextChanged(object sender,EventArgs e) {
            TextBox tb=(TextBox)sender;
            FiltraSuColonna(dataListViewPreventiviInviati, tb.Text, (OLVColumn)tb.Tag);
            var oggetti=(ArrayList)dataListViewPreventiviInviati.FilteredObjects;
            if (oggetti.Count>0) {
                dataListViewPreventiviInviati.SelectObject(oggetti[0]);
            }
        }
        /// <summary>
        /// Holds at most one filter for each AspectName; created on first use.
        /// </summary>
        private List<TextMatchFilter> _listaFiltri;
        /// <summary>
        /// A filter for the same AspectName is replaced by the new one, and empty text removes it
        /// without adding one back, which clears that column's filter.
        /// </summary>
        private void FiltraSuColonna(ObjectListView olv,string txt,OLVColumn col) {
            var filter = TextMatchFilter.Contains(olv,txt);
            filter.Columns = new[] { col };
            if (_listaFiltri==null) {
                _listaFiltri=new List<TextMatchFilter>();
            }
            var cInList=_listaFiltri.Find(cf => (cf.Columns[0].AspectName==col.AspectName));
            if (cInList!=null) {
                _listaFiltri.Remove(cInList);
            }
            if (!string.IsNullOrEmpty(txt)) {
                _listaFiltri.Add(filter);
            }
            // The column's renderer highlights matches with an opaque dark blue frame and a
            // translucent blue fill (alpha 64).
            if (filter==null) col.Renderer=null;
            else col.Renderer=new HighlightTextRenderer(filter);

            HighlightTextRenderer r=col.Renderer as HighlightTextRenderer;
            if (r!=null) {
                r.FramePen=new Pen(Color.FromArgb(255, 0, 0, 127));
                r.FillBrush=new SolidBrush(Color.FromArgb(64, 0, 127, 255));
                r.Filter=filter;
            }

            // CompositeAllFilter keeps a row only if it passes every column filter in the list.
            olv.ModelFilter=new CompositeAllFilter(new List<IModelFilter>(_listaFiltri.ToArray()));
        }
        /// <summary>
        /// Moves the filter panel sideways with the list so each box stays over its column;
        /// vertical scrolling leaves the panel where it is.
        /// </summary>
        private void dataListView1_Scroll(object sender,ScrollEventArgs e) {
            if (e.ScrollOrientation==ScrollOrientation.HorizontalScroll) {
                panelCombi.AutoScrollPosition=new Point(e.NewValue, panelCombi.AutoScrollPosition.Y);
            }
        }
    }
}
