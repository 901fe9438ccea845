using System.Collections.Generic;
using System.Configuration;
using System.Data.OleDb;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.Objects;

namespace JaldaTor.TGeo.NetClient
{
    /// <summary>
    /// Contesto per l'invio delle note di chiarimento
    /// </summary>
    public class NoteTransferManagerContext
    {
        public NoteTransferManagerContext()
        {
            NoteChiarimento = new List<NotaChiarimento>();
            AllegatiNoteInvio = new List<AllegatoNota>();
            ConfermaProduzione = new List<PreventivoKey>();
        }

        /// <summary>
        /// The environment's settings; "WebServiceUrl" and "UserIdentity" are read from it.
        /// </summary>
        public ApplicationSettingsBase configuration { get; set; }

        public ServerManager ServerManager { get; set; }

        public WebServiceCredentials Credentials { get; set; }

        public Library library { get; set; }

        public OleDbTransaction Transaction { get; set; }

        public List<NotaChiarimento> NoteChiarimento { get; set; }

        public List<AllegatoNota> AllegatiNoteInvio { get; set; }

        /// <summary>
        /// Quotes whose production is confirmed together with the notes.
        /// </summary>
        public List<PreventivoKey> ConfermaProduzione { get; set; }
    }
}
