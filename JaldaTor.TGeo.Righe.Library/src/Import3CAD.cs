/*
 * Reads an XML order file and writes its contents as rows of the current preventivo_id and
 * postazione_id. These rows are one allestimento coded XMLALL, its header variants, one article
 * row per detail element and each row's variants. Import checks the layout first: files with a
 * TESTA element go to importVer2, otherwise TESTATA must be present and the DETTAGLIO layout is
 * read inline. Both paths open the same set of table objects, give them the connection and
 * transaction held by the ImportRighe base, and build rows in memory. They then save every table,
 * renumber charges, credits and discounts, and call RiorganizzaRighe. Import wraps both paths with
 * a wait cursor, error tracing and a rethrow.
 */
using System;
using System.Data.OleDb;
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;
using Newtonsoft.Json;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeo.Righe.Data;

namespace JaldaTor.TGeo.Righe.Library
{
    /// <summary>
    /// Holds only the file path. The connection, transaction, ids and ambiente come from the
    /// ImportRighe base through the constructor.
    /// </summary>
    public class Import3CAD : ImportRighe
    {
        /// <summary>
        /// Path of the XML file. Import loads it, and importVer2 loads it again on its own.
        /// </summary>
        private readonly string _file;

        /// <summary>
        /// tran is handed to the base together with the ids and ambiente. The base's connection and
        /// transaction members are what both import paths later give to every table.
        /// </summary>
        public Import3CAD(System.Data.Common.DbTransaction tran, string file, string preventivo_id, string postazione_id, Ambiente ambiente)
            : base(tran, preventivo_id, postazione_id, ambiente)
        {
            this._file = file;
        }

        /// <summary>
        /// Every path that completes returns true. Any failure, including one inside importVer2, is
        /// traced and rethrown, so callers see either true or an exception.
        /// </summary>
        public override bool Import()
        {
            // Kept so the finally block can restore whatever cursor was showing, whether the
            // import succeeds, goes through importVer2 or throws.
            var cur = System.Windows.Forms.Cursor.Current;
            try
            {
                // Set before the file is loaded, so the wait cursor covers the load as well as
                // both import paths.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // Loads the whole file. A missing file or malformed XML throws here and passes
                // through the catch below.
                var sr = XDocument.Load(this._file);

                // Both formats require ORDINE. The check uses Descendants, so ORDINE may sit at
                // any depth.
                if (!sr.Descendants("ORDINE").Any())
                    throw new Exception(
                        TranslateManager.Traduci("Formato XML non corretto!"));
                // TESTA selects the second format and is tested before TESTATA, so a file
                // containing both is read as the second format.
                if (sr.Descendants("TESTA").Any())
                {
                    return importVer2();
                }

                // Without TESTA, the file must carry TESTATA; otherwise the same format error is
                // raised.
                if (!sr.Descendants("TESTATA").Any())
                    throw new Exception(
                        TranslateManager.Traduci("Formato XML non corretto!"));
                // _catRepo and _anagCategorieTable are used here only for lookups and are not
                // given the shared connection or transaction.
                var _catRepo = new StoricoCategorieTable(this.ConnectionString);
                // Each table is built for the current preventivo_id and postazione_id and is
                // disposed when the using block ends, after the saves.
                using (var _preventiviflagsTable =
                    new PreventivoFlagsTable(this.ConnectionString, preventivo_id, postazione_id,
                        this.ambiente.CodAmbiente))
                using (var _anagCategorieTable = new AnagCategorieTable(this.ConnectionString))
                using (var _righeTable = new RigheTable(this.ConnectionString, preventivo_id, postazione_id))
                using (var _allestimentiTable =
                    new AllestimentiTable(this.ConnectionString, preventivo_id, postazione_id))
                using (var _allestimentoVariantiTable =
                    new AllestimentoVariantiTable(this.ConnectionString, preventivo_id, postazione_id))
                using (var _variantiTable = new VariantiRigaTable(this.ConnectionString, preventivo_id, postazione_id))
                using (var _accreditiTable = new AccreditiTable(this.ConnectionString, preventivo_id, postazione_id))
                using (var _addebitiTable = new AddebitiTable(this.ConnectionString, preventivo_id, postazione_id))
                using (var _scontiTable = new ScontiTable(this.ConnectionString, preventivo_id, postazione_id))
                {
                    // The riga table's Connection needs an OleDbConnection, so the base connection
                    // is cast; any other connection type throws InvalidCastException here.
                    _righeTable.Connection = (OleDbConnection)this.connection;
                    _allestimentoVariantiTable.Connection = this.connection;
                    _allestimentiTable.Connection = this.connection;
                    _variantiTable.Connection = this.connection;
                    _accreditiTable.Connection = this.connection;
                    _addebitiTable.Connection = this.connection;
                    _scontiTable.Connection = this.connection;
                    _preventiviflagsTable.Connection = this.connection;

                    // All eight tables that write share the base transaction, so their Update
                    // calls below run inside it together.
                    _righeTable.Transaction = this.transaction;
                    _allestimentoVariantiTable.Transaction = this.transaction;
                    _allestimentiTable.Transaction = this.transaction;
                    _variantiTable.Transaction = this.transaction;
                    _accreditiTable.Transaction = this.transaction;
                    _addebitiTable.Transaction = this.transaction;
                    _scontiTable.Transaction = this.transaction;
                    _preventiviflagsTable.Transaction = this.transaction;

                    _allestimentiTable.CreaAllestimentoVuoto();

                    // Only the first ORDINE is imported, because the body saves and returns true
                    // at its end.
                    foreach (var item in sr.Descendants("ORDINE").Select(item => item))
                    {
                        if (item != null)
                        {
                            // Row numbers start above 10000: the first DETTAGLIO gets num_riga
                            // 10001, the next 10002, and so on.
                            var i = 10000;
                            // All imported rows hang off one allestimento coded XMLALL. A new one
                            // gets an empty model and product line. An existing one keeps its
                            // fields and only has its XML variants cleared by
                            // ClearAllestimentiXMLVarianti before new ones are added.
                            var allestimenti_delete =
                                _allestimentiTable.DataTable
                                    .FindBypreventivo_idpostazione_idc_allestimento(preventivo_id,
                                        postazione_id, "XMLALL");
                            if (allestimenti_delete == null)
                            {
                                allestimenti_delete = _allestimentiTable.DataTable.Newpreventivi_allestimentiRow();
                                allestimenti_delete.preventivo_id = preventivo_id;
                                allestimenti_delete.postazione_id = postazione_id;
                                allestimenti_delete.c_allestimento = "XMLALL";
                                allestimenti_delete.ds_allestimento =
                                    TranslateManager.Traduci("Allestimento");
                                allestimenti_delete.c_modello = "";
                                allestimenti_delete.ds_modello = "";
                                allestimenti_delete.c_linea_prodotto = "";
                                allestimenti_delete.ds_linea_prodotto = "";
                                _allestimentiTable.DataTable.Rows.Add(allestimenti_delete);
                            }
                            else
                            {
                                ClearAllestimentiXMLVarianti();
                            }

                            var i_var = 0;
                            // Each child of TESTATA/ALLESTIMENTO becomes one header variant. A
                            // missing TESTATA or ALLESTIMENTO yields no variants instead of a null
                            // error.
                            foreach (var varTestata in item.Element("TESTATA")?.Element("ALLESTIMENTO")
                                ?.Elements() ?? Enumerable.Empty<XElement>())
                            {
                                var var = _allestimentoVariantiTable.DataTable
                                    .Newpreventivi_allestimenti_variantiRow();
                                var.preventivo_id = preventivo_id;
                                var.postazione_id = postazione_id;
                                var.c_allestimento = "XMLALL";
                                var.c_variante = varTestata.Element("COD_CRT_TST")?.Value;
                                // Descriptions fall back to their codes when CRT_TST or VLR_TST is
                                // missing.
                                var.ds_variante = varTestata.Element("CRT_TST")?.Value ?? var.c_variante;
                                var.c_valore = varTestata.Element("COD_VLR_TST")?.Value;
                                var.ds_valore = varTestata.Element("VLR_TST")?.Value ?? var.c_valore;
                                var.presente = true;
                                var.forzato = true;
                                var.stampa = true;
                                i_var++;
                                // A child without COD_CRT_TST gets a code built from its position,
                                // so the third child becomes VAR3. n_pos is that same 1-based
                                // position.
                                if (string.IsNullOrEmpty(var.c_variante))
                                    var.c_variante = "VAR" + i_var.ToString();
                                var.n_pos = i_var;
                                _allestimentoVariantiTable.DataTable.Rows.Add(var);
                            }

                            var riga_id = "";
                            // DETTAGLIO is searched at any depth under this ORDINE.
                            foreach (var em in item.Descendants("DETTAGLIO"))
                            {
                                i++;
                                var j = 0;
                                // The id is built from the row number through getByte. If a row
                                // with that id already exists in the table, suffixes are appended
                                // to the number until one is free: 10001, then 10001_0, then
                                // 10001_1.
                                riga_id = getByte(string.Format("{0}", i));
                                while (_righeTable.DataTable
                                    .Where(row => row.riga_id == riga_id).Any())
                                {
                                    riga_id = getByte(string.Format("{0}_{1}", i, j++));
                                }

                                var r = _righeTable.DataTable.Newpreventivi_righeRow();
                                r.riga_id = riga_id;
                                r.num_riga = i;

                                r.preventivo_id = preventivo_id;
                                r.postazione_id = postazione_id;
                                r.c_allestimento = "XMLALL";
                                r.fg_tipo = (int) Tipo.Articolo; //riga articolo
                                // CODICE_ARTICOLO and QUANTITA are required, because their .Value
                                // is read directly. If either is missing, a NullReferenceException
                                // ends the import through the catch.
                                r.c_articolo = em.Element("CODICE_ARTICOLO").Value;
                                r.ds_articolo = em.Element("DESCRIZIONE_ARTICOLO")?.Value;
                                r.qta = Utility.ToDecimal(em.Element("QUANTITA").Value, 1);
                                r.note = "";
                                // Each dimension is written to both the plain and the _gest field.
                                r.alt_gest = r.alt = ConvertToDecimal(em.Element("DIMA")?.Value, 0);
                                r.larg_gest = r.larg = ConvertToDecimal(em.Element("DIML")?.Value, 0);
                                r.prof_gest = r.prof = ConvertToDecimal(em.Element("DIMP")?.Value, 0);
                                // A missing UNIMIS defaults to NR.
                                r.c_um = em.Element("UNIMIS")?.Value ?? "NR";
                                r.volume = 0;
                                r.peso = 0;
                                // PREZZO is the line total. The unit and base prices are derived
                                // by dividing it by qta, so PREZZO 120 with QUANTITA 4 gives 30
                                // for all four.
                                r.prezzo_totale_reale = r.prezzo_totale = ConvertToDecimal(em.Element("PREZZO")?.Value,0);
                                r.prezzo_unitario = r.prezzo_unitario_reale = r.prezzo_base = r.prezzo_base_reale = r.prezzo_totale /r.qta;
                                // -1 marks the VAT value as unset. It is replaced only when a
                                // category is found for the article.
                                r.valore_iva = -1;

                                // The lookup key is the ambiente code, an underscore and the
                                // allestimento's product line. A freshly created XMLALL has an
                                // empty line, so the key is just the code followed by an
                                // underscore.
                                if (_catRepo.GetCategoria(this.ambiente.CodAmbiente + "_" + allestimenti_delete.c_linea_prodotto, r.c_articolo, out var categoria))
                                {
                                    r.c_categoria = categoria;
                                    var rowCat = _anagCategorieTable.DataTable.FindByc_categoria(categoria);
                                    // The category row found by its code supplies valore_iva.
                                    r.valore_iva = rowCat.valore_iva;
                                }

                                r.fg_stampa = true;

                                _righeTable.DataTable.Rows.Add(r);

                                //Aggiungo varianti
                                foreach (var cv in em.Element("CARATTERISTICHE")?.Elements("CARATTERISTICA").Where(rl => !string.IsNullOrWhiteSpace(rl.Element("COD_NOME")?.Value)) ?? Enumerable.Empty<XElement>())
                                {
                                    // Characteristics with a non-blank COD_NOME keep their own
                                    // codes. Blank descriptions of the name or the value fall back
                                    // to the matching code.
                                    var v = _variantiTable.DataTable.Newpreventivi_righe_variantiRow();
                                    v.preventivo_id = preventivo_id;
                                    v.postazione_id = postazione_id;
                                    v.riga_id = r.riga_id;
                                    v.c_variante = cv.Element("COD_NOME")?.Value;
                                    v.ds_variante = cv.Element("NOME")?.Value;
                                    v.c_valore = cv.Element("COD_VALORE")?.Value;
                                    v.ds_valore = cv.Element("VALORE")?.Value;
                                    v.presente = true;
                                    v.forzato = true;
                                    v.stampa = true;
                                    if (string.IsNullOrWhiteSpace(v.ds_variante)) v.ds_variante = v.c_variante;
                                    if (string.IsNullOrWhiteSpace(v.ds_valore)) v.ds_valore = v.c_valore;
                                    _variantiTable.DataTable.Rows.Add(v);
                                }
                                
                                // Characteristics with a blank COD_NOME are numbered per row
                                // instead, as var_1, var_2 and so on, restarting at 1 for every
                                // DETTAGLIO. Their name description comes from NOME with no
                                // fallback.
                                var cartCod_Prog = "var_";
                                var prog = 1;
                                foreach (var cv in em.Element("CARATTERISTICHE")?.Elements("CARATTERISTICA").Where(rl => string.IsNullOrWhiteSpace(rl.Element("COD_NOME")?.Value)) ?? Enumerable.Empty<XElement>())
                                {
                                    var v = _variantiTable.DataTable.Newpreventivi_righe_variantiRow();
                                    v.preventivo_id = preventivo_id;
                                    v.postazione_id = postazione_id;
                                    v.riga_id = r.riga_id;
                                    v.c_variante = cartCod_Prog + prog;
                                    v.ds_variante = cv.Element("NOME")?.Value;
                                    v.c_valore = cv.Element("COD_VALORE")?.Value;
                                    v.ds_valore = cv.Element("VALORE")?.Value;
                                    v.presente = true;
                                    v.forzato = true;
                                    v.stampa = true;
                                    if (string.IsNullOrWhiteSpace(v.ds_valore)) v.ds_valore = v.c_valore;
                                    _variantiTable.DataTable.Rows.Add(v);
                                    prog++;
                                }

                            }

                            // Saving starts only after all DETTAGLIO rows are built. Every table
                            // is written, then charges, credits and discounts are renumbered, and
                            // RiorganizzaRighe runs last. This method adds no rows to the
                            // addebiti, accrediti or sconti tables.
                            _righeTable.Update();
                            _allestimentiTable.Update();
                            _allestimentoVariantiTable.Update();
                            _variantiTable.Update();
                            _addebitiTable.Update();
                            _accreditiTable.Update();
                            _scontiTable.Update();
                            _preventiviflagsTable.Update();
                            _addebitiTable.Rinumerazione();
                            _accreditiTable.Rinumerazione();
                            _scontiTable.Rinumerazione();
                            RiorganizzaRighe();
                            return true;
                        }
                    }
                }

                return true;
            }
            catch (Exception exception)
            {
                // Rethrown with a bare throw, so the original exception and its stack trace reach
                // the caller unchanged.
                Trace.TraceError("Errore import righe xml");
                Trace.TraceError(exception.ToString());
                throw;
            }
            finally
            {
                // Runs on success, on error and after importVer2 returns.
                System.Windows.Forms.Cursor.Current = cur;
            }
        }

        /// <summary>
        /// Imports the TESTA layout. The model comes from TESTA/MODELLO, header variants come from
        /// the VARTESTATA text, and each BOX element with a GEST/COD code becomes one article row
        /// with its ';'-separated variants. Prices are set to zero, while volume and weight are
        /// read from the file. The method returns true after saving the first ORDINE.
        /// </summary>
        private bool importVer2()
        {
            // The file is parsed a second time here; Import's document is not passed in.
            var xdsfile = XDocument.Load(this._file);
            // As in Import, the category tables are used only for lookups and stay off the shared
            // transaction.
            var _catRepo = new StoricoCategorieTable(this.ConnectionString);
            using (var _preventiviflagsTable =
                new PreventivoFlagsTable(this.ConnectionString, preventivo_id, postazione_id, ambiente.CodAmbiente))
            using (var _anagCategorieTable = new AnagCategorieTable(this.ConnectionString))
            using (var _righeTable = new RigheTable(this.ConnectionString, preventivo_id, postazione_id))
            using (var _allestimentiTable =
                new AllestimentiTable(this.ConnectionString, preventivo_id, postazione_id))
            using (var _allestimentoVariantiTable =
                new AllestimentoVariantiTable(this.ConnectionString, preventivo_id, postazione_id))
            using (var _variantiTable = new VariantiRigaTable(this.ConnectionString, preventivo_id, postazione_id))
            using (var _accreditiTable = new AccreditiTable(this.ConnectionString, preventivo_id, postazione_id))
            using (var _addebitiTable = new AddebitiTable(this.ConnectionString, preventivo_id, postazione_id))
            using (var _scontiTable = new ScontiTable(this.ConnectionString, preventivo_id, postazione_id))
            {
                // Same wiring as in Import, including the cast that requires an OleDbConnection.
                _righeTable.Connection = (OleDbConnection)this.connection;
                _allestimentoVariantiTable.Connection = this.connection;
                _allestimentiTable.Connection = this.connection;
                _variantiTable.Connection = this.connection;
                _accreditiTable.Connection = this.connection;
                _addebitiTable.Connection = this.connection;
                _scontiTable.Connection = this.connection;
                _preventiviflagsTable.Connection = this.connection;
                _righeTable.Transaction = this.transaction;
                _allestimentoVariantiTable.Transaction = this.transaction;
                _allestimentiTable.Transaction = this.transaction;
                _variantiTable.Transaction = this.transaction;
                _accreditiTable.Transaction = this.transaction;
                _addebitiTable.Transaction = this.transaction;
                _scontiTable.Transaction = this.transaction;
                _preventiviflagsTable.Transaction = this.transaction;
                _allestimentiTable.CreaAllestimentoVuoto();
                // As in Import, only the first ORDINE is imported before returning.
                foreach (var item in xdsfile.Descendants("ORDINE").Select(item => item))
                    if (item != null)
                    {
                        var i = 10000;
                        // The model code is written to both the code and the description of
                        // XMLALL, for a new allestimento and for an existing one. A missing
                        // MODELLO gives null.
                        var c_modello = item.Element("TESTA")?.Element("MODELLO")?.Value;
                        var allestimenti_delete =
                            _allestimentiTable.DataTable.FindBypreventivo_idpostazione_idc_allestimento(
                                preventivo_id, postazione_id, "XMLALL");
                        if (allestimenti_delete == null)
                        {
                            allestimenti_delete = _allestimentiTable.DataTable.Newpreventivi_allestimentiRow();
                            allestimenti_delete.preventivo_id = preventivo_id;
                            allestimenti_delete.postazione_id = postazione_id;
                            allestimenti_delete.c_allestimento = "XMLALL";
                            allestimenti_delete.ds_allestimento = TranslateManager.Traduci("Allestimento");
                            allestimenti_delete.c_modello = c_modello;
                            allestimenti_delete.ds_modello = c_modello;
                            allestimenti_delete.c_linea_prodotto = "";
                            allestimenti_delete.ds_linea_prodotto = "";
                            _allestimentiTable.DataTable.Rows.Add(allestimenti_delete);
                        }
                        else
                        {
                            allestimenti_delete.c_modello = c_modello;
                            allestimenti_delete.ds_modello = c_modello;
                            ClearAllestimentiXMLVarianti();
                        }

                        var i_var = 0;
                        var varglob = item.Element("TESTA")?.Element("VARGLOB")?.Value;
                        var varTestata = item.Element("TESTA")?.Element("VAR")?.Element("VARTESTATA")?.Value;
                        // VARTESTATA is one text value with options separated by "<br>". Each
                        // option has the form "name=code-description". For example,
                        // "Colore=R01-Rosso" gives ds_variante "Colore", c_valore "R01" and
                        // ds_valore "Rosso". Only the first two pieces around '-' are kept, so
                        // "R01-Rosso-Scuro" still gives "Rosso". An option without '=' gets an
                        // empty value; a value without '-' is its own description.
                        if (!string.IsNullOrEmpty(varTestata))
                            foreach (var cart in varTestata.Split(new[] {"<br>"}, StringSplitOptions.RemoveEmptyEntries))
                            {
                                var v = _allestimentoVariantiTable.DataTable
                                    .Newpreventivi_allestimenti_variantiRow();
                                v.preventivo_id = preventivo_id;
                                v.postazione_id = postazione_id;
                                v.c_allestimento = "XMLALL";

                                i_var++;
                                var cara = cart.Split('=');
                                // The code always comes from the option's position and never from
                                // the text: the second option becomes VAR2 with n_pos 2.
                                v.c_variante = "VAR" + i_var.ToString();
                                v.ds_variante = cara[0];
                                var valore = (cara.Length > 1 ? cara[1] : "").Split('-');
                                v.c_valore = valore[0];
                                v.ds_valore = valore.Length > 1 ? valore[1] : valore[0];
                                v.presente = true;
                                v.forzato = true;
                                v.stampa = true;
                                v.n_pos = i_var;
                                _allestimentoVariantiTable.DataTable.Rows.Add(v);
                            }

                        var riga_id = "";
                        // Only direct children whose element name starts with BOX are read. i
                        // grows for every such child, including those skipped below for lacking
                        // GEST/COD, so num_riga can leave gaps: BOX1 without a code and BOX2 with
                        // one give a single row numbered 10002.
                        foreach (var em in item.Elements().Where(el => el.Name.ToString().StartsWith("BOX")))
                        {
                            i++;

                            var j = 0;
                            riga_id = getByte(string.Format("{0}", i));
                            // Same free-id search as in Import, appending _0, _1 and so on to the
                            // number.
                            while (_righeTable.DataTable
                                .Where(row => row.riga_id == riga_id).Any())
                                riga_id = getByte(string.Format("{0}_{1}", i, j++));

                            var r = _righeTable.DataTable.Newpreventivi_righeRow();
                            r.riga_id = riga_id;
                            r.num_riga = i;

                            r.preventivo_id = preventivo_id;
                            r.postazione_id = postazione_id;
                            r.c_allestimento = "XMLALL";
                            r.fg_tipo = (int) Tipo.Articolo; //riga articolo
                            // A BOX becomes a row only when GEST/COD is non-empty. QTA must then
                            // exist, because its .Value is read directly.
                            if (!string.IsNullOrEmpty(em.Element("GEST")?.Element("COD")?.Value))
                            {
                                r.c_articolo = em.Element("GEST").Element("COD").Value;
                                r.ds_articolo = em.Element("GEST").Element("DES")?.Value;
                                r.qta = ConvertToDecimal(em.Element("GEST").Element("QTA").Value, 1);
                                r.note = "";
                                r.alt = r.alt_gest =
                                    ConvertToDecimal(em.Element("GEST").Element("A")?.Value, 0);
                                r.larg = r.larg_gest =
                                    ConvertToDecimal(em.Element("GEST").Element("L")?.Value, 0);
                                r.prof = r.prof_gest =
                                    ConvertToDecimal(em.Element("GEST").Element("P")?.Value, 0);
                                // The unit is fixed to NR. Volume comes from VOLUME and weight
                                // from PESON.
                                r.c_um = "NR";
                                r.volume = ConvertToDecimal(em.Element("GEST").Element("VOLUME")?.Value, 0);
                                r.peso = ConvertToDecimal(em.Element("GEST").Element("PESON")?.Value, 0);
                                // All six price fields are set to 0 in this format.
                                r.prezzo_totale_reale = r.prezzo_totale = r.prezzo_base = r.prezzo_base_reale =
                                    r.prezzo_unitario = r.prezzo_unitario_reale = 0;
                                r.valore_iva = -1;

                                if (_catRepo.GetCategoria(this.ambiente.CodAmbiente + "_" + allestimenti_delete.c_linea_prodotto, r.c_articolo, out var categoria))
                                {
                                    r.c_categoria = categoria;
                                    var rowCat = _anagCategorieTable.DataTable.FindByc_categoria(categoria);
                                    r.valore_iva = rowCat.valore_iva;
                                }

                                r.fg_stampa = true;

                                _righeTable.DataTable.Rows.Add(r);

                                //Aggiungo varianti

                                var Gsarr = em.Element("GEST")?.Element("VAR").Value
                                    .Split(new[] {';'});
                                // GEST/VAR must exist and holds ';'-separated name=value pieces.
                                // For example, COL=R;COL=B;;FIN gives COL with value R and FIN
                                // with an empty value. Empty pieces are skipped, and a name
                                // already present on this row is skipped, so the first occurrence
                                // wins.
                                foreach (var cart in Gsarr)
                                {
                                    var v = _variantiTable.DataTable.Newpreventivi_righe_variantiRow();
                                    v.preventivo_id = preventivo_id;
                                    v.postazione_id = postazione_id;
                                    v.riga_id = r.riga_id;
                                    var cara = cart.Split('=');
                                    // The duplicate check scans the whole variant table by name
                                    // and riga_id, including variants added earlier in this loop.
                                    // A skipped piece leaves its new row unused, and that row is
                                    // never added.
                                    if (!string.IsNullOrEmpty(cart) && _variantiTable.DataTable
                                        .FirstOrDefault(vr =>
                                            vr.c_variante == cara[0] &&
                                            vr.riga_id == r.riga_id) == null)
                                    {
                                        v.c_variante = cara[0];
                                        v.ds_variante = cara[0];
                                        if (cara.Length > 1)
                                        {
                                            // Only the text between the first and second '=' is
                                            // kept, so A=B=C gives value B. The value also serves
                                            // as its own description, as the name does.
                                            v.c_valore = cara[1];
                                            v.ds_valore = cara[1];
                                        }
                                        else
                                        {
                                            v.c_valore = "";
                                            v.ds_valore = "";
                                        }

                                        v.presente = true;
                                        v.forzato = true;
                                        v.stampa = true;

                                        if (string.IsNullOrWhiteSpace(v.ds_variante)) v.ds_variante = v.c_variante;
                                        if (string.IsNullOrWhiteSpace(v.ds_valore)) v.ds_valore = v.c_valore;

                                        _variantiTable.DataTable.Rows.Add(v);
                                    }
                                }
                            }
                        }

                        // Same save sequence as in Import: every table is updated, then charges,
                        // credits and discounts are renumbered before RiorganizzaRighe runs.
                        _righeTable.Update();
                        _allestimentiTable.Update();
                        _allestimentoVariantiTable.Update();
                        _variantiTable.Update();

                        _addebitiTable.Update();
                        _accreditiTable.Update();
                        _scontiTable.Update();
                        _preventiviflagsTable.Update();
                        _addebitiTable.Rinumerazione();
                        _accreditiTable.Rinumerazione();
                        _scontiTable.Rinumerazione();
                        RiorganizzaRighe();
                        return true;
                    }
            }

            return true;
        }
    }
}
