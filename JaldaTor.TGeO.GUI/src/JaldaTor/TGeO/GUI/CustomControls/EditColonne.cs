/*
 * Lets the user pick which list columns are shown and in what order. A modal form lists the
 * caller's columns sorted by LastDisplayIndex, skips temporary ones, and writes visibility back as
 * boxes change. Rows are reordered by dragging one onto another, and the on-screen order is copied
 * into LastDisplayIndex before each reload and again on close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
namespace JaldaTor.TGeO.GUI.CustomControls
{
    public partial class EditColonne : Form
    {
        /// <summary>
        /// This is the caller's own list, and CaricaColonne sorts it in place, so the caller's
        /// element order changes too.
        /// </summary>
        List<OLVColumn> Columns;
        public static void ModificaColonne(List<OLVColumn> columns)
        {
            using (EditColonne ec = new EditColonne(columns))
                ec.ShowDialog();
        }
        public EditColonne(List<OLVColumn> columns)
        {
            InitializeComponent();
            Columns = columns;
        }

        private void EditColonne_Load(object sender, EventArgs e)
        {
            CaricaColonne();
        }
        void CaricaColonne()
        {
            // The on-screen order is saved before clearing so that a reload from the search box
            // keeps drag changes. On first load the list is empty and nothing is saved.
            int i = 0;
            foreach (ListViewItem li in LV.Items)
            {
                OLVColumn ff = li.Tag as OLVColumn;
                try
                {
                    ff.LastDisplayIndex = i++;
                }
                catch { }
            }
            LV.Items.Clear();
            // Sorts ascending by LastDisplayIndex: x at 2 and y at 5 give -3, so x comes first.
            Columns.Sort(delegate (OLVColumn x, OLVColumn y)
            {
                return x.LastDisplayIndex - y.LastDisplayIndex;
            });
            foreach (OLVColumn od in Columns)
            {
                string testo = od.Text;
                if (od.IsTemporanea)
                    continue;
                // A column with no header text is listed by its tooltip instead.
                if (string.IsNullOrEmpty(testo)) testo = od.ToolTipText;
                ListViewItem li = LV.Items.Add(testo);
                // Checked is set before Tag, so if LV_ItemChecked fires here it finds no column
                // and returns.
                li.Checked = od.IsVisible;
                li.Tag = od;
                if (!od.CanBeHidden)
                {
                    li.ForeColor = SystemColors.GrayText;
                    li.Checked = true;
                }
                // Matching is a case-insensitive substring test, and matching rows are highlighted
                // yellow rather than filtered out.
                if (!string.IsNullOrEmpty(EDCerca.Text) && testo.ToLower().Contains(EDCerca.Text.ToLower()))
                    li.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Copies the final check states and order back, numbering rows 0, 1, 2 from the top.
        /// </summary>
        private void EditColonne_FormClosed(object sender, FormClosedEventArgs e)
        {
            int i = 0;
            foreach (ListViewItem li in LV.Items)
            {
                OLVColumn ff = li.Tag as OLVColumn;
                if (ff.CanBeHidden)
                    ff.IsVisible = li.Checked;
                try
                {
                    ff.LastDisplayIndex = i++;
                }
                catch { }
            }
        }
        /// <summary>
        /// Holds the row under the cursor at mouse-down, or null; a non-null value means a row is
        /// being dragged.
        /// </summary>
        ListViewItem _itemDnD;
        private void LV_MouseDown(object sender, MouseEventArgs e)
        {
            _itemDnD = LV.GetItemAt(e.X, e.Y);
        }

        /// <summary>
        /// Each move clears the drag flag first, then sets it again only while a row is dragged
        /// over another row, storing that row's bounds in RR and repainting.
        /// </summary>
        private void LV_MouseMove(object sender, MouseEventArgs e)
        {
            LV.InDrag = false;
            if (_itemDnD == null)
                return;
            Cursor = Cursors.Hand;

            // get the item in position pt.x and pt.y
            ListViewItem hitItem = LV.GetItemAt(e.X, e.Y);
            if (hitItem == null) return;
            Rectangle r = hitItem.GetBounds(ItemBoundsPortion.Entire);
            LV.RR = r;
            LV.InDrag = true;
            LV.Invalidate();
        }

        private void LV_MouseUp(object sender, MouseEventArgs e)
        {
            LV.InDrag = false;
            ListViewItem hitItem = LV.GetItemAt(e.X, e.Y);
            if (hitItem == null || _itemDnD == null) return;
            Rectangle r = hitItem.GetBounds(ItemBoundsPortion.Entire);
            bool above = true;
            if (_itemDnD != hitItem )
            {
                if (above)
                {
                    // Index is read after the removal, so the dragged row lands just before the
                    // target: in A,B,C,D, dragging A onto C gives B,A,C,D and dragging D onto B
                    // gives A,D,B,C.
                    LV.Items.Remove(_itemDnD);
                    LV.Items.Insert(hitItem.Index, _itemDnD);
                }
                else
                {
                    LV.Items.Remove(_itemDnD);
                    LV.Items.Insert(hitItem.Index + 1, _itemDnD);
                }
            }
            _itemDnD = null;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            CaricaColonne();
        }

        /// <summary>
        /// Applies each check at once, so visibility changes before the form closes; columns that
        /// cannot be hidden keep theirs.
        /// </summary>
        private void LV_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            OLVColumn od = e.Item.Tag as OLVColumn;
            if (od == null)
                return;
            if (od.CanBeHidden)
                od.IsVisible = e.Item.Checked;
        }

        private void EDCerca_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Return)
                CaricaColonne();
        }

        /// <summary>
        /// Both bulk buttons share this handler: sender BTCheckSI checks every hideable row, and
        /// BTCheckNO unchecks them.
        /// </summary>
        private void BTCheckSI_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem li in LV.Items)
            {
                OLVColumn od = li.Tag as OLVColumn;
                if (od.CanBeHidden)
                {
                    li.Checked = (sender == BTCheckSI);
                    od.IsVisible = li.Checked;
                }
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem li in LV.Items)
            {
                OLVColumn od = li.Tag as OLVColumn;
                if (od.CanBeHidden)
                {
                    li.Checked = (sender == BTCheckSI);
                    od.IsVisible = li.Checked;
                }
            }
        }
    }
}
