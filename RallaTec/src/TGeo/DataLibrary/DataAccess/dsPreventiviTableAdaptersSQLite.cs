/*
 * Writes one client's values into a SQLite update command and runs it, and separately runs a
 * scalar count query, both through the adapter's prepared commands. Update copies its 84 arguments
 * into Adapter.UpdateCommand.Parameters by position, 0 through 83, turning each null string or
 * valueless nullable into DBNull.Value, then executes the statement and returns the provider's
 * affected-row count. CountClienti takes the second entry of CommandCollection, runs it with
 * ExecuteScalar and turns both null and DBNull into a C# null. Both methods handle the connection
 * the same way: they open it only if it is not already open, and close it afterwards only if it
 * was closed before, so a caller that keeps it open stays in control of it.
 */
namespace RallaTec.TGeo.DataLibrary.DataAccess
{
    internal partial class dsPreventiviTableAdaptersSQLite
    {
        public partial class clientiTableAdapterSQLite : global::System.ComponentModel.Component, Data.ITransactionalAdapter
        {
            /// <summary>
            ///Update a row in the table and return the number of rows affected (this will be 0 or 1).
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
            public virtual int Update(
                        string cliente_codice, 
                        string cliente_stato, 
                        string ragione_sociale, 
                        string cognome, 
                        string nome, 
                        string professione, 
                        global::System.Nullable<global::System.DateTime> data_nascita, 
                        string email, 
                        string telefono_casa, 
                        string telefono_ufficio, 
                        string telefono_cellulare, 
                        string fax, 
                        string codice_fiscale, 
                        string partita_iva, 
                        string sito_web, 
                        string indirizzo_via, 
                        string indirizzo_civico, 
                        string indirizzo_cap, 
                        string indirizzo_citta, 
                        string indirizzo_provincia, 
                        string indirizzo_nazione, 
                        global::System.Nullable<bool> indirizzo_ztl, 
                        global::System.Nullable<bool> indirizzo_parcheggio, 
                        global::System.Nullable<bool> indirizzo_scala_agibile, 
                        global::System.Nullable<bool> indirizzo_ascensore, 
                        string indirizzo_piano, 
                        global::System.Nullable<bool> indirizzo_portineria, 
                        string altro_ragione_sociale, 
                        string altro_cognome, 
                        string altro_nome, 
                        string altro_telefono, 
                        string numero_aiutanti, 
                        global::System.Nullable<bool> prenotare_piattaforma, 
                        string scarico_via, 
                        string scarico_civico, 
                        string scarico_cap, 
                        string scarico_citta, 
                        string scarico_provincia, 
                        string scarico_nazione, 
                        string fiscale_via, 
                        string fiscale_civico, 
                        string fiscale_cap, 
                        string fiscale_citta, 
                        string fiscale_provincia, 
                        string fiscale_nazione, 
                        string nota_logistica, 
                        string nota_fiscale, 
                        string responsabile_zona, 
                        string orari_consegna, 
                        global::System.Nullable<bool> consegna_lunedi, 
                        string orari_lunedi, 
                        string nota_lunedi, 
                        global::System.Nullable<bool> consegna_martedi, 
                        string orari_martedi, 
                        string nota_martedi, 
                        global::System.Nullable<bool> consegna_mercoledi, 
                        string orari_mercoledi, 
                        string nota_mercoledi, 
                        global::System.Nullable<bool> consegna_giovedi, 
                        string orari_giovedi, 
                        string nota_giovedi, 
                        global::System.Nullable<bool> consegna_venerdi, 
                        string orari_venerdi, 
                        string nota_venerdi, 
                        global::System.Nullable<bool> consegna_sabato, 
                        string orari_sabato, 
                        string nota_sabato, 
                        string dato1, 
                        string dato2, 
                        string dato3, 
                        string dato4, 
                        string dato5, 
                        global::System.Nullable<bool> trattamento_dati, 
                        string registro_generale, 
                        string registro_di_stato, 
                        string indirizzo_quartiere, 
                        string indirizzo_tipologia, 
                        string fiscale_quartiere, 
                        string fiscale_tipologia, 
                        string scarico_quartiere, 
                        string scarico_tipologia, 
                        string codice_listino, 
                        string nome_ambiente, 
                        int Original_cliente_id)
            {
                // Each block from here binds one argument to one slot of
                // Adapter.UpdateCommand.Parameters purely by position, so slot 0 must be the
                // command's first parameter and every later index must follow the same order as
                // the argument list. Adding or removing a column means shifting every later index
                // by hand. A null string becomes DBNull.Value, the ADO.NET marker for SQL NULL,
                // while an empty string "" is not null and is written as an empty text value.
                if ((cliente_codice == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((string)(cliente_codice));
                }
                // Slot 1. Like every string block, the text is stored exactly as given, with no
                // trimming, casing or length check, so whatever the caller passes reaches the
                // database unchanged.
                if ((cliente_stato == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((string)(cliente_stato));
                }
                // Slot 2. Nothing here links ragione_sociale to the cognome and nome pair at slots
                // 3 and 4, so all three can be null at once and the row then holds NULL in each.
                if ((ragione_sociale == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((string)(ragione_sociale));
                }
                // Slot 3. Whitespace-only text such as " " is not null, so it is stored as text
                // rather than as NULL.
                if ((cognome == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((string)(cognome));
                }
                // Slot 4 closes the leading name fields.
                if ((nome == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((string)(nome));
                }
                // Slot 5 is the last string before the first non-string slot. Slot 6 uses a
                // different test, so copying this block's pattern there would not compile against
                // a nullable date.
                if ((professione == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((string)(professione));
                }
                // Slot 6 is a nullable DateTime, so the test is HasValue rather than a null
                // comparison. The branch order is the reverse of the string blocks: the value goes
                // in the first branch and DBNull in the else. Only the DateTime value is handed
                // over; how it is stored in SQLite is left to the provider.
                if ((data_nascita.HasValue == true))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((System.DateTime)(data_nascita.Value));
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
                }
                // Slots 7 through 14 are eight string slots in a row, email through sito_web. All
                // follow the null-to-DBNull rule, and none is checked for format here.
                if ((email == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((string)(email));
                }
                // Slot 8. Phone values are kept as strings, so leading zeros and characters such
                // as '+' or spaces reach the column as typed.
                if ((telefono_casa == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((string)(telefono_casa));
                }
                // Slot 9.
                if ((telefono_ufficio == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((string)(telefono_ufficio));
                }
                // Slot 10.
                if ((telefono_cellulare == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((string)(telefono_cellulare));
                }
                // Slot 11, fax, closes the run of contact numbers.
                if ((fax == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((string)(fax));
                }
                // Slot 12. The code is stored as free text, so its length and check characters are
                // not validated here.
                if ((codice_fiscale == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((string)(codice_fiscale));
                }
                // Slot 13. Because it is a string, a value such as "01234567890" keeps its leading
                // zero, which a numeric type would drop.
                if ((partita_iva == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((string)(partita_iva));
                }
                // Slot 14, the last of the eight consecutive strings that began at slot 7.
                if ((sito_web == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((string)(sito_web));
                }
                // Slots 15 to 20 hold the first address block in the order via, civico, cap,
                // citta, provincia, nazione. The same six-field order repeats for scarico at 33 to
                // 38 and fiscale at 39 to 44, while the quartiere and tipologia fields for all
                // three blocks come much later, at 75 to 80.
                if ((indirizzo_via == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((string)(indirizzo_via));
                }
                // Slot 16. The civico is text, so values such as "12/B" are accepted as they are.
                if ((indirizzo_civico == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((string)(indirizzo_civico));
                }
                // Slot 17. A postal code like "00123" keeps its leading zeros because it is bound
                // as a string.
                if ((indirizzo_cap == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((string)(indirizzo_cap));
                }
                // Slot 18.
                if ((indirizzo_citta == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((string)(indirizzo_citta));
                }
                // Slot 19.
                if ((indirizzo_provincia == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((string)(indirizzo_provincia));
                }
                // Slot 20 ends the first address block. The next four slots change type to
                // nullable flags.
                if ((indirizzo_nazione == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((string)(indirizzo_nazione));
                }
                // Slots 21 to 24 are four nullable flags in a row. A nullable bool has three
                // states, so true, false and unknown (DBNull) stay distinct in the row. For
                // example, indirizzo_ztl = false writes false, and indirizzo_ztl = null writes
                // NULL.
                if ((indirizzo_ztl.HasValue == true))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((bool)(indirizzo_ztl.Value));
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = global::System.DBNull.Value;
                }
                // Slot 22.
                if ((indirizzo_parcheggio.HasValue == true))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((bool)(indirizzo_parcheggio.Value));
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = global::System.DBNull.Value;
                }
                // Slot 23.
                if ((indirizzo_scala_agibile.HasValue == true))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = ((bool)(indirizzo_scala_agibile.Value));
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = global::System.DBNull.Value;
                }
                // Slot 24 ends the run of four flags.
                if ((indirizzo_ascensore.HasValue == true))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = ((bool)(indirizzo_ascensore.Value));
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = global::System.DBNull.Value;
                }
                // Slot 25 breaks the flag pattern: indirizzo_piano is a string, and slot 26 goes
                // back to a flag. If this one slot were misaligned, a text value would land in a
                // boolean position and every later slot would be off by one.
                if ((indirizzo_piano == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = ((string)(indirizzo_piano));
                }
                // Slot 26, the fifth flag overall, follows the HasValue pattern like 21 to 24.
                if ((indirizzo_portineria.HasValue == true))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = ((bool)(indirizzo_portineria.Value));
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = global::System.DBNull.Value;
                }
                // Slots 27 to 30 describe a second contact through the altro_* fields. Each one is
                // independently nullable, so a partial contact, for example a telephone with no
                // name, is stored as given.
                if ((altro_ragione_sociale == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = ((string)(altro_ragione_sociale));
                }
                // Slot 28.
                if ((altro_cognome == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = ((string)(altro_cognome));
                }
                // Slot 29.
                if ((altro_nome == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = ((string)(altro_nome));
                }
                // Slot 30 ends the second-contact group.
                if ((altro_telefono == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = ((string)(altro_telefono));
                }
                // Slot 31. numero_aiutanti is bound as a string, not a number, so no numeric range
                // is enforced here, and text such as "abc" or "-1" is stored as given.
                if ((numero_aiutanti == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = ((string)(numero_aiutanti));
                }
                // Slot 32 is the only flag between the second-contact strings and the scarico
                // address block.
                if ((prenotare_piattaforma.HasValue == true))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[32])).Value = ((bool)(prenotare_piattaforma.Value));
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[32])).Value = global::System.DBNull.Value;
                }
                // Slot 33 starts the scarico address block, 33 to 38, in the same six-field order
                // as the indirizzo block at 15 to 20.
                if ((scarico_via == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[33])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[33])).Value = ((string)(scarico_via));
                }
                // Slot 34.
                if ((scarico_civico == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[34])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[34])).Value = ((string)(scarico_civico));
                }
                // Slot 35. Like indirizzo_cap, it is a string, so leading zeros survive.
                if ((scarico_cap == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[35])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[35])).Value = ((string)(scarico_cap));
                }
                // Slot 36.
                if ((scarico_citta == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[36])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[36])).Value = ((string)(scarico_citta));
                }
                // Slot 37.
                if ((scarico_provincia == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[37])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[37])).Value = ((string)(scarico_provincia));
                }
                // Slot 38 ends the scarico block. The fiscale block follows at once.
                if ((scarico_nazione == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[38])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[38])).Value = ((string)(scarico_nazione));
                }
                // Slot 39 starts the fiscale address block, 39 to 44, again in the order via,
                // civico, cap, citta, provincia, nazione.
                if ((fiscale_via == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[39])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[39])).Value = ((string)(fiscale_via));
                }
                // Slot 40.
                if ((fiscale_civico == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[40])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[40])).Value = ((string)(fiscale_civico));
                }
                // Slot 41.
                if ((fiscale_cap == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[41])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[41])).Value = ((string)(fiscale_cap));
                }
                // Slot 42.
                if ((fiscale_citta == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[42])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[42])).Value = ((string)(fiscale_citta));
                }
                // Slot 43.
                if ((fiscale_provincia == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[43])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[43])).Value = ((string)(fiscale_provincia));
                }
                // Slot 44 ends the third address block. From here to slot 48 the slots are
                // free-text fields.
                if ((fiscale_nazione == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[44])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[44])).Value = ((string)(fiscale_nazione));
                }
                // Slots 45 to 48 hold nota_logistica, nota_fiscale, responsabile_zona and
                // orari_consegna. They are unbounded strings with the same null-to-DBNull rule.
                if ((nota_logistica == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[45])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[45])).Value = ((string)(nota_logistica));
                }
                // Slot 46.
                if ((nota_fiscale == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[46])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[46])).Value = ((string)(nota_fiscale));
                }
                // Slot 47.
                if ((responsabile_zona == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[47])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[47])).Value = ((string)(responsabile_zona));
                }
                // Slot 48. orari_consegna is a general text field, separate from the per-day
                // orari_* slots that follow.
                if ((orari_consegna == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[48])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[48])).Value = ((string)(orari_consegna));
                }
                // Slots 49 to 66 run in triples of consegna flag, orari text and nota text, one
                // triple per day from lunedi to sabato. The triple for day d (lunedi = 0) starts
                // at 49 + 3·d. For example, venerdi (d = 4) starts at 49 + 12 = 61.
                if ((consegna_lunedi.HasValue == true))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[49])).Value = ((bool)(consegna_lunedi.Value));
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[49])).Value = global::System.DBNull.Value;
                }
                // Slot 50, lunedi's orari, equals 49 + 3·0 + 1.
                if ((orari_lunedi == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[50])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[50])).Value = ((string)(orari_lunedi));
                }
                // Slot 51, lunedi's nota, equals 49 + 3·0 + 2.
                if ((nota_lunedi == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[51])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[51])).Value = ((string)(nota_lunedi));
                }
                // Martedi, d = 1, starts at 49 + 3 = 52.
                if ((consegna_martedi.HasValue == true))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[52])).Value = ((bool)(consegna_martedi.Value));
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[52])).Value = global::System.DBNull.Value;
                }
                // Slot 53.
                if ((orari_martedi == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[53])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[53])).Value = ((string)(orari_martedi));
                }
                // Slot 54.
                if ((nota_martedi == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[54])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[54])).Value = ((string)(nota_martedi));
                }
                // Mercoledi, d = 2, starts at 49 + 6 = 55.
                if ((consegna_mercoledi.HasValue == true))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[55])).Value = ((bool)(consegna_mercoledi.Value));
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[55])).Value = global::System.DBNull.Value;
                }
                // Slot 56.
                if ((orari_mercoledi == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[56])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[56])).Value = ((string)(orari_mercoledi));
                }
                // Slot 57.
                if ((nota_mercoledi == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[57])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[57])).Value = ((string)(nota_mercoledi));
                }
                // Giovedi, d = 3, starts at 49 + 9 = 58.
                if ((consegna_giovedi.HasValue == true))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[58])).Value = ((bool)(consegna_giovedi.Value));
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[58])).Value = global::System.DBNull.Value;
                }
                // Slot 59.
                if ((orari_giovedi == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[59])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[59])).Value = ((string)(orari_giovedi));
                }
                // Slot 60.
                if ((nota_giovedi == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[60])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[60])).Value = ((string)(nota_giovedi));
                }
                // Venerdi, d = 4, starts at 61.
                if ((consegna_venerdi.HasValue == true))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[61])).Value = ((bool)(consegna_venerdi.Value));
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[61])).Value = global::System.DBNull.Value;
                }
                // Slot 62.
                if ((orari_venerdi == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[62])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[62])).Value = ((string)(orari_venerdi));
                }
                // Slot 63.
                if ((nota_venerdi == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[63])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[63])).Value = ((string)(nota_venerdi));
                }
                // Sabato, d = 5, starts at 49 + 15 = 64. This is the sixth and last day triple,
                // and slot 67 after it is not a day field.
                if ((consegna_sabato.HasValue == true))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[64])).Value = ((bool)(consegna_sabato.Value));
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[64])).Value = global::System.DBNull.Value;
                }
                // Slot 65.
                if ((orari_sabato == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[65])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[65])).Value = ((string)(orari_sabato));
                }
                // Slot 66 closes the day triples.
                if ((nota_sabato == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[66])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[66])).Value = ((string)(nota_sabato));
                }
                // Slots 67 to 71 hold dato1 through dato5, five generic strings bound in numeric
                // order. Slot = 66 + n, so dato1 goes to 67 and dato5 to 71.
                if ((dato1 == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[67])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[67])).Value = ((string)(dato1));
                }
                // Slot 68.
                if ((dato2 == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[68])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[68])).Value = ((string)(dato2));
                }
                // Slot 69.
                if ((dato3 == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[69])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[69])).Value = ((string)(dato3));
                }
                // Slot 70.
                if ((dato4 == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[70])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[70])).Value = ((string)(dato4));
                }
                // Slot 71.
                if ((dato5 == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[71])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[71])).Value = ((string)(dato5));
                }
                // Slot 72, trattamento_dati, is the last nullable flag. Counting all flag slots
                // gives 21 to 24, 26, 32, the six consegna days and this one: thirteen in total.
                // With one date and one int, that leaves 69 string slots out of 84.
                if ((trattamento_dati.HasValue == true))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[72])).Value = ((bool)(trattamento_dati.Value));
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[72])).Value = global::System.DBNull.Value;
                }
                // Slots 73 and 74 are registro_generale and registro_di_stato, both plain strings.
                if ((registro_generale == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[73])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[73])).Value = ((string)(registro_generale));
                }
                // Slot 74.
                if ((registro_di_stato == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[74])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[74])).Value = ((string)(registro_di_stato));
                }
                // Slots 75 to 80 add quartiere and tipologia for the three address blocks in the
                // order indirizzo, fiscale, scarico. That is not the scarico-then-fiscale order
                // used at 33 to 44, so these pairs must be matched by name, not by copying the
                // earlier block order.
                if ((indirizzo_quartiere == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[75])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[75])).Value = ((string)(indirizzo_quartiere));
                }
                // Slot 76 completes the indirizzo pair.
                if ((indirizzo_tipologia == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[76])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[76])).Value = ((string)(indirizzo_tipologia));
                }
                // Slot 77 starts the fiscale pair.
                if ((fiscale_quartiere == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[77])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[77])).Value = ((string)(fiscale_quartiere));
                }
                // Slot 78.
                if ((fiscale_tipologia == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[78])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[78])).Value = ((string)(fiscale_tipologia));
                }
                // Slot 79 starts the scarico pair.
                if ((scarico_quartiere == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[79])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[79])).Value = ((string)(scarico_quartiere));
                }
                // Slot 80.
                if ((scarico_tipologia == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[80])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[80])).Value = ((string)(scarico_tipologia));
                }
                // Slot 81, codice_listino, is stored as text like the other strings.
                if ((codice_listino == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[81])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[81])).Value = ((string)(codice_listino));
                }
                // Slot 82 is the last nullable slot. Right after it, slot 83 receives
                // Original_cliente_id with no null check, because an int cannot be null, so the
                // final parameter always gets a concrete number, 0 included.
                if ((nome_ambiente == null))
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[82])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[82])).Value = ((string)(nome_ambiente));
                }
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[83])).Value = ((int)(Original_cliente_id));
                // The state is captured before anything changes it, so the finally block can tell
                // whether this method was the one that opened the connection.
                global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
                // ConnectionState is a flags enum, so the Open bit is tested with a mask. For
                // example, Closed (0) & Open gives 0, which differs from Open, so the connection
                // is opened. Open (1) & Open gives 1, so the step is skipped.
                if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                            != global::System.Data.ConnectionState.Open))
                {
                    // Open sits before the try, so if it throws, the finally block does not run
                    // and nothing is left open for this method to close.
                    this.Adapter.UpdateCommand.Connection.Open();
                }
                // try/finally makes the close step run even when ExecuteNonQuery throws, for
                // instance on a constraint failure. The exception still reaches the caller.
                try
                {
                    // ExecuteNonQuery returns the number of rows the statement changed. It is
                    // returned without any check, so 0 reaches the caller as a normal value, not
                    // as an error.
                    int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                    return returnValue;
                }
                finally
                {
                    // The connection is closed only if it was exactly Closed before the call.
                    // Trace: called with a closed connection, it opens, executes and closes again.
                    // Called with an already open one, it executes and leaves the connection open
                    // for the caller.
                    if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                    {
                        this.Adapter.UpdateCommand.Connection.Close();
                    }
                }
            }

            /// <summary>
            /// Runs a fixed scalar query and returns its single value as a boxed object, or null
            /// when there is none. The concrete type of a non-null result depends on the query and
            /// the provider, so callers must convert it rather than assume a type.
            /// </summary>
            public virtual object CountClienti()
            {
                // The command is picked by its fixed position, index 1, in CommandCollection, so
                // reordering that collection would silently change which query runs here.
                global::System.Data.SQLite.SQLiteCommand command = this.CommandCollection[1];
                // The same open-only-if-needed handling as in Update: the state is recorded first
                // so the finally block can restore it.
                global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
                if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                            != global::System.Data.ConnectionState.Open))
                {
                    // This is reached only when the Open bit is not set, for example from Closed.
                    // Called with an open connection, this step is skipped.
                    command.Connection.Open();
                }
                // Declared outside the try so that the value set inside it is still in scope after
                // the finally block.
                object returnValue;
                try
                {
                    // ExecuteScalar returns the first column of the first row and ignores the
                    // rest. It gives null when the result has no rows.
                    returnValue = command.ExecuteScalar();
                }
                finally
                {
                    // As in Update, the connection is closed only if it was closed on entry, so a
                    // caller's open connection stays open.
                    if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                    {
                        command.Connection.Close();
                    }
                }
                // Both outcomes with no usable value are turned into a C# null: null when there
                // are no rows, and DBNull when the first column is SQL NULL. Callers then need to
                // test only for null.
                if (((returnValue == null) 
                            || (returnValue.GetType() == typeof(global::System.DBNull))))
                {
                    // A null result here means either no row or a NULL value; the two cases are
                    // not told apart.
                    return null;
                }
                else
                {
                    // The cast to object changes nothing: the provider's boxed value is returned
                    // as is. Unboxing it straight to a different numeric type, for example (int)
                    // on a boxed long, would throw, so a converting call such as Convert.ToInt32
                    // is needed.
                    return ((object)(returnValue));
                }
            }
        }
    }
}
