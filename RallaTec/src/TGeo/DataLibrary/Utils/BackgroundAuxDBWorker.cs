/*
 * Runs a batch that moves stored objects to an auxiliary database while the main database reports
 * a critical size. The batch runs inside an overridden OnDoWork, and one instance is shared
 * through GetPinger. Each pass checks the size, asks for the next object to move, and moves it,
 * for at most 10 passes. The batch stops early as soon as any of these calls returns false.
 * Cancellation is checked only once, before the batch begins.
 */
using System.Collections.Generic;
using System.ComponentModel;
using RallaTec.TGeo.DataLibrary.Data;

namespace RallaTec.TGeo.DataLibrary.Utils
{
    public class BackgroundAuxDBWorker : BackgroundWorker
    {
        private readonly Library _library;
        /// <summary>
        /// Created by the first GetPinger call. The library passed to any later call is ignored.
        /// </summary>
        protected static BackgroundAuxDBWorker _singleton = null;
        /// <summary>
        /// Stops a second run from starting while a batch is in progress. It is cleared in the
        /// finally block, even after an early return or an exception.
        /// </summary>
        private bool isWorking = false;

        public BackgroundAuxDBWorker(Library library)
        {
            _library = library;
            WorkerSupportsCancellation = true;
        }

        /// <summary>
        /// Leaves _library null, and OnDoWork dereferences it.
        /// </summary>
        public BackgroundAuxDBWorker()
        {
            WorkerSupportsCancellation = true;
        }

        public static BackgroundAuxDBWorker GetPinger(Library library)
        {
            if (_singleton == null)
            {
                _singleton = new BackgroundAuxDBWorker(library);
            }
            return _singleton;
        }

        /// <summary>
        /// Exit the background worker.
        /// </summary>
        public void Exit()
        {
            CancelAsync();
        }

        /// <summary>
        /// Overriding without calling the base method means handlers attached to the DoWork event
        /// are not raised.
        /// </summary>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            if (CancellationPending)
            {
                // Setting Cancel makes the worker report the run as cancelled in
                // RunWorkerCompleted.
                e.Cancel = true;
                return;
            }

            if (isWorking)
            {
                return;
            }

            isWorking = true;

            try
            {
                // Carried by ref across all passes, so a value changed by SpostaOggettoSuAux
                // reaches the next pass. The log returned by each move is discarded.
                var r = 1;
                for (int i = 0; i < 10; i++)
                {
                    if (!Database.IsDatabaseDimensioneCritica(_library.ConnectionOle))
                    {
                        return;
                    }

                    if (
                        !Database.GetNextOggettoDaSpostare(_library.ConnectionOle, -1, out int idVersione,
                            out long idBlocco))
                    {
                        return;
                    }

                    if (!Database.SpostaOggettoSuAux(_library.ConnectionOle, ref r, idVersione, idBlocco, out List<string> log))
                    {
                        return;
                    }
                }
            }
            finally
            {
                isWorking = false;
            }
        }
    }
}
