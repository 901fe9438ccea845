using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.DataLibrary.Utils
{
    /// <summary>
    /// The application variables handed to the configurator, and the program's locks on quotes. A lock is a row of preventivi_bloccati in the name of this
    /// workstation (BackgroundPingerWorker.Pinger.IdPostazione), kept alive by the pinger while the
    /// quote is in use; a full lock also puts the quote in the state "In modifica" and gives back
    /// the state it had, which the release writes back.
    /// </summary>
    public static class AppHelper
    {
        public delegate void PrevRefreshRequestHandler(object sender, PreventivoKey prevKey, bool deleted);

        private static string IdPostazione
        {
            get { return BackgroundPingerWorker.Pinger.IdPostazione; }
        }

        #region variabili per il configuratore

        /// <summary>
        /// Section of the program's configuration file that names the application variables.
        /// </summary>
        public const string SezioneVariabili = "AppVar";

        /// <summary>
        /// Section whose variables are added, or replace those of AppVar, when the configuration
        /// of an order is kept alive (an agent reopening it).
        /// </summary>
        public const string SezioneVariabiliKeepAliveCNF = "AppVarKeepAliveCNF";

        /// <summary>
        /// The application variables: the name the configurator knows each by, and where its value
        /// comes from ("clienti.&lt;campo&gt;", "preventivi.&lt;campo&gt;", "settings.&lt;campo&gt;", ...),
        /// as the configuration file's sections list them; empty when it has none.
        /// </summary>
        public static Dictionary<string, string> CreateAppVarSection(bool isKeepAliveCNF)
        {
            var variabili = new Dictionary<string, string>();
            AggiungiSezione(variabili, SezioneVariabili);
            if (isKeepAliveCNF)
                AggiungiSezione(variabili, SezioneVariabiliKeepAliveCNF);
            return variabili;
        }

        private static void AggiungiSezione(Dictionary<string, string> variabili, string nome)
        {
            var sezione = ConfigurationManager.GetSection(nome) as NameValueCollection;
            if (sezione == null)
                return;
            foreach (string chiave in sezione.AllKeys)
                variabili[chiave] = sezione[chiave];
        }

        /// <summary>
        /// Writes one variable into the configurator's variables file (.bdm) in the syntax of its
        /// REDO command: var_set$ and var_superglobali; an index from 0 up makes the variable one
        /// of a list (name_##index), and nosave marks it as one the configurator does not keep.
        /// </summary>
        public static void WriteMetronVarOnStream(StreamWriter writer, string valore, string nome, int indice = -1, bool nosave = false)
        {
            string variabile = indice >= 0 ? nome + "_##" + indice : nome;
            string testo = (valore ?? string.Empty).Replace("\"", "'").Replace("\n", " ").Replace("\r", string.Empty);
            string riga = string.Format("var_set$ ${0} = \"{1}\"", variabile, testo);
            if (nosave)
                riga += string.Format(" VAR_SET_MODE(-1,\"{0}\" ,262144)", variabile);
            writer.WriteLine(riga);
            writer.WriteLine(string.Format("var_superglobali {0}", variabile));
        }

        /// <summary>
        /// The ALLEGA command of the configurator, in the grammar of ESTRAI: [NTFY] ALLEGA (or
        /// ALLEGA_PROGETTO), an optional [ID] "preventivo;postazione", an optional [TIPO] word, the
        /// optional flag [SUBITO], then the file, bare or quoted.
        /// </summary>
        private static readonly Regex ComandoAllega = new Regex(
            "^\\s*\\[NTFY\\]\\s+ALLEGA(?:_PROGETTO)?\\s+" +
            "(?:\\[ID\\]\\s+(?:\"(?<id>[^\"\\[\\]]*)\"|'(?<id>[^'\\[\\]]*)'|(?<id>[^\"'\\s\\[\\]]+))\\s+)?" +
            "(?:\\[TIPO\\]\\s+(?<tipo>[^\\s\\[\\]]+)\\s+)?" +
            "(?<subito>\\[SUBITO\\]\\s+)?" +
            "(?:\"(?<file>[^\"]+)\"|'(?<file>[^']+)'|(?<file>[^\\s\\[].*?))\\s*$",
            RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

        /// <summary>
        /// The attachment an ALLEGA command names: the file (attached from disk), its type (the
        /// [TIPO] given, or the file's extension) and the quote of an [ID]; null when the command
        /// does not follow the grammar. subito is true for an attachment to store at once rather
        /// than with the end of the order.
        /// </summary>
        public static Oggetto ParseComandoAllega(string comando, out bool subito)
        {
            subito = false;
            Match m = ComandoAllega.Match(comando ?? string.Empty);
            if (!m.Success)
                return null;
            var oggetto = new Oggetto();
            oggetto.sFileNome = m.Groups["file"].Value.Trim();
            oggetto.sFileTipo = (m.Groups["tipo"].Success ? m.Groups["tipo"].Value : Path.GetExtension(oggetto.sFileNome).TrimStart('.')).ToLowerInvariant();
            if (m.Groups["id"].Success)
            {
                string[] chiave = m.Groups["id"].Value.Split(';');
                oggetto.sPreventivoId = chiave[0].Trim();
                oggetto.sPostazioneId = chiave.Length > 1 ? chiave[1].Trim() : string.Empty;
            }
            subito = m.Groups["subito"].Success;
            return oggetto;
        }

        #endregion

        /// <summary>
        /// Locks the quote for this workstation and keeps the lock alive. The result is the
        /// workstation that holds the quote already, or empty when the lock is taken.
        /// </summary>
        public static string AvviaPinger(PreventivoKey pk, Library lib, DbTransaction tran)
        {
            string titolare = lib.TGeoDA.BloccaPreventivo(pk, IdPostazione, tran);
            if (!string.IsNullOrEmpty(titolare))
                return titolare;
            BackgroundPingerWorker.Pinger.Aggiungi(pk);
            return string.Empty;
        }

        /// <summary>
        /// Releases the lock AvviaPinger took.
        /// </summary>
        public static void AnnullaPinger(PreventivoKey pk, Library lib, DbTransaction tran)
        {
            BackgroundPingerWorker.Pinger.Rimuovi(pk);
            lib.TGeoDA.AnnullaBlocco(new List<PreventivoKey> { pk }, IdPostazione, tran);
        }

        /// <summary>
        /// Locks the quote and puts it in the state "In modifica"; the result is the state it had.
        /// A quote another workstation holds is not touched: that throws.
        /// </summary>
        public static string BloccaPreventivo(PreventivoKey pk, Library lib, DbTransaction tran = null)
        {
            Preventivo preventivo = lib.TGeoDA.CreatePreventivoFromPrevId(pk.PreventivoId, pk.PostazioneId, tran);
            if (preventivo == null)
                throw new InvalidOperationException(TranslateManager.Traduci("Preventivo non trovato"));
            BloccaPreventivoLight(pk, lib, tran);
            string statoPrecedente = preventivo.sStato;
            lib.TGeoDA.UpdatePreventivoStato(Preventivo.InModifica, pk.PreventivoId, pk.PostazioneId, tran);
            return statoPrecedente;
        }

        /// <summary>
        /// Writes back the state the quote had before BloccaPreventivo and releases the lock.
        /// </summary>
        public static void AnnullaBloccaPreventivo(PreventivoKey pk, string stato, Library lib, DbTransaction tran = null)
        {
            if (stato != null)
                lib.TGeoDA.UpdatePreventivoStato(stato, pk.PreventivoId, pk.PostazioneId, tran);
            AnnullaPinger(pk, lib, tran);
        }

        /// <summary>
        /// Locks the quote without changing its state. A quote another workstation holds throws.
        /// </summary>
        public static void BloccaPreventivoLight(PreventivoKey pk, Library lib, DbTransaction tran = null)
        {
            string titolare = AvviaPinger(pk, lib, tran);
            if (!string.IsNullOrEmpty(titolare))
                throw new InvalidOperationException(string.Format(TranslateManager.Traduci("Impossibile modificare il preventivo perchè in modifica da {0}"), titolare));
        }

        /// <summary>
        /// Releases the lock of BloccaPreventivoLight; a state given is written back as well.
        /// </summary>
        public static void AnnullaBloccaPreventivoLight(PreventivoKey pk, string stato, Library lib, DbTransaction tran = null)
        {
            if (!string.IsNullOrEmpty(stato))
                lib.TGeoDA.UpdatePreventivoStato(stato, pk.PreventivoId, pk.PostazioneId, tran);
            AnnullaPinger(pk, lib, tran);
        }
    }
}
