/*
 * Carries, as plain settable properties, what a transfer works with: the Preventivo, Cliente and
 * Oggetto list to send, server managers and credentials, the OleDb transaction, window and dialog
 * hooks, settings, and the check messages collected along the way.
 */
using System.Collections.Generic;
using RallaTec.TGeo.DataLibrary;
using System.Data.OleDb;
using RallaTec.TGeo.DataLibrary.Data;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.Utils;
using System.Configuration;
using RallaTec.TGeo.Objects;
using System.IO;

namespace JaldaTor.TGeo.NetClient
{
    /// <summary>
    /// Contesto per l'invio di preventivi
    /// </summary>
    public class TransferManagerContext
    {
        /// <summary>
        /// Stages of a transfer, starting at Begin. The private stato field holds the current
        /// stage.
        /// </summary>
        public enum TransferStatus
        {
            Begin,
            InTransfer,
            Retry,
            Success,
            EditRequired,
            Failed,
            NoSendPreventivo,
            AlreadySent
        }

        /// <summary>
        /// Only MultiMetron comes from the caller. ServerManagerSede starts null, the state starts
        /// at Begin, and messaggiCheck starts as an empty list, so callers can add messages without
        /// a null check. Every other property keeps its default until set.
        /// </summary>
        public TransferManagerContext(bool multiMetron)
        {
            MultiMetron = multiMetron;
            ServerManagerSede = null;
            stato = TransferStatus.Begin;
            messaggiCheck = new List<CheckMessage>();
        }

        public int ChunkSize { get; set; }

        public bool SendBack { get; set; }

        public dsPreventivi.blocchiDataTable BlocchiPreventivo { get; set; }
        /// <summary>
        /// Cartella temporanea utilizzata per preparare le comunicazioni
        /// </summary>
        public DirectoryInfo TmpDirectory { get; set; }

        public Library Library { get; set; }

        public Preventivo PreventivoInvio { get; set; }

        public IWin32Window ParentWin { get; set; }

        public ItfDialogs userNotification { get; set; }

        public Cliente ClienteInvio { get; set; }

        public List<Oggetto> OggettiInvio { get; set; }

        public PreventivoVersion Versione { get; set; }

        public WebServiceCredentials Credentials { get; set; }

        public ServerManager ServerManager { get; set; }

        public ServerManager ServerManagerSede { get; set; }

        public OleDbTransaction Transaction { get; set; }

        public bool AggiornaTestate { get; set; }

        public Ambiente AmbientePreventivo { get; set; }

        public ApplicationSettingsBase Settings { get; set; }

        public bool MultiMetron { get; set; }

        public string Language { get; set; }

        private TransferStatus stato;

        public TipoInvio tipoInvioSelezionato { get; set; }

        public List<CheckMessage> messaggiCheck { get; set; }
        public CheckMessage.CheckMessagePostAction azionePostCheck { get; set; }

    }
}
