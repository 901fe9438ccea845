/*
 * Edits the extra header fields of the estimates related to a Preventivo: list box lv shows the
 * estimates and group lgCampiExtra holds one editor per field of cet.ListaCampi. Load fills lv,
 * selecting the entry that matches the given estimate, and then builds the editors, so their first
 * values come from that selection. Each editor reads through db and writes through dc, and both
 * open a CampiExtraTestaTable for the estimate selected in lv. Changing the selection reloads
 * every editor. On close the generated layout items are disposed before SaveLayout.
 */
#region namespace
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeo.Righe.Data;
using Font = System.Drawing.Font;

namespace JaldaTor.TGeo.Righe
{
  #endregion

  public partial class fCampiExtraTestata : fBase
    {
        private readonly string connectionstring;
        private readonly Preventivo preventivo;
        private readonly Ambiente ambiente;
        /// <summary>
        /// Supplies only the field definitions; values are read and written per estimate through db
        /// and dc.
        /// </summary>
        private readonly CampiExtraTestata cet;

        public fCampiExtraTestata(string connectionstring, Preventivo preventivo, Ambiente ambiente, CampiExtraTestata cet)
        {
            InitializeComponent();
            this.ambiente = ambiente;
            this.preventivo = preventivo;
            this.connectionstring = connectionstring;
            this.cet = cet;
            SalvaLayout = false;
        }

        /// <summary>
        /// List entry for one estimate; ToString returns Riferimento, which is the text lv
        /// displays.
        /// </summary>
        private class item
        {
            public string Preventivo_id { get; set; }
            public string Postazione_id { get; set; }
            public string Riferimento { get; set; }


            public override string ToString()
            {
                return this.Riferimento;
            }
        }
        private void fCampiExtraTestata_Load(object sender, EventArgs e)
        {
            dsPreventivi.preventiviDataTable t = new dsPreventivi.preventiviDataTable();
            using (RallaTec.TGeo.DataLibrary.Library d = new RallaTec.TGeo.DataLibrary.Library(connectionstring))
            {
                // With a project postazione id the table is filled by the project ids, otherwise
                // by the estimate's own id and postazione id.
                if (!string.IsNullOrEmpty(preventivo.ProgettoPostazioneId))
                    d.TGeoDA.TblAdapterPreventiviFillByProgetto(t, preventivo.ProgettoPreventivoId, preventivo.ProgettoPostazioneId);
                else
                    d.TGeoDA.TblAdapterPreventiviFillByPrevId(t, preventivo.sId, preventivo.sPostazioneId);

                foreach (dsPreventivi.preventiviRow r in t)
                {
                    int index = this.lv.Items.Add(new item() { Preventivo_id = r.preventivo_id, Postazione_id = r.postazione_id, Riferimento = r.riferimento });
                    // Preselects the estimate being edited; the editors have not yet subscribed to
                    // SelectedIndexChanged, so this triggers no reload.
                    if (this.preventivo.sId == r.preventivo_id)
                    {
                        this.lv.SelectedIndex = index;
                    }
                }
            }

            LoadLayout();

            // Must follow the list fill, because each editor reads its first value from lv's
            // selection.
            carica_campi_pers();
        }

        private void carica_campi_pers()
        {
            lgCampiExtra.BeginUpdate();

            try
            {
                // Disposes items from last to first, re-reading the last item after each one, and
                // swallows any failure so the group is still cleared and rebuilt.
                BaseLayoutItem x = lgCampiExtra.Items.LastOrDefault();
                while (x != null)
                {
                    try
                    {
                        x.Dispose();
                    }
                    catch
                    {
                    }
                    x = lgCampiExtra.Items.LastOrDefault();
                }
            }
            catch
            {
            }

            lgCampiExtra.Items.Clear();

            // Gives each created control a distinct name such as chk0, mem1 or lbl2.
            int nextcontrol = 0;

            foreach (Campo c in this.cet.ListaCampi)
            {
                switch (c.TipoCampo)
                {
                    case tipo_campo_extra.Check:
                        DevExpress.XtraEditors.CheckEdit chk = new DevExpress.XtraEditors.CheckEdit() { Name = $"chk{nextcontrol++}", Text = "" };
                        // Check fields are stored as "1" when ticked and as an empty string
                        // otherwise.
                        chk.Checked = db(c.Codice) == "1";
                        lgCampiExtra.AddItem(c.Descrizione, chk);

                        chk.CheckedChanged += (s, e) => { dc(c.Codice, (chk.Checked ? "1" : "")); };
                        // Every editor adds its own handler to lv, so a selection change reloads
                        // each value for the newly selected estimate.
                        this.lv.SelectedIndexChanged += (s, e) => { chk.Checked = db(c.Codice) == "1"; };

                        break;
                    case tipo_campo_extra.Memo:
                        DevExpress.XtraEditors.MemoEdit mem = new DevExpress.XtraEditors.MemoEdit() { Name = $"mem{nextcontrol++}" };
                        mem.Text = db(c.Codice);
                        // The change reaches dc only after a 1000 ms pause in typing, not on every
                        // keystroke.
                        mem.Properties.EditValueChangedDelay = 1000;
                        lgCampiExtra.AddItem(c.Descrizione, mem);

                        mem.EditValueChanged += (s, e) => { dc(c.Codice, mem.Text); };
                        this.lv.SelectedIndexChanged += (s, e) => { mem.Text = db(c.Codice); };
                        break;
                    case tipo_campo_extra.Stringa:
                        DevExpress.XtraEditors.TextEdit txt = new DevExpress.XtraEditors.TextEdit() { Name = $"txt{nextcontrol++}" };
                        txt.Text = db(c.Codice);
                        txt.Properties.EditValueChangedDelay = 1000;
                        lgCampiExtra.AddItem(c.Descrizione, txt);

                        txt.EditValueChanged += (s, e) => { dc(c.Codice, txt.Text); };
                        this.lv.SelectedIndexChanged += (s, e) => { txt.Text = db(c.Codice); };
                        break;
                    // Any other field type becomes a bold heading label with no editor and no
                    // stored value.
                    default:
                        LabelControl l = new LabelControl();
                        l.Appearance.Font = new Font("Tahoma", 11F, FontStyle.Bold);
                        l.Appearance.Options.UseFont = true;
                        l.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
                        l.Name = $"lbl{nextcontrol++}";
                        l.Text = c.Descrizione;
                        lgCampiExtra.AddItem("", l).TextVisible = false;
                        break;
                }
            }
            // Fills the room left below the fields.
            lgCampiExtra.AddItem(new EmptySpaceItem());
            lgCampiExtra.EndUpdate();
        }

        private void fCampiExtraTestata_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                BaseLayoutItem x = lgCampiExtra.Items.LastOrDefault();
                while (x != null)
                {
                    try
                    {
                        x.Dispose();
                    }
                    catch
                    {
                    }
                    x = lgCampiExtra.Items.LastOrDefault();
                }
            }
            catch
            {
            }
            lgCampiExtra.Items.Clear();


            SaveLayout();
        }


        /// <summary>
        /// Returns the stored value of c_campo for the estimate selected in lv, or an empty string
        /// with no selection; the local cet is a table opened per call, not the field.
        /// </summary>
        private string db(string c_campo)
        {
            if (lv.SelectedItem == null)
                return "";

            item i = lv.SelectedItem as item;
            using (CampiExtraTestaTable cet = new CampiExtraTestaTable(this.connectionstring, i.Preventivo_id, i.Postazione_id))
            {
                return cet.GetValue(c_campo);
            }
        }

        /// <summary>
        /// Stores valore in c_campo for the selected estimate; with no selection the change is
        /// dropped.
        /// </summary>
        private void dc(string c_campo, string valore)
        {
            if (lv.SelectedItem == null)
                return;

            item i = lv.SelectedItem as item;
            using (CampiExtraTestaTable cet = new CampiExtraTestaTable(this.connectionstring, i.Preventivo_id, i.Postazione_id))
            {
                cet.SetData(c_campo, valore);
            }
        }
    }
}
