using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Reflection;
using System.Data;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.DataLibrary.DataAccess
{
    public class DBConversion
    {
        public static dsPreventivi.preventiviRow CreatePreventivoRowFromPreventivo(Preventivo preventivo, dsPreventivi.preventiviDataTable tabella, int clienteId)
        {
            DataRow row = tabella.NewRow();

            FillDataRowDaClasse(preventivo, ref row);
            // These are set after the fill, so they override any mapped property that writes the
            // same columns.
            row["cartella_id"] = 2;
            row["cliente_id"] = clienteId;

            tabella.Rows.Add(row);
            // AcceptChanges marks the row Unchanged, so a data adapter Update will not insert it.
            tabella.AcceptChanges();
            return (dsPreventivi.preventiviRow)row;
        }


        /// <summary>
        /// A null preventivo returns null. Each call builds its own table, so the returned row
        /// belongs to that table.
        /// </summary>
        public static dsPreventivi.preventiviRow CreatePreventivoRowFromPreventivo(Preventivo preventivo)
        {
            if (preventivo == null) return null;
            dsPreventivi.preventiviDataTable tabella = new dsPreventivi.preventiviDataTable();
            DataRow row = tabella.NewRow();

            FillDataRowDaClasse(preventivo, ref row);
            tabella.AddpreventiviRow((dsPreventivi.preventiviRow)row);

            // Set after the row is added but before AcceptChanges, so these values override the
            // mapped ones and the row still ends Unchanged.
            row["cartella_id"] = preventivo.Cartella_id;
            row["cliente_id"] = preventivo.iClienteId;

            tabella.AcceptChanges();
            return (dsPreventivi.preventiviRow)row;
        }

        /// <summary>
        /// A null cliente is not rejected. FillDataRowDaClasse returns without writing, so the row
        /// keeps its column defaults.
        /// </summary>
        public static dsPreventivi.clientiRow CreateClienteRowFromCliente(Cliente cliente)
        {
            dsPreventivi.clientiDataTable tabella = new dsPreventivi.clientiDataTable();
            DataRow row = tabella.NewRow();

            FillDataRowDaClasse(cliente, ref row);
            tabella.AddclientiRow((dsPreventivi.clientiRow)row);

            tabella.AcceptChanges();
            return (dsPreventivi.clientiRow)row;
        }

        /// <summary>
        /// A null input returns null. Otherwise a new Preventivo is filled through ClasseDaDynamic.
        /// </summary>
        public static Preventivo PreventivoDaDynamic(dynamic oggetto)
        {
            // se nullo ritorno null
            if (oggetto == null) return null;
            // creo un Preventivo nuovo
            Preventivo preventivo = new Preventivo();
            // lo riempio con il dynamic
            return ClasseDaDynamic<Preventivo>(preventivo, oggetto);
        }

        //riempe una classe con un dynamic 
        public static T ClasseDaDynamic<T>(T elemento, dynamic oggetto)
        {
            // se nullo ritorno null
            if (oggetto == null) return default(T);

            //converte il dynamic in un dizionario
            IDictionary<string, object> dapperRowProperties = oggetto;

            //per ogni campo che ha il simbolo campodb dell'oggetto
            foreach (PropertyInfo prop in typeof(T).GetProperties())
            {
                //prendo gli attributi campodb
                object[] attributes = prop.GetCustomAttributes(typeof(NomeCampoDB), false);
                //se non ce l'ho vado avanti
                if (attributes.Length == 0) continue;
                //prendo il nome del campo db
                string campodb = (attributes[0] as NomeCampoDB).CampoDB;
                //altrimenti cerco il campodb nel dizionario
                if (dapperRowProperties.ContainsKey(campodb))
                {
                    // Only properties whose first NomeCampoDB name is a key in the row are
                    // assigned. Other properties keep the values already in elemento.
                    object value = dapperRowProperties[campodb];

                    //questo fa la conversione di stringa nulla a string.empty
                    if (prop.PropertyType == typeof(string) && value == null) value = string.Empty;
                    //e di bool nullo a bool.false
                    else if (((prop.PropertyType == typeof(bool)) && value == null) || value == DBNull.Value) value = false;
                    else if (prop.PropertyType == typeof(bool) && value is int)
                    {
                        // Only a boxed int is turned into a bool, with any nonzero value giving
                        // true: 1 or -1 give true and 0 gives false. Other integer types reach
                        // SetValue unchanged.
                        int intvalue = (int)value;
                        value = intvalue != 0;
                    }

                    //ora faccio l'assegnazione 
                    prop.SetValue(elemento, value);
                }
            }

            // The same instance that was passed in is filled and returned.
            return elemento;
        }

        /// <summary>
        /// Matches the column name ordinally without regard to case. The loops that read
        /// attributes[0] match the name with case.
        /// </summary>
        static bool IsCampoDB(object el, string nomecampo)
        {
            if (el is NomeCampoDB nc) return nc.CampoDB.Equals(nomecampo, StringComparison.OrdinalIgnoreCase);
            return false;
        }

        /// <summary>
        /// Looks at every NomeCampoDB attribute on each property and returns the first property
        /// that matches. Returns null when no property matches.
        /// </summary>
        public static Type GetTypeCampo(Type T, string nomecampodb)
        {
            var prop = T.GetProperties().FirstOrDefault(el => el.GetCustomAttributes(typeof(NomeCampoDB), false).Any(cl => IsCampoDB(cl, nomecampodb)));
            return prop?.PropertyType;
        }

        /// <summary>
        /// The type of the property of that name, or null when there is none.
        /// </summary>
        public static Type GetPropType(Type T, string nomeProprieta)
        {
            return string.IsNullOrEmpty(nomeProprieta) ? null : T.GetProperty(nomeProprieta)?.PropertyType;
        }

        public static string GetNomeCampo(Type T, string nomecampodb)
        {
            var prop = T.GetProperties().FirstOrDefault(el => el.GetCustomAttributes(typeof(NomeCampoDB), false).Any(cl => IsCampoDB(cl, nomecampodb)));
            return prop?.Name;
        }

        /// <summary>
        /// Reflects over typeof(T), not over the runtime type. A derived object passed as its base
        /// type exposes only the base properties.
        /// </summary>
        public static object GetValueCampo<T>(T elemento, string nomecampodb)
        {
            var prop = typeof(T).GetProperties().FirstOrDefault(el => el.GetCustomAttributes(typeof(NomeCampoDB), false).Any(cl => IsCampoDB(cl, nomecampodb)));
            return prop?.GetValue(elemento);

        }

        /// <summary>
        /// The value of the object's property of that name (its runtime type's), or null when it
        /// has none.
        /// </summary>
        public static object GetPropValue(object elemento, string nomeProprieta)
        {
            if (elemento == null || string.IsNullOrEmpty(nomeProprieta))
                return null;
            PropertyInfo prop = elemento.GetType().GetProperty(nomeProprieta);
            return prop == null || prop.GetIndexParameters().Length > 0 ? null : prop.GetValue(elemento, null);
        }

        public static object GetNomeProperty(Type T, string nomecampodb)
        {
            var prop = T.GetProperties().FirstOrDefault(el => el.GetCustomAttributes(typeof(NomeCampoDB), false).Any(cl => IsCampoDB(cl, nomecampodb)));
            return prop?.Name;
        }

        /// <summary>
        /// Does nothing when no property matches. SetValue throws if value cannot be assigned to
        /// the property type.
        /// </summary>
        public static void SetValueCampo<T>(T elemento, string nomecampodb, object value)
        {
            var prop = typeof(T).GetProperties().FirstOrDefault(el => el.GetCustomAttributes(typeof(NomeCampoDB), false).Any(cl => IsCampoDB(cl, nomecampodb)));
            prop?.SetValue(elemento, value);

        }
        /// <summary>
        /// Writes only properties with InDataRow set, taking the column name from the first
        /// NomeCampoDB attribute. A null p leaves the row unchanged.
        /// </summary>
        public static void FillDataRowDaClasse<T>(T p, ref DataRow row)
        {
            // se è null esco
            if (p == null) return;

            //scorro tutti gli oggetti della classe
            foreach (PropertyInfo prop in typeof(T).GetProperties())
            {
                //prendo gli attributi
                object[] attributes = prop.GetCustomAttributes(typeof(NomeCampoDB), false);
                //se ce l'ho procedo
                if (attributes.Length > 0)
                {
                    //leggo il campo db
                    NomeCampoDB campodb = attributes[0] as NomeCampoDB;
                    //se è un campo inserito nel datarow
                    if (campodb.InDataRow)
                    {
                        //leggo il nome del campo db
                        string campo = campodb.CampoDB;
                        //leggo il valore
                        object valore = prop.GetValue(p);

                        // gestisco eventuali sottotipi DateTime (per ora solo Nullable)
                        if (prop.PropertyType == typeof(DateTime))
                        {
                            // Only a property declared as DateTime reaches this branch, so the
                            // unboxed value always has a value. A DateTime? property has a
                            // different PropertyType and goes to the final branch.
                            DateTime? nvalore = valore as DateTime?;
                            //se è dateTime nullable aggiorno il datarow
                            if (nvalore.HasValue)
                            {
                                // Only dates after 1800-01-01 are written, so a default DateTime
                                // leaves the column at its current value. The stored value drops
                                // milliseconds and has DateTimeKind.Unspecified.
                                if (nvalore > new DateTime(1800, 01, 01))
                                    row[campo] = new DateTime(nvalore.Value.Year, nvalore.Value.Month, nvalore.Value.Day, nvalore.Value.Hour, nvalore.Value.Minute, nvalore.Value.Second);
                            }
                        }
                        else if (prop.PropertyType == typeof(string))
                        {
                            // se null metto string.Empty altrimenti valore
                            row[campo] = valore ?? string.Empty;
                        }

                        else
                        {
                            // Every other type, including nullable ones, is written as read from
                            // the property.
                            row[campo] = valore;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Builds a positional insert from the NomeCampoDB properties. Autoincrement columns and
        /// columns of another table are skipped. Each "?" is matched by position, so the fieldN
        /// entries must be added in the same order as the columns. With columns a and b this gives
        /// "insert into t ( a,b )   VALUES ( ?,? ) " plus field0 and field1. The output text goes
        /// between the column list and VALUES. A null obj returns an empty string and leaves param
        /// null.
        /// </summary>
        public static string GetInsertQueryFromClasse<T>(string tabella, T obj, out dynamic param, string output = "")
        {
            // inizializzo 
            param = null;
            //se nullo esco
            if (obj == null) return string.Empty;
            // dichiaro le variabili
            string campi = string.Empty;
            string valori = string.Empty;
            //prevedo che l'oggetto sia dinamico
            param = new ExpandoObject();
            int fields = 0;

            //scorro tutti gli oggetti della classe
            foreach (PropertyInfo prop in typeof(T).GetProperties())
            {
                //prendo gli attributi
                object[] attributes = prop.GetCustomAttributes(typeof(NomeCampoDB), false);
                //se ce l'ho procedo
                if (attributes.Length == 0) continue;
                //leggo il campo db
                NomeCampoDB campodb = attributes[0] as NomeCampoDB;
                //se appartiene a un'altra tabella salto
                if (!string.IsNullOrEmpty(campodb.TabellaDB) && campodb.TabellaDB != tabella) continue;
                //se non sono chiave di autoincremento
                if (campodb.IsAutoInc) continue;
                //leggo il valore scorrendo la classe
                var value = prop.GetValue(obj);
                //leggo il campo db
                string campo = campodb.CampoDB;

                //gestisco eventuali sottotipi DateTime (per ora solo Nullable)
                if (prop.PropertyType.Name == "DateTime")
                {
                    DateTime? nvalue = value as DateTime?;
                    if (!nvalue.HasValue || nvalue.Value < new DateTime(1800, 01, 01))
                        value = new DateTime(1800, 01, 01);
                    else
                        value = new DateTime(nvalue.Value.Year, nvalue.Value.Month, nvalue.Value.Day, nvalue.Value.Hour, nvalue.Value.Minute, nvalue.Value.Second);
                }

                //creo i campi della qeury
                campi += ((fields > 0) ? "," : "") + campo;
                //creo i parametri della query
                valori += ((fields > 0) ? "," : "") + "?";
                //aggiunge al dizionario delle variabili della query una con valore
                ((IDictionary<string, object>)param).Add(string.Format("field{0}", fields), value);
                //incremento il numero di campi
                fields++;
            }
            // ritorno la stringa della query
            return "insert into " + tabella + " ( " + campi + " ) " + output + "  VALUES ( " + valori + " ) ";
        }

        /// <summary>
        /// Builds a positional update. Key columns go into the where clause joined with "and", and
        /// the other columns go into the set list. Parameters are added as all set values first and
        /// then all keys, matching the order of the "?" marks. With a, b and key id this gives
        /// "update t set  a = ?,b = ? where id = ? " and field0 = a, field1 = b, field2 = id.
        /// </summary>
        public static string GetUpdateQueryFromClasse<T>(string tabella, T obj, out dynamic param)
        {
            // inizializzo
            param = null;
            //se nullo esco
            if (obj == null) return string.Empty;
            // dichiarzione variabili
            string campi = string.Empty;
            string where = string.Empty;
            //prevedi parametro dinamico
            param = new ExpandoObject();
            //creo lista delle key della query (sia where che parametri)
            List<object> whereparam = new List<object>();
            int fields = 0;

            //scorro tutti gli oggetti della classe
            foreach (PropertyInfo prop in typeof(T).GetProperties())
            {
                //prendo gli attributi
                object[] attributes = prop.GetCustomAttributes(typeof(NomeCampoDB), false);
                //se ce l'ho procedo
                if (attributes.Length == 0) continue;
                //leggi il campodb da scorrere
                NomeCampoDB campodb = attributes[0] as NomeCampoDB;
                //leggi il valore scorrendo la classe
                var value = prop.GetValue(obj);
                //leggi il campo db
                string campo = campodb.CampoDB;

                //se non è la tabella corrente esco
                if (!string.IsNullOrEmpty(campodb.TabellaDB) && campodb.TabellaDB != tabella)
                    continue;

                // se è un campo chiave
                if (campodb.Key)
                {
                    //metti nel where
                    where += (string.IsNullOrEmpty(where) ? "" : " and ") + campo + " = ?";
                    whereparam.Add(value);
                }
                else
                {
                    // se è di autoincremento esco
                    if (campodb.IsAutoInc) continue;

                    //gestisci il tipo di campo della classe
                    if (prop.PropertyType == typeof(DateTime))
                    {
                        DateTime? nvalue = value as DateTime?;
                        if (!nvalue.HasValue || nvalue.Value < new DateTime(1800, 01, 01))
                            value = new DateTime(1800, 01, 01);
                        else
                            value = new DateTime(nvalue.Value.Year, nvalue.Value.Month, nvalue.Value.Day, nvalue.Value.Hour, nvalue.Value.Minute, nvalue.Value.Second);
                    }
                    else if (prop.PropertyType == typeof(bool))
                    {
                        bool? bvalue = value as bool?;
                        if (!bvalue.HasValue) value = false;
                    }
                    //metti nella parte update
                    campi += (fields > 0 ? "," : "") + campo + " = ?";
                    //metti nel dizionario delle variabili
                    ((IDictionary<string, object>)param).Add(string.Format("field{0}", fields), value);
                    //incremento il numero di campi
                    fields++;
                }
            }

            //aggiungo al dizionario delle variabili tutte le key per questa tabella
            foreach (var whereItem in whereparam)
                ((IDictionary<string, object>)param).Add(string.Format("field{0}", fields++), whereItem);

            // metti nella query e ritorna update completo
            return "update " + tabella + " set  " + campi + " where " + where + " ";
        }

        /// <summary>
        /// Applies the same filters as GetUpdateQueryFromClasse but returns lists. updates holds
        /// one single-column set statement per value in param, in the same order. where and
        /// whereparam hold the key condition separately. Unlike the update builder, bool values are
        /// not defaulted here.
        /// </summary>
        public static void GetUpdateQueryFromClasseDebug<T>(string tabella, T obj, out List<string> updates, out string where, out List<object> param, out List<object> whereparam)
        {
            // inizializzo
            where = "";
            // A null obj leaves param null, while the other outputs are empty.
            param = null;
            whereparam = new List<object>();
            updates = new List<string>();

            //se nullo esco
            if (obj == null) return;

            // dichiarzione variabili
            string campi = string.Empty;
            //prevedi parametro dinamico
            param = new List<object>();
            int fields = 0;

            //scorro tutti gli oggetti della classe
            foreach (PropertyInfo prop in typeof(T).GetProperties())
            {
                //prendo gli attributi
                object[] attributes = prop.GetCustomAttributes(typeof(NomeCampoDB), false);
                //se ce l'ho procedo
                if (attributes.Length == 0) continue;
                //leggi il campodb da scorrere
                NomeCampoDB campodb = attributes[0] as NomeCampoDB;
                //leggi il valore scorrendo la classe
                var value = prop.GetValue(obj);
                //leggi il campo db
                string campo = campodb.CampoDB;

                //se non è la tabella corrente esco
                if (!string.IsNullOrEmpty(campodb.TabellaDB) && campodb.TabellaDB != tabella)
                    continue;

                // se è un campo chiave
                if (campodb.Key)
                {
                    //metti nel where
                    where += (string.IsNullOrEmpty(where) ? "" : " and ") + campo + " = ?";
                    whereparam.Add(value);
                }
                else
                {
                    // se è di autoincremento esco
                    if (campodb.IsAutoInc) continue;

                    //gestisci il tipo di campo della classe
                    if (prop.PropertyType == typeof(DateTime))
                    {
                        DateTime? nvalue = value as DateTime?;
                        if (!nvalue.HasValue || nvalue.Value < new DateTime(1800, 01, 01))
                            value = new DateTime(1800, 01, 01);
                        else
                            value = new DateTime(nvalue.Value.Year, nvalue.Value.Month, nvalue.Value.Day, nvalue.Value.Hour, nvalue.Value.Minute, nvalue.Value.Second);
                    }
                    //metti nella parte update
                    campi += (fields > 0 ? "," : "") + campo + " = ?";
                    //metti nel dizionario delle variabili
                    param.Add(value);
                    // Each entry has only its own set clause; the key condition is returned
                    // separately in where.
                    updates.Add("update " + tabella + " set " + campo + " = ?");
                    //incremento il numero di campi
                    fields++;
                }
            }
        }

        // riempe la classe con un DataRow
        public static void FillClasseDaDataRow<T>(DataRow row, T obj)
        {
            // se è null esco
            if (obj == null) return;

            //scorro tutti gli oggetti della classe
            foreach (PropertyInfo prop in typeof(T).GetProperties())
            {
                //prendo gli attributi
                object[] attributes = prop.GetCustomAttributes(typeof(NomeCampoDB), false);
                //se ce l'ho procedo
                if (attributes.Length > 0)
                {
                    //leggo il campo db
                    NomeCampoDB campodb = attributes[0] as NomeCampoDB;
                    //se è un campo inserito nel datarow
                    if (campodb.InDataRow)
                    {
                        //leggo il nome del campo db
                        string campo = campodb.CampoDB;
                        //leggo il valore
                        object valore = row[campo];
                        //gestisco eventuali sottotipi DateTime (per ora solo Nullable)
                        if (prop.PropertyType.Name == "DateTime")
                            prop.SetValue(obj, valore == null || valore == DBNull.Value ? new DateTime(1, 1, 1) : valore);
                        // se è una stringa e vale null metto stringa vuota 
                        else if (prop.PropertyType.Name == "String")
                            prop.SetValue(obj, valore == null || valore == DBNull.Value ? string.Empty : valore);
                        // se è un bool e vale null metto false
                        else if (prop.PropertyType.Name == "Boolean")
                            prop.SetValue(obj, valore == null || valore == DBNull.Value ? false : valore);
                        // se è un numero e vale DBNull metto 0
                        else if (valore == DBNull.Value && prop.PropertyType.Name.StartsWith("Int"))
                            prop.SetValue(obj, 0);
                        else
                            prop.SetValue(obj, valore);
                    }
                }
            }
        }

        // riempe la lista completa di tutti i campi
        public static IEnumerable<KeyValuePair<string, object>> GetListaCompleta<T>(T obj)
        {

            // Keeps only DateTime values after 2000-01-01 and non-empty strings. This means the
            // 1800-01-01 stored default is never listed. Values are read lazily, when the result
            // is enumerated.
            return typeof(T).GetProperties().Select(x =>
            {
                //prendi il discriminante della classe
                var attributes = x.GetCustomAttributes(typeof(NomeCampoDB), false);
                if (attributes.Length > 0)
                {
                    //leggo la tabella di databse dalla classe
                    if (attributes[0] is NomeCampoDB campodb)
                    {
                        //leggo il campo db
                        var campo = campodb.CampoDB;
                        //leggo il valore
                        var valore = x.GetValue(obj);
                        // se maggiore di 1 gennai 2000
                        if (x.PropertyType == typeof(DateTime) && valore as DateTime? > new DateTime(2000, 01, 01))
                            return new KeyValuePair<string, object>(campo, valore);
                        // se stringa non vuota
                        else if (x.PropertyType == typeof(string) && !string.IsNullOrEmpty(valore as string))
                            return new KeyValuePair<string, object>(campo, valore);
                    }
                }
                // ERR marks a property that was dropped. A column actually named ERR would be
                // filtered out as well.
                return new KeyValuePair<string, object>("ERR", null);
            }).Where(el => el.Key != "ERR");
        }


        /// <summary>
        /// Every InDataRow property of Preventivo must have a column in the row, or the DataRow
        /// indexer throws.
        /// </summary>
        public static Preventivo CreatePreventivoFromRow(dsPreventivi.preventiviRow rigaPreventivo)
        {
            Preventivo preventivo = new Preventivo();

            FillClasseDaDataRow(rigaPreventivo, preventivo);

            return preventivo;
        }

        /// <summary>
        /// Maps each column by hand. A null date becomes new DateTime(0), the same instant as the
        /// new DateTime(1, 1, 1) used by FillClasseDaDataRow. A null cliente_id becomes -1. A null
        /// bool becomes false.
        /// </summary>
        public static Preventivo CreatePreventivoFromRowOld(dsPreventivi.preventiviRow rigaPreventivo)
        {
            Preventivo preventivo = new Preventivo();
            preventivo.sVenditoreId = Library.GetString(rigaPreventivo, "venditore_id");
            preventivo.sId = Library.GetString(rigaPreventivo, "preventivo_id");
            preventivo.sPostazioneId = Library.GetString(rigaPreventivo, "postazione_id");
            preventivo.iClienteId = (rigaPreventivo.Iscliente_idNull() == true) ? -1 : rigaPreventivo.cliente_id;
            preventivo.sNumeroOrdine = Library.GetString(rigaPreventivo, "ordine_id");
            preventivo.bGraficato = !rigaPreventivo.IsgraficatoNull() && (rigaPreventivo.graficato == true);
            preventivo.dDataInserimento = (rigaPreventivo.Isdata_inserimentoNull() == true) ? new DateTime(0) : rigaPreventivo.data_inserimento;
            preventivo.dDataConsegnaRichiesta = (rigaPreventivo.Isdata_consegna_richiestaNull() == true) ? new DateTime(0) : rigaPreventivo.data_consegna_richiesta;
            preventivo.dDataRichiamo = (rigaPreventivo.Isdata_richiamoNull() == true) ? new DateTime(0) : rigaPreventivo.data_richiamo;
            preventivo.dDataInvio = (rigaPreventivo.Isdata_invioNull() == true) ? new DateTime(0) : rigaPreventivo.data_invio;
            preventivo.sStato = rigaPreventivo.stato;
            preventivo.sUtenteCreatore = rigaPreventivo.utente_creatore;
            preventivo.sRiferimento = rigaPreventivo.riferimento;
            preventivo.sTipo = rigaPreventivo.tipo;
            preventivo.sModalitaPagamento = rigaPreventivo.modalita_pagamento;
            preventivo.sValutaPagamento = rigaPreventivo.valuta_pagamento;
            preventivo.sCondizioniParticolari = rigaPreventivo.condizioni_particolari;
            preventivo.sInfo = rigaPreventivo.info;
            preventivo.sCampo1 = rigaPreventivo.campo01;
            preventivo.sCampo2 = rigaPreventivo.campo02;
            preventivo.sCampo3 = rigaPreventivo.campo03;
            preventivo.ScaricoVia = rigaPreventivo.scarico_via;
            preventivo.ScaricoCivico = rigaPreventivo.scarico_civico;
            preventivo.ScaricoCitta = rigaPreventivo.scarico_citta;
            preventivo.ScaricoCap = rigaPreventivo.scarico_cap;
            preventivo.ScaricoProvincia = rigaPreventivo.scarico_provincia;
            preventivo.ScaricoNazione = rigaPreventivo.scarico_nazione;
            preventivo.Priorita = rigaPreventivo.priorita;
            preventivo.DataStaccoOrdine = (rigaPreventivo.Isdata_stacco_ordineNull() ? new DateTime(0) : rigaPreventivo.data_stacco_ordine);
            preventivo.DataProtocollo = (rigaPreventivo.Isdata_protocolloNull() ? new DateTime(0) : rigaPreventivo.data_protocollo);
            preventivo.DataPreventivo = (rigaPreventivo.Isdata_preventivoNull() ? new DateTime(0) : rigaPreventivo.data_preventivo);
            preventivo.TestataModificata = !rigaPreventivo.Istestata_modificataNull() && rigaPreventivo.testata_modificata;
            preventivo.CodiceAzienda = rigaPreventivo.codice_azienda;
            preventivo.DescrizioneAzienda = rigaPreventivo.descrizione_azienda;
            preventivo.CodiceModello = rigaPreventivo.codice_modello;
            preventivo.DescrizioneModello = rigaPreventivo.descrizione_modello;
            preventivo.CodiceCollezione = rigaPreventivo.codice_collezione;
            preventivo.DescrizioneCollezione = rigaPreventivo.descrizione_collezione;
            preventivo.DataConsegnaPrevista = (rigaPreventivo.Isdata_consegna_previstaNull() ? new DateTime(0) : rigaPreventivo.data_consegna_prevista);
            preventivo.InVerifica = !rigaPreventivo.Isin_verificaNull() && rigaPreventivo.in_verifica;
            preventivo.CodiceTipoInvio = rigaPreventivo.codice_tipo_invio;
            preventivo.DescrizioneTipoInvio = rigaPreventivo.descrizione_tipo_invio;
            preventivo.CodiceTipo = rigaPreventivo.codice_tipo;
            preventivo.CodiceIndirizzo = rigaPreventivo.Iscodice_indirizzoNull() ? string.Empty : rigaPreventivo.codice_indirizzo;
            preventivo.sCodicePuntoVendita = rigaPreventivo.codice_puntovendita;
            preventivo.sDescrizionePuntoVendita = rigaPreventivo.descrizione_puntovendita;
            preventivo.DataInvioMassimo = (rigaPreventivo.Isdata_invio_massimoNull() ? new DateTime(0) : rigaPreventivo.data_invio_massimo);
            preventivo.InfoConsegna = rigaPreventivo.info_consegna;
            preventivo.Progetto = rigaPreventivo.progetto;
            preventivo.ProgettoPreventivoId = rigaPreventivo.Isprogetto_preventivo_idNull() ? string.Empty : rigaPreventivo.progetto_preventivo_id;
            preventivo.ProgettoPostazioneId = rigaPreventivo.Isprogetto_postazione_idNull() ? string.Empty : rigaPreventivo.progetto_postazione_id;
            preventivo.Stanza = (rigaPreventivo.IsstanzaNull() ? string.Empty : rigaPreventivo.stanza);
            preventivo.Expo = rigaPreventivo.expo;
            preventivo.ScaricoTipologia = rigaPreventivo.scarico_tipologia;
            preventivo.ScaricoQuartiere = rigaPreventivo.scarico_quartiere;
            preventivo.StatoAvanzamento = rigaPreventivo.stato_avanzamento;
            preventivo.DescrizioneStatoAzienda = rigaPreventivo.descrizione_stato_azienda;
            preventivo.DataConfermaOrdine = (rigaPreventivo.Isdata_conferma_ordineNull() ? new DateTime(0) : rigaPreventivo.data_conferma_ordine);
            preventivo.ConfermaProduzione = !rigaPreventivo.Isconferma_produzioneNull() && (rigaPreventivo.conferma_produzione == true);
            preventivo.NonInviabile = rigaPreventivo.non_inviabile;
            preventivo.CodiceMarchio = rigaPreventivo.codice_marchio;
            preventivo.CodiceListino = rigaPreventivo.codice_listino;
            preventivo.CodiceValuta = rigaPreventivo.codice_valuta;
            preventivo.CodiceAreaListino = rigaPreventivo.codice_area_listino;
            preventivo.Owner = rigaPreventivo.owner;
            preventivo.Alternativa = rigaPreventivo.alternativa;
            preventivo.AlternativaAttiva = rigaPreventivo.alternativa_attiva;

            // When these dates are null the properties are not set and keep the Preventivo
            // default.
            if (!rigaPreventivo.Isdata_scarico_ordineNull())
                preventivo.DataScaricoOrdine = rigaPreventivo.data_scarico_ordine;
            if (!rigaPreventivo.IsDataInvioTransitoNull())
                preventivo.DataInvioTransito = rigaPreventivo.DataInvioTransito;
            preventivo.PrecedentePreventivoId = rigaPreventivo.Isprec_preventivo_idNull() ? string.Empty : rigaPreventivo.prec_preventivo_id;
            preventivo.PrecedentePostazioneId = rigaPreventivo.Isprec_postazione_idNull() ? string.Empty : rigaPreventivo.prec_postazione_id;
            preventivo.PrecedenteOrdineId = rigaPreventivo.Isprec_ordine_idNull() ? string.Empty : rigaPreventivo.prec_ordine_id;
            preventivo.IdReclamo = rigaPreventivo.Isid_reclamoNull() ? string.Empty : rigaPreventivo.id_reclamo;
            preventivo.FlagSostCompl = !rigaPreventivo.Isflag_sost_complNull() && (rigaPreventivo.flag_sost_compl == true);
            preventivo.priorita_progetto = rigaPreventivo.priorita_progetto;
            preventivo.Cospedizione = rigaPreventivo.IscospedizioneNull() ? string.Empty : rigaPreventivo.cospedizione;

            return preventivo;
        }
    }
}
