/*
 * Pushes client and quote rows received from the cloud into the local SQLite tables, archives a
 * quote's "rit" object and its backups into numbered generations, reads per-project date ranges,
 * and replaces the towns list. Every writing method opens an IxteriaDbAutoTransaction, passes its
 * Tran to each command it runs, and calls Commit only after all of its statements, so an exception
 * skips the commit. The quote sync finds each quote's client by guid_cloud and skips quotes whose
 * client or folder is not found locally. For that reason, client rows written by
 * SetSincronizzaOutClienti beforehand are visible to it. It also consumes SincOut.Oggetti as it
 * goes.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data;
using System.Data.SQLite;
using System.Data.Common;
using System.Data.OleDb;
using System.Collections.Generic;
using ICSharpCode.SharpZipLib.Zip;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.DataLibrary.DataAccess;
using Dapper;
using RallaTec.TGeo.DataLibrary.Cloud;
using Newtonsoft.Json;

namespace RallaTec.TGeo.DataLibrary.DataAccess
{
	internal partial class SQLiteTgeoDataAccess : ITGeoDataAccess
	{
        public void SetSincronizzaOutClienti(SincronizzaCloud SincOut)
        {
            // An empty or missing table returns before any transaction is opened, so in that case
            // the cloud tick in infodb is not updated either.
            if (SincOut.ClientiModificati == null || SincOut.ClientiModificati.Rows.Count == 0)
                return;

            using (IxteriaDbAutoTransaction adt = new IxteriaDbAutoTransaction(this.Connection))
            {
                var tran = adt.Tran as SQLiteTransaction;

                // The tick is written in the same transaction as the client rows, so it is
                // committed together with them.
                Connection.Execute("update infodb set tick_count_cloud = @tick_count_cloud", new { tick_count_cloud = SincOut.StatoCloud.Tick }, tran);

                // The "limit 0" query returns no rows; only its column schema is used, so the
                // command builder can generate parameterised insert and update commands for the
                // clienti table.
                using (var cmd = new SQLiteCommand("SELECT * FROM clienti limit 0", Connection, tran))
                {
                    using (var adp = new SQLiteDataAdapter(cmd))
                    {
                        SQLiteCommandBuilder cmdBuilder = new SQLiteCommandBuilder();
                        // SetAllValues makes the update set every column. OverwriteChanges builds
                        // the WHERE clause on the key alone, not on the original values, so the
                        // key is the update command's last parameter.
                        cmdBuilder.SetAllValues = true;
                        cmdBuilder.ConflictOption = ConflictOption.OverwriteChanges;
                        cmdBuilder.DataAdapter = adp;

                        // The generated commands are bound to tran so that they run inside the
                        // same transaction as the tick update.
                        SQLiteCommand inscmd = cmdBuilder.GetInsertCommand(true);
                        inscmd.Transaction = tran;

                        SQLiteCommand upscmd = cmdBuilder.GetUpdateCommand(true);
                        upscmd.Transaction = tran;

                        adp.InsertCommand = inscmd;
                        adp.UpdateCommand = upscmd;

                        // GetClientePerGuid returning 0 means the client is not present locally
                        // and selects the insert command; any other id selects the update command.
                        foreach (DataRow dr in SincOut.ClientiModificati.Rows)
                        {
                            string guid = dr["guid_cloud"].ToString();
                            int id = GetClientePerGuid(guid, tran);
                            SQLiteCommand cmd1 = (id == 0) ? inscmd : upscmd;

                            // primo campo è il guid
                            dr["cloud_updated"] = 1;
                            // Parameter i-1 receives column i: the first column of the input row
                            // is skipped, and the rest must follow the order of the parameters
                            // generated for clienti. For example, a row with 6 columns fills
                            // parameters 0 to 4.
                            for (int i = 1; i < dr.ItemArray.Length; i++)
                            {
                                cmd1.Parameters[i - 1].Value = dr[i];
                            }
                            // For an update, the last parameter is the WHERE key, so the local id
                            // found by guid goes there.
                            if (id > 0)
                            {
                                // metto id in ultima posizione nella stringa parametri
                                cmd1.Parameters[cmd1.Parameters.Count - 1].Value = id;
                            }

                            // The exception is rethrown, so the first failing row stops the loop
                            // and Commit is never reached.
                            try
                            {
                                cmd1.ExecuteNonQuery();
                            }
                            catch (Exception ex)
                            {
                                throw ex;
                            }
                        }
                    }
                }

                // The commit happens only after every row has been written without error.
                adt.Commit();
            }
        }


        public void SetSincronizzaOutPreventivi(SincronizzaCloud SincOut)
        {
            // With nothing to send, the method returns before opening a transaction or touching
            // any object.
            if (SincOut.PreventiviModificati == null || SincOut.PreventiviModificati.Rows.Count == 0)
                return;

			using (IxteriaDbAutoTransaction adt = new IxteriaDbAutoTransaction(this.Connection))
            {
                var tran = adt.Tran as SQLiteTransaction;

                // inserisco o aggiorno preventivi ed ordini con i campi modificati
                using (var cmd = new SQLiteCommand("SELECT * FROM preventivi limit 0", Connection, tran))
                {
                    using (var adp = new SQLiteDataAdapter(cmd))
                    {
                        SQLiteCommandBuilder cmdBuilder = new SQLiteCommandBuilder();
                        cmdBuilder.SetAllValues = true;
                        cmdBuilder.ConflictOption = ConflictOption.OverwriteChanges;
                        cmdBuilder.DataAdapter = adp;

                        SQLiteCommand inscmd = cmdBuilder.GetInsertCommand(true);
                        inscmd.Transaction = tran;

                        SQLiteCommand upscmd = cmdBuilder.GetUpdateCommand(true);
                        upscmd.Transaction = tran;

                        adp.InsertCommand = inscmd;
                        adp.UpdateCommand = upscmd;

                        foreach (DataRow dr in SincOut.PreventiviModificati.Rows)
                        {
                            // The Guid constructor throws if cartella_guid_cloud is not a valid
                            // Guid string, which aborts the whole sync before Commit.
                            int iCliente = GetClientePerGuid(dr["guid_cloud"].ToString(), tran);
                            int iCartella = GetCartellaPerGuid(new Guid(dr["cartella_guid_cloud"].ToString()), tran);

                            // senza cliente o cartella collegati scarto l'ordine in modifica
                            if (iCliente == 0 || iCartella == 0)
                                continue;

                            // The local key of a quote is the pair preventivo_id and
                            // postazione_id; the pair is reused below for the key parameters, the
                            // folder link and the object queries.
                            string pid = dr["preventivo_id"].ToString();
                            string posid = dr["postazione_id"].ToString();

                            // sovrascrivo la response
                            dr["cliente_id"] = iCliente;

                            // The typed table and the adapter created on tran serve only to check
                            // whether the quote already exists locally.
                            using (dsPreventivi.preventiviDataTable tbl = new dsPreventivi.preventiviDataTable())
                            using (this.CreaAdapter(Library.TipoAdapter.TblAdapterPreventivi, tran))
                            {
                                // faccio la FillByPreventivoId  senza la cartella ed il cliente
                                this.TblAdapterPreventiviFillByPrevId(tbl, pid, posid);
                                // When no local row is found, the quote is inserted; otherwise it
                                // is updated.
                                bool creaNuovo = tbl.Rows.Count == 0;
                                SQLiteCommand cmd1 = (creaNuovo) ? inscmd : upscmd;
                                dr["cloud_updated"] = 1;

                                // Parameters are filled from column 0, and the last two columns of
                                // the input row are left out. For example, a row with 12 columns
                                // fills parameters 0 to 9.
                                for (int i = 0; i < dr.ItemArray.Length - 2; i++)
                                {
                                    cmd1.Parameters[i].Value = dr[i];
                                }
                                if (!creaNuovo)
                                {
                                    // The update command ends with the two WHERE key parameters,
                                    // which receive the quote's own preventivo_id and
                                    // postazione_id.
                                    cmd1.Parameters[cmd1.Parameters.Count - 2].Value = pid;
                                    cmd1.Parameters[cmd1.Parameters.Count - 1].Value = posid;
                                }

                                // A failure is rethrown, which ends the sync before Commit.
                                try
                                {
                                    cmd1.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {
                                    throw ex;
                                }
                            }
                            
                            // sistemo preventivo nella relativa cartella
                            this.SistemaPreventivoInCartella(pid, posid, iCartella, tran);

                            // associo preventivo i suoi oggetti
                            foreach (var oggettolocale in Connection.Query<OggettoCloud>("select preventivo_id, postazione_id, oggetto_id_server, oggetto_id oggetto_id_client, tipo,"+
                                 "nome,compresso,anteprima,nome_invio,da_metron,descrizione,forza_invio,nascosto,checksum from oggetti " +
                                 " where preventivo_id=? and postazione_id=?", new { pid = pid, posid = posid }, tran,true))
                            {
                                // se non ho quell'oggetto in input, devo toglierlo dalla copia locale
                                var x = SincOut.Oggetti.Where((o) => o.nome == oggettolocale.nome && 
                                    o.checksum == oggettolocale.checksum);
                                // A local object counts as already present when an incoming object
                                // has the same nome and checksum. That incoming object is removed
                                // from SincOut.Oggetti so it is not inserted again. A local object
                                // with no such match is deleted. The match does not compare
                                // preventivo_id.
                                if (x.Count() == 0)
                                {
                                    Connection.Execute("delete from oggetti where oggetto_id = ?",
                                        new { oggetto_id = oggettolocale.oggetto_id_client }, tran);
                                }
                                else
                                    // scarto quel oggetto da quelli che devo poi inserire successivamente
                                    SincOut.Oggetti.Remove(x.First());
                            }


                            // Inserts the objects still in SincOut.Oggetti that belong to this
                            // quote, then drops them from the list.
                            foreach (var dt in SincOut.Oggetti.Where((o) => o.preventivo_id.ToString() == pid && o.postazione_id.ToString() == posid).ToList())
                            {
                                // One row is inserted for each incoming object of this quote that
                                // was not matched above.
                                Connection.Execute(@"insert into oggetti (preventivo_id,postazione_id,tipo,nome,compresso,anteprima,nome_invio,da_metron,descrizione,forza_invio,nascosto,checksum, oggetto_id_server)
								    values(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                                    new
                                    {
                                        preventivo_id = dt.preventivo_id,
                                        postazione_id = dt.postazione_id,
                                        tipo = dt.tipo,
                                        nome = dt.nome,
										compresso = dt.compresso,
										anteprima = dt.anteprima,
										nome_invio = dt.nome_invio,
                                        dametron = dt.dametron,
                                        descrizione = dt.descrizione,
                                        forza_invio = dt.forza_invio,
                                        nascosto = dt.nascosto,
                                        checksum = dt.checksum,
                                        oggetto_id_server = dt.oggetto_id_server
                                    }, tran);
                                // The loop iterates a ToList snapshot, so removing items from
                                // SincOut.Oggetti here does not disturb the enumeration.
                                SincOut.Oggetti.Remove(dt);
                            }
                        }
                    }
                }

                // All quotes, folder links and object changes are committed together.
                adt.Commit();
            }
        }

        public void StoricizzaRit(PreventivoKey idPreventivo, DbTransaction transaction)
        {
            // A null or Empty key is rejected before any parameter is read or any transaction is
            // opened.
            if (idPreventivo == null || idPreventivo == PreventivoKey.Empty)
                throw new Exception(TranslateManager.Traduci( "Errore StoricizzaRit: codice preventivo non valorizzato"));

            // The value 5 stays as the default when the Parametri lookup throws. A setting of 0
            // turns archiving off entirely.
            int nobj = 5;
            try
            {
                nobj = Parametri["FineOrdineMantieni"];
            }
            catch { }

            if (nobj == 0)
                return;

            using (IxteriaDbAutoTransaction adt = new IxteriaDbAutoTransaction(this.Connection, transaction))
            {
                using (TransactAdapter ta = new TransactAdapter(TblAdapterOggetti, adt))
                {
                    dsPreventivi.oggettiDataTable oggetti = new dsPreventivi.oggettiDataTable();
                    // Objects are loaded without their blob data; rows are read once here, so the
                    // object renamed below to generation 1 is not aged again in the same call.
                    TblAdapterOggetti.FillByPreventivoIdNoBlob(oggetti, idPreventivo.PreventivoId, idPreventivo.PostazioneId);

                    int itargetib = 0;
                    string targetdesc = "";
                    string targetname = "";

                    foreach (dsPreventivi.oggettiRow ogg in oggetti)
                    {
                        if (string.IsNullOrEmpty(ogg.nome))
                            continue;

                        // The current "rit" object becomes backup generation 1: its tipo changes
                        // to bckrit, its nome gets the prefix "1_", its descrizione gets the
                        // prefix "1|", and it is hidden.
                        if (ogg.tipo == "rit")
                        {
                            // aggiungo data nel caso la descrizione sia vuota
                            string desc = ogg.descrizione;
                            if (string.IsNullOrEmpty(desc))
                            {
                                // When the description is empty, the quote's date is used,
                                // formatted as "Rit dd/MM/yyyy HH:mm:ss". QueryFirst throws if the
                                // quote row does not exist.
                                DateTime datapre = this.Connection.QueryFirst<DateTime>("select data_preventivo from preventivi where preventivo_id=? and postazione_id=?", new { idPreventivo.PreventivoId, idPreventivo.PostazioneId }, adt.Tran);
                                desc = datapre.ToString("Rit dd/MM/yyyy HH:mm:ss");
                            }

                            Connection.Execute("update oggetti set tipo = 'bckrit', forza_invio=2, descrizione=?, nome=?, nascosto=1 where oggetto_id=?",
                                new
                                {
                                    descrizione = "1|" + desc,
                                    nome = "1_" + ogg.nome,
                                    oggetto_id = ogg.oggetto_id
                                }, adt.Tran
                                );
                        }
                        else if (ogg.tipo == "bckrit" || ogg.tipo == "bckjpg")
                        {
                            // The generation number is the first character of descrizione. With
                            // nobj 5, a generation-5 backup is deleted, while a generation-2 one
                            // becomes 3: "2|x" turns into "3|x" and "2_a" into "3_a".
                            int ib = Convert.ToInt32(ogg.descrizione.Substring(0, 1));
                            if (ib >= nobj)
                            {
                                // Deletion goes through OggettoCancella with the transaction
                                // passed in by the caller. ogg.Delete only marks the in-memory
                                // row.
                                this.OggettoCancella(ogg.oggetto_id, transaction);
                                ogg.Delete();
                            }
                            else
                            {
                                ib++;
                                Connection.Execute("update oggetti set descrizione=?, nome=?, nascosto=1, forza_invio=2 where oggetto_id=?",
                                    new
                                    {
                                        descrizione = ib + ogg.descrizione.Substring(1),
                                        nome = ib + ogg.nome.Substring(1),
                                        oggetto_id = ogg.oggetto_id
                                    }, adt.Tran
                                    );
                            }
                        }
                        else if (ogg.tipo == "jpg" && ogg.da_metron == true)
                        {
                            // agli oggetti candidati a creazione di bckjpg, serve impostare anche nascosto = 1
                            if (ogg.anteprima || itargetib == 0)
                            {
                                // almeno 1 candidato va scelto in ogni caso
                                itargetib = ogg.oggetto_id;
                                targetdesc = ogg.descrizione;
                                targetname = ogg.nome;
                            }
                        }
                    }

                    // The jpg chosen for backup is the last one with anteprima set, or else the
                    // first jpg from metron. For example, jpg objects 7, 9 (anteprima) and 11 give
                    // 9, while 7 and 11 without anteprima give 7.
                    if (itargetib > 0)
                    {
                        Connection.Execute("update oggetti set tipo = 'bckjpg', forza_invio=2, nascosto=1, descrizione=?, nome=? where oggetto_id=?",
                            new
                            {
                                descrizione = "1|" + targetdesc,
                                nome = "1_" + targetname,
                                oggetto_id=itargetib
                            }, adt.Tran
                            );
                    }


                    // AcceptChanges clears the pending Delete marks in the in-memory table; the
                    // database changes were already issued directly.
                    oggetti.AcceptChanges();

                    adt.Commit();
                }
            }
        }

        public IEnumerable<ProgettoDate> GetDateProgetti(int idCartella)
        {
            // Chiave joins the two project ids as text with no separator, so 12 and 3 give "123".
            // For each project, the query returns the earliest and latest insertion dates among
            // the folder's quotes.
            return Connection.Query<ProgettoDate>(@"select p.progetto_preventivo_id || p.progetto_postazione_id Chiave, max(p.data_inserimento) DataMax, min(p.data_inserimento) DataMin
                from preventivi p join cartelle_preventivi cp on cp.preventivo_id = p.preventivo_id and cp.postazione_id = p.postazione_id
                where cp.cartella_id = @idCartella and p.progetto_preventivo_id is not null and p.data_inserimento is not null
                group by p.progetto_preventivo_id, p.progetto_postazione_id", new { idCartella }, Tr(null)).ToList();
        }

        public int VersioneComuni()
        {
            // Returns 0 when infodb has no row or versione_comuni is null.
            return Connection.QueryFirstOrDefault<int?>("select versione_comuni from infodb", null, Tr(null)) ?? 0;
        }

        public IEnumerable<Comune> GetComuni()
        {
            // Towns are returned sorted by name and materialised into a list before returning.
            return Connection.Query<Comune>("select CAP, COMUNE, PROVINCIA from COMUNI order by COMUNE", null, Tr(null)).ToList();
        }

        /// <summary>
        /// Replaces the list of towns and records its version.
        /// </summary>
        public void AggiornaComuni(IEnumerable<Comune> comuni, int Versione)
        {
            // The delete, the insert and the version update share one transaction. Dapper runs the
            // insert once for each element of comuni, and "or ignore" skips rows that would break
            // a constraint. An empty list leaves the table empty but still records the version.
            using (IxteriaDbAutoTransaction adt = CreaTransaction())
            {
                Connection.Execute("delete from COMUNI", null, Tr(adt.Tran));
                Connection.Execute("insert or ignore into COMUNI (CAP, COMUNE, PROVINCIA) values (@CAP, @COMUNE, @PROVINCIA)", comuni, Tr(adt.Tran));
                Connection.Execute("update infodb set versione_comuni = @Versione", new { Versione }, Tr(adt.Tran));
                adt.Commit();
            }
        }
    }
}
