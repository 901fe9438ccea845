using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using combit.ListLabel15;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Objects;

namespace JaldaTor.TGeo.Reports
{
    /// <summary>
    /// The program's printed reports: the list of the chosen quotes and the card of one quote.
    /// </summary>
    public interface ITGeoReports : IDisposable
    {
        void PrintListPreventivi(DataSet preventivi, Rivenditore rivenditore);

        void PrintCardPreventivo(DataTable clienti, DataTable preventivi);
    }

    public static class TGeoReportsFactory
    {
        public static ITGeoReports GetReportPrinter()
        {
            return new TGeoReports();
        }
    }

    /// <summary>
    /// The reports on the report engine, with their layouts in Print under the program's
    /// folder; a layout that is not there yet opens in the designer.
    /// </summary>
    internal class TGeoReports : ITGeoReports
    {
        internal const string LayoutLista = "ListaPreventivi.lst";
        internal const string LayoutScheda = "SchedaPreventivo.lst";

        private readonly ListLabel _ll = new ListLabel();

        public void PrintListPreventivi(DataSet preventivi, Rivenditore rivenditore)
        {
            // With a null rivenditore no Rivenditore variables are added, and the list still
            // prints.
            if (rivenditore != null)
            {
                foreach (PropertyInfo prop in rivenditore.GetType().GetProperties())
                {
                    // Indexed properties are skipped because GetValue with no index arguments
                    // cannot read them. Every other public property becomes a variable named
                    // "Rivenditore." plus the property name.
                    if (prop.GetIndexParameters().Length == 0)
                        _ll.Variables.Add("Rivenditore." + prop.Name, prop.GetValue(rivenditore, null));
                }
            }
            _ll.DataSource = preventivi;
            Stampa(LlProject.List, LayoutLista);
        }

        public void PrintCardPreventivo(DataTable clienti, DataTable preventivi)
        {
            var ds = new DataSet();
            ds.Tables.Add(clienti);
            ds.Tables.Add(preventivi);
            _ll.DataSource = ds;
            Stampa(LlProject.Card, LayoutScheda);
        }

        private void Stampa(LlProject tipo, string layout)
        {
            string file = Path.Combine(GlobalHelper.TGeoStartDir, "Print", layout);
            try
            {
                if (File.Exists(file))
                    _ll.Print(tipo, file, false, LlPrintMode.Preview, LlBoxType.None, string.Empty, false, string.Empty);
                else
                {
                    // Creates the Print folder when it is missing, so the designer is given a path
                    // whose folder exists.
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                    _ll.Design(string.Empty, tipo, file, false);
                }
            }
            catch (ListLabelException exc)
            {
                // Engine errors end here as a message box and are not rethrown, so the calling
                // print method returns normally.
                MessageBox.Show(exc.Message);
            }
        }

        public void Dispose()
        {
            _ll.Dispose();
        }
    }
}
