/*
 * Builds and runs the list queries over quotes (preventivi) and clients, using Dapper on the
 * class's Connection and inside CurrentTransaction. SQL text is put together from constant pieces
 * or from QueryPreventivo, and values go in through ? markers rather than into the text. Rows come
 * back either typed by Dapper, or as dynamic rows copied into Preventivo or Cliente by
 * DBConversion. GetListaPreventiviFromCartellaID shares the _usaOffset flag with the rest of the
 * class, and GetClienti and RiempiClientiPrev issue one further query per client or quote.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Linq;
using Dapper;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.DataLibrary.DataAccess
{
    public partial class MSSQLTgeoDataAccess : ITGeoDataAccess
    {
        public IEnumerable<Preventivo> GetListaPreventiviSearch(string riferimento, string contatto,
            string preventivo_id, string ordine_id, string stato, bool or)
        {
            // A reference that already contains % is passed as it is. Otherwise it is wrapped to
            // match anywhere, so "AB" becomes "%AB%". A blank reference stays as it is and is not filtered.
            if (!string.IsNullOrWhiteSpace(riferimento) && !riferimento.Contains("%")) riferimento = "%" + riferimento + "%";

            // The recursive CTE starts from folders whose parent id is 1 and passes each one's
            // name and id down to all its descendants, so every folder in those trees knows its
            // root. The grp subquery counts the quotes linked to each project row, and p.progetto
            // = 0 keeps projects themselves out of the result. The leading semicolon ends any
            // statement before WITH.
            const string condAND = @" ; WITH  cartelle_with_roots AS (
  SELECT cartella_id, cartella_padreid, nome, nome as root_name, cartella_id as root_id
  FROM cartelle
  WHERE cartella_padreid =1

  UNION ALL

  SELECT cat.cartella_id, cat.cartella_padreid, cat.nome, cwr.root_name, cwr.root_id
  FROM cartelle cat, cartelle_with_roots cwr
  WHERE cat.cartella_padreid = cwr.cartella_id
)


select  c.cartella_id, c.nome, prj.riferimento RiferimentoProgetto , isnull(grp.NPrevInProgetto, 0) NPrevInProgetto
, croot.root_name cartella_root_nome, c.nome cartella_nome
, cli.ragione_sociale cliente_ragionesociale, cli.cognome cliente_cognome, cli.nome cliente_nome
, p.*
, '' cospedizione, '' guid_cospedizione, 0 da_rivedere
										
    from preventivi p 
        join cartelle_preventivi cp on cp.preventivo_id = p.preventivo_id and cp.postazione_id = p.postazione_id
        JOIN cartelle c on c.cartella_id = cp.cartella_id
        left join cartelle_with_roots croot on croot.cartella_id = c.cartella_id    
        left join preventivi prj on p.progetto_preventivo_id = prj.preventivo_id and  p.progetto_postazione_id = prj.postazione_id
        join clienti cli on cli.cliente_id = p.cliente_id 
		
		left join
					(select prj.preventivo_id, prj.postazione_id, count(*) NPrevInProgetto from preventivi prj
						join preventivi p on p.progetto_preventivo_id = prj.preventivo_id and p.progetto_postazione_id = prj.postazione_id
						where prj.progetto = 1    
						group by prj.preventivo_id, prj.postazione_id 					
					) grp on grp.preventivo_id = p.progetto_preventivo_id and grp.postazione_id = p.progetto_postazione_id

		where p.progetto = 0 ";
            string x = condAND;
            const string and = " and ";
            // The filters are joined with " or " when or is true, else with " and ", inside one
            // bracket, so an or search with no filter finds nothing.
            string condizione = or ? " or " : and;
            // With and, the bracket opens with 1 = 1, so a search with no filters returns every
            // non-project quote.
            x += and + (or ? "(1 = 0 " : "(1 = 1 ");
            if (!string.IsNullOrWhiteSpace(riferimento)) x += condizione + " p.riferimento like ?riferimento? ";
            // The one contatto value is bound three times under three marker names, one for each
            // column it is matched against.
            if (!string.IsNullOrWhiteSpace(contatto))
                x += condizione + " (cli.ragione_sociale LIKE ?contatto1? or cli.cognome LIKE ?contatto2? or cli.nome LIKE ?contatto3?) ";
            if (!string.IsNullOrWhiteSpace(preventivo_id)) x += condizione + " p.preventivo_id like ?preventivo_id? ";
            if (!string.IsNullOrWhiteSpace(ordine_id)) x += condizione + " p.ordine_id like ?ordine_id? ";
            if (!string.IsNullOrWhiteSpace(stato)) x += condizione + " p.stato like ?stato? ";
            x += ") ";
            var r = new
            {
                riferimento = SistemaPerc(riferimento),
                contatto1 = SistemaPerc(contatto),
                contatto2 = SistemaPerc(contatto),
                contatto3 = SistemaPerc(contatto),
                preventivo_id = SistemaPerc(preventivo_id),
                ordine_id = SistemaPerc(ordine_id),
                stato = SistemaPerc(stato),
            };
            // Read(true) reads the first result set fully before the rows are copied into new
            // Preventivo objects.
            return 
                Connection.QueryMultiple(x, r, transaction: CurrentTransaction)
                .Read(true).Select<dynamic, Preventivo>(o => DBConversion.ClasseDaDynamic(new Preventivo(), o));
        }
        /// <summary>
        /// solo i preventivi trasmessi
        /// </summary>
        /// <param name="dopoDel">data iniziale</param>
        /// <param name="primaDel">data finale</param>
        /// <returns></returns>
        public IEnumerable<Preventivo> GetListaPreventiviInviati(DateTime dopoDel, DateTime primaDel)
        {
            // BETWEEN includes both dates, and only rows whose stato equals "Inviato" are
            // returned.
            string x = QueryPreventivo("") + " where p.stato = ? and p.data_invio BETWEEN ? and ?";
            return
                Connection.Query(x,
                                  new {stato = "Inviato", dopoDel, primaDel},
                                  transaction: CurrentTransaction, buffered: true)
                
                .Select<dynamic, Preventivo>(o => DBConversion.PreventivoDaDynamic(o));
        }
        public IEnumerable<Preventivo> GetListaPreventiviRiferimento(string riferimento)
        {
            // The reference goes to LIKE unchanged, so any wildcards must come from the caller,
            // unlike GetListaPreventiviSearch.
            string x = QueryPreventivo("") + " where p.riferimento like ?";
            return
                Connection.Query(x,
                                  new { riferimento },
                                  transaction: CurrentTransaction, buffered: true)

                .Select<dynamic, Preventivo>(o => DBConversion.PreventivoDaDynamic(o));
        }
        IEnumerable<PreventivoKey> GetPreventivoKeyCartella(int cartella_id)
        {
            // The aliases match the PreventivoKey property names so Dapper can fill them. Only
            // non-project quotes that have a client are returned.
            const string q = @"select p.preventivo_id PreventivoId, p.postazione_id PostazioneId 
							from preventivi p
							join cartelle_preventivi c on c.preventivo_id = p.preventivo_id and c.postazione_id = p.postazione_id
							where c.cartella_id = ?cartella_id? and p.progetto = 0 and p.cliente_id is not null
				";
            return
                Connection.Query<PreventivoKey>(q, new { cartella_id }, transaction: CurrentTransaction, buffered: true);
        }
        public IEnumerable<Preventivo> GetListaPreventiviFromCartellaID(int cartella_id,int offset = 0, int count = 0)
        {
            // The appended join and where clause use the aliases p and c, so the text from
            // QueryPreventivo must already define them. The newest quotes come first.
            string q = QueryPreventivo(", isnull(grp.NPrevInProgetto, 0) NPrevInProgetto ") + @" left join
							(select prj.preventivo_id, prj.postazione_id, count(*) NPrevInProgetto from preventivi prj
								join preventivi p on p.progetto_preventivo_id = prj.preventivo_id and p.progetto_postazione_id = prj.postazione_id
								where prj.progetto = 1    
								group by prj.preventivo_id, prj.postazione_id 					
							) grp on grp.preventivo_id = p.progetto_preventivo_id and grp.postazione_id = p.progetto_postazione_id
			where c.cartella_id = ?cartella_id? and p.progetto = 0 and p.cliente_id is not null order by p.data_inserimento desc ";
            try
            {
                // ToList runs the whole read inside the try, so errors raised while reading rows
                // are caught too.
                return
                    Connection.QueryMultiple(q, new { cartella_id, offset, count }, transaction: CurrentTransaction)
                    .Read(true)
                    .Select<dynamic, Preventivo>(o => DBConversion.ClasseDaDynamic(new Preventivo(), o)).ToList();
            }
            catch
            {
                // Any failure is retried once with _usaOffset cleared. Because the flag is cleared
                // before the retry, a second failure is rethrown, and the flag stays false for
                // later calls on this instance.
                if (_usaOffset)
                {
                    _usaOffset = false;
                    return GetListaPreventiviFromCartellaID(cartella_id, offset, count);
                }
                throw;
            }
        }
        public void RiempiClientiPrev(List<Preventivo> lista)
        {
            // Each quote costs one GetClientePerId query, and ClientePrev is replaced even if it
            // is already set.
            foreach (var prev in lista)
            {
                var cli = GetClientePerId(prev.iClienteId);
                prev.ClientePrev = cli;
            }
        }

        public IEnumerable<ClienteDaRichiamare> GetClientiDaRichiamare(DateTime dtfrom, DateTime dtto)
        {
            // Both bounds of data_richiamo are included, and the aliases match the
            // ClienteDaRichiamare property names.
            const string q = @"
SELECT        preventivi.data_richiamo DataRichiamo, clienti.ragione_sociale RagioneSociale, clienti.cognome, clienti.nome, clienti.telefono_casa Telefono, 
					 preventivi.riferimento, preventivi.preventivo_id PreventivoID, preventivi.postazione_id PostazioneID
FROM            preventivi INNER JOIN
                         clienti ON preventivi.cliente_id = clienti.cliente_id
WHERE        preventivi.data_richiamo BETWEEN ? AND ?";
            return
                Connection.Query<ClienteDaRichiamare>(q, new { dtfrom, dtto }, transaction: CurrentTransaction );
        }

        public IEnumerable<Cliente> GetClienti(string ambiente = null, bool conAmbienteVuoto = true, int cliente_id = 0)
        {
            const string q0 = @"
select c.*, cc.codice_collezione, cc.nota nota_collezione from clienti c
	left join clienti_collezioni cc on c.cliente_id = cc.cliente_id ";
            object p = null;
            string q = q0;
            // A positive cliente_id takes priority over ambiente, and if neither is given no
            // filter is added. The single value in p fills the one ? marker.
            if (cliente_id > 0)
            {
                p = cliente_id;
                q += " where c.cliente_id = ?";
            }
            else if (!string.IsNullOrEmpty(ambiente))
            {
                p = ambiente;
                q += " where isnull(nome_ambiente, '') = ? ";
                // This adds clients with no environment name to those of the given environment. It
                // is applied only on the ambiente branch.
                if (conAmbienteVuoto)
                    q += " or isnull(nome_ambiente, '') = ''";

            }
            // Ordering by client id keeps all rows of one client next to each other, which the
            // grouping in the map function needs.
            q += " order by c.cliente_id";
            
            Cliente currcli = null;
            // splitOn splits each row into the client columns, the collection code and its note.
            // For example, client 5 with collections A and B gives two rows: the first creates the
            // Cliente and adds A, the second finds the same id, adds B and returns the same
            // object, which Distinct then drops as a repeat.
            IEnumerable<Cliente> ret = Connection.Query<dynamic, string, string, Cliente>(q,
                (clidyn, coll, nota) =>
                {
                    if (currcli == null || clidyn.cliente_id != currcli.iId)
                    {
                        currcli = DBConversion.ClasseDaDynamic(new Cliente(), clidyn);
                    }
                    // Rows from the left join with no collection add nothing. A collection code
                    // that repeats for one client makes Dictionary.Add throw.
                    if (!string.IsNullOrEmpty(coll))
                        ((Dictionary<string, string>)currcli.Collezioni).Add(coll, nota);
                    return currcli;
                }, new { p },
                transaction: CurrentTransaction,
                splitOn: "codice_collezione, nota_collezione").Distinct();
            // Dapper buffers the mapped rows by default, so iterating ret again yields the same
            // Cliente objects, and the settings loaded here stay on them. Each client costs one
            // GetSettingAmbiente query.
            foreach(Cliente c in ret)
                c.ListaSettingAmbiente = GetSettingAmbiente(c.iId).ToList();
            return ret;
        }


    }
}
