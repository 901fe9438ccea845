/*
 * Builds a dynamic record of a quote's customer contact data for the statistics code. Every member
 * gets a default first; then the quote is loaded by quote and station id, its customer is loaded,
 * and only the requested fields are copied over. Two privacy flags are then read from the
 * customer's setting for the current environment. It depends on the connection string and
 * environment held elsewhere in the partial class.
 */
using System;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeo.Righe.Data;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JaldaTor.TGeo.Righe.Library
{
    public partial class Statistiche : IDisposable
    {

        /// <summary>
        /// Returns an ExpandoObject that always carries the same set of members, so callers can
        /// read any of them without checking whether they exist.
        /// </summary>
        private System.Dynamic.ExpandoObject datiCliente (string preventivo_id, string postazione_id, List<string> campicli)
        {
            // Defaults are assigned before any lookup so that the early returns below still yield
            // a complete object, with cliente_id 0, empty strings and both flags false.
            dynamic o = new System.Dynamic.ExpandoObject();
            o.cliente_id = 0;
            o.nome = "";
            o.cognome = "";
            o.ragione_sociale = "";
            o.telefono_casa = "";
            o.telefono_cellulare = "";
            o.telefono_ufficio = "";
            o.fax = "";
            o.altro_nome = "";
            o.altro_cognome = "";
            o.altro_ragione_sociale = "";
            o.altro_telefono = "";
            o.email = "";
            o.indirizzo_cap = "";
            o.indirizzo_citta = "";
            o.indirizzo_provincia = "";
            o.indirizzo_nazione = "";
            o.fg_privacy_1 = false;
            o.fg_privacy_2 = false;

            // The data library is disposed when the block ends, including on the early returns
            // inside it.
            using (RallaTec.TGeo.DataLibrary.Library DaLib = new RallaTec.TGeo.DataLibrary.Library(this.connString))
            {
                Preventivo p = DaLib.TGeoDA.CreatePreventivoFromPrevId(preventivo_id, postazione_id, null);
                // If the quote is not found, the all-default object is returned.
                if (p == null) { return o; }

                Cliente c = DaLib.TGeoDA.GetClientePerId(p.iClienteId);
                if (c == null) { return o;  }

                // The customer id is copied whether or not any field is requested, so a nonzero
                // cliente_id shows that the customer was found.
                o.cliente_id = c.iId;
                // Field names are matched in lowercase, so "Nome" selects nome; unknown names are
                // ignored and a repeated name just assigns the same value again.
                foreach(string campo in campicli)
                {
                    switch (campo.ToLower())
                    {
                        case "nome":
                            o.nome = c.sNome;
                            break;
                        case "cognome":
                            o.cognome = c.sCognome;
                            break;
                        case "ragione_sociale":
                            o.ragione_sociale = c.sRagioneSociale;
                            break;
                        case "telefono_casa":
                            o.telefono_casa = c.sTelefonoCasa;
                            break;
                        case "telefono_cellulare":
                            o.telefono_cellulare = c.sTelefonoCellulare;
                            break;
                        case "telefono_ufficio":
                            o.telefono_ufficio = c.sTelefonoUfficio;
                            break;
                        case "fax":
                            o.fax = c.sFax;
                            break;
                        case "altro_nome":
                            o.altro_nome = c.sAltroNome;
                            break;
                        case "altro_cognome":
                            o.altro_cognome = c.sAltroCognome;
                            break;
                        case "altro_ragione_sociale":
                            o.altro_ragione_sociale = c.sAltroRagioneSociale;
                            break;
                        case "altro_telefono":
                            o.altro_telefono = c.sAltroTelefono;
                            break;
                        case "email":
                            o.email = c.sEmail;
                            break;
                        case "indirizzo_cap":
                            o.indirizzo_cap = c.sCap;
                            break;
                        case "indirizzo_citta":
                            o.indirizzo_citta = c.sCitta;
                            break;
                        case "indirizzo_provincia":
                            o.indirizzo_provincia = c.sProvincia;
                            break;
                        case "indirizzo_nazione":
                            o.indirizzo_nazione = c.sNazione;
                            break;

                    }
                }
                // The privacy flags are read whatever campicli contains; if the customer has no
                // setting for this environment, both stay false.
                SettingAmbiente afc = c.GetSettingAmbiente(ambiente.CodAmbiente);
                if (afc != null)
                {
                    // Only a stored value of exactly 1 counts as true, so a Flag1 of 0 or 2 gives
                    // false.
                    o.fg_privacy_1 = (afc.Flag1 == 1);
                    o.fg_privacy_2 = (afc.Flag2 == 1);
                }
            }

            return o;
        }


    }
}
