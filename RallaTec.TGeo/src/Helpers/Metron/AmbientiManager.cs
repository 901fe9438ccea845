/*
 * Keeps one shared registry of companies (Azienda) and the environments (Ambiente) each one owns,
 * and answers lookups over it. The registry is built either from a single configuration with
 * FillOne, or from installation folders of ini files through FillTGeoUnico, which calls FillMulti
 * once per base path. Lookups find an environment by collection, owner, name or quote, and also
 * return server managers, statistics settings, mandatory client fields, shared languages and
 * support links. CreaAmbientiManager must run before anything reads Manager, and InitLibrary must
 * supply the library and parent form before the update methods, which pass both to
 * PreventivoHelper. Most queries go through AmbientiValidi, so environments that fail isValid are
 * skipped everywhere except AmbientiTutti and GetBottoni. Feature flags are read per environment
 * from M4.ini while loading, and the static Is*Enabled checks combine them.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.DataLibrary.Utils.Win32;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Properties;
using JaldaTor.TGeo.NetClient;
using static RallaTec.TGeo.Helpers.Metron.AmbientiManager;
#endregion Using Directives
namespace RallaTec.TGeo.Helpers.Metron
{
    /// <summary>
    /// Every environment view (AmbientiTutti, AmbientiValidi, AmbientiConUserIdentityValida) is a
    /// lazy query over _aziende, evaluated again on each access, so it always reflects the current
    /// list.
    /// </summary>
    internal class AmbientiManager
    {

        #region Variabili protette

        /// <summary>
        /// The loaded companies; every environment list is derived from this field, so Clear
        /// empties all views at once. FillMulti adds through AggiungiAzienda, which rejects
        /// duplicates, but FillOne adds directly.
        /// </summary>
        protected List<Azienda> _aziende = new List<Azienda>();
        /// <summary>
        /// Set only by CreaAmbientiManager and read through the Manager property, which throws
        /// while it is still null.
        /// </summary>
        protected static AmbientiManager _singleton;
        #endregion Variabili protette

        #region Variabili private

        /// <summary>
        /// Not used for lookups; it is handed to PreventivoHelper by the quote update.
        /// </summary>
        private Library _library;
        /// <summary>
        /// Passed on to PreventivoHelper by both update methods.
        /// </summary>
        private Form _parentForm;
        #endregion 

        #region Metode pubbliche

        /// <summary>
        /// library is assigned before parentForm is checked, so a null parentForm throws but leaves
        /// the new library stored.
        /// </summary>
        public void InitLibrary(Library library, System.Windows.Forms.Form parentForm)
        {
            _library = library ?? throw new ArgumentNullException("library");
            _parentForm = parentForm ?? throw new ArgumentNullException("parentForm");
        }

        #region singleton manager

        /// <summary>
        /// Calling it again keeps the existing instance, so data already loaded into the manager
        /// survives.
        /// </summary>
        public static void CreaAmbientiManager()
        {
            if (_singleton == null) _singleton = new AmbientiManager();
        }
        /// <summary>
        /// Duplicates are detected by comparing PathIni in lower case, so "C:\Az\A" and "c:\az\a"
        /// count as the same company. False means nothing was added, and FillMulti uses that to
        /// skip a folder it has already loaded.
        /// </summary>
        protected bool AggiungiAzienda(Azienda azi)
        {
            if (_aziende.Any(a => a.PathIni.ToLower() == azi.PathIni.ToLower()))
                return false; //è già stato inserito
            _aziende.Add(azi);
            return true;
        }
        /// <summary>
        /// Runs a forced client update on each environment with a valid license user that is not
        /// excluded from client checks. Results are combined with &amp;=, so one failure makes the
        /// result false but the loop still visits the others. The closing message box is shown
        /// whatever the outcome.
        /// </summary>
        public bool AggiornaClientiTutti()
        {
            Trace.WriteLine($" AggiornaClientiTutti");
            bool riusc=true;
            foreach (var amb in AmbientiConUserIdentityValida.Where(a => !a.EscludiControlloClienti))
            {
                // Busy environments are skipped without a message and do not affect the returned
                // value.
                if (!MetronHelperFactory.Instance.IsMetronAmbienteOccupato(amb))
                {
                    Trace.WriteLine($" AggiornaClientiSing Amb= {amb?.CodAmbiente ?? "ERR"} ");
                    // forza = true bypasses the once-a-day and once-per-session gates inside
                    // AggiornaClientiAmbiente.
                    riusc &= AggiornaClientiAmbiente(amb.AmbTGeo(), true);
                }
            }
            MessageBox.Show("Importazione conclusa".Traduci(), "Clienti".Traduci(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return riusc;
        }
        /// <summary>
        /// A null environment, a missing manager or a disabled order update all count as success
        /// (true). Only a call that reaches PreventivoHelper can return false.
        /// </summary>
        public bool AggiornaPreventiviAmbiente(AmbienteTGeo amb, bool forza)
        {
            bool retval=true;
            if (amb == null)
                return true;

            // The SedeFedele manager takes precedence; the Ufficio manager is the fallback when
            // the first one is missing.
            var managerSedeCentrale = amb.GetServerManager(DestinazioneConnessione.SedeFedele);
            if (managerSedeCentrale == null) //SNC
                managerSedeCentrale = amb.GetServerManager(DestinazioneConnessione.Ufficio);
            if (managerSedeCentrale == null || !managerSedeCentrale.EnableAggiornaOrdini)
                return true;

            // Without forza, the update needs EnableAggiornaOrdiniAvvio. It then runs either once
            // per day, using the date stored under the "Preventivi" key, or once per session,
            // using the PreventiviControllati flag.
            if (!forza)
            {
                if (!managerSedeCentrale.EnableAggiornaOrdiniAvvio)
                    return true;
                if (managerSedeCentrale.EnableAggiornaOrdiniAvvioUnaVolta)
                {
                    DateTime dataUltimaAgg = amb.GetDataLastAgg("Preventivi");
                    // Example: if the stored date is today at 09:00, it is >= DateTime.Today
                    // (today at midnight), so the update is skipped; if it is yesterday, the
                    // update runs. An invalid or unset date never blocks.
                    if (dataUltimaAgg.IsValid() && dataUltimaAgg >= DateTime.Today)
                        return true;
                }
                else
                {
                    if (amb.PreventiviControllati)
                        return true;
                }
            }
            // Both markers are written before the update runs, so a failed update is not retried
            // by a later non-forced call in the same day or session.
            amb.PreventiviControllati = true;
            amb.SetDataLastAgg("Preventivi"); //memorizzo che ho fatto nella giornata attuale
            Trace.WriteLine($" AggiornaPreventiviAmbiente Amb= {amb?.CodAmbiente ?? "ERR"} ");
            retval &= PreventivoHelper.PreventiviAggiorna(_library, amb, _parentForm);
            
            return retval;
        }
        /// <summary>
        /// Client counterpart of AggiornaPreventiviAmbiente. It uses only the Ufficio manager, has
        /// no at-startup gate and also honours EscludiControlloClienti; every early exit returns
        /// true.
        /// </summary>
        public bool AggiornaClientiAmbiente(AmbienteTGeo amb, bool forza)
        {
            if (amb == null) return true;
            if (amb.EscludiControlloClienti) return true;

            var managerSedeCentrale = amb.GetServerManager(DestinazioneConnessione.Ufficio);
            if (managerSedeCentrale == null) return true;
            if (!managerSedeCentrale.EnableAggiornaClienti) return true;

            if (!forza)
            {
                // Same gate as the quote update, keyed on "Clienti": once per day when
                // EnableAggiornaClientiAvvioUnaVolta is set, otherwise once per session via
                // ClientiControllati.
                if (managerSedeCentrale.EnableAggiornaClientiAvvioUnaVolta)
                {
                    var dataUltimaAgg = amb.GetDataLastAgg("Clienti");
                    if (dataUltimaAgg.IsValid() && dataUltimaAgg >= DateTime.Today)
                        return true;
                }
                else
                {
                    if (amb.ClientiControllati)
                        return true;
                }
            }

            // Markers are set before the update, so a failure is not retried by a later non-forced
            // call in the same day or session.
            amb.ClientiControllati = true;
            amb.SetDataLastAgg("Clienti"); //memorizzo che ho fatto nella giornata attuale

            Trace.WriteLine($" AggiornaClientiSing Amb= {amb?.CodAmbiente ?? "ERR"} ");
            return PreventivoHelper.AggiornaClientiAmbiente(_library, _parentForm, amb);
        }

        #endregion singleton manager
        /// <summary>
        /// torno il manager
        /// </summary>
        public static AmbientiManager Manager
        {
            get
            {
                // Throws until CreaAmbientiManager has run; every static helper that goes through
                // Manager inherits this precondition.
                if (_singleton == null) throw new Exception("AmbienteManager non creato");
                return _singleton;
            }
        }
        /// <summary>
        /// ritorno il numero di ambienti
        /// </summary>
        public int NumAmbienti => AmbientiValidi.Count();
        /// <summary>
        /// Ritorno l'ambiente se è solo 1
        /// </summary>
        /// <returns></returns>
        public Ambiente getOne()
        {
            // Returns an environment only when exactly one company is loaded and it has exactly
            // one valid environment; otherwise null. GetAmbienteCollezione uses it as the default
            // for quotes with no owner.
            if (_aziende.Count != 1) return null;
            if (AmbientiValidi.Count() == 1) return AmbientiValidi.First();
            return null;
        }
        /// <summary>
        /// se c'e solo 1 azienda ritorno i nomi degli ambienti lanciabili
        /// lo utilizzo per la stampa configurazione
        /// </summary>
        /// <returns></returns>
        public string GetNomeMulti()
        {
            // Null unless exactly one company is loaded. Valid environments named "A" and "B" give
            // "A-B"; with none valid the result is an empty string.
            if (_aziende.Count != 1) return null;
            return String.Join("-", AmbientiValidi.Select(a => a.NomeVisibile));
        }
        /// <summary>
        /// torno tutti gli ambienti abilitati (non soft disabled)
        /// </summary>
        public IEnumerable<Ambiente> AmbientiValidi => AmbientiTutti.Where(a => a.isValid());

        /// <summary>
        /// torno tutti gli ambienti abilitati (non soft disabled) e che hanno il parametro LicenseUser con l'id del tgeounico abilitato assegnato sul web
        /// </summary>
        public IEnumerable<Ambiente> AmbientiConUserIdentityValida => AmbientiValidi.Where(a => a.Metron.m_licenza.IsValida() && !string.IsNullOrEmpty(a.Metron.ParseLicenseUser()));
        /// <summary>
        /// torno tutti i bottoni delle aziende gestiti
        /// </summary>
        public IEnumerable<AziendaBottone> GetBottoni() => _aziende.SelectMany(a => a.GetBottoni());
        /// <summary>
        /// torno tutti gli ambienti lanciabili
        /// </summary>
        public IEnumerable<Ambiente> AmbientiTutti => _aziende.SelectMany(az => az.Ambienti);

        /// <summary>
        /// Returns the first valid environment whose collections contain this exact code. The match
        /// is case-sensitive, unlike the collection match in the owner path of
        /// GetAmbienteCollezione.
        /// </summary>
        public Ambiente GetAmbientePerCollezione(string codicecollezione)
        {
            return AmbientiValidi.FirstOrDefault(a => a.Collezioni.Any(coll => coll.codice == codicecollezione));
        }

        /// <summary>
        /// Last obblighi per anagrafiche clienti.
        /// </summary>
        public class ObblighiDaServer
        {
            /// <summary>
            /// Both privacy flags are copied from the statistics settings only when statistics are
            /// enabled; otherwise they stay false.
            /// </summary>
            public bool FlagPrivacy1 { get; set; }
            public bool FlagPrivacy2 { get; set; }
            /// <summary>
            /// Every obligation defaults to NO, so an environment without an Ufficio manager has no
            /// mandatory client fields.
            /// </summary>
            public TipoObbligo EMail { get; set; } = TipoObbligo.NO;
            public TipoObbligo Telefono { get; set; } = TipoObbligo.NO;
            public TipoObbligo Indirizzo { get; set; } = TipoObbligo.NO;
            public TipoObbligo Comuni { get; set; } = TipoObbligo.NO;
        }

        /// <summary>
        /// These numeric values differ from the server codes read in GetObblighiDaServer, where 1
        /// means mandatory and 2 means depends on privacy. Do not cast one to the other.
        /// </summary>
        public enum TipoObbligo
        {
            SI = 0,
            NO = 1,
            SOLO_SE_PRIVACY = 2         // se privacy esplicativa(flag_privacy1==0) è come SI, se generica(flag_privacy1==1) è come NO
        }

        public enum TipologiaPostazione
        {
            Rivenditore = 0,
            SedeCentrale = 1
        }

        /// <summary>
        /// Combines two sources. The Ufficio manager gives a code for each field, and the
        /// statistics settings list the client field names that are mandatory.
        /// </summary>
        public ObblighiDaServer GetObblighiDaServer(Ambiente ambiente)
        {
            ServerManager managerSedeCentrale = ambiente.GetServerManager(DestinazioneConnessione.Ufficio);
            ObblighiDaServer output = new ObblighiDaServer();
            if (managerSedeCentrale == null) return output;

            // Inizialmente imposto ancora i campi in modo 'fisso'. 
            // In futuro andranno configurati attraverso il file dataManager.ini  
            // es: campi2Check == {"telefono1", "email", "indirizzo_via"} --> si tratta del nome dei campi che compaiono sulla tabella 'cliente' del tgeo

            // Campi client obbligatori 
            string[] campiClienteObblig = Array.Empty<string>();
            // Statistics come from the EdicolaFedele manager, not the Ufficio one. When statistics
            // are disabled the field list stays empty, so no field can reach SOLO_SE_PRIVACY.
            StatisticheManager statistiche = GetStatistiche(ambiente);
            if (statistiche.Abilitato)
            {
                // Entries are separated by ';' and empty entries are dropped:
                // "email;;telefono_casa" gives ["email", "telefono_casa"]. Contains below is an
                // exact, case-sensitive match on these names.
                campiClienteObblig = statistiche.CampiClienteObbl.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                output.FlagPrivacy1 = statistiche.FlagPrivacy1;
                output.FlagPrivacy2 = statistiche.FlagPrivacy2;
            }
            // Code 1 gives SI. Code 2 gives SOLO_SE_PRIVACY only if "email" is in the list, and
            // any other code gives NO. Example: CliObbEmail = 2 with a list lacking "email" gives
            // NO.
            output.EMail =      managerSedeCentrale.CliObbEmail == 1
                                ? TipoObbligo.SI
                                : (managerSedeCentrale.CliObbEmail == 2 && campiClienteObblig.Contains("email")
                                    ? TipoObbligo.SOLO_SE_PRIVACY
                                    : TipoObbligo.NO);

            // Same mapping for the phone field, keyed on the list entry "telefono_casa".
            output.Telefono =   managerSedeCentrale.CliObbTelefono == 1
                                ? TipoObbligo.SI
                                : (managerSedeCentrale.CliObbTelefono == 2 && campiClienteObblig.Contains("telefono_casa")
                                ? TipoObbligo.SOLO_SE_PRIVACY
                                : TipoObbligo.NO);


            // Same mapping for the address, keyed on "indirizzo_via".
            output.Indirizzo =  managerSedeCentrale.CliObbIndirizzo == 1
                                ? TipoObbligo.SI
                                : (managerSedeCentrale.CliObbIndirizzo == 2 && campiClienteObblig.Contains("indirizzo_via")
                                ? TipoObbligo.SOLO_SE_PRIVACY
                                : TipoObbligo.NO);

            // Comuni is driven by CliObbNazioni and the list entry "indirizzo_nazione".
            output.Comuni = managerSedeCentrale.CliObbNazioni == 1
                                ?   TipoObbligo.SI
                                :   (managerSedeCentrale.CliObbNazioni == 2 && campiClienteObblig.Contains("indirizzo_nazione")
                                    ?   TipoObbligo.SOLO_SE_PRIVACY
                                    :   TipoObbligo.NO);

            return output;
        }

        /// <summary>
        /// torna se un ambiente è tale o friend di un'altro ambiente
        /// </summary>
        public IEnumerable<Ambiente> AmbienteAndFriend(Ambiente ambiente)
        {
            // The given environment is yielded first even if it is not valid. After it come the
            // valid environments whose IsFriend returns true, so it appears twice if IsFriend
            // accepts the environment itself.
            yield return ambiente;
            foreach (var amb in AmbientiValidi)
            {
                if (amb.IsFriend(ambiente))
                    yield return amb;
            }
            yield break;
        }
        /// <summary>
        /// torna stato della conessione del server manager
        /// </summary>
        public bool GetStatoConnessioniServer(out string servererrore)
        {
            // Each failing environment adds "Name - " to the error text, and a failing central
            // manager adds "Cent Name - ". Example: both managers of "A" failing gives "A - Cent A
            // - ". The text stays empty and the result true when no manager reports an error.
            servererrore = "";
            bool r=true;
            foreach (var amb in AmbientiValidi)
            {
                var man = amb.GetServerManager(DestinazioneConnessione.EdicolaFedele);
                if(man!=null && man.IsServerErrore())
                {                    
                    r = false;
                    servererrore += amb.NomeVisibile + " - ";
                }
                // The second check reaches the central manager through
                // AmbTGeo().GetServerManagerSedeCentrale(), not through a DestinazioneConnessione
                // value.
                man = amb.AmbTGeo().GetServerManagerSedeCentrale();
                if (man != null && man.IsServerErrore())
                {                    
                    servererrore += "Cent " + amb.NomeVisibile + " - ";
                    r = false;
                }
            }
            return r;
        }


        /// <summary>
        /// Statistics count as enabled only when the EdicolaFedele manager exists and has a
        /// non-empty APIStatistiche. Client field lists and privacy flags are copied only when
        /// StatistichePrivato is set; otherwise they are blanked to empty strings and false.
        /// </summary>
        public static StatisticheManager GetStatistiche(Ambiente amb)
        {
            if (amb == null)
                return new StatisticheManager() { Abilitato = false };
            StatisticheManager sr = new StatisticheManager();
            var man = amb.GetServerManager(DestinazioneConnessione.EdicolaFedele);
            sr.Abilitato = man != null && !string.IsNullOrEmpty(man.APIStatistiche);
            if (!sr.Abilitato) return sr;
            sr.Api = man.APIStatistiche;
            sr.AbilitaInvioCliente = man.StatistichePrivato;
            if (sr.AbilitaInvioCliente)
            {
                sr.CampiCliente = man.StatCampiCliente;
                sr.CampiClienteObbl = man.StatCampiClienteObb;
                sr.FlagPrivacy1 = man.FlagPrivacy1;
                sr.FlagPrivacy2 = man.FlagPrivacy2;
            }
            else
            {
                sr.CampiCliente = "";
                sr.CampiClienteObbl = "";
                sr.FlagPrivacy1 = false;
                sr.FlagPrivacy2 = false;
            }
            return sr;
        }
        /// <summary>
        /// Resolves the environment through the singleton, so it throws if the manager was not
        /// created. A quote that cannot be matched yields disabled statistics through the null
        /// branch.
        /// </summary>
        public static StatisticheManager GetStatistiche(DataLibrary.dsPreventivi.preventiviRow preventivo)
        {
            return GetStatistiche(AmbientiManager.Manager.getAmbiente(preventivo));
        }
        /// <summary>
        /// Same as the row overload, for the Preventivo object.
        /// </summary>
        public static StatisticheManager GetStatistiche(Preventivo preventivo)
        {
            return GetStatistiche(AmbientiManager.Manager.getAmbiente(preventivo));
        }
        public bool IsAgente()
        {
            // True if any valid environment's EdicolaFedele manager reports IsAgente; a missing
            // manager counts as false.
            return AmbientiValidi.Any(a =>a.GetServerManager(DestinazioneConnessione.EdicolaFedele)?.IsAgente ?? false );
        }
        /// <summary>
        /// torno il server manager di un ambiente e destinazione
        /// </summary>
        public ServerManager getServerManager(Ambiente amb, DestinazioneConnessione dest)
        {
            // Null-safe wrapper: a null environment yields a null manager instead of an exception.
            if (amb == null)
                return null;
            return amb.GetServerManager(dest);
        }
        #region get Ambiente da collezione

        /// <summary>
        /// Uses the row's owner and collection code. An environment is returned only when
        /// GetAmbienteCollezione succeeds, so an environment whose collection is not found still
        /// gives null.
        /// </summary>
        public Ambiente getAmbiente(DataLibrary.dsPreventivi.preventiviRow preventivo)
        {
            if(preventivo != null)
            {
                if (GetAmbienteCollezione(preventivo.owner, preventivo.codice_collezione, out Ambiente amb, out Collezione col))
                    return amb;
            }
            return null;
        }
        public Ambiente getAmbiente(Preventivo preventivo)
        {
            if (preventivo != null)
            {
                if (GetAmbienteCollezione(preventivo.Owner, preventivo.CodiceCollezione, out Ambiente amb, out Collezione col))
                    return amb;
            }
            return null;
        }
        /// <summary>
        /// An empty name returns null in MultiIni mode; in any other mode it returns the first
        /// valid environment. A non-empty name must equal NomeVisibile exactly, case included.
        /// </summary>
        public Ambiente getAmbiente(string nome_ambiente)
        {
            if (string.IsNullOrEmpty(nome_ambiente) && Settings.Default.MetronMode==MetronMode.MultiIni) 
                return null;
            return AmbientiValidi.FirstOrDefault(a => string.IsNullOrEmpty(nome_ambiente) || a.NomeVisibile == nome_ambiente);
        }
        /// <summary>
        /// torna il server manager di un ambiente, in cui il preventivo è visibile (owner e collezione di appartenenza)
        /// rimossa la ricerca dell'ambiente per collezioni: mettendo un else su if per evitare collisione se due ambienti hanno la stessa collezione (come base)
        /// </summary>
        public ServerManager getServerManager(DataLibrary.dsPreventivi.preventiviRow preventivo, DestinazioneConnessione dest)
        {
            // A quote that matches no environment yields null, as does a matched environment with
            // no manager for dest.
            var amb = getAmbiente(preventivo);
            if(amb==null)
                return null;
            return getServerManager(amb, dest);
        }
        public ServerManager getServerManager(Preventivo preventivo, DestinazioneConnessione dest)
        {
            var amb = getAmbiente(preventivo);
            if (amb == null)
                return null;
            return amb.GetServerManager(dest);
        }
        /// <summary>
        /// torna la collezione di appartenenza
        /// rimossa la ricerca dell'ambiente per collezioni: mettendo un else su if per evitare collisione se due ambienti hanno la stessa collezione (come base)
        /// </summary>
        public Collezione getCollezione(DataLibrary.dsPreventivi.preventiviRow preventivo)
        {
            // Here owner and collection code are read with Library.GetString on the row, not
            // through the typed columns used by getAmbiente.
            if (preventivo!=null)
            {
                var owner = Library.GetString(preventivo, "owner");
                var cod_coll = Library.GetString(preventivo, "codice_collezione");
                if (GetAmbienteCollezione(owner, cod_coll, out Ambiente amb, out Collezione col))
                    return col;
            }
            return null;
        }
        public Collezione getCollezione(string owner, string cod_collezione)
        {
            // Both values must be non-empty here, so the ownerless default of
            // GetAmbienteCollezione is never reached from this overload.
            if (!string.IsNullOrEmpty(owner)&&!string.IsNullOrEmpty(cod_collezione))
                if (GetAmbienteCollezione(owner, cod_collezione, out Ambiente amb, out Collezione col))
                    return col;
            return null;
        }
        #endregion
        /// <summary>
        /// Empties the company list and with it every derived environment view. FillOne calls this
        /// first; FillMulti does not, so repeated FillMulti calls add to what is already loaded.
        /// </summary>
        public void Clear()
        {
            _aziende.Clear();
        }

        /// <summary>
        /// Both out values are reset to null first. Success can come with a null collection when no
        /// collection code was asked for.
        /// </summary>
        public bool GetAmbienteCollezione(string owner, string codiceCollezione, out Ambiente amb, out Collezione coll)
        {
            amb = null;
            coll = null;
            if (string.IsNullOrEmpty(owner))
            {//metto il default controllando se ho collezioni nel solito posto
                amb = getOne();
                if (amb != null)
                {
                    if (!string.IsNullOrEmpty(codiceCollezione))
                    {
                        // A default environment without collections cannot satisfy a requested
                        // collection code.
                        if (amb.Collezioni == null) //ambiente standard senza owner
                            return false;
                        // Exact, case-sensitive code match, unlike the case-insensitive match in
                        // the owner branch.
                        coll = amb.Collezioni.FirstOrDefault(c => c.codice == codiceCollezione);
                        return coll != null;
                    }
                    // No owner and no code: success with the default environment and a null
                    // collection.
                    return true; //non ho collezione ma non ho owner
                }
                return false;
            }
            // The owner is matched case-insensitively among valid environments that have Metron
            // set, and the first match wins.
            var am = AmbientiValidi.FirstOrDefault(a => a.Metron != null && string.Equals(a.OwnerAmbiente, owner, StringComparison.InvariantCultureIgnoreCase));
            if (am == null)
                return false;
            // No code is accepted only when the environment has zero collections; an empty code on
            // an environment with collections falls through to false.
            if (string.IsNullOrEmpty(codiceCollezione) && am.NumCollezioni == 0)
            {
                amb = am;
                coll = null;
                return true; //non ho collezioni e ho trovato un ambiente valido
            }
            else if (!string.IsNullOrEmpty(codiceCollezione) && am.Collezioni != null)
            {
                // amb is assigned even when the code is not found, so a false result can still
                // carry the owner's environment.
                amb = am;
                coll = amb.Collezioni.FirstOrDefault(c => string.Equals(c.codice, codiceCollezione, StringComparison.InvariantCultureIgnoreCase));
                return coll != null;
            }
            return false;
        }

        /// <summary>
        /// The default name is the folder that holds PathMetron: "C:\Prog\Cat\metron.exe" gives
        /// "Cat". The first file in basePath\ini with a non-empty [ambiente] nome overrides it and
        /// sets isNomeDaIni. If several files have a name, the winner depends on the order GetFiles
        /// returns them.
        /// </summary>
        private string GetNomeAmbienteOne(string PathMetron,string basePath, out bool isNomeDaIni)
        {
            //di default prendo il primo path indicato dall'utente
            var nome = Path.GetFileName(Path.GetDirectoryName(Path.GetFullPath(PathMetron)));
            var dir = Path.Combine(basePath, "ini");
            isNomeDaIni = false;
            if (System.IO.Directory.Exists(dir))
            {
                var files = new DirectoryInfo(dir).GetFiles("*.ini");
                foreach (var fi in files)
                {
                    var inifile = new IniFile(fi.FullName);
                    var nomeIni = inifile.IniReadValue("ambiente", "nome");
                    if (!string.IsNullOrEmpty(nomeIni))
                    {
                        nome = nomeIni;
                        isNomeDaIni = true;
                        break;
                    }
                }
            }
            return nome;
        }

        /// <summary>
        /// riempo la classe col solo ambiente e le informazioni per questo ambiente
        /// </summary>
        public void FillOne(string PathMetron, string WorkingDirMetron, string basePath)
        
        {
            // Clearing first makes FillOne replace anything loaded before, including companies
            // from FillMulti.
            Clear();
            try
            {
                var azi = new Azienda(basePath);
                // Added directly, without the duplicate check of AggiungiAzienda.
                _aziende.Add(azi);//una sola azienda
                var ambiente = new AmbienteTGeo(GetNomeAmbienteOne(PathMetron,basePath,out bool isNomeDaIni), azi) ;
                ambiente.IsNomeDaIni = isNomeDaIni;
                azi.AggiungiAmbiente(ambiente);

                // Errors from here on are recorded in ValidationError instead of thrown, and the
                // environment stays registered in the company. Only failures before this point
                // reach the outer catch and are rethrown with a translated message.
                try
                {
                    // Relative paths to the executable and the working directory are resolved
                    // against basePath.
                    ambiente.Metron = new MetronInfo(ambiente, FileUtils.GetAbsolutePath(PathMetron, basePath), FileUtils.GetAbsolutePath(WorkingDirMetron, basePath), Settings.Default.ModalitaServer);
                    ambiente.PathTGeOExe = basePath;
                    if (Settings.Default.EnableCollezioni)
                        ambiente.LoadCollezioni();
                    ambiente.Settings = Settings.Default;
                    // The ini files are looked up in the Metron starting path. M4.ini is opened
                    // separately by each of the three flag readers that follow.
                    FillLightOnData(Path.Combine(ambiente.Metron.StartingPath.FullName, "Metron.ini"), ambiente, basePath);
                    var ff = Path.Combine(ambiente.Metron.StartingPath.FullName, "M4.ini");
                    FillTRendData(ff, ambiente, basePath);
                    FillTPrintData(ff, ambiente, basePath);
                    FillTWalkData(ff, ambiente, basePath);
                    // The logo is looked up beside the Metron executable; when it is missing, an
                    // empty string, not null, is stored.
                    var fimage = new FileInfo(Path.Combine(ambiente.Metron.ExePath.Directory.FullName, "logo.jpg"));
                    if (fimage.Exists)
                        ambiente.PathImmagineLogo = fimage.FullName;
                    else
                        ambiente.PathImmagineLogo = string.Empty;
                }
                catch (Exception ex)
                {
                    ambiente.ValidationError = ex.Message;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Errore nel caricamento della configurazione ambiente.".Traduci(), ex);
            }
        }

        /// <summary>
        /// torno true se trend è abilitato
        /// </summary>
        public static bool IsTRendEnabled()
        {
            // Like the other Is*Enabled checks, this goes through Manager and throws if the
            // singleton was not created.
            foreach (Ambiente amb in Manager.AmbientiValidi)
            {
                if (amb.TRendEnabled)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// torno true se virtuo è abilitato
        /// </summary>
        public static bool IsVirtuoEnabled()
        {
            return Manager.AmbientiValidi.Any(a => a.VirtuoEnabled);
        }
        /// <summary>
        /// torno true se tprint è abilitato
        /// </summary>
        public static bool IsTPrintEnabled()
        {
            return Manager.AmbientiValidi.Any(a => a.TPrintEnabled);
        }
        /// <summary>
        /// torno true se twalk è abilitato
        /// </summary>
        public static bool IsTWalkEnabled()
        {
            return Manager.AmbientiValidi.Any(a => a.TWalkEnabled);
        }

        /// <summary>
        /// salvo le impostazioni correnti in un settings
        /// </summary>
        public static bool RegisterSettings(FileInfo fi)
        {
            // Saves a new Settings instance to the given file. It always returns true, and any
            // exception from SavePortable propagates to the caller.
            var s = new RallaTec.TGeo.Properties.Settings();
            s.SavePortable(fi);
            return true;
        }

        /// <summary>
        /// A missing file or any read error disables the feature. Otherwise a value enables it when
        /// it is non-empty and not exactly "0": "1" gives true, while "0" and a missing key give
        /// false. basePath is not read.
        /// </summary>
        protected void FillTPrintData(string m4Ini, Ambiente amb, string basePath)
        {
            if (amb == null) return;
            if(!System.IO.File.Exists(m4Ini))
            {
                Trace.WriteLine("m4Ini " + m4Ini);
                amb.TPrintEnabled = false;
                return;
            }
            try
            {
                var inifile = new IniFile(m4Ini);
                var sEnable = inifile.IniReadValue("TXE", "tprint_enable");
                amb.TPrintEnabled = !string.IsNullOrEmpty(sEnable) && !string.Equals(sEnable, "0");
                Trace.WriteLine($"TPrintEnabled {amb.TPrintEnabled}");
            }
            catch (Exception ex)
            {
                amb.TPrintEnabled = false;
                Trace.WriteLine($"TPrintEnabled Exception " +ex.Message);
            }
        }
        /// <summary>
        /// Both flags come from the TXE section of the same file and follow the same rule,
        /// non-empty and not "0". On a missing file or an error both are switched off together.
        /// </summary>
        protected void FillTRendData(string m4Ini, Ambiente amb, string basePath)
        {
            if (amb == null) return;
            if (!System.IO.File.Exists(m4Ini))
            {
                amb.TRendEnabled = false;
                amb.VirtuoEnabled = false;
                return;
            }
            try
            {
                var inifile = new IniFile(m4Ini);
                var s1 = inifile.IniReadValue("TXE", "trend_enable"); ;
                amb.TRendEnabled = !string.IsNullOrEmpty(s1) && !string.Equals(s1, "0");
                s1 = inifile.IniReadValue("TXE", "virtuo_enable"); ;
                amb.VirtuoEnabled = !string.IsNullOrEmpty(s1) && !string.Equals(s1, "0");
            }
            catch
            {
                amb.TRendEnabled = false;
                amb.VirtuoEnabled = false;
            }
        }
        
        /// <summary>
        /// Same rule for twalk_enable: missing file, empty value, "0" or a read error all give
        /// false.
        /// </summary>
        protected void FillTWalkData(string m4Ini, Ambiente amb, string basePath)
        {
            if (amb == null) return;
            if (!System.IO.File.Exists(m4Ini))
            {
                amb.TWalkEnabled = false;
                return;
            }
            try
            {
                var inifile = new IniFile(m4Ini);
                var s1 = inifile.IniReadValue("TXE", "twalk_enable"); ;
                amb.TWalkEnabled = !string.IsNullOrEmpty(s1) && !string.Equals(s1, "0");
            }
            catch
            {
                amb.TWalkEnabled = false;
            }
        }
        protected void FillLightOnData(string metronIni, Ambiente amb, string basePath)
        {
        }

        /// <summary>
        /// riempio i dati prendendone alcuni dal server (tgeounico)
        /// </summary>
        public void FillTGeoUnico()
        {
           
            // Picks the installation list. In server mode it first reads a cached JSON file from
            // the start directory. If that file is absent or deserializes to null, a warning is
            // shown and the locally found installations that pass IsValidaTgeoUnico are used
            // instead.
            IEnumerable<Installazione> l = null;
            var serverInstalli = Path.Combine(GlobalHelper.TGeoStartDir, "InstallazioniServer.json");
            if (Settings.Default.ModalitaServer)
            {
                Trace.WriteLine("FillTGeoUnico fileserver " + serverInstalli);
                if (System.IO.File.Exists(serverInstalli))
                {
                    l = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Installazione>>(System.IO.File.ReadAllText(serverInstalli));
                }
                // The warning appears even though loading continues with the local fallback below.
                if (l==null)
                {
                    MessageBox.Show("Nessun ambiente trovato sul server".Traduci(), "Attenzione".Traduci(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            if (l == null) //non ho il file del server
            {
                l = TAggiorna.GetInstallazioni().Where(i => i.IsValidaTgeoUnico());
            }
            // With no installations, nothing is loaded and the companies already in the list are
            // kept.
            if (!l.Any())
            {
                MessageBox.Show("Nessun ambiente trovato".Traduci(), "Attenzione".Traduci(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            {
                // Grouping by PathBase and taking the first of each group loads every base path
                // once; FillMulti also rejects a company folder already added.
                foreach (var istg in l.GroupBy(i => i.PathBase).Select(i => i.First()))
                {
                    FillMulti(istg.PercorsoIni, istg.PercorsoTGeo, istg.IDTaggiorna);
                }
                
                // The cache is written only when the file does not exist, so an existing file is
                // never refreshed here. What gets written is the fallback list just used.
                if(Settings.Default.ModalitaServer && !System.IO.File.Exists(serverInstalli))                
                {
                    var json = Newtonsoft.Json.JsonConvert.SerializeObject(l,Newtonsoft.Json.Formatting.Indented);
                    System.IO.File.WriteAllText(serverInstalli, json);                  
                }
            }
        }
        /// <summary>
        /// riempio i dati prendendone alcuni dal server (tgeounico)
        /// </summary>
        public void FillMulti(DirectoryInfo multiMetronPath, string basePath, string idTAggiorna)
        {
            try
            {
                //aggiungo l'azienda
                var azi = new Azienda(multiMetronPath.FullName);
                if (!AggiungiAzienda(azi))
                    return; //è gia stata inserita
                // Only the first matching file is read, so with several Azienda*.ini files the one
                // used depends on the order GetFiles returns them.
                var files = multiMetronPath.GetFiles("Azienda*.ini");
                if (files.Length > 0)
                {
                    var aziendaIni = new IniFile(files[0].FullName);
                    azi.Descrizione = aziendaIni.IniReadValue("Azienda", "Descrizione");
                    azi.PathImmagineLogo = FileUtils.GetAbsolutePath(aziendaIni.IniReadValue("Azienda", "logoFile"), basePath);
                    azi.PathHtml = FileUtils.GetAbsolutePath(aziendaIni.IniReadValue("Azienda", "htmlFile"), basePath);
                    azi.CaricaGruppi(aziendaIni);
                }
                int tmp;
                // TryParse sets tmp to 0 on failure, so a missing or non-numeric position gives 0.
                int.TryParse(azi.GetConfig("Bottone", "Posizione"), out tmp);
                azi.PosizioneBottone = tmp;
                foreach (var fileini in multiMetronPath.GetFiles("*.ini"))
                {
                    // A three-letter extension pattern in GetFiles also matches longer extensions
                    // such as ".ini_old", so this check keeps only files that really end in
                    // ".ini". Company ini files are visited too, but are skipped below when they
                    // have no nome.
                    if (fileini.FullName.EndsWith(".ini", StringComparison.InvariantCultureIgnoreCase))
                    {
                        //ricavo il nome dell'ambiente
                        var ini = new IniFile(fileini.FullName);
                        var nomeambiente = ini.IniReadValue("ambiente", "nome");
                        if (nomeambiente.Length == 0)
                            continue;//non è un ini configurazione
                        // An environment whose ini sets escludi to exactly "1" is not created.
                        if (ini.IniReadValue("ambiente", "escludi") == "1")
                        {
                            continue;
                        }
                        // Built before the try block and added to the company only after it
                        // completes without error; on an exception the continue below skips the
                        // add.
                        var ambiente = new AmbienteTGeo(nomeambiente, azi);
                        try
                        {
                            var PathMetron = FileUtils.GetAbsolutePath(ini.IniReadValue("ambiente", "PathMetron"), basePath);
                            var WorkingDirMetron = FileUtils.GetAbsolutePath(ini.IniReadValue("ambiente", "WorkingDirMetron"), basePath);
                            var logofile = FileUtils.GetAbsolutePath(ini.IniReadValue("ambiente", "LogoFile"), basePath);
                            FileInfo ftgeo = null;
                            // With PathTGeo the exe path is resolved against basePath. Without it,
                            // the parent of the ini's folder is used: "D:\Multi\Conf\a.ini" gives
                            // "D:\Multi".
                            if (!string.IsNullOrEmpty(ini.IniReadValue("ambiente", "PathTGeo")))
                            {
                                ftgeo = new FileInfo(FileUtils.GetAbsolutePath(ini.IniReadValue("ambiente", "PathTGeo"), basePath));
                                ambiente.PathTGeOExe = ftgeo.FullName;
                            }
                            else
                            {
                                ambiente.PathTGeOExe = Directory.GetParent(Path.GetDirectoryName(fileini.FullName)).FullName;
                            }
                            ambiente.SoloModifica = ini.IniReadValue("ambiente", "SoloModifica") == "1";
                            ambiente.EscludiControlloClienti = ini.IniReadValue("ambiente", "EscludiControlloClienti") == "1";
                            var err = string.Empty;
                            // GetSettings returns null when the settings cannot be created, with
                            // the reason in err, which becomes the validation error.
                            var setting = GetSettings(fileini, ftgeo, out err);
                            if (setting != null)
                            {
                                ambiente.Settings = setting;
                            }
                            else
                            {
                                ambiente.ValidationError = err;
                            }
                            var ambienteEnableCollezioni = ambiente.getSettings().EnableCollezioni;

                            ambiente.CaricaParametriSedeCentrale();
                            var collezioniAbilitate = ini.IniReadValue("ambiente", "collezioniabilitate");
                            if (!string.IsNullOrEmpty(collezioniAbilitate))
                            {
                                // Split on ';' without removing empty entries: "A;B" gives ["A",
                                // "B"].
                                ambiente.CollezioniAbilitate = collezioniAbilitate.Split(';').ToList();
                            }
                            ambiente.Metron = new MetronInfo(ambiente, PathMetron, WorkingDirMetron, Settings.Default.ModalitaServer);
                            //collezioni
                            if (ambienteEnableCollezioni)
                                ambiente.LoadCollezioni();
                            ambiente.PathImmagineLogo = logofile;
                            int nfriend = 1;
                            // Reads friend1, friend2, and so on, and stops at the first missing
                            // key. With friend1 and friend3 defined, only friend1 is loaded.
                            while (true)
                            {
                                var friend = ini.IniReadValue("ambiente", "friend" + nfriend.ToString());
                                if (string.IsNullOrEmpty(friend))
                                    break;
                                ambiente.NomiAmbientiFriend.Add(friend);
                                ++nfriend;
                            }
                            var m4inipath = Path.Combine(ambiente.Metron.StartingPath.FullName, "M4.ini");
                            Trace.WriteLine("FillMulti m4inipath " + m4inipath);
                            // TPrint.ini in the company folder takes precedence; the working
                            // directory copy is the fallback, and it is stored even if it does not
                            // exist.
                            ambiente.PathTxeIni = new FileInfo(Path.Combine(multiMetronPath.FullName, "TPrint.ini"));
                            if (!ambiente.PathTxeIni.Exists)
                                ambiente.PathTxeIni = new FileInfo(Path.Combine(WorkingDirMetron, "TPrint.ini"));
                            this.FillTPrintData(m4inipath, ambiente, basePath);
                            this.FillTRendData(m4inipath, ambiente, basePath);
                            this.FillTWalkData(m4inipath, ambiente, basePath);
                            FillPosizione(ambiente, ini);
                            // Validity is checked last, so an invalid environment is thrown out
                            // after its flags and position have already been filled.
                            if (!(ambiente.Metron.isMetronValid))
                            {
                                throw new Exception("Path di avvio Metron non corretti".Traduci() + "\r\n" + ambiente.Metron.ExePath.FullName + "\r\n" + ambiente.Metron.StartingPath.FullName);
                            }
                        }
                        catch (Exception ex)
                        {
                            ambiente.ValidationError = ex.Message;
                            continue;
                        }
                        azi.AggiungiAmbiente(ambiente);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Errore nel caricamento delle configurazioni degli ambienti.".Traduci(), ex);
            }
            finally
            {
                try
                {
                    using (var b = new BorlandDLL()) //per prendere la stringa WorkingDir
                    {

                    }
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// Expects "x,y"; anything else, or a non-integer part, gives {0, 0}. The second value is
        /// reset to 0 when above 1, so "3,2" gives {3, 0}, and a negative second value is kept.
        /// </summary>
        private void FillPosizione(Ambiente amb, IniFile ini)
        {
            var posizione = ini.IniReadValue("ambiente", "Posizione").Split(',');
            if (posizione.Length != 2)
            {
                amb.Posizione = new int[2] { 0, 0 };
                return;
            }
            int n;
            if (!int.TryParse(posizione[0], out n))
            {
                amb.Posizione = new int[2] { 0, 0 };
                return;
            }
            int m;
            if (!int.TryParse(posizione[1], out m))
            {
                amb.Posizione = new int[2] { 0, 0 };
                return;
            }
            if (m > 1) m = 0;
            amb.Posizione = new int[2] { n, m };
            return;
        }
        /// <summary>
        /// The settings file is named after the ini in the same folder: "Cat.ini" gives
        /// "Cat.tgeo.settings". When that file is missing and an exe is given, the exe must exist
        /// and pass IsValidTGeo; it is then run with -register on the ini, waiting for it to exit.
        /// Settings are built from the ini in every non-null path.
        /// </summary>
        private Settings GetSettings(FileInfo fileIni, FileInfo tgeoExe, out string tgeover)
        {
            tgeover = string.Empty;
            var nomeambiente = Path.GetFileNameWithoutExtension(fileIni.FullName);
            var settingsfile = Path.Combine(fileIni.Directory.FullName, nomeambiente + ".tgeo.settings");
            var fisettings = new FileInfo(settingsfile);
            if (!fisettings.Exists && tgeoExe != null)
            {
                //il setting non esiste lo creo dall'eseguibile selezionato
                if (tgeoExe.Exists)
                {
                    // tgeover receives the exe's file version here, and on later failures it is
                    // replaced by the error message returned to FillMulti.
                    if (IsValidTGeo(tgeoExe, out tgeover))
                    {
                        CallRegisterTGeo(tgeoExe, $"-register \"{fileIni.FullName}\"", true, true);
                    }
                    else
                    {
                        tgeover = string.Format("TGeo {0} non supportato per la gestione multi metron", tgeover);
                        return null;
                    }
                }
                else
                {
                    tgeover = string.Format("Il file {0} non esiste", tgeoExe.FullName);
                    return null;
                }
            }

            return new RallaTec.TGeo.Properties.Settings(fileIni);
        }
        /// <summary>
        /// lancia l eseguibile TGEO con il parametro passato
        /// </summary>
        /// <param name="Parameter"></param>
        public static void CallRegisterTGeo(FileInfo fileTGeo, string Parameter, bool Wait,bool Hide)
        {
            try
            {
                Process myProcess = new Process();
                myProcess.StartInfo.FileName = fileTGeo.FullName;
                myProcess.StartInfo.WorkingDirectory = fileTGeo.DirectoryName;
                if (Hide)
                {
                    myProcess.StartInfo.CreateNoWindow = true;
                    myProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                }
                myProcess.StartInfo.Arguments = Parameter;
                myProcess.Start();
                if (Wait)
                {
                    myProcess.WaitForExit();
                    int ExitCode = myProcess.ExitCode;
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine("CallRegisterTGeo " + ex.Message + " ");
            }
        }
        /// <summary>
        /// riavvio tgeo per newdatamanager
        /// </summary>
        public static void RestartTGEO()
        {
            Trace.WriteLine("Restart TGEO");
            // Application.Exit only asks the message loops to close and returns, so the launch
            // that follows still runs. -nomutex is passed and the new process is not awaited.
            var pth = Assembly.GetEntryAssembly().Location;
            Application.Exit();
            CallRegisterTGeo(new FileInfo(pth), "-nomutex", false, false);
        }
        /// <summary>
        /// Accepts major &gt; 1, or major 1 with minor &gt; 40. So 1.41 passes, 1.40 fails and 2.0
        /// passes. Callers check that the file exists first, since GetVersionInfo throws for a
        /// missing file.
        /// </summary>
        private bool IsValidTGeo(FileInfo fileTGeo, out string tgeover)
        {
            FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(fileTGeo.FullName);
            tgeover = myFileVersionInfo.FileVersion;
            if (myFileVersionInfo.FileMajorPart > 1) return true;//gestione multiambiente (per ora è la 1.68 ma si deve vedere)
            if (myFileVersionInfo.FileMajorPart == 1 && myFileVersionInfo.FileMinorPart > 40) return true;//gestione multitasking (per ora ho messo la versione prima delle multiambiente)
            return false;
        }

        /// <summary>
        /// torna la lista delle lingue condivise fra tutti gli ambienti
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> GetListaLingueCondivise()
        {
            // Returns the intersection of the language lists, with values taken from the first
            // file found. Example: {IT, EN, DE} and {IT, EN} give {IT, EN}. Only TLang.sqlite is
            // considered here, and the result is null when no valid environment has one.
            Dictionary<string, string> result = null;
            foreach (var amb in AmbientiValidi)
            {
                var fi = Path.Combine(amb.Metron.ExePath.DirectoryName, "TLang.sqlite");
                if (System.IO.File.Exists(fi))
                {
                    var tmp = DataLibrary.Utils.Translate.TranslateManager.GetListaLingue(fi);
                    if (result == null)
                        result = tmp;
                    else
                        result = result.Where(l => tmp.ContainsKey(l.Key)).ToDictionary(l => l.Key, l => l.Value);
                }
            }
            return result;
        }

        /// <summary>
        /// setta la lingua tgeo per tutti gli ambienti 
        /// </summary>
        public void SettaLinguaAmbienti(string _codLingua)
        {
            //imposto per tutti gli ambienti che hanno la lingua
            foreach (var amb in AmbientiValidi)
            {
                // TLang.sqlite is preferred, with TLang.mdb as the fallback. An environment
                // without either file is left unchanged.
                var fi = Path.Combine(amb.Metron.ExePath.DirectoryName, "TLang.sqlite");
                if (!System.IO.File.Exists(fi))
                {
                    fi = Path.Combine(amb.Metron.ExePath.DirectoryName, "TLang.mdb");
                }
                if (System.IO.File.Exists(fi))
                {
                    var codLingua = _codLingua;
                    var listalingue = DataLibrary.Utils.Translate.TranslateManager.GetListaLingue(fi);
                    // A requested code the file lacks is replaced by "EN"; when "EN" is missing
                    // too, that environment's language is not set.
                    if (!listalingue.ContainsKey(codLingua))
                        codLingua = "EN";
                    if (listalingue.ContainsKey(codLingua))
                        DataLibrary.Utils.Translate.TranslateManager.SetLinguaAmbiente(fi, codLingua);
                }
            }
        }
        public static string RemoveSpecialCharacters(string str)
        {
            // Removes every character except ASCII letters, digits, underscore and dot, so "Help
            // Desk #1" becomes "HelpDesk1". A null input makes Regex.Replace throw.
            return Regex.Replace(str, "[^a-zA-Z0-9_.]+", "", RegexOptions.Compiled);
        }
        /// <summary>
        /// torna la lista degli assistenza
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> GetListaAssistenze()
        {
            // The first entry is fixed: its value is the configured local program path when that
            // file exists, otherwise a web address. Each valid environment with custom support
            // text may then add one entry keyed on the sanitized text.
            Dictionary<string, string> ret = new Dictionary<string, string>();
            FileInfo teamviewExe = null;
            try
            {
                // Any error while resolving the configured path leaves teamviewExe null, which
                // selects the web address.
                teamviewExe = new FileInfo(MetronInfo.GetRealPath(GlobalHelper.TGeoStartDir, Settings.Default.TeamViewerPath));
            }
            catch
            {

            }
            ret.Add("Ixteria Software S.r.l.", teamviewExe!=null && teamviewExe.Exists ? Settings.Default.TeamViewerPath : "http://get.teamviewer.com/jaldator");
            foreach (Ambiente amb in AmbientiValidi)
            {
                var setting = amb.getSettings();
                if(setting.AssistenzaPersonalizzataTesto!=string.Empty)
                {
                    var link = setting.AssistenzaPersonalizzataLink;
                    // Values beginning with "http", https included, are kept as they are. Anything
                    // else is treated as a file path relative to the environment's PathTGeOExe and
                    // is kept only if the file exists.
                    if(!link.StartsWith("http"))
                    {
                        FileInfo teamviewLocalExe = null;
                        try
                        {
                            teamviewLocalExe = new FileInfo(MetronInfo.GetRealPath(amb.PathTGeOExe, setting.AssistenzaPersonalizzataLink));
                        }
                        catch
                        {
                        }
                        if (teamviewLocalExe == null || !teamviewLocalExe.Exists)
                        {
                            link = string.Empty;
                        }
                        else
                        {
                            link = teamviewLocalExe.FullName;
                        }
                    }
                    // Keys are compared after sanitizing, so texts that differ only in removed
                    // characters collide, and the first environment wins. An empty link drops the
                    // entry.
                    if(link!=string.Empty && !ret.ContainsKey(RemoveSpecialCharacters(setting.AssistenzaPersonalizzataTesto)))
                        ret.Add(RemoveSpecialCharacters(setting.AssistenzaPersonalizzataTesto), link);
                }
            }
            return ret;
        }
        #endregion Metode pubbliche
    }
}
