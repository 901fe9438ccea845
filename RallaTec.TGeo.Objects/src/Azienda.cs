/*
 * Groups a company's environments and reads and writes its Config.ini under PathIni. Buttons come
 * from GetBottoni: one per eligible environment, or a single company button when an HTML page is
 * used for the choice. For the HTML mode, CaricaGruppi reads the group definitions, then
 * EsportaJson fills the groups with the environments' collections once, filters them by password
 * and writes jsonData.js next to the page. SetCollezioneSel then records the collection picked,
 * which AziendaBottone exposes.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace RallaTec.TGeo.Objects
{
    public class Azienda
    {
        #region Priv Vars
        /// <summary>
        /// Opened on first use by IniConfig and reused afterwards.
        /// </summary>
        private IniFile _iniconfig = null;
        private string m_PathImmagineLogo;
        /// <summary>
        /// Filled by CaricaGruppi and then by AggiornaGruppiCollezioni; read by EsportaJson and
        /// SetCollezioneSel.
        /// </summary>
        private List<GruppoCollezioni> GruppiCollezioni = new List<GruppoCollezioni>();
        /// <summary>
        /// Set by the first AggiornaGruppiCollezioni call, so groups are filled only once per
        /// instance.
        /// </summary>
        private bool _GruppiAggiornati = false;

        #endregion

        #region Properties

        public string Descrizione { get; set; }
        public string PathIni { get; }
        public List<Ambiente> Ambienti = new List<Ambiente>();
        #endregion

        #region Private Properties
        /// <summary>
        /// Config.ini sits in PathIni; with the default empty PathIni, Path.Combine gives plain
        /// "Config.ini", relative to the current directory.
        /// </summary>
        private IniFile IniConfig
        {
            get
            {
                if (this._iniconfig == null)
                {
                    this._iniconfig = new IniFile(Path.Combine(this.PathIni, "Config.ini"));
                }
                return this._iniconfig;
            }
        }
        public string GetConfig(string sezione, string voce)
        {
            return this.IniConfig.IniReadValue(sezione, voce);
        }
        public void WriteConfig(string sezione, string voce, string valore)
        {
            this.IniConfig.IniWriteValue(sezione, voce, valore);
        }
        /// <summary>
        /// The company's Config.ini says whether EasyStore may use its environments ([EasyStore] Abilitata=1).
        /// </summary>
        public bool IsAbilitataEasyStore
        {
            get { return GetConfig("EasyStore", "Abilitata") == "1"; }
        }
        #endregion

        #region Constructors
        public Azienda(string pathIni = "")
        {
            this.PathIni = pathIni;
        }
        #endregion

        /// <summary>
        /// In HTML mode, returns one button with no environment if any environment allows
        /// insertion, and otherwise none; without HTML, one button per environment that allows
        /// insertion and passes isValid, in list order.
        /// </summary>
        public IEnumerable<AziendaBottone> GetBottoni()
        {
            var ret = new List<AziendaBottone>();
            if (SceltaConHtml)
            {
                if (Ambienti.Any(a => a.IsAbilitatoInserimento())) ret.Add(new AziendaBottone(this, null));
            }
            else
            {
                ret.AddRange(
                    Ambienti.Where(amb => amb.IsAbilitatoInserimento() && amb.isValid()).Select(a => new AziendaBottone(this, a)));
            }
            return ret;
        }

        #region Json Share Funcs
        public string PathHtml { get; set; }
        public bool SceltaConHtml => !string.IsNullOrEmpty(PathHtml);
        /// <summary>
        /// AggiornaGruppiCollezioni runs first so the groups hold their collections; later calls
        /// reuse that first grouping.
        /// </summary>
        public void EsportaJson(string linguaAttiva, IEnumerable<PasswordCollAmbiente> passwordColls)
        {
            // Alimenta Matrice GruppiCollezioni
            AggiornaGruppiCollezioni(linguaAttiva);

            // Loop - Imposta solo collezioni disponibili - aggiunte dopo
            foreach (GruppoCollezioni grp in this.GruppiCollezioni)
            {
                // Each collection gets the password of the first entry whose CodAmbiente matches
                // its parent environment, or null when there is none. The query is deferred, so
                // isActive runs again each time it is enumerated, by the Count below and by
                // serialization.
                grp.CollezioniAttive = grp.Collezioni.Where(c =>
                    c.isActive(passwordColls.FirstOrDefault(item => item.CodAmbiente == c.Padre.CodAmbiente)?.Password));
            }

            // Scrittura file
            string str = "var jsonData = \n " + JsonConvert.SerializeObject(GruppiCollezioni.Where(grp => grp.CollezioniAttive.Count() > 0), Formatting.Indented) + ";";
            str += "\nvar pathStop=\"file:///" + Path.Combine(Path.GetDirectoryName(this.PathHtml)).Replace("\\", "/") + "/stop.html?codice=\";";
            // Written next to the HTML file, replacing any earlier jsonData.js.
            File.WriteAllText(Path.Combine(Path.GetDirectoryName(this.PathHtml), "jsonData.js"), str);
        }

        #endregion

        #region Collezioni
        /// <summary>
        /// Ottiene o imposta la collezione attualmente abilitata
        /// </summary>
        public Collezione CollezioneSel { get; private set; }
        #endregion

        #region PathIma
        /// <summary>
        /// Returns its own value when set, else the first environment's logo, else an empty string.
        /// </summary>
        public string PathImmagineLogo
        {
            get
            {
                if (!string.IsNullOrEmpty(this.m_PathImmagineLogo))
                {
                    return this.m_PathImmagineLogo;
                }
                if (this.Ambienti.Any())
                {
                    return this.Ambienti.First().PathImmagineLogo;
                }
                return string.Empty;
            }
            set
            {
                m_PathImmagineLogo = value;
            }
        }
        #endregion

        #region TGeoNomeVisibile
        /// <summary>
        /// Returns Descrizione when set, else the first environment's visible name, else an empty
        /// string.
        /// </summary>
        public string NomeVisibile
        {
            get
            {
                if (!string.IsNullOrEmpty(Descrizione))
                {
                    return Descrizione;
                }
                if (this.Ambienti.Any())
                {
                    return this.Ambienti.First().NomeVisibile;
                }
                return string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// Reads sections Gruppo01, Gruppo02 and so on, giving each group its number as id, and
        /// stops at the first section whose Descrizione reads empty; numbers past 99 are written
        /// with three digits.
        /// </summary>
        public void CaricaGruppi(IniFile ini)
        {
            int i = 1;
            while (true)
            {
                string _desc = ini.IniReadValue("Gruppo" + i.ToString("00"), "Descrizione");
                if (_desc == string.Empty) break;
                GruppiCollezioni.Add(new GruppoCollezioni(i, _desc, ini));
                i++;
            }
        }

        public void AggiungiAmbiente(Ambiente amb)
        {
            this.Ambienti.Add(amb);
        }

        /// <summary>
        /// Runs at most once per instance, so collections added later are not grouped. It skips
        /// environments whose Collezioni is null.
        /// </summary>
        private void AggiornaGruppiCollezioni(string linguaAttiva)
        {
            if (_GruppiAggiornati) return;
            _GruppiAggiornati = true;
            foreach (Ambiente amb in Ambienti)
            {
                if (amb.Collezioni == null) {
                    continue;
                }
                foreach (Collezione coll in amb.Collezioni)
                {
                    // A collection joins the group whose IdCollezione equals its GrpAzi;
                    // collections with no matching group are left out and keep their language
                    // unchanged.
                    var grpApp = GruppiCollezioni.Where(g => g.IdCollezione == coll.GrpAzi).FirstOrDefault();
                    if (grpApp != null)
                    {
                        coll.LinguaAttiva = linguaAttiva;
                        grpApp.Collezioni.Add(coll);
                    }
                }
            }
        }

        /// <summary>
        /// Imposta la collezione attiva/corrente/abilitata con valore corrispondente a codColl
        /// </summary>
        /// <param name="codColl">Codice Collezione</param>
        public bool SetCollezioneSel(string codColl)
        {
            // The first group that holds the code wins.
            foreach (GruppoCollezioni grp in GruppiCollezioni)
            {
                // Assigned on every pass, so when no group matches CollezioneSel ends up null;
                // with no groups at all it keeps its old value.
                CollezioneSel = grp.GetCollezione(codColl);
                if (CollezioneSel != null)
                {
                    return true;
                }
            }
            return false;
        }

        public int PosizioneBottone { get; set; }

        /// <summary>
        /// One line per environment, separated by CRLF; every environment needs Metron set.
        /// </summary>
        public string InfoMetron()
        {
            var ret = new List<string>();
            foreach (Ambiente a in this.Ambienti)
            {
                ret.Add(a.Metron.StartingPath.FullName);
            }
            return String.Join("\r\n", ret);
        }

        /// <summary>
        /// Same layout as InfoMetron, with each environment's license user text.
        /// </summary>
        public string InfoLicenze()
        {
            var ret = new List<string>();
            foreach (Ambiente a in this.Ambienti)
            {
                ret.Add(a.Metron.ParseLicenseUser());
            }
            return String.Join("\r\n", ret);
        }
    }
}
