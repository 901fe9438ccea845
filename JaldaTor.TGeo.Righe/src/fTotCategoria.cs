/*
 * Shows a preventivo's totals per category in a read-only grid bound to TotaliPerCategoria, with
 * the two amount columns chosen by the fg_iva_su_tot flag.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace JaldaTor.TGeo.Righe
{
    public partial class fTotCategoria : fBase
    {
        readonly TotaliPreventivo tot;

        internal fTotCategoria(TotaliPreventivo tot)
        {
            InitializeComponent();

            this.tot = tot;

            // With fg_iva_su_tot set the columns show Totale and TotaleSconto, otherwise the Impo
            // fields; this is done before binding the data source.
            if (tot.Flags.DatiRow.fg_iva_su_tot)
            {
                colTotale.FieldName = "Totale";
                colTotaleSconto.FieldName = "TotaleSconto";
            }
            else
            {
                colTotale.FieldName = "TotaleImpo";
                colTotaleSconto.FieldName = "TotaleScontoImpo";
            }

            gTot.DataSource = tot.TotaliPerCategoria;

            EscClose();
        }
    }
}
