using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.DataLibrary.Data
{
    #region EventArgs
    /// <summary>
    /// Classe base delle varie classi di argomenti per tutti gli
    /// eventi della classe ReplicationManager
    /// </summary>
    public class ReplicationManagerEventArgs : EventArgs
    {
        public ReplicationManagerEventArgs()
        {
        }
    }

    /// <summary>
    /// Argomenti dell'evento ReplicationStarted
    /// </summary>
    public class ReplicationStartEventArgs : ReplicationManagerEventArgs
    {
        public int TotClienti
        {
            get;
            set;
        }
        public int TotPreventivi
        {
            get;
            set;
        }

        /// <summary>
        /// Costruttore della classe
        /// </summary>
        /// <param name="totClienti">Totale record replicabili considerando
        /// tutti i colleghiamenti alla tabella clienti</param>
        /// <param name="totPreventivi">Totale record replicabili considerando
        /// tutti i colleghiamenti alla tabella preventivi</param>
        public ReplicationStartEventArgs(int totClienti, int totPreventivi)
        {
            TotPreventivi = totPreventivi;
            TotClienti = totClienti;
        }
    }

    /// <summary>
    /// Argomenti degli eventi ClienteReplicated e ClienteReplicating
    /// </summary>
    public class ClienteReplicateEventArgs : ReplicationManagerEventArgs
    {
        public Cliente Cliente
        {
            get;
            set;
        }

        /// <summary>
        /// Costruttore della classe
        /// </summary>
        /// <param name="cli">Riferimento al cliente</param>
        public ClienteReplicateEventArgs(Cliente cli)
        {
            Cliente = cli;
        }
    }

    /// <summary>
    /// Argomenti degli eventi PreventivoReplicated e PreventivoReplicating
    /// </summary>
    public class PrevReplicateEventArgs : ReplicationManagerEventArgs
    {
        public Preventivo Preventivo
        {
            get;
            set;
        }

        /// <summary>
        /// Costruttore della classe
        /// </summary>
        /// <param name="prev">Riferimento al preventivo</param>
        public PrevReplicateEventArgs(Preventivo prev)
        {
            Preventivo = prev;
        }
    }

    /// <summary>
    /// Argomenti dell'evento Aux_DataReplicated
    /// </summary>
    public class AuxDataReplicateEventArgs : ReplicationManagerEventArgs
    {
        public AuxData AuxData
        {
            get;
            set;
        }

        /// <summary>
        /// Costruttore della classe
        /// </summary>
        /// <param name="auxData">Riferimento all'AuxData</param>
        public AuxDataReplicateEventArgs(AuxData auxData)
        {
            AuxData = auxData;
        }
    }

    /// <summary>
    /// Argomenti dell'evento PrevInserted
    /// </summary>
    public class PreventiviInsertEventArgs : ReplicationManagerEventArgs
    {
        public DataRow Preventivo
        {
            get;
            set;
        }

        /// <summary>
        /// Carries the raw DataRow rather than a Preventivo object, so handlers see the stored
        /// column values.
        /// </summary>
        public PreventiviInsertEventArgs(DataRow r)
        {
            Preventivo = r;
        }
    }

    /// <summary>
    /// Argomenti dell'evento ClienteInserted
    /// </summary>
    public class ClientiInsertEventArgs : ReplicationManagerEventArgs
    {
        public DataRow Cliente
        {
            get;
            set;
        }

        /// <summary>
        /// Carries the raw DataRow rather than a Cliente object, so handlers see the stored column
        /// values.
        /// </summary>
        public ClientiInsertEventArgs(DataRow c)
        {
            Cliente = c;
        }
    }

    /// <summary>
    /// Argomenti degli eventi PrevReplicating, PrevReplicated e
    /// PreventivoConflict
    /// </summary>
    public class PrevReplicateQueryEventArgs : ReplicationManagerEventArgs
    {
        /// <summary>
        /// Enumerativo contenente le azioni eseguibili per risolvere
        /// conflitti durante la replica di un preventivo
        /// </summary>
        public ReplicationAction Action
        {
            get;
            set;
        }

        /// <summary>
        /// Preventivo presente nel client locale
        /// </summary>
        /// <remarks>LocalPreventivo
        /// può essere NULL se localmente il record non è presente</remarks>
        public Preventivo LocalPreventivo
        {
            get;
            set;
        }

        /// <summary>
        /// Preventivo presente nel server remoto
        /// </summary>
        /// <remarks>RemotePreventivo non può mai essere NULL</remarks>
        public Preventivo RemotePreventivo
        {
            get;
            set;
        }

        /// <summary>
        /// Action starts as LocalWins, so a handler that does nothing keeps the local side.
        /// LocalPreventivo is null when the record does not exist locally.
        /// </summary>
        public PrevReplicateQueryEventArgs(Preventivo localPrev, Preventivo remotePrev)
        {
            Action = ReplicationAction.LocalWins;
            LocalPreventivo = localPrev;
            RemotePreventivo = remotePrev;
        }
    }

    /// <summary>
    /// Argomenti degli eventi ClienteReplicating, ClienteReplicated e
    /// ClienteConflict
    /// </summary>
    public class ClienteReplicateQueryEventArgs : ReplicationManagerEventArgs
    {
        /// <summary>
        /// Enumerativo contenente le azioni eseguibili per risolvere
        /// conflitti durante la replica di un cliente
        /// </summary>
        public ReplicationAction Action
        {
            get;
            set;
        }

        /// <summary>
        /// Cliente presente nel client locale
        /// </summary>
        /// <remarks>LocalCliente
        /// può essere NULL se localmente il record non è presente</remarks>
        public Cliente LocalCliente
        {
            get;
            set;
        }

        /// <summary>
        /// Cliente presente nel server remoto
        /// </summary>
        /// <remarks>RemoteCliente non può mai essere NULL</remarks>
        public Cliente RemoteCliente
        {
            get;
            set;
        }

        /// <summary>
        /// Costruttore della classe
        /// </summary>
        /// <param name="localCli">Cliente locale</param>
        /// <param name="remoteCli">Cliente remoto</param>
        public ClienteReplicateQueryEventArgs(Cliente localCli, Cliente remoteCli)
        {
            // Action starts as LocalWins, so a handler that does nothing keeps the local side.
            // LocalCliente is null when the client does not exist locally.
            Action = ReplicationAction.LocalWins;
            LocalCliente = localCli;
            RemoteCliente = remoteCli;
        }
    }

    /// <summary>
    /// Argomenti degli eventi AuxDataReplicating, AuxDataReplicated e
    /// AuxdataConflict
    /// </summary>
    public class AuxDataReplicateQueryEventArgs : ReplicationManagerEventArgs
    {
        /// <summary>
        /// Enumerativo contenente le azioni eseguibili per risolvere
        /// conflitti durante la replica di un record AuxData
        /// </summary>
        public ReplicationAction Action
        {
            get;
            set;
        }

        /// <summary>
        /// Record AuxData presente in locale
        /// </summary>
        /// <remarks>LocalAuxData
        /// può essere NULL se localmente il record non è presente</remarks>
        public AuxData LocalAuxData
        {
            get;
            set;
        }

        /// <summary>
        /// Record AuxData presente in remoto
        /// </summary>
        /// <remarks>RemoteAuxData non può mai essere NULL</remarks>
        public AuxData RemoteAuxData
        {
            get;
            set;
        }

        /// <summary>
        /// Costruttore della classe
        /// </summary>
        /// <param name="localAuxData">AuxData locale</param>
        /// <param name="remoteAuxData">AuxData remoto</param>
        public AuxDataReplicateQueryEventArgs(AuxData localAuxData, AuxData remoteAuxData)
        {
            // Action starts as LocalWins, so a handler that does nothing keeps the local side.
            // LocalAuxData is null when the record does not exist locally.
            Action = ReplicationAction.LocalWins;
            LocalAuxData = localAuxData;
            RemoteAuxData = remoteAuxData;
        }
    }

    #endregion


}
