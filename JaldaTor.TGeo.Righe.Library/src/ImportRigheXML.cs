/*
 * Reads an XML project file and loads its righe, allestimenti, varianti, sconti, addebiti,
 * accrediti and preventivo data into the typed tables for one preventivo_id/postazione_id, writing
 * through the connection and transaction the Import method takes from its base class. Import first
 * calls GetVersione, which may rewrite the file, then loads the file. It matches existing Articolo
 * rows to incoming ones by matricola, and then walks each ordine element. Per ordine,
 * ImportAllestimento adds the allestimento and its variants, and for version 2 it calls
 * ImportRigaList on the nested righe; for version 1 Import calls ImportRigaList on the ordine's
 * own righe. Counters such as numriga and alleprog, and the current c_alle, marchio and
 * c_linea_prodotto, are passed by ref, so numbering and links carry across calls. Tables are
 * written with Update only after the whole document has been read, and an exception inside that
 * work is logged and returned as false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeo.Righe.Data;

namespace JaldaTor.TGeo.Righe.Library
{
    /// <summary>
    /// ImportRighe variant for the XML format: an instance holds one file path and is driven
    /// through Import, where failures from loading the XML onward are logged and reported as false.
    /// </summary>
    public class ImportRigheXML : ImportRighe
    {
        /// <summary>
        /// Path of the XML source. GetVersione may rewrite this file on disk before Import loads
        /// it, so both read the same path, in that order.
        /// </summary>
        private readonly string file;

        /// <summary>
        /// Only stores the path; the transaction and the preventivo, postazione and ambiente
        /// context go to the base class, and Import later reads them back as connection,
        /// transaction, ConnectionString, preventivo_id, postazione_id and ambiente.
        /// </summary>
        public ImportRigheXML(DbTransaction trans, string file, string preventivo_id, string postazione_id, Ambiente ambiente) : base(trans, preventivo_id, postazione_id, ambiente)
        {
            this.file = file;
        }

        /// <summary>
        /// Returns true once every table has been updated, renumbered and reorganised, and false
        /// after logging any exception thrown inside the try block. The cursor captured at entry is
        /// put back in finally on both paths.
        /// </summary>
        public override bool Import()
        {
            var auxCurs = Cursor.Current;
            Trace.WriteLine("Inizio import righe");
            ClearAllestimenti();

            // Used only for the category lookup in ImportRigaList, and it is not given the import
            // connection or transaction like the tables below.
            var StoricoCategorie = new StoricoCategorieTable(ConnectionString);

            //Dati Generali
            using (PreventivoFlagsTable preventiviFlags = new PreventivoFlagsTable(ConnectionString, preventivo_id, postazione_id, ambiente.CodAmbiente))
            {
                using (AnagCategorieTable categ = new AnagCategorieTable(ConnectionString))
                {

                    using (RigheTable righe = new RigheTable(ConnectionString, preventivo_id, postazione_id))
                    {
                        using (AllestimentiTable alle = new AllestimentiTable(ConnectionString, preventivo_id, postazione_id))
                        {
                            using (AllestimentoVariantiTable valle = new AllestimentoVariantiTable(ConnectionString, preventivo_id, postazione_id))
                            {
                                using (VariantiRigaTable vriga = new VariantiRigaTable(ConnectionString, preventivo_id, postazione_id))
                                {

                                    using (AccreditiTable accrediti = new AccreditiTable(ConnectionString, preventivo_id, postazione_id))
                                    {
                                        using (AddebitiTable addebiti = new AddebitiTable(ConnectionString, preventivo_id, postazione_id))
                                        {
                                            using (ScontiTable sconti = new ScontiTable(ConnectionString, preventivo_id, postazione_id))
                                            {
                                                // numriga counts top-level rows across every ordine
                                                // and allestimento in the file, and alleprog seeds
                                                // generated allestimento codes ALL1, ALL2 and so on.
                                                // oldp, marchio, c_alle and c_linea_prodotto carry
                                                // the latest top-level id, marchio code,
                                                // allestimento code and product line into later
                                                // calls by ref.
                                                int numriga = 0;
                                                int alleprog = 1;
                                                string oldp = "-1";
                                                string marchio = "";

                                                string c_alle = "";
                                                string c_linea_prodotto = "";
                                                // Called before the document is loaded because, for
                                                // a 2.0 declaration, it rewrites the same file that
                                                // XDocument.Load reads below; it catches its own
                                                // errors and falls back to 1.
                                                int version = GetVersione(file);

                                                try
                                                {
                                                    Cursor.Current = Cursors.WaitCursor;
                                                    XDocument doc = XDocument.Load(file);

                                                    // Every table that writes shares the base connection
                                                    // and transaction, so all inserts, updates and
                                                    // deletes belong to one transaction. RigheTable
                                                    // needs an OleDbConnection, so a connection of
                                                    // another type makes this cast throw and the import
                                                    // return false.
                                                    righe.Connection = (System.Data.OleDb.OleDbConnection)this.connection;
                                                    valle.Connection = this.connection;
                                                    alle.Connection = this.connection;
                                                    vriga.Connection = this.connection;
                                                    accrediti.Connection = this.connection;
                                                    addebiti.Connection = this.connection;
                                                    sconti.Connection = this.connection;
                                                    preventiviFlags.Connection = this.connection; ;

                                                    righe.Transaction = transaction;
                                                    valle.Transaction = transaction;
                                                    alle.Transaction = transaction;
                                                    vriga.Transaction = transaction;
                                                    accrediti.Transaction = transaction;
                                                    addebiti.Transaction = transaction;
                                                    sconti.Transaction = transaction;
                                                    preventiviFlags.Transaction = transaction;


                                                    alle.CreaAllestimentoVuoto();

                                                    // Collects every non-empty matricola of a riga found
                                                    // under any righe element, lower-cased. This covers
                                                    // both the version 1 ordine/righe layout and the
                                                    // version 2 allestimento/righe layout, so existing
                                                    // rows can be matched without regard to case.
                                                    List<String> idx_gestList = new List<string>();
                                                    foreach (XElement x in doc.Descendants("righe").Select(item => item))
                                                    {
                                                        var idx_gests = x.Elements("riga").Select(rl => rl);
                                                        foreach (var idx_gest in idx_gests)
                                                        {
                                                            string matricola = idx_gest.Element("matricola")?.Value;
                                                            if (!string.IsNullOrEmpty(matricola))
                                                            {
                                                                idx_gestList.Add(matricola.ToLower());
                                                            }
                                                        }
                                                    }

                                                        // Existing Articolo rows whose idx_gest is null or
                                                        // absent from the file are cleared. Rows that will
                                                        // be re-imported keep their record but lose their
                                                        // variants and are renamed to tmp_ plus idx_gest,
                                                        // which frees their riga_id for the new numbering.
                                                        // ImportRigaList later finds them by matricola and
                                                        // renames the tmp_ id to the final id, so the prefix
                                                        // and the stored spelling of idx_gest must match on
                                                        // both sides.
                                                        foreach (var key in righe.DataTable.Where(i => i.fg_tipo == (int)FlagTipoRiga.Articolo))
                                                        {
                                                            if (key.Isidx_gestNull() || !idx_gestList.Contains(key.idx_gest.ToLower()))
                                                            {
                                                                ClearRiga(key.riga_id);
                                                            }
                                                            else
                                                            {
                                                                ClearRigaVarianti(key.riga_id);
                                                                // Cambia ID riga
                                                                righe.CambiaID(key.riga_id, "tmp_" + key.idx_gest);
                                                            }
                                                        }

                                                    //Refresh della tabella dopo aver cancellato le righe possibili
                                                    righe.RefreshData();

                                                    // Discounts and charges are read per ordine, but
                                                    // numriga, alleprog and the duplicate checks against
                                                    // the tables also see rows added for earlier ordini.
                                                    foreach (XElement x in doc.Descendants("ordine").Select(item => item))
                                                    {
                                                        if (x != null)
                                                        {
                                                            // Ids for sconti, addebiti, accrediti and opzioni
                                                            // are handed out in that order from one counter that
                                                            // restarts at -100 for each ordine. For example, two
                                                            // sconti and one addebito get -100, -99 and -98, and
                                                            // a skipped zero value uses no id.
                                                            int riga_id_auxAccrAdd = -100;
                                                            // marchio stays null if the element or its codice
                                                            // attribute is missing, and it is stamped on every
                                                            // row imported for this ordine.
                                                            marchio = x.Element("marchio")?.Attribute("codice")?.Value;
                                                            //Righe
                                                            if (version == 1)
                                                            {
                                                                // A version 1 ordine holds a single allestimento and
                                                                // a sibling righe element. ImportAllestimento skips
                                                                // rows for version 1, so the rows are imported here
                                                                // and attached through the c_alle it has just set.
                                                                ImportAllestimento(x.Element("allestimento"), categ, righe, alle, valle, vriga, ref alleprog, ref version, ref numriga, ref oldp, ref marchio, ref c_alle, ref c_linea_prodotto, StoricoCategorie);
                                                                ImportRigaList(x.Element("righe"), categ, righe, vriga, ref version, ref numriga, ref oldp, ref marchio, ref c_alle, ref c_linea_prodotto, StoricoCategorie);
                                                            }
                                                            else if (version == 2)
                                                            {
                                                                // In version 2, every child of allestimenti is
                                                                // treated as an allestimento that imports its own
                                                                // righe. Any other version imports no rows here but
                                                                // still reads the preventivo data below.
                                                                foreach (XElement al in x.Element("allestimenti").Elements())
                                                                {
                                                                    ImportAllestimento(al, categ, righe, alle, valle, vriga, ref alleprog, ref version, ref numriga, ref oldp, ref marchio, ref c_alle, ref c_linea_prodotto, StoricoCategorie);
                                                                }
                                                            }

                                                            //Dati preventivo 
                                                            decimal valore_iva = preventiviFlags.DatiRow.valore_iva;
                                                            // valore_iva starts from the stored value and is
                                                            // replaced only by a non-zero value from the file.
                                                            // It is settled before the charges and credits
                                                            // because they receive it.
                                                            if (x.Element("xpreventivo") != null)
                                                            {
                                                                var xpreventivo = x.Element("xpreventivo");
                                                                //iva
                                                                if (xpreventivo.Element("valore_iva") != null)
                                                                {
                                                                    decimal TmpValore;
                                                                    // Once valore_iva exists, its valore attribute is
                                                                    // required: without it .Value throws and the whole
                                                                    // import returns false. A result of 0 leaves the
                                                                    // stored VAT untouched.
                                                                    TmpValore = ImportRighe.ConvertToDecimal(xpreventivo.Element("valore_iva").Attribute("valore").Value, 0);
                                                                    if (TmpValore != 0)
                                                                    {
                                                                        preventiviFlags.DatiRow.valore_iva = TmpValore;
                                                                        valore_iva = TmpValore;
                                                                    }
                                                                }



                                                                //sconti
                                                                for (int i = 1; i < 4; i++)
                                                                {
                                                                    // Only sconto01 to sconto03 are read. Each needs
                                                                    // descrizione and valore attributes, and a zero
                                                                    // valore adds nothing.
                                                                    string auxName = string.Format("sconto0{0}", i);
                                                                    if (xpreventivo.Element(auxName) != null)
                                                                    {
                                                                        string descrizione = xpreventivo.Element(auxName).Attribute("descrizione").Value;
                                                                        decimal valore = ImportRighe.ConvertToDecimal(xpreventivo.Element(auxName).Attribute("valore").Value, 0);
                                                                        if (valore != 0)
                                                                        {
                                                                            sconti.AggiungiModifica(auxName, descrizione, valore, riga_id_auxAccrAdd++);
                                                                        }
                                                                    }
                                                                }

                                                                //addebiti
                                                                for (int i = 1; i < 6; i++)
                                                                {
                                                                    // Reads addebito01 to addebito05. fg_in_perc is true
                                                                    // only for the exact text 1, and like descrizione
                                                                    // and valore that attribute must be present once the
                                                                    // element exists.
                                                                    string auxName = string.Format("addebito0{0}", i);
                                                                    if (xpreventivo.Element(auxName) != null)
                                                                    {
                                                                        string descrizione = xpreventivo.Element(auxName).Attribute("descrizione").Value;
                                                                        decimal valore = ImportRighe.ConvertToDecimal(xpreventivo.Element(auxName).Attribute("valore").Value, 0);
                                                                        bool fg_in_perc = xpreventivo.Element(auxName).Attribute("fg_in_perc").Value == "1";
                                                                        if (valore != 0)
                                                                        {
                                                                            addebiti.AggiungiModifica(auxName, descrizione, valore, riga_id_auxAccrAdd++, fg_in_perc, valore_iva);
                                                                        }
                                                                    }
                                                                }
                                                                //accrediti
                                                                for (int i = 1; i < 6; i++)
                                                                {
                                                                    // Same layout for accredito01 to accredito05,
                                                                    // continuing the id counter after the addebiti.
                                                                    string auxName = $"accredito0{i}";
                                                                    if (xpreventivo.Element(auxName) != null)
                                                                    {
                                                                        string descrizione = xpreventivo.Element(auxName).Attribute("descrizione").Value;
                                                                        decimal valore = ImportRighe.ConvertToDecimal(xpreventivo.Element(auxName).Attribute("valore").Value, 0);
                                                                        bool fg_in_perc = xpreventivo.Element(auxName).Attribute("fg_in_perc").Value == "1";
                                                                        if (valore != 0)
                                                                        {
                                                                            accrediti.AggiungiModifica(auxName, descrizione, valore, riga_id_auxAccrAdd++, fg_in_perc, valore_iva);
                                                                        }
                                                                    }
                                                                }
                                                                //valutta
                                                                if (xpreventivo.Element("valuta") != null)
                                                                {
                                                                    // A bare E is stored as the euro sign. The sigla is
                                                                    // then looked up in AnagValuteTable, and the sigla
                                                                    // itself becomes ds_valuta when no description comes
                                                                    // back.
                                                                    string valuta = xpreventivo.Element("valuta").Attribute("descrizione").Value;
                                                                    if (!string.IsNullOrEmpty(valuta))
                                                                    {
                                                                        if (valuta == "E")
                                                                            valuta = "€";

                                                                        preventiviFlags.DatiRow.sigla_valuta = valuta;
                                                                        using (AnagValuteTable anValute = new AnagValuteTable(ConnectionString))
                                                                        {
                                                                            string descrizione = anValute.GetValutaDesc(valuta);
                                                                            if (string.IsNullOrEmpty(descrizione))
                                                                            {
                                                                                preventiviFlags.DatiRow.ds_valuta = valuta;
                                                                            }
                                                                            else
                                                                            {
                                                                                preventiviFlags.DatiRow.ds_valuta = descrizione;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                                //cambio valuta
                                                                if (xpreventivo.Element("tasso_cambio") != null)
                                                                {
                                                                    // Parsed with Utility.ToDecimal rather than
                                                                    // ConvertToDecimal; a rate of 0 keeps the stored
                                                                    // cambio_valuta.
                                                                    decimal valore = Utility.ToDecimal(xpreventivo.Element("tasso_cambio").Attribute("valore").Value, 0M);
                                                                    if (valore != 0)
                                                                    {
                                                                        preventiviFlags.DatiRow.cambio_valuta = valore;
                                                                    }
                                                                }
                                                            }

                                                            //Opzioni/addebiti/accrediti
                                                            if (x.Element("opzioni") != null)
                                                            {
                                                                // Each opzione with a non-zero valore becomes a
                                                                // non-percentage charge when positive, or a credit
                                                                // of the absolute amount when negative. For example,
                                                                // valore 20 adds an addebito of 20, and valore -50
                                                                // adds an accredito of 50. codice and descrizione
                                                                // are read only for non-zero values.
                                                                foreach (var op in x.Element("opzioni").Elements("opzione").Select(item => item))
                                                                {
                                                                    decimal valore = Utility.ToDecimal(op.Element("valore").Value, 0);
                                                                    if (valore != 0)
                                                                    {
                                                                        string codice = op.Element("codice").Value;
                                                                        string descrizione = op.Element("descrizione").Value;
                                                                        if (valore > 0)
                                                                        {
                                                                            addebiti.AggiungiModifica(codice, descrizione, valore, riga_id_auxAccrAdd++, false, valore_iva);
                                                                        }
                                                                        else
                                                                        {
                                                                            accrediti.AggiungiModifica(codice, descrizione, 0 - valore, riga_id_auxAccrAdd++, false, valore_iva);
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }

                                                    // Nothing is written until the whole document has
                                                    // been read; then rows, allestimenti, their
                                                    // variants, row variants, addebiti, accrediti,
                                                    // sconti and flags are updated in this order.
                                                    // Rinumerazione and RiorganizzaRighe run only after
                                                    // all of these Updates.
                                                    righe.Update();
                                                    alle.Update();
                                                    valle.Update();
                                                    vriga.Update();
                                                    addebiti.Update();
                                                    accrediti.Update();
                                                    sconti.Update();
                                                    preventiviFlags.Update();

                                                    addebiti.Rinumerazione();
                                                    accrediti.Rinumerazione();
                                                    sconti.Rinumerazione();

                                                    //Cambio il numero di riga in funzione a PosPadre e SottoPos
                                                    RiorganizzaRighe();

                                                    return true;
                                                }
                                                catch (Exception ex)
                                                {
                                                    // Any failure after the cursor change, including
                                                    // XML, cast or missing-element errors, is logged
                                                    // with its stack trace and reported as false. No
                                                    // Update after the failing point runs.
                                                    Trace.TraceError(ex.ToString());
                                                    return false;
                                                }
                                                finally
                                                {
                                                    Trace.WriteLine("Fine import righe");
                                                    Cursor.Current = auxCurs;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns 2 when the first line is exactly the UTF-8 2.0 declaration; otherwise it returns
        /// the version attribute of the progetto root, defaulting to 1. Any exception, such as an
        /// empty file, unparsable XML or a non-numeric attribute, is logged and gives 1.
        /// </summary>
        public static int GetVersione(string file)
        {
            try
            {
                string[] aa = File.ReadAllLines(file);
                // The comparison is on exact text, so a declaration that differs in quotes,
                // spacing or encoding name goes to the attribute branch.
                if (aa[0] == @"<?xml version=""2.0"" encoding=""UTF-8""?>")
                {
                    // System.Xml accepts only version 1.0 in a declaration, so the line is
                    // rewritten before loading. The root then gets version="2" and the file is
                    // saved, which changes the source on disk; later calls on the same file return
                    // 2 through the attribute branch.
                    aa[0] = @"<?xml version=""1.0"" encoding=""UTF-8""?>";
                    File.WriteAllLines(file, aa);
                    XDocument doc = XDocument.Load(file);

                    doc.Element("progetto").Add(new XAttribute("version", "2"));

                    doc.Save(file);
                    return 2;
                }
                else
                {
                    // A missing progetto root or version attribute falls back to the text 1
                    // without an exception.
                    return Convert.ToInt32(XDocument.Load(file).Element("progetto")?.Attribute("version")?.Value ?? "1");
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
                return 1;
            }
        }

        /// <summary>
        /// Adds one allestimento row and its variants from ns and, for version 2, the rows nested
        /// under it. c_alle and c_linea_prodotto are set by ref, so the rows imported next attach
        /// to this allestimento and use its product line for the category lookup.
        /// </summary>
        private void ImportAllestimento(XElement ns, AnagCategorieTable categ, RigheTable righe,
                                        AllestimentiTable alle, AllestimentoVariantiTable valle, VariantiRigaTable vriga,
                                        ref int alleprog, ref int version, ref int numriga, ref string oldp, ref string marchio, ref string c_alle, ref string c_linea_prodotto,
                                        StoricoCategorieTable StoricoCategorie)
        {
            #region ALLESTIMENTO
            //Dati Allestimeno
            DataSetRighe.preventivi_allestimentiRow allerow = alle.DataTable.Newpreventivi_allestimentiRow();
            //Codice
            c_alle = ns?.Attribute("codice")?.Value;
            // A blank codice becomes ALL plus the current counter. The loop below also replaces a
            // codice from the file when it clashes with an allestimento already in the table.
            if (string.IsNullOrWhiteSpace(c_alle))
            {
                //crea codice univoco
                c_alle = "ALL" + alleprog;
            }

            // For example, with alleprog at 1 and ALL1 and ALL2 already present, the code becomes
            // ALL3. alleprog is left at 3, so later generated codes start searching from there.
            while (alle.DataTable.FindBypreventivo_idpostazione_idc_allestimento(preventivo_id, postazione_id, c_alle) != null)
            {
                alleprog++;
                c_alle = $"ALL{alleprog}";
            }

            allerow.preventivo_id = preventivo_id;
            allerow.postazione_id = postazione_id;
            allerow.c_allestimento = c_alle;
            string dcAlle = ns?.Attribute("descrizione")?.Value;
            // The default description uses alleprog after the clash loop, so a generated code and
            // its description carry the same number, such as ALL3 and Allestimento 3.
            if (string.IsNullOrWhiteSpace(dcAlle))
            {
                allerow.ds_allestimento = "Allestimento " + alleprog;
            }
            else
            {
                allerow.ds_allestimento = dcAlle;
            }
            // Missing modello or linea_prodotto elements give empty strings rather than nulls.
            allerow.c_modello = ns?.Element("modello")?.Attribute("codice")?.Value ?? "";
            allerow.ds_modello = ns?.Element("modello")?.Attribute("descrizione")?.Value ?? "";
            allerow.c_linea_prodotto = ns?.Element("linea_prodotto")?.Attribute("codice")?.Value ?? "";
            allerow.ds_linea_prodotto = ns?.Element("linea_prodotto")?.Attribute("descrizione")?.Value ?? "";

            c_linea_prodotto = allerow.c_linea_prodotto;
            alle.DataTable.Rows.Add(allerow);
            #endregion
            //Varianti array
            int pos = 0;
            // Variants with a blank or missing codice are dropped, and duplicates by codice keep
            // only their first occurrence. n_pos numbers the kept variants from 0 in document
            // order.
            foreach (XElement x in ns
                                   ?.Elements("varianti")
                                   ?.Elements("variante")
                                   ?.Where(rl => !string.IsNullOrWhiteSpace(rl.Attribute("codice")?.Value ?? ""))
                                   .GroupBy(@in => @in.Attribute("codice")?.Value)
                                   .Select(@is => @is.First()))
            {
                var row = valle.DataTable.Newpreventivi_allestimenti_variantiRow();
                row.preventivo_id = preventivo_id;
                row.postazione_id = postazione_id;
                row.c_allestimento = allerow.c_allestimento;
                row.c_variante = x.Attribute("codice")?.Value ?? "";
                row.ds_variante = x.Attribute("descrizione")?.Value ?? "";
                row.c_valore = x.Attribute("cod_valore")?.Value ?? "";
                row.ds_valore = x.Attribute("des_valore")?.Value ?? "";
                row.presente = x.Attribute("presente")?.Value == "1";
                row.forzato = x.Attribute("forzato")?.Value == "1";
                // Unlike row variants, an allestimento variant with no stampa attribute is
                // printed; with the attribute, it is printed only when the value is 1.
                if (x.Attribute("stampa") != null)
                {
                    row.stampa = (x.Attribute("stampa")?.Value == "1");
                }
                else
                {
                    row.stampa = true;
                }

                row.n_pos = pos;
                valle.DataTable.Rows.Add(row);
                pos++;
            }
            // Version 1 rows are imported by Import itself right after this call, so they are not
            // imported here as well.
            if (version == 2)
            {
                ImportRigaList(ns.Element("righe"), categ, righe, vriga, ref version, ref numriga, ref oldp, ref marchio, ref c_alle, ref c_linea_prodotto, StoricoCategorie);
            }
        }

        /// <summary>
        /// Imports each riga under ns into righe, either reusing the row found by matricola or
        /// adding a new one, and then replaces that row's variants. Top-level rows take a running
        /// num_riga from numriga, which is shared with all other calls. Child rows are numbered 1,
        /// 2 and so on under the latest top-level row.
        /// </summary>
        private void ImportRigaList(XElement ns, AnagCategorieTable categ, RigheTable righe, VariantiRigaTable vriga,
                                        ref int version, ref int numriga, ref string oldp, ref string marchio, ref string c_alle, ref string c_linea_prodotto,
                                        StoricoCategorieTable StoricoCategorie)
        {
            // n_pos restarts at 0 for each call and at each top-level row. For example, top rows A
            // and B with two children each get num_riga 1, 1, 2, 2, 1, 2 in document order.
            int n_pos = 0;
            foreach (XElement x in ns
                           .Elements("riga")
                           .Select(rl => rl))
            {
                DataSetRighe.preventivi_righeRow r;
                //Articolo
                string p = x.Element("riga_id")?.Attribute("struttura")?.Value;
                string sp = x.Element("riga_id")?.Attribute("struttura_padre")?.Value;

                if (string.IsNullOrWhiteSpace(sp) && string.IsNullOrWhiteSpace(p))
                {
                    sp = x.Attribute("posizione").Value;
                    p = x.Attribute("sottoposizione").Value;
                    if (p == "0" || string.IsNullOrWhiteSpace(p))
                    {
                        p = sp;
                        sp = "";
                    }
                }

                // Positions that parse as negative integers are treated as absent.
                if (int.TryParse(p, out int pp) && pp < 0)
                {
                    p = "";
                }
                if (int.TryParse(sp, out int spp) && spp < 0)
                {
                    sp = "";
                }

                // A blank parent, -1, or a parent equal to the row's own position makes the row
                // top-level. Otherwise the parent goes through getByte, the same conversion p gets
                // below, before being matched against stored ids.
                if (string.IsNullOrWhiteSpace(sp) || sp == "-1" || p == sp)
                {
                    sp = "";
                }
                else
                {
                    sp = ImportRighe.getByte(sp);
                }
                // A blank own position falls back to the posizione attribute, and to 0 if that is
                // empty too.
                if (string.IsNullOrWhiteSpace(p) || p == "-1")
                {
                    p = x.Attribute("posizione").Value;
                }

                if (string.IsNullOrEmpty(p))
                {
                    p = "0";
                }
                p = ImportRighe.getByte(p);

                // If the converted id is already taken, suffixes _0, _1 and so on are appended
                // until it is free; with X and X_0 present, the row gets X_1. The check uses p
                // alone, before any |parent part is added.
                int auxcont = 0;
                string pAux = p;
                while (righe.DataTable.Where(i => i.riga_id == p).Any())
                {
                    p = $"{pAux}_{auxcont++}";
                }

                r = null;
                bool newRow = false;
                string idx = x.Element("matricola")?.Value;
                // A matricola that parses as a negative integer is ignored. Any other non-empty
                // text, numeric or not, is used to look for an existing row.
                if (int.TryParse(idx, out int xid)) //cerco solo se > 0
                {
                    if (xid < 0)
                    {
                        idx = ""; // cerco solo se è diverso di -1
                    }
                }
                if (!string.IsNullOrEmpty(idx))
                {
                    // Matched in lower case against the stored value, as in the removal step
                    // above.
                    r = righe.DataTable.Where(w => !w.Isidx_gestNull() && w.idx_gest.ToLower() == idx.ToLower()).FirstOrDefault();
                    if (r != null)
                    {
                        // The stored spelling of idx_gest is kept because the tmp_ id was built
                        // from it, and CambiaID below must be given the same text.
                        idx = r.idx_gest;
                    }
                }
                // With no match, or no usable matricola, a fresh row is created; it is added to
                // the table only after all its fields are set.
                if (r == null)
                {
                    r = righe.DataTable.Newpreventivi_righeRow();
                    newRow = true;
                }
                if (!string.IsNullOrEmpty(idx))
                {
                    r.idx_gest = idx;
                }
                // The parent link is reset every time, so a reused row loses its old parent unless
                // one is found now.
                r.riga_id_padre = "";

                if (!string.IsNullOrWhiteSpace(sp))
                {
                    // The parent is the first row whose riga_id starts with sp, and PadRight keeps
                    // Substring from throwing on ids shorter than sp. With no such row, the parent
                    // is dropped and the row is imported as top-level.
                    var sr = righe.DataTable.Where(i => i.riga_id.PadRight(sp.Length).Substring(0, sp.Length) == sp).FirstOrDefault();
                    if (sr != null)
                    {
                        r.riga_id_padre = sr.riga_id;
                    }
                    else
                    {
                        sp = "";
                    }
                }
                // For a top-level row, numriga advances and the id is p. A reused row keeps its
                // record and is renamed from its tmp_ id through CambiaID instead of being
                // assigned.
                if (sp == "")
                {
                    numriga++;
                    n_pos = 0;
                    oldp = p;
                    if (newRow)
                    {
                        r.riga_id = p;
                    }
                    else
                    {
                        righe.CambiaID("tmp_" + r.idx_gest, p);
                    }
                    r.num_riga = numriga;
                }
                else
                {
                    // For a child row, num_riga comes from n_pos within the current parent, and
                    // the id joins the row's own and its parent's converted positions with |.
                    n_pos++;
                    r.num_riga = n_pos;
                    if (newRow)
                    {
                        r.riga_id = $"{p}|{sp}";
                    }
                    else
                    {
                        righe.CambiaID("tmp_" + r.idx_gest, $"{p}|{sp}");
                    }
                }

                r.preventivo_id = preventivo_id;
                r.postazione_id = postazione_id;
                r.c_allestimento = c_alle;
                r.fg_tipo = (int)FlagTipoRiga.Articolo;
                // codice and quantita are required, so a missing element throws and fails the
                // whole import. Measures map y to alt, x to larg and z to prof for both the
                // gestionali and reali sets, and unita_misura defaults to NR.
                r.c_articolo = x.Element("codice").Value;
                r.ds_articolo = x.Element("descrizione")?.Value;
                r.qta = ImportRighe.ConvertToDecimal(x.Element("quantita").Value, 1);
                r.note = x.Element("nota")?.Value ?? "";
                r.alt_gest = ImportRighe.ConvertToDecimal(x.Element("misure")?.Element("gestionali")?.Attribute("y")?.Value, 0);
                r.larg_gest = ImportRighe.ConvertToDecimal(x.Element("misure")?.Element("gestionali")?.Attribute("x")?.Value, 0);
                r.prof_gest = ImportRighe.ConvertToDecimal(x.Element("misure")?.Element("gestionali")?.Attribute("z")?.Value, 0);
                r.alt = ImportRighe.ConvertToDecimal(x.Element("misure")?.Element("reali")?.Attribute("y")?.Value, 0);
                r.larg = ImportRighe.ConvertToDecimal(x.Element("misure")?.Element("reali")?.Attribute("x")?.Value, 0);
                r.prof = ImportRighe.ConvertToDecimal(x.Element("misure")?.Element("reali")?.Attribute("z")?.Value, 0);
                r.c_um = x.Element("unita_misura")?.Value ?? "NR";
                r.volume = ImportRighe.ConvertToDecimal(x.Element("volume")?.Value, 0);
                r.peso = ImportRighe.ConvertToDecimal(x.Element("peso")?.Value, 0);
                r.prezzo_base = ImportRighe.ConvertToDecimal(x.Element("prezzo")?.Attribute("base")?.Value, 0);
                r.prezzo_unitario = ImportRighe.ConvertToDecimal(x.Element("prezzo")?.Attribute("unitario")?.Value, 0);
                // prezzo_forzato comes from the forzato attribute, or from prezzo_unitario when
                // that attribute is missing or 0. prezzo_totale comes from totale, or else from
                // forzato times qta. For example, unitario 10 with no forzato and qta 3 gives
                // forzato 10 and totale 30.
                if (x.Element("prezzo")?.Attribute("forzato")?.Value != null)
                {
                    r.prezzo_forzato = ImportRighe.ConvertToDecimal(x.Element("prezzo")?.Attribute("forzato")?.Value, 0);
                }
                else
                {
                    r.prezzo_forzato = r.prezzo_unitario;
                }
                if (r.prezzo_forzato == 0)
                {
                    r.prezzo_forzato = r.prezzo_unitario;
                }
                if (x.Element("prezzo")?.Attribute("totale")?.Value != null)
                {
                    r.prezzo_totale = ImportRighe.ConvertToDecimal(x.Element("prezzo")?.Attribute("totale")?.Value, 0);
                }
                else
                {
                    r.prezzo_totale = r.prezzo_forzato * r.qta;
                }

                if (x.Element("prezzo")?.Attribute("prz_nel_padre")?.Value != null)
                {
                    r.fg_prz_nel_padre = x.Element("prezzo")?.Attribute("prz_nel_padre")?.Value == "1";
                }
                else
                {
                    r.fg_prz_nel_padre = false;
                }

                // The _reale price fields start as copies of the imported prices, and pc_sconto is
                // reset to 0 on every import, reused rows included.
                r.prezzo_base_reale = r.prezzo_base;
                r.prezzo_forzato_reale = r.prezzo_forzato;
                r.prezzo_totale_reale = r.prezzo_totale;
                r.prezzo_unitario_reale = r.prezzo_unitario;
                //percento_sconto
                r.pc_sconto = 0;
                r.maggiorazione = ImportRighe.ConvertToDecimal(x.Element("prezzo")?.Attribute("maggiorazione")?.Value, 0);
                r.c_marchio = marchio;
                r.c_linea_prodotto = c_linea_prodotto;

                // valore_iva stays -1 unless StoricoCategorie maps the key made of the ambiente
                // code, an underscore and the product line, together with the article code, to a
                // category. For example, ambiente A1 with linea L2 gives the key A1_L2. The VAT
                // then comes from that category's row in AnagCategorieTable.
                r.valore_iva = -1;
                if (StoricoCategorie.GetCategoria(ambiente.CodAmbiente + "_" + c_linea_prodotto, r.c_articolo, out string c_categoria))
                {
                    r.c_categoria = c_categoria;
                    var rr = categ.DataTable.FindByc_categoria(c_categoria);
                    r.valore_iva = rr.valore_iva;
                }

                r.fg_stampa = true;
                // Reused rows are already in the table; only new rows are added, and only after
                // their riga_id has been set.
                if (newRow)
                {
                    righe.DataTable.Rows.Add(r);
                }

                //elimino le varianti precedenti
                foreach (var row in vriga.DataTable.Where(i => i.preventivo_id == preventivo_id && i.postazione_id == postazione_id && i.riga_id == r.riga_id))
                {
                    row.Delete();
                }

                //Varianti complete
                foreach (XElement va in x.Elements("varianti")
                             ?.Elements("variante")
                             ?.Where(rl => !string.IsNullOrWhiteSpace(rl.Attribute("codice")?.Value))
                             .GroupBy(@in => @in.Attribute("codice")?.Value)
                             .Select(@is => @is.First()))
                {
                    var row = vriga.DataTable.Newpreventivi_righe_variantiRow();
                    row.preventivo_id = preventivo_id;
                    row.postazione_id = postazione_id;
                    row.riga_id = r.riga_id;
                    row.c_variante = va.Attribute("codice")?.Value;
                    row.ds_variante = va.Attribute("descrizione")?.Value;
                    row.c_valore = va.Attribute("cod_valore")?.Value;
                    row.ds_valore = va.Attribute("des_valore")?.Value;
                    row.presente = va.Attribute("presente")?.Value == "1";
                    row.forzato = va.Attribute("forzato")?.Value == "1";
                    row.stampa = va.Attribute("stampa")?.Value == "1";
                    vriga.DataTable.Rows.Add(row);
                }
                //Varianti vuote
                string c_var_Dyn = "var_";
                int var_progr = 1;
                foreach (XElement va in x.Elements("varianti")
                     ?.Elements("variante")
                     .Where(rl => string.IsNullOrWhiteSpace(rl.Attribute("codice")?.Value)))
                {
                    var row = vriga.DataTable.Newpreventivi_righe_variantiRow();
                    row.preventivo_id = preventivo_id;
                    row.postazione_id = postazione_id;
                    row.riga_id = r.riga_id;
                    row.c_variante = $"{c_var_Dyn}{var_progr}";
                    row.ds_variante = va.Attribute("descrizione")?.Value;
                    row.c_valore = va.Attribute("cod_valore")?.Value;
                    row.ds_valore = va.Attribute("des_valore")?.Value;
                    row.presente = va.Attribute("presente")?.Value == "1";
                    row.forzato = va.Attribute("forzato")?.Value == "1";
                    row.stampa = va.Attribute("stampa")?.Value == "1";
                    vriga.DataTable.Rows.Add(row);
                    var_progr++;
                }
            }
        }
    }
}
