/*
 * Builds the extra-fields panel for the focused line of the current quote and keeps it in step
 * with the tree list. InitAffFields reads the line and header extra-field definitions and shows or
 * hides the layout groups to match. It then rebuilds one editor per line field. Each editor writes
 * its changes through SetDato and registers a refresh action that reloads its value when focus
 * moves. GetDato and SetDato open a table keyed on the quote, workstation and focused line's id
 * for each single read or write.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using DataSetRighe = JaldaTor.TGeo.Righe.Data.DataSetRighe;

namespace JaldaTor.TGeo.Righe
{
    public partial class fRighe  : fBase
    {
        /// <summary>
        /// Multicast delegate rebuilt by each InitAffFields call, with one entry per editor that
        /// reloads its value for the newly focused line.
        /// </summary>
        private Action affFieldsRefresh;
        /// <summary>
        /// Keeps the FocusedNodeChanged handler attached only once. The handler calls whatever
        /// affFieldsRefresh holds at that moment, so a rebuild never needs to subscribe again.
        /// </summary>
        private bool affFieldsHooked;

        public       void InitAffFields()
        {

            // With no current quote, the groups and editors are left exactly as they were.
            if (current == null) return;
            var ced= PlugInHelper.GetCampiExtraRighe(connectionString, current.Preventivo, current.Ambiente);
            var cet = PlugInHelper.GetCampiExtraTestata(connectionString, current.Preventivo, current.Ambiente);

            lgTabExtra.EndUpdate();
            // The outer tab shows if either kind of extra field exists, while each inner group
            // follows its own flag. Header fields only affect visibility here, and no editors are
            // built for them.
            lgTabExtra.Visibility = (ced.Exists || cet.Exists? DevExpress.XtraLayout.Utils.LayoutVisibility.Always: DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
            lgCampiExtraTestata.Visibility = ( cet.Exists ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
            lgCampiExtra.Visibility = (ced.Exists ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never);

            // This is cleared before the early return below, so a quote without extra fields
            // leaves the focus handler doing nothing.
            affFieldsRefresh = null;
            if (!affFieldsHooked)
            {
                tv.FocusedNodeChanged += (s, e) => { affFieldsRefresh?.Invoke(); };
                affFieldsHooked = true;
            }

            if ( (ced.Exists == false) && ( cet.Exists == false)) return;
            lgCampiExtra.BeginUpdate();

            try
            {
                // The loop re-reads the last item after each Dispose, so it ends only once
                // disposing has removed the items from the group.
                var item = lgCampiExtra.Items.LastOrDefault();
                while (item != null)
                {
                    try
                    {
                        item.Dispose();
                    }
                    catch
                    {
                    }

                    item = lgCampiExtra.Items.LastOrDefault();
                }
                
            }
            catch
            {
            }
                
            lgCampiExtra.Items.Clear();
           
            
            // One counter is shared by every field type, so control names stay unique across
            // types, for example chk0, txt1, mem2.
            int i = 0;

            foreach (var campo in ced.ListaCampi)
            {
                switch (campo.TipoCampo)
                {
                    case tipo_campo_extra.Check:
                        // A checked box is stored as "1" and an unchecked one as "". On load, any
                        // stored value other than "1" shows as unchecked.
                        var chk = new DevExpress.XtraEditors.CheckEdit() {  Name = $"chk{i++}",Text = "" };
                        chk.Checked = GetDato(campo.Codice) == "1";
                        lgCampiExtra.AddItem(campo.Descrizione, chk);
                        chk.CheckedChanged += (s, e) => { SetDato(campo.Codice, chk.Checked?"1":""); };
                        // Each rebuild replaces the refresh actions run on FocusedNodeChanged, so moving
                        // between lines reloads the value shown from the newly focused line.
                        affFieldsRefresh += () => { chk.Checked = (GetDato(campo.Codice) == "1"); };
                        break;
                    case tipo_campo_extra.Memo:
                        var mem = new DevExpress.XtraEditors.MemoEdit() {  Name = $"mem{i++}" };
                        mem.Text = GetDato(campo.Codice);
                        mem.Properties.EditValueChangedDelay = 1000;
                        lgCampiExtra.AddItem(campo.Descrizione, mem);
                        mem.EditValueChanged += (s, e) => { SetDato(campo.Codice, mem.Text); };
                        affFieldsRefresh += () => { mem.Text = GetDato(campo.Codice); };
                        break;                        
                    case tipo_campo_extra.Stringa:
                        var txt = new DevExpress.XtraEditors.TextEdit() {  Name = $"txt{i++}" };
                        txt.Text = GetDato(campo.Codice);
                        txt.Properties.EditValueChangedDelay = 1000;
                        lgCampiExtra.AddItem(campo.Descrizione, txt);
                        txt.EditValueChanged += (s,e)=> { SetDato(campo.Codice, txt.Text); };
                        affFieldsRefresh += () => { txt.Text = GetDato(campo.Codice); };
                        break;
                    // Any other field type becomes a bold, caption-less label showing the
                    // description. Nothing is read or written for it.
                    default:
                        var lbl= new DevExpress.XtraEditors.LabelControl();
                        lbl.Appearance.Font = new Font("Tahoma", 11, FontStyle.Bold);
                        lbl.Appearance.Options.UseFont = true;
                        lbl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

                        lbl.Name = $"lbl{i++}";
                        lbl.Text = campo.Descrizione;
                        var lb =lgCampiExtra.AddItem("", lbl);
                        lb.TextVisible = false;

                        break;

                }

            }
            lgCampiExtra.AddItem( new DevExpress.XtraLayout.EmptySpaceItem());
            lgCampiExtra.EndUpdate();
        }

        /// <summary>
        /// Returns "" when no line is focused. Otherwise it opens a table for the quote,
        /// workstation and focused line, reads one field, and disposes the table, which means a new
        /// table per field read.
        /// </summary>
        private string GetDato(string c_campo)
        {
            if (tv.FocusedNode == null) return "";
            // Assumes the focused node's data row is a preventivi_righeRow.
            var riga_id = (tv.GetDataRow(tv.FocusedNode.Id) as DataSetRighe.preventivi_righeRow).riga_id ;

            using (var tbl = new Data.CampiExtraRigheTable(connectionString, current.preventivo_id,current.postazione_id,riga_id))
            {
                return tbl.GetValue(c_campo);
            }

        }
        /// <summary>
        /// Mirrors GetDato with the same key and does nothing when no line is focused, so edits
        /// made without a focused line are not stored.
        /// </summary>
        private void SetDato(string c_campo, string valore)
        {
            if (tv.FocusedNode == null) return;
            var riga_id = (tv.GetDataRow(tv.FocusedNode.Id) as DataSetRighe.preventivi_righeRow).riga_id;
            using (var tbl = new Data.CampiExtraRigheTable(connectionString, current.preventivo_id, current.postazione_id, riga_id))
            {
                tbl.SetData(c_campo, valore);
            }


        }

        /// <summary>
        /// Calls a synchronously on the UI thread. From any other thread it queues a with
        /// BeginInvoke and returns before a runs.
        /// </summary>
        private void DoUIThread(Action a)
        {

            if (InvokeRequired)
            {
                BeginInvoke(a);
                return;
            }

            a();
        }
    }
}
