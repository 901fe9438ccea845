/*
 * Models one environment of a company: a code that also serves as owner and visible name, feature
 * flags, settings, dealer data and the collections read from ini files. LoadCollezioni needs
 * Metron set first, because it scans the folder of Metron's executable, and it leaves Collezioni
 * sorted in button order. DatiRivenditore builds its dealer record once from the shared WebCacher
 * cache, and AggiornaCacheRivenditore stores that record back under the visible name. isValid and
 * IsAbilitatoInserimento decide whether Azienda offers the environment as a button.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;

namespace RallaTec.TGeo.Objects
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Ambiente
    {
        /// <summary>
        /// Identifies the environment and is set only by the constructor; a null or empty value
        /// makes IsEmpty true.
        /// </summary>
        public readonly string CodAmbiente;

        #region Info DB
        public const string DB_GUID = "db_guid";
        public const string TGEO_VERSION = "tgeo_version";
        public const string DB_VERSION = "db_version";

        #endregion

        /// <summary>
        /// Owner and visible name both return the code, so IsFriend and the dealer cache are keyed
        /// on the code itself.
        /// </summary>
        public string OwnerAmbiente => CodAmbiente;

        public string NomeVisibile => CodAmbiente;

        /// <summary>
        /// The class uses opt-in serialization, so only members marked JsonProperty are written:
        /// this path and Collezioni.
        /// </summary>
        [JsonProperty]
        public string PathImmagineLogo { get; set; }

        /// <summary>
        /// Read only by isValid, where true makes agent environments invalid; nothing in this class
        /// sets it, so it stays false unless a derived class does.
        /// </summary>
        protected bool _isTgeoUnico { get; set; }
        public bool IsNomeDaIni;
        public DateTime DataLastAggClienti;
        public ApplicationSettingsBase Settings;

        /// <summary>
        /// Returns an environment with an empty code and no company, for which IsEmpty returns
        /// true.
        /// </summary>
        public static Ambiente EmptyFactory()
        {
            return new Ambiente(string.Empty, null);
        }

        public bool IsEmpty()
        {
            return string.IsNullOrEmpty(CodAmbiente);
        }

        #region Links
        public Azienda AziendaPadre { get; }
        /// <summary>
        /// Visible names of environments treated as friends; IsFriend checks these lists in both
        /// directions.
        /// </summary>
        public List<string> NomiAmbientiFriend = new List<string>();

        #endregion

        #region Constructors

        /// <summary>
        /// Crea un nuovo ambiente.
        /// </summary>
        /// <param name="codAmbiente">Parametro fondamentale, identifica l'ambiente in maniera univoca.</param>
        /// <param name="aziendaPadre">Azienda di appartenenza.</param>
        public Ambiente(string codAmbiente, Azienda aziendaPadre)
        {
            this.CodAmbiente = codAmbiente;
            this.AziendaPadre = aziendaPadre;
        }

        #endregion

        #region Check Funcs

        public string ValidationError { get; set; }

        /// <summary>
        /// A non-empty ValidationError fails first; otherwise, when _isTgeoUnico is set, only
        /// non-agent environments pass, and in every other case the environment passes.
        /// </summary>
        public bool isValid()
        {
            if (!string.IsNullOrEmpty(this.ValidationError))
            {
                return false;
            }
            if (this._isTgeoUnico)
            {
                return !this.IsAgente;
            }
            return true;
        }

        public bool IsAbilitatoInserimento()
        {
            return !SoloModifica;
        }

        #endregion

        #region Collezioni

        public MetronInfo Metron { get; set; }
        /// <summary>
        /// The environment's LightOn renderer; null when it has none.
        /// </summary>
        public LightOnInfo Lighton { get; set; }

        [JsonProperty]
        public List<Collezione> Collezioni { get; set; }

        /// <summary>
        /// Codes that LoadCollezioni may load; null means every collection found is loaded, while
        /// an empty list loads none.
        /// </summary>
        public List<string> CollezioniAbilitate { get; set; }

        /// <summary>
        /// Counts 0 before LoadCollezioni has run, instead of failing on the null list.
        /// </summary>
        public int NumCollezioni
        {
            get
            {
                if (Collezioni == null)
                {
                    return 0;
                }
                return this.Collezioni.Count;
            }
        }

        /// <summary>
        /// Linear search with a case-sensitive exact match on codice; returns the first match, or
        /// null when none matches.
        /// </summary>
        public Collezione GetCollezione(string codiceCollezione)
        {
            foreach (Collezione coll in this.Collezioni)
            {
                if (coll.codice == codiceCollezione)
                {
                    return coll;
                }
            }
            return null;
        }

        /// <summary>
        /// Orders by ordine_bottoni ascending, then by nome using culture-sensitive comparison; for
        /// example (2,"B"), (1,"Z"), (2,"A") sorts to (1,"Z"), (2,"A"), (2,"B"). A null on either
        /// side counts as equal.
        /// </summary>
        private class CollezioneComparer : IComparer<Collezione>
        {
            public int Compare(Collezione coll1, Collezione coll2)
            {
                if (coll1 == null || coll2 == null)
                {
                    return 0;
                }
                if (coll1.ordine_bottoni == coll2.ordine_bottoni)
                {
                    return string.Compare(coll1.nome, coll2.nome);
                }
                if (coll1.ordine_bottoni > coll2.ordine_bottoni)
                {
                    return 1;
                }
                return -1;
            }
        }

        #endregion

        /// <summary>
        /// The stored setting is cast directly, so a value of another type throws
        /// InvalidCastException.
        /// </summary>
        public bool GetSettingBool(string value)
        {
            return (bool)this.Settings[value];
        }

        public string GetSettingString(string value)
        {
            return (string)this.Settings[value];
        }

        public string PathTGeOExe { get; set; }

        public FileInfo PathTxeIni { get; set; }

        public bool TRendEnabled { get; set; }

        public bool VirtuoEnabled { get; set; }

        public bool SoloModifica { get; set; }

        public bool IsAgente { get; set; }
        /// <summary>
        /// Text form of IsAgente: "True" or "False".
        /// </summary>
        public string Agente { get { return this.IsAgente.ToString(); } }
        public bool EscludiControlloClienti { get; set; }
        public bool TPrintEnabled { get; set; }
        public bool TWalkEnabled { get; set; }
        public int[] Posizione { get; set; }

        /// <summary>
        /// True for the same instance, or when either environment lists the other's visible name,
        /// so friendship declared on one side is enough.
        /// </summary>
        public bool IsFriend(Ambiente a)
        {
            return a == this || a.NomiAmbientiFriend.Contains(this.NomeVisibile) || this.NomiAmbientiFriend.Contains(a.NomeVisibile);
        }

        /// <summary>
        /// Built on the first read of DatiRivenditore and kept for the life of the instance;
        /// AggiornaCacheRivenditore publishes it.
        /// </summary>
        private Rivenditore RivEffettivo = null;
        public Rivenditore DatiRivenditore
        {
            get
            {
                // Built only once, so later changes to the shared cache are not picked up by this
                // instance.
                if (RivEffettivo == null)
                {
                    RivEffettivo = new Rivenditore();
                    if (string.IsNullOrEmpty(this.NomeVisibile))
                    {
                        // With no visible name, copies the first cache entry when it is not null;
                        // the break stops after that first entry either way.
                        foreach (KeyValuePair<string, Rivenditore> entry in WebCacher.Cache.RivenditoreCache)
                        {
                            if (entry.Value != null)
                            {
                                RivEffettivo.CopiaDa(entry.Value, true);
                            }
                            break;
                        }

                    }
                    // A cache entry under the visible name is copied over whatever was taken
                    // above.
                    if (WebCacher.Cache.RivenditoreCache.ContainsKey(this.NomeVisibile))
                    {
                        if (WebCacher.Cache.RivenditoreCache[this.NomeVisibile] != null)
                        {
                            Rivenditore r_ = WebCacher.Cache.RivenditoreCache[this.NomeVisibile];
                            RivEffettivo.CopiaDa(r_, true);
                        }
                    }

                    // Back-reference so the dealer record knows its environment.
                    RivEffettivo.RivenditoreAmbiente = this;
                }
                return RivEffettivo;
            }
        }
        /// <summary>
        /// Does nothing until DatiRivenditore has been read, or for an empty environment; otherwise
        /// adds or replaces the cache entry keyed by the visible name with this instance's record.
        /// </summary>
        public void AggiornaCacheRivenditore()
        {
            if (RivEffettivo != null)
            {
                if (IsEmpty()) return;

                if (WebCacher.Cache.RivenditoreCache.ContainsKey(this.NomeVisibile))
                {
                    WebCacher.Cache.RivenditoreCache[this.NomeVisibile] = RivEffettivo;
                }
                else
                {
                    WebCacher.Cache.RivenditoreCache.Add(this.NomeVisibile, RivEffettivo);
                }
            }
        }

        public void LoadCollezioni()
        {
            // The list is replaced before scanning, so after a failure Collezioni keeps whatever
            // was added before the error.
            this.Collezioni = new List<Collezione>();
            try
            {
                DirectoryInfo dir = new DirectoryInfo(this.Metron.ExePath.Directory.FullName);
                // Every ini file in the folder is a candidate; only those with a non-empty
                // [collezione] descrizione become collections.
                foreach (FileInfo fileInfo in dir.GetFiles("*.ini"))
                {
                    IniFile iniFile = new IniFile(fileInfo.FullName);
                    string collDesc = iniFile.IniReadValue("collezione", "descrizione");
                    // Strips one quote at each end: "\"Cucine\"" becomes Cucine, while "\"\""
                    // becomes empty and the file is skipped.
                    if (collDesc.StartsWith("\""))
                    {
                        collDesc = collDesc.Remove(0, 1);
                    }
                    if (collDesc.EndsWith("\""))
                    {
                        collDesc = collDesc.Remove(collDesc.Length - 1, 1);
                    }
                    if (collDesc.Length != 0)
                    {
                        var collCode = iniFile.IniReadValue("collezione", "codice");
                        if (this.CollezioniAbilitate == null || this.CollezioniAbilitate.Find(str => str == collCode) != null)
                        {
                            Collezione c = new Collezione(this);
                            c.CaricaDaIni(iniFile, collDesc, fileInfo.FullName);
                            this.Collezioni.Add(c);
                        }
                    }
                }
            }
            catch (Exception innerException)
            {
                // Any failure, from file access or from Collezione.CaricaDaIni, is wrapped so
                // callers get one exception with the cause as its inner exception.
                throw new Exception("Errore nel caricamento degli ini di collezione.", innerException);
            }

            // Sorting after loading gives the CollezioneComparer button order whatever order the
            // files were listed in.
            Collezioni.Sort(new CollezioneComparer());
        }
    }
}
