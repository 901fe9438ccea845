using RallaTec.TGeo.DataLibrary.dsPreventiviTableAdapters;

namespace RallaTec.TGeo.DataLibrary.DataAccess
{
    public partial class MSSQLTgeoDataAccess
    {
        #region TblAdapterIndirizzi TblAdapterPuntiVendita TblAdapterPuntiVenditaIndirizzi
        /// <summary>
        /// Each field stays null until its property is first read.
        /// </summary>
        private indirizziTableAdapter _tblAdapterIndirizzi;
        private punto_venditaTableAdapter _tblAdapterPuntiVendita;
        private punto_vendita_indirizzoTableAdapter _tblAdapterPuntiVenditaIndirizzi;

        // The adapters of a customer's addresses and shops share the connection, like the others,
        // from their first use.
        private indirizziTableAdapter TblAdapterIndirizzi
        {
            get
            {
                // The connection is assigned once, when the adapter is created. Later fills reuse
                // this adapter and that connection.
                if (_tblAdapterIndirizzi == null)
                    _tblAdapterIndirizzi = new indirizziTableAdapter() { Connection = Connection };
                return _tblAdapterIndirizzi;
            }
        }

        private punto_venditaTableAdapter TblAdapterPuntiVendita
        {
            get
            {
                if (_tblAdapterPuntiVendita == null)
                    _tblAdapterPuntiVendita = new punto_venditaTableAdapter() { Connection = Connection };
                return _tblAdapterPuntiVendita;
            }
        }

        private punto_vendita_indirizzoTableAdapter TblAdapterPuntiVenditaIndirizzi
        {
            get
            {
                if (_tblAdapterPuntiVenditaIndirizzi == null)
                    _tblAdapterPuntiVenditaIndirizzi = new punto_vendita_indirizzoTableAdapter() { Connection = Connection };
                return _tblAdapterPuntiVenditaIndirizzi;
            }
        }

        /// <summary>
        /// The setting stays on the shared adapter and applies to every later fill, not just the
        /// next one.
        /// </summary>
        public void TblAdapterIndirizziClearBeforeFill(bool value)
        {
            TblAdapterIndirizzi.ClearBeforeFill = value;
        }

        public void TblAdapterIndirizziFillByClienteId(dsPreventivi.indirizziDataTable _indirizziCliente, int cliente_id)
        {
            // Enlisting before each fill makes the fill join whatever transaction is current at
            // the time of the call.
            TblAdapterIndirizzi.EnlistTransaction(CurrentTransaction);
            TblAdapterIndirizzi.FillByClienteId(_indirizziCliente, cliente_id);
        }

        public void TblAdapterPuntiVenditaClearBeforeFill(bool value)
        {
            TblAdapterPuntiVendita.ClearBeforeFill = value;
        }

        public void TblAdapterPuntiVenditaFillByClienteId(dsPreventivi.punto_venditaDataTable _puntiVenditaCliente, int cliente_id)
        {
            TblAdapterPuntiVendita.EnlistTransaction(CurrentTransaction);
            TblAdapterPuntiVendita.FillByClienteId(_puntiVenditaCliente, cliente_id);
        }

        public void TblAdapterPuntiVenditaIndirizziFillByClienteId(dsPreventivi.punto_vendita_indirizzoDataTable _puntiVenditaClienteIndirizzo, int cliente_id)
        {
            TblAdapterPuntiVenditaIndirizzi.EnlistTransaction(CurrentTransaction);
            TblAdapterPuntiVenditaIndirizzi.FillByClienteId(_puntiVenditaClienteIndirizzo, cliente_id);
        }
        #endregion
    }
}
