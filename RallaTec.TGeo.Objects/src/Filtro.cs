/*
 * Collects optional condition fragments and joins them into one filter expression. ToString keeps
 * the non-empty fields in a fixed order, wraps the auxiliary fragment in parentheses, always
 * appends the clause "progetto = false", and joins everything with " AND ". Fragments are inserted
 * exactly as given, without escaping or checking.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RallaTec.TGeo.Objects
{
    /// <summary>
    /// Being a struct, a default Filtro has every field null, and ToString then returns only the
    /// fixed clause.
    /// </summary>
    public struct Filtro
    {
        public String FiltroDataDa;
        public String FiltroDataA;
        public String FiltroCampo;
        public String FiltroStato;
        public String FiltroAusiliario;
        public String FiltroCliente;
        public String FiltroTipoInvio;

        public Filtro(String filtroDataDa, String filtroDataA, String filtroCampo, String filtroStato, String filtroAusiliario, String filtroCliente, String filtroTipoInvio)
        {
            FiltroDataDa = filtroDataDa;
            FiltroDataA = filtroDataA;
            FiltroCampo = filtroCampo;
            FiltroStato = filtroStato;
            FiltroAusiliario = filtroAusiliario;
            FiltroCliente = filtroCliente;
            FiltroTipoInvio = filtroTipoInvio;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder(String.Empty);
            List<String> filters = new List<String>();

            if (!String.IsNullOrEmpty(FiltroDataDa))
            {
                filters.Add(FiltroDataDa);
            }

            if (!String.IsNullOrEmpty(FiltroDataA))
            {
                filters.Add(FiltroDataA);
            }

            if (!String.IsNullOrEmpty(FiltroCampo))
            {
                filters.Add(FiltroCampo);
            }

            if (!String.IsNullOrEmpty(FiltroStato))
            {
                filters.Add(FiltroStato);
            }

            if (!String.IsNullOrEmpty(FiltroAusiliario))
            {
                // The parentheses keep any OR inside this fragment grouped, so it cannot bind
                // across the neighbouring AND terms.
                filters.Add($"({FiltroAusiliario})");
            }
            if (!String.IsNullOrEmpty(FiltroCliente))
            {
                filters.Add(FiltroCliente);
            }

            if (!String.IsNullOrEmpty(FiltroTipoInvio))
            {
                filters.Add(FiltroTipoInvio);
            }

            // Appended unconditionally, so the result is never empty. For example, FiltroStato "a
            // = 1" and FiltroCliente "b = 2" give "a = 1 AND b = 2 AND progetto = false".
            filters.Add("progetto = false");

            return String.Join(" AND ", filters.ToArray());
        }
    }
}
