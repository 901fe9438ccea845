/*
 * Keeps a pool of MetronHelper objects, capped by the MaxMetronAperti setting, and decides whether
 * a preventivo may be opened in graphics. Instance returns the single shared factory. Init must
 * supply the library and the parent form before GetMetronHelper or IsPreventivoOccupatoPerGrafica
 * use them. GetMetronHelper reuses an idle helper of the same environment or, if there is none,
 * closes idle helpers until the pool is under the cap and adds a new one. CloseAll empties the
 * pool while Busy makes IsOccupatoPerGrafica report the factory as busy.
 */
using System;
using System.Linq;
using RallaTec.TGeo.Objects;
using System.Collections.Generic;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils;
using Translate = RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace RallaTec.TGeo.Helpers
{
    public class MetronHelperFactory
    {
        private static MetronHelperFactory instance;

        /// <summary>
        /// Read once when the instance is created. It caps both the size of the pool in
        /// GetMetronHelper and the number of helpers holding a preventivo in graphics in
        /// IsOccupatoPerGrafica.
        /// </summary>
        private readonly int MAX_METRON_APERTI = Properties.Settings.Default.MaxMetronAperti;
        private readonly List<MetronHelper> metronHelpers = new List<MetronHelper>();

        protected Library _library;
        protected FormMain _parentForm;

        public MetronHelperFactory()
        {
        }

        /// <summary>
        /// True only while CloseAll is running.
        /// </summary>
        private bool Busy;

        /// <summary>
        /// Returns false at once if any open helper still holds a preventivo in graphics. Otherwise
        /// each helper is removed from the pool before being closed with a 5000 ms limit. The
        /// result is true only if every close returned true, for example true, false, true gives
        /// false. Busy is reset in finally even if a close throws.
        /// </summary>
        public bool CloseAll(bool keepMetronAlive)
        {
            bool result = true;

            if (HoAlmenoUnMetronOccupato())
                return false;

            Busy = true;
            try
            {
                while (metronHelpers.Any())
                {
                    var metronHelper = metronHelpers.First();
                    metronHelpers.Remove(metronHelper);

                    // gli diamo 5 sec per chiudersi, poi si suicida
                    result &= metronHelper.CloseAll(keepMetronAlive, 5000);
                }
            }
            finally
            {
                Busy = false;
            }

            return result;
        }

        /// <summary>
        /// Returns one more than the highest ProgressivoTempPath among the helpers of the same
        /// environment, for example 1 and 3 give 4. With none the result is 1, and gaps are never
        /// filled.
        /// </summary>
        public int GetNextProgressivoTempPath(Ambiente amb)
        {
            IEnumerable<MetronHelper> lst = metronHelpers.Where(m => m.AmbienteAttuale == amb);
            if (!lst.Any())
                return 1;

            return lst.Max(m => m.ProgressivoTempPath) + 1;
        }

        /// <summary>
        /// A null preventivo gets a fresh helper that is not added to the pool, so the cap and
        /// CloseAll do not cover it. A blocked preventivo returns null. Otherwise an idle pooled
        /// helper of the same environment is reused before a new one is created.
        /// </summary>
        public MetronHelper GetMetronHelper(Ambiente amb, Preventivo prev)
        {
            if (prev == null)
            {
                return new MetronHelper(amb, _library, _parentForm);
            }

            string message;
            if (IsPreventivoOccupatoPerGrafica(prev, out message))
            {
                return null;
            }

            MetronHelper libero = metronHelpers.FirstOrDefault(m => !m.HoPreventivoInGrafica && m.AmbienteAttuale == amb);
            if (libero != null)
            {
                return libero;
            }

            // Closes idle helpers one at a time until the pool is under the cap, for example with
            // a cap of 3 and 3 pooled helpers one is closed before the new one is added.
            while (metronHelpers.Count >= MAX_METRON_APERTI)
            {
                MetronHelper daChiudere = metronHelpers.First(m => !m.HoPreventivoInGrafica);

                if (daChiudere == null)
                {
                    return null;
                }

                metronHelpers.Remove(daChiudere);
                daChiudere.CloseAll(false, 5000);
            }

            var result = new MetronHelper(amb, _library, _parentForm);
            metronHelpers.Add(result);
            return result;
        }

        public static MetronHelperFactory Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new MetronHelperFactory();
                }

                return instance;
            }
        }

        public void Init(Library lib, FormMain parent)
        {
            _library = lib;
            _parentForm = parent;
        }

        public bool IsMetronAmbienteOccupato(Ambiente amb)
        {
            // An environment counts as busy only when one of its helpers is still open and holds a
            // preventivo in graphics.
            return metronHelpers.Any(m => m.AmbienteAttuale == amb && !m.IsMetronChiuso && m.HoPreventivoInGrafica);
        }

        public bool HoAlmenoUnMetronOccupato()
        {
            return metronHelpers.Any(m => !m.IsMetronChiuso && m.HoPreventivoInGrafica);
        }

        public bool IsOccupatoPerGrafica(out string message)
        {
            message = null;

            if (Busy)
            {
                message = "Metron occupato";
                return true;
            }

            // Closed helpers are dropped first so they do not count toward the cap.
            metronHelpers.RemoveAll(m => m.IsMetronChiuso);

            if (metronHelpers.Count(m => m.HoPreventivoInGrafica) >= MAX_METRON_APERTI)
            {
                message = Translate.TranslateManager.Traduci("Impossible procedere, raggiunto il numero massimo di preventivi in grafica");
                return true;
            }

            return false;
        }
        /// <summary>
        /// The global checks run before the null check, so a null preventivo is rejected only when
        /// the factory is not already busy. After that the preventivo itself, an active
        /// alternative, and every preventivo sharing its ProgettoKey are checked for being locked
        /// or "In modifica". message is null when the result is false.
        /// </summary>
        public bool IsPreventivoOccupatoPerGrafica(Preventivo prev, out string message)
        {
            if (IsOccupatoPerGrafica(out message))
                return true;

            if (prev == null)
            {
                throw new ArgumentNullException("IsMetronOccupato");
            }

            message = null;
            if (prev.IsBloccato || prev.sStato == "In modifica")
            {
                message = Translate.TranslateManager.Traduci("Il preventivo corrente risulta già in modifica.");
                return true;
            }

            if (prev.AlternativaAttiva)
            {
                message = Translate.TranslateManager.Traduci("Impossibile avviare la grafica per un preventivo alternativa attiva");
                return true;
            }

            if (_library.TGeoDA.GetPreventiviDelProgetto2(prev.ProgettoKey, false).Any(p => p.IsBloccato || p.sStato == "In modifica"))
            {
                message = Translate.TranslateManager.Traduci("Preventivo dello stesso progetto risulta già in modifica.");
                return true;
            }

            return false;
        }
    }
}
