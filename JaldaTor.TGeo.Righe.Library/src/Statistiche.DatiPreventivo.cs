/*
 * Collects the data for a quote and its post into the JSON object passed in, then hands it back.
 * datiPreventivo replaces three arrays on ord: extra holds code/value pairs (two flags, the quote
 * type and the saved statistics rows), all holds each fitting with its variants, and righe holds
 * each row whose fg_tipo is 1 with its own variants. Every table is opened by connection string
 * and filtered by ord.prev_id and ord.post_id, and the statistics also by ord.prog. Any exception
 * makes the method return null.
 */
using Newtonsoft.Json.Linq;
using System;
using System.IO.Compression;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Security.Cryptography;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeo.Righe.Data;
using RallaTec.TGeo.DataLibrary;
using System.Xml.Serialization;

namespace JaldaTor.TGeo.Righe.Library
{
    public partial class Statistiche : IDisposable
    {
        
        /// <summary>
        /// Expects ord to carry prev_id, post_id and prog; a prog that Convert.ToInt32 cannot read
        /// throws and the method returns null.
        /// </summary>
        private dynamic datiPreventivo(DbConnection con, dynamic ord)
        {
            DbDataAdapter da = null;

            try
            {
                // Fresh arrays replace any earlier ones on ord, so calling twice does not append
                // to the previous result.
                ord.extra = new JArray();
                ord.all = new JArray();
                ord.righe = new JArray();

                dynamic j = new JObject();

                // Boolean settings are stored as the strings "1" or "0" so that they share the
                // string val field with the statistics pairs added below.
                j.cod = "--METRONONE--";
                j.val = JaldaTor.TGeo.Library.TGeoSettings.Default.TGeoUnico ? "1" : "0";

                ord.extra.Add(j);


                j = new JObject();
                j.cod = "--DBLOCALE--";
                j.val = dblocale ? "1" : "0";

                ord.extra.Add(j);

                using (RallaTec.TGeo.DataLibrary.Library lib = new RallaTec.TGeo.DataLibrary.Library(con.ConnectionString))
                {
                    Preventivo p = lib.TGeoDA.CreatePreventivoFromPrevId(ord.prev_id.ToString(), ord.post_id.ToString(), null);

                    // The quote type entry is added only when a quote is found, so extra may lack
                    // "--TIPO_ORDINE--".
                    if (p != null)
                    {
                        j = new JObject();
                        j.cod = "--TIPO_ORDINE--";
                        j.val = p.sTipo;

                        ord.extra.Add(j);
                    }

                }

                // Each statistics row becomes one extra entry in table order, after the fixed
                // entries above; duplicate codes are kept as separate entries.
                using (PreventiviStatisticheTable prevstatTable = new PreventiviStatisticheTable(con.ConnectionString, ord.prev_id.ToString(), ord.post_id.ToString(), Convert.ToInt32(ord.prog)))
                {

                    foreach (DataSetStatistiche.preventivi_statisticheRow r in prevstatTable.DataTable)
                    {
                        j = new JObject();
                        
                        j.cod = r.codice;
                        j.val = r.valore;
                        
                        ord.extra.Add(j);
                    }


                    
                }

                using (AllestimentiTable allTable = new AllestimentiTable(con.ConnectionString, ord.prev_id.ToString(), ord.post_id.ToString()))
                {
                    using (AllestimentoVariantiTable varTable = new AllestimentoVariantiTable(con.ConnectionString, ord.prev_id.ToString(), ord.post_id.ToString()))
                    {


                        // Each fitting row adds its own entry to all, so a fitting code listed
                        // twice appears twice, each with the same variant list.
                        foreach (DataSetRighe.preventivi_allestimentiRow r in allTable.DataTable)
                        {
                            dynamic a = null;

                            a = new JObject();

                            a.c_all = r.c_allestimento;
                            a.ds_all = "";
                            a.var = new JArray();


                            ord.all.Add(a);

                            // Variants are matched to a fitting by c_allestimento alone, since the
                            // variant table is already filtered by prev_id and post_id.
                            foreach (var v in (from i in varTable.DataTable where i.c_allestimento == r.c_allestimento select i).ToList())
                            {
                                j = new JObject();

                                j.c_var = v.c_variante;
                                j.c_val = v.c_valore;

                                a.var.Add(j);

                            }
                        }
                    }
                }
                    
    
    // MAP RIGHE


                using (RigheTable righeTable = new RigheTable(con.ConnectionString, ord.prev_id.ToString(), ord.post_id.ToString()))
                {
                    using (VariantiRigaTable varRigaTable = new VariantiRigaTable(con.ConnectionString, ord.prev_id.ToString(), ord.post_id.ToString()))
                    {

                        // Only rows with fg_tipo equal to 1 are mapped: a row with fg_tipo 2 is
                        // skipped and its variants are not read.
                        foreach (var riga in (from i in righeTable.DataTable where i.fg_tipo == 1 select i).ToList())
                        {
                            dynamic rig = null;

                            rig = new JObject();

                            rig.r_id = riga.riga_id;
                            rig.c_all = riga.c_allestimento;
                            rig.c_art = riga.c_articolo;
                            rig.pos = riga.num_riga;
                            rig.qta = riga.qta;
                            rig.r_idp = riga.riga_id_padre;
                            rig.prz_tot = riga.prezzo_totale_reale;
                            rig.var = new JArray();

                            ord.righe.Add(rig);

                            // The row id is compared as a string, so each variant whose riga_id
                            // string equals the row's id is attached to that row.
                            foreach (var varRiga in (from i in varRigaTable.DataTable where i.riga_id == rig.r_id.ToString() select i).ToList())
                            {
                                j = new JObject();

                                j.r_id = varRiga.riga_id;
                                j.c_var = varRiga.c_variante;
                                j.c_val = varRiga.c_valore;



                                rig.var.Add(j);


                            }
                                
                        }
                    }
                }

                    return ord;

            }
            catch (Exception ex)
            {
                // The arrays on ord may already be partly filled when this runs, because ord is
                // changed in place before the failure.
                return null;
            }
            finally
            {
                if (da != null)
                    da.Dispose();
            }

        }
    }
}
