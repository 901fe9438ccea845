/*
 * Switches an ITransactionalAdapter to a given transaction for a while and puts its earlier
 * transaction back on Dispose, so it is meant to wrap work in a using block. Dispose also restores
 * every command timeout saved in m_previousTimeout.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;

namespace RallaTec.TGeo.DataLibrary.Data
{
    public class TransactAdapter : IDisposable
    {
        protected ITransactionalAdapter m_adapter;
        protected DbTransaction m_initial_tran;
        protected Dictionary<DbCommand, int> m_previousTimeout = new Dictionary<DbCommand, int>();


        public TransactAdapter(ITransactionalAdapter theAdapter, System.Data.Common.DbTransaction tran)
        {
            if (theAdapter == null) throw new ArgumentNullException("theAdapter");
            m_adapter = theAdapter;
            // The adapter's current transaction is saved before enlisting, so that Dispose can
            // restore it.
            m_initial_tran = m_adapter.ActiveTransaction;
            m_adapter.EnlistTransaction(tran);
        }

        public TransactAdapter(ITransactionalAdapter theAdapter, IxteriaDbAutoTransaction tran)
        {
            if (theAdapter == null) throw new ArgumentNullException("theAdapter");
            m_adapter = theAdapter;
            m_initial_tran = m_adapter.ActiveTransaction;
            // A null wrapper enlists null, which for WebReplicationManagerOle detaches the adapter
            // from any transaction.
            m_adapter.EnlistTransaction(tran != null ? tran.Tran : null);
        }

        public void Dispose()
        {
            if (m_previousTimeout.Count > 0)
            {
                foreach (DbCommand com in m_previousTimeout.Keys)
                {
                    com.CommandTimeout = m_previousTimeout[com];
                }
            }
            m_previousTimeout.Clear();

            if (m_adapter != null)
            {
                // Errors from re-enlisting are swallowed, so Dispose never throws from this step.
                try
                {
                    m_adapter.EnlistTransaction(m_initial_tran);
                }
                catch
                {
                }
            }
        }
    }
}
