using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.DataLibrary
{
    /// <summary>
    /// Keeps alive the locks this workstation holds on quotes: every few seconds it refreshes their
    /// lock time and looks for quotes whose lock by another workstation came or went, which it hands
    /// to the grid to redraw. The quotes come and go through AppHelper.AvviaPinger/AnnullaPinger.
    /// </summary>
    public class BackgroundPingerWorker : BackgroundWorker
    {
        private const int IntervalloMs = 5000;

        private static readonly BackgroundPingerWorker _pinger = new BackgroundPingerWorker();

        private readonly List<PreventivoKey> _bloccati = new List<PreventivoKey>();
        private Library _library;
        private Action<PreventivoKey> _refreshSuGriglia;
        private List<PreventivoKey> _bloccatiAltri = new List<PreventivoKey>();

        public static BackgroundPingerWorker Pinger
        {
            get { return _pinger; }
        }

        protected BackgroundPingerWorker()
        {
            WorkerSupportsCancellation = true;
            WorkerReportsProgress = true;
        }

        /// <summary>
        /// The workstation in whose name the locks are taken.
        /// </summary>
        public string IdPostazione { get; set; }

        public void SetLibrary(Library library)
        {
            _library = library;
        }

        public void SetRefreshSuGriglia(Action<PreventivoKey> refreshSuGriglia)
        {
            _refreshSuGriglia = refreshSuGriglia;
        }

        public void Aggiungi(PreventivoKey pk)
        {
            lock (_bloccati)
            {
                if (!_bloccati.Contains(pk))
                    _bloccati.Add(pk);
            }
        }

        public void Rimuovi(PreventivoKey pk)
        {
            lock (_bloccati)
            {
                _bloccati.Remove(pk);
            }
        }

        /// <summary>
        /// The quotes this workstation keeps locked.
        /// </summary>
        public List<PreventivoKey> Bloccati
        {
            get
            {
                lock (_bloccati)
                {
                    return _bloccati.ToList();
                }
            }
        }

        public void Exit()
        {
            CancelAsync();
        }

        /// <summary>
        /// Drops every lock the workstation holds, as at the start after a crash.
        /// </summary>
        public static void RimuoviBlocchi(Library library, string idPostazione)
        {
            library.TGeoDA.RimuoviBlocchi(idPostazione);
            lock (_pinger._bloccati)
            {
                _pinger._bloccati.Clear();
            }
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            while (!CancellationPending)
            {
                try
                {
                    Ping();
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine(ex);
                }
                for (int attesa = 0; attesa < IntervalloMs && !CancellationPending; attesa += 100)
                    Thread.Sleep(100);
            }
            e.Cancel = true;
        }

        private void Ping()
        {
            if (_library == null || string.IsNullOrEmpty(IdPostazione))
                return;
            List<PreventivoKey> bloccati = Bloccati;
            if (bloccati.Count > 0)
                _library.TGeoDA.UpdateDataOraBlocco(bloccati, IdPostazione);

            List<PreventivoKey> altri = _library.TGeoDA.GetBlocchiAltri(IdPostazione).ToList();
            List<PreventivoKey> cambiati = altri.Except(_bloccatiAltri).Union(_bloccatiAltri.Except(altri)).ToList();
            _bloccatiAltri = altri;
            if (cambiati.Count > 0)
                ReportProgress(0, cambiati);
        }

        /// <summary>
        /// The grid is redrawn on the thread that started the worker, the window's.
        /// </summary>
        protected override void OnProgressChanged(ProgressChangedEventArgs e)
        {
            base.OnProgressChanged(e);
            var cambiati = e.UserState as List<PreventivoKey>;
            if (_refreshSuGriglia == null || cambiati == null)
                return;
            foreach (PreventivoKey pk in cambiati)
                _refreshSuGriglia(pk);
        }
    }
}
