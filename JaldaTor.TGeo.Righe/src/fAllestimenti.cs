/*
 * Shows the allestimenti of one Preventivo as items in the left accordion menu and, for the picked
 * one, its variants in the grid with the model and allestimento names above it. The constructor
 * builds talle for the preventivo's id and postazione. Load turns each of its rows, except those
 * coded "NULLALL", into a menu item, and Shown then selects the first item. Each click replaces
 * tvar with a variant table for the picked allestimento, and each grid row edit is written back
 * through tvar.Update. The selected item, kept in asel, is painted by custom drawing.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using JaldaTor.TGeo.Righe.Data;
using System;
using System.Linq;
using RallaTec.TGeo.Objects;

namespace JaldaTor.TGeo.Righe
{
    public partial class fAllestimenti : fBase
    {
        private readonly Preventivo preventivo;
        private readonly AllestimentiTable talle;
        private string connectionString;
        private AllestimentoVariantiTable tvar;
        /// <summary>
        /// Layout version given to layoutControl1; layoutControl1_BeforeLoadLayout compares saved
        /// layouts against it.
        /// </summary>
        private const string LAY_VAR = "1";

        /// <summary>
        /// Menu element last clicked; the custom painting checks it, and it is disposed with the
        /// form.
        /// </summary>
        private AccordionControlElement asel;

        public fAllestimenti(string connectionstring, Preventivo preventivo)
        {
            System.Windows.Forms.Cursor _cursor = System.Windows.Forms.Cursor.Current;
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                InitializeComponent();
                this.layoutControl1.LayoutVersion = LAY_VAR;
                this.preventivo = preventivo;
                this.connectionString = connectionstring;
                this.talle = new AllestimentiTable(this.connectionString, preventivo.sId, preventivo.sPostazioneId);
                EscClose();
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = _cursor;
            }
        }

        /// <summary>
        /// The row's code, model name and allestimento name go into an all object in the element's
        /// Tag, so a later click can build the variant table and fill the labels without reading
        /// talle again.
        /// </summary>
        private void addAcc(DataSetRighe.preventivi_allestimentiRow r)
        {
            AccordionControlElement a = new AccordionControlElement(ElementStyle.Item);
            a.Text = r.ds_allestimento;
            a.Click += A_Click;
            a.Tag = new all
            {
                c_allestimento = r.c_allestimento.Clone().ToString(),
                ds_modello = r.ds_modello.Clone().ToString(),
                ds_allestimento = r.ds_allestimento.Clone().ToString()
            };
            this.aMenu.Elements.Add(a);
        }

        private void A_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor _cursor = System.Windows.Forms.Cursor.Current;
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                this.asel = sender as AccordionControlElement;
                this.aMenu.SelectedElement = asel;
                this.aMenu.SelectElement(asel);

                all ac = asel?.Tag as all;
                // The old variant table is disposed before a new one is built. The labels are
                // blanked first, so an element without an all tag returns with both labels empty.
                tvar?.Dispose();
                this.uModello.ValueString = " ";
                this.uAlle.ValueString = " ";
                if (ac == null) return;
                this.tvar = new AllestimentoVariantiTable(this.connectionString, preventivo.sId, preventivo.sPostazioneId, ac.c_allestimento);
                this.gVar.DataSource = this.tvar.DataTable;
                this.uModello.ValueString = ac.ds_modello;
                this.uAlle.ValueString = ac.ds_allestimento;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = _cursor;
            }
        }

        private void accordionControl1_CustomDrawElement(object sender, CustomDrawElementEventArgs e)
        {
            // Only the selected element gets this painting; every other element keeps the default
            // drawing. The left bar is 3 pixels wide, scaled to the current DPI, spans the header
            // height and uses the element's text color.
            if (e.ObjectInfo.Element == this.asel)
            {
                // Disable the default painting:
                e.Handled = true;

                e.DrawHeaderBackground();

                // Draw the image:
                e.DrawImage();

                // Draw the element's text.
                e.DrawText();

                // Draw the decoration on the left side of the element:
                e.Cache.FillRectangle(
                e.ObjectInfo.PaintAppearance.ForeColor,
                new System.Drawing.Rectangle(e.ObjectInfo.HeaderBounds.Location,
                new System.Drawing.Size(base.ScaleHelper.ScaleHorizontal(3), e.ObjectInfo.HeaderBounds.Height)));
            }
        }

        private void vVar_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // Each edited row is saved at once. tvar is set by A_Click, which Shown runs for the
            // first element when the menu has any.
            this.tvar.Update();
        }

        private void fAllestimenti_Shown(object sender, EventArgs e)
        {
            this.aMenu.AllowItemSelection = true;
            if (this.aMenu.Elements.Count > 0)
            {
                // Null EventArgs is passed because A_Click reads only the sender. With no
                // allestimenti, nothing is selected and the grid gets no data.
                this.A_Click(this.aMenu.Elements[0], null);
            }
        }

        private void layoutControl1_BeforeLoadLayout(object sender, DevExpress.Utils.LayoutAllowEventArgs e)
        {
            // A layout saved with version "1" is loaded. One saved under any other version is
            // skipped, and the designer layout stays.
            e.Allow = e.PreviousVersion == LAY_VAR;
        }

        private void fAllestimenti_Load(object sender, EventArgs e)
        {
            // Removes the designer's placeholder element before one element is added per row.
            aMenu.Elements.Clear();
            foreach (DataSetRighe.preventivi_allestimentiRow rf in talle.DataTable.Where(i => i.c_allestimento != "NULLALL"))
            {
                addAcc(rf);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                if (talle != null)
                    this.talle.Dispose();
                if (tvar != null)
                    this.tvar.Dispose();
                // asel is one of aMenu's elements.
                if (asel != null)
                    this.asel.Dispose();
            }
            base.Dispose(disposing);
        }

        private class all
        {
            public string c_allestimento { get; set; }
            public string ds_modello { get; set; }
            public string ds_allestimento { get; set; }
        }
    }
}
