using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text.RegularExpressions;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.DataLibrary.DataAccess
{
    /// <summary>
    /// The VAR_SET commands of the configurator, the same for every kind of database.
    /// </summary>
    internal static class VarSetCommands
    {
        /// <summary>
        /// Applies "[NTFY] VAR_SET$ $preventivi.campo = 'valore'" commands to the quote
        /// (preventivi_progetto: to its project). A forbidden field or a failure gives false.
        /// </summary>
        internal static bool Applica(ITGeoDataAccess da, List<string> varSetCommands, List<string> campiProibiti, PreventivoKey preventivoKey, DbTransaction transaction)
        {
            // Example: "[NTFY] VAR_SET$ $preventivi.riferimento = 'abc'" yields table preventivi,
            // field riferimento, value abc. The value runs greedily to the last quote before an
            // optional -popup.
            Regex rx = new Regex("\\[NTFY\\]\\s+VAR_SET\\$\\s+\\$(?<nometabella>([^\\.\"\\[\\]\\s]+))\\.(?<nomecampo>([^\"\\[\\]\\s]+))\\s*=\\s*'(?<valorecampo>.*)'\\s*(?<popup>-popup)?\\s*$", RegexOptions.CultureInvariant | RegexOptions.IgnoreCase);
            // All updates share one transaction. Each return false leaves before Commit.
            using (var au = da.CreaTransaction(transaction))
            {
                foreach (string comando in varSetCommands)
                {
                    Match match = rx.Match(comando);
                    // Lines that do not match are ignored, not reported.
                    if (!match.Success)
                    {
                        continue;
                    }
                    string tabella = match.Result("${nometabella}").Trim();
                    string campo = match.Result("${nomecampo}").Trim();
                    string valore = match.Result("${valorecampo}").Trim();
                    // The pattern ignores case, but this comparison does not.
                    if (tabella != "preventivi" && tabella != "preventivi_progetto")
                    {
                        continue;
                    }
                    // A forbidden field stops all remaining commands, even ones already applied in
                    // the loop.
                    if (campiProibiti != null && campiProibiti.Contains(campo))
                    {
                        return false;
                    }
                    try
                    {
                        Preventivo prev = da.CreatePreventivoFromPrevId(preventivoKey.PreventivoId, preventivoKey.PostazioneId, au.Tran);
                        // Without a project key, preventivi_progetto updates the quote itself.
                        if (prev != null && tabella == "preventivi_progetto" && prev.ProgettoKey != PreventivoKey.Empty)
                        {
                            prev = da.CreatePreventivoFromPrevId(prev.ProgettoPreventivoId, prev.ProgettoPostazioneId, au.Tran);
                        }
                        if (prev == null)
                        {
                            continue;
                        }
                        Type tipo = DBConversion.GetTypeCampo(typeof(Preventivo), campo);
                        object nuovo = null;
                        if (tipo == typeof(DateTime))
                        {
                            // Day comes first. A year of 24 gives year 0024, and 31/02 throws into
                            // the catch.
                            Match data = Regex.Match(valore, "(?<giorno>\\d{1,2})/(?<mese>\\d{1,2})/(?<anno>\\d{2,4})\\s*$");
                            if (data.Success)
                            {
                                nuovo = new DateTime(Convert.ToInt32(data.Result("${anno}")), Convert.ToInt32(data.Result("${mese}")), Convert.ToInt32(data.Result("${giorno}")));
                            }
                            else if ("NULL".Equals(valore, StringComparison.InvariantCultureIgnoreCase))
                            {
                                // DateTime.MinValue stands for a cleared date.
                                nuovo = DateTime.MinValue;
                            }
                        }
                        else if (tipo == typeof(string))
                        {
                            nuovo = valore;
                        }
                        else if (tipo == typeof(int))
                        {
                            int numero;
                            // An unparseable number leaves nuovo null, so the field is not
                            // changed.
                            if (int.TryParse(valore, out numero))
                            {
                                nuovo = numero;
                            }
                        }
                        else if (tipo == typeof(bool))
                        {
                            // Only exactly "1" is true, so "true" gives false.
                            nuovo = valore == "1";
                        }
                        if (nuovo != null)
                        {
                            DBConversion.SetValueCampo(prev, campo, nuovo);
                            da.ModificaPreventivo(prev);
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("SetVarSetVariable {0} : {1}", comando, ex.Message);
                        return false;
                    }
                }
                au.Commit();
            }
            return true;
        }
    }
}
