/*
 * Keeps collection passwords in application settings as delimited strings. PwdCollezioniWeb holds
 * one password per environment code as "code=password|" pairs, which ListaFromString parses and
 * StringFromLista rebuilds. PwdCollezioniMan holds manually entered passwords joined by ';'.
 * GetPasswords joins an environment's web password with the manual string. The writing methods
 * clear PwdCollezioni and save the settings.
 */
using System.Linq;
using System.Text;
using System.Collections.Generic;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.Helpers
{
    class PasswordCollezioni
    {
        /// <summary>
        /// Splits on '|' and then on '='. Pieces without '=', such as the empty tail after the last
        /// '|', are dropped, so "A=x|B=y|" gives (A,x) and (B,y). Only the first two parts are
        /// kept, so "A=x=z" gives the password "x".
        /// </summary>
        private static List<PasswordCollAmbiente> ListaFromString(string pwd)
        {
            List<PasswordCollAmbiente> listaPwd = new List<PasswordCollAmbiente>();

            var split = pwd.Split('|');
            foreach (var item in split)
            {
                var chiave = item.Split('=');
                if (chiave.Length > 1)
                {
                    listaPwd.Add(new PasswordCollAmbiente() { CodAmbiente = chiave[0], Password = chiave[1] });
                }
            }
            return listaPwd;
        }
        /// <summary>
        /// Reverses ListaFromString and writes a '|' after every pair, for example (A,x) and (B,y)
        /// give "A=x|B=y|".
        /// </summary>
        private static string StringFromLista(List<PasswordCollAmbiente> lista)
        {
            StringBuilder sb = new StringBuilder();
            foreach (var item in lista)
            {
                sb.Append(item.CodAmbiente + "=" + item.Password + "|");
            }
            return sb.ToString();
        }
        
        public static IEnumerable<PasswordCollAmbiente> GetListaPasswords()
        {
            return ListaFromString(Properties.Settings.Default.PwdCollezioniWeb);
        }

        /// <summary>
        /// Without a matching entry the first part is empty, for example no web password and manual
        /// "p1;p2" give ";p1;p2".
        /// </summary>
        public static string GetPasswords(Ambiente ambiente)
        {
            // prendo solo quelle che ho lavorato  e che ho in chiaro
            var lista_pwd = ListaFromString(Properties.Settings.Default.PwdCollezioniWeb);
            string pwd_per_ambiente = lista_pwd.FirstOrDefault(item => item.CodAmbiente == ambiente.CodAmbiente)?.Password;

            // prendo anche quelle che ho scritto a mano
            string pwd_manuali = Properties.Settings.Default.PwdCollezioniMan;

            return pwd_per_ambiente + ";" + pwd_manuali;
        }

        /// <summary>
        /// Replaces the password of the entry with the same environment code, or adds a new entry,
        /// then rewrites the whole setting and saves it.
        /// </summary>
        public static void SettaDaWeb(Ambiente ambiente, string passwordsWeb)
        {
            System.Diagnostics.Trace.WriteLine(string.Format("SettaDaWeb {0}", ambiente));

            List<PasswordCollAmbiente> listaPwd = ListaFromString(Properties.Settings.Default.PwdCollezioniWeb);

            var pwd_amb = listaPwd.FirstOrDefault(elem => elem.CodAmbiente == ambiente.CodAmbiente);
            if (pwd_amb != null)
            {
                pwd_amb.Password = passwordsWeb;
            }
            else
            {
                listaPwd.Add(new PasswordCollAmbiente() { CodAmbiente = ambiente.CodAmbiente, Password = passwordsWeb });
            }

            Properties.Settings.Default.PwdCollezioniWeb = StringFromLista(listaPwd);
            Properties.Settings.Default.PwdCollezioni = string.Empty;
            Properties.Settings.Default.Save();
        }


        /// <summary>
        /// Returns false without saving when the password is already in the manual list or in the
        /// web setting split on ';'. Otherwise it appends the password and saves.
        /// </summary>
        public static bool AggiungiPasswordManuale(string newPassword)
        {
            // Splitting an empty setting yields one empty item, so adding "p" to an empty manual
            // list stores ";p".
            var listaPwdMan = RallaTec.TGeo.Properties.Settings.Default.PwdCollezioniMan.Split(';').ToList();
            var listaPwd = RallaTec.TGeo.Properties.Settings.Default.PwdCollezioniWeb.Split(';').ToList();

            if (listaPwdMan.Contains(newPassword) || listaPwd.Contains(newPassword))
                return false;

            listaPwdMan.Add(newPassword);

            RallaTec.TGeo.Properties.Settings.Default.PwdCollezioni = string.Empty;
            RallaTec.TGeo.Properties.Settings.Default.PwdCollezioniMan = string.Join(";", listaPwdMan);

            RallaTec.TGeo.Properties.Settings.Default.Save();
            return true;
        }

        /// <summary>
        /// Returns false when the password is absent. List.Remove deletes only the first matching
        /// occurrence.
        /// </summary>
        public static bool RimuoviPasswordManuale(string oldPassword)
        {
            var lista = RallaTec.TGeo.Properties.Settings.Default.PwdCollezioniMan.Split(';').ToList();

            if (!lista.Contains(oldPassword))
                return false;

            lista.Remove(oldPassword);

            RallaTec.TGeo.Properties.Settings.Default.PwdCollezioni = string.Empty;
            RallaTec.TGeo.Properties.Settings.Default.PwdCollezioniMan = string.Join(";", lista);

            RallaTec.TGeo.Properties.Settings.Default.Save();
            return true;
        }
    }
}
