using System;
using System.IO;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo
{
    /// <summary>
    /// The state of the link with one Metron: the handshake step, the window, the command waiting
    /// for its reply, what the quote is opened for and the customer export/import requests.
    /// </summary>
    public class StatoMetron
    {
        private string _pathExportClienti;

        public StatoMetron()
        {
            Init();
        }

        public StatoHandshakeMetron StatoCorrente { get; private set; }
        public IntPtr IpHwnd { get; set; }
        public string ComandoPendente { get; set; }
        public int IndiceVar { get; set; }
        public string NomeDllGestionale { get; set; }
        public MetronAction Action { get; set; }
        public MetronLaunchMode LaunchMode { get; set; }
        public bool RequestExportClienti { get; set; }
        public bool RequestImportClienti { get; set; }

        /// <summary>
        /// The file Metron's customer export writes into, one per export request.
        /// </summary>
        public string PathExportClienti
        {
            get
            {
                if (_pathExportClienti == null)
                    _pathExportClienti = Path.Combine(Path.GetTempPath(), "ClientiMetron_" + Guid.NewGuid().ToString("N") + ".xml");
                return _pathExportClienti;
            }
        }

        public void AggiornaStatoCorrente(StatoHandshakeMetron stato)
        {
            StatoCorrente = stato;
        }

        /// <summary>
        /// Forgets the quote's command: the action, the launch mode and the pending command.
        /// </summary>
        public void Reset()
        {
            Action = MetronAction.Nessuna;
            LaunchMode = MetronLaunchMode.Nessuna;
            ComandoPendente = string.Empty;
            IndiceVar = 0;
        }

        public void ResetExport()
        {
            RequestExportClienti = false;
            _pathExportClienti = null;
        }

        public void ResetImport()
        {
            RequestImportClienti = false;
        }

        /// <summary>
        /// Back to a closed Metron, keeping the customer export/import requests.
        /// </summary>
        public void InitNoReset()
        {
            StatoCorrente = StatoHandshakeMetron.Spento;
            IpHwnd = IntPtr.Zero;
            Reset();
        }

        public void Init()
        {
            InitNoReset();
            ResetExport();
            ResetImport();
            NomeDllGestionale = string.Empty;
        }

        public override string ToString()
        {
            return StatoCorrente.ToString();
        }
    }
}
