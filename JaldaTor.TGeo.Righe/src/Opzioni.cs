/*
 * Holds the options control's shared state and applies server permission flags: ReadOnly disables
 * the discount, currency and VAT editors group by group, and keeps the flags for the currency
 * dialog to use later.
 */
using DevExpress.XtraEditors;

namespace JaldaTor.TGeo.Righe
{
    public partial class Opzioni : DevExpress.XtraEditors.XtraUserControl
    {
        bool viSconti;
        string connectionString;

        /// <summary>
        /// The Init overload that takes a preventivo sets table, and the other overload sets
        /// table_def; SalvaDati writes to whichever of them is non-null.
        /// </summary>
        Data.PreventivoFlagsTable table;
        Data.PreventivoDefaultFlagsTable table_def;
        Data.AnagValuteTable tvalute;
        ServerFlags serverflags;

        /// <summary>
        /// Saved layouts are loaded only if they were saved with this same version.
        /// </summary>
        private const string LAY_VERS = "1.1";

        public Opzioni()
        {
            InitializeComponent();
            layoutControl1.LayoutVersion = LAY_VERS;
        }

        public void ReadOnly(ServerFlags serverflags)
        {
            this.serverflags = serverflags;
            this.optMaggiorazione.Enabled = !serverflags.RigheReadOnlyScontiMagg;
            this.optSconto.Enabled = !serverflags.RigheReadOnlyScontiMagg;
            this.txScriga.Enabled = !serverflags.RigheReadOnlyScontiMagg;

            this.lDValuta.Enabled = !serverflags.RigheReadOnlyValuta;
            this.txValCambio.Enabled = !serverflags.RigheReadOnlyValuta;
            this.btValuta.Enabled = !serverflags.RigheReadOnlyValuta;

            this.txIva.Enabled = !serverflags.RigheReadOnlyIVA;
            this.txIvaLst.Enabled = !serverflags.RigheReadOnlyIVA;
            this.ckIVA.Enabled = !serverflags.RigheReadOnlyIVA;
        }
    }
}
