// Plain stand-in for combit List & Label 24, a report engine that no registry serves. It keeps
// the variables and the bound data it is given; the designer and the preview have no window
// here and return at once; an export writes the variables and the bound tables as plain text
// to the export path and file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;

namespace combit.ListLabel24
{
    [Flags]
    public enum LlProject
    {
        Label = 1,
        List = 2,
        Card = 3,
        FixedName = 0x4000,
    }

    public enum LlPrintMode
    {
        Normal,
        Export,
        Preview,
    }

    public enum LlBoxType
    {
        None,
        EmptyWait,
    }

    public enum LlUnits
    {
        Millimeter_1_100,
    }

    public enum DataBindingMode
    {
        Datasource,
    }

    public enum LlExportOption
    {
        ExportTarget,
        ExportPath,
        ExportFile,
        ExportShowResult,
    }

    public class ListLabelException : Exception
    {
        public ListLabelException(string message) : base(message)
        {
        }
    }

    public class LL_User_Aborted_Exception : ListLabelException
    {
        public LL_User_Aborted_Exception() : base("User aborted")
        {
        }
    }

    public class ExportOptionsCollection
    {
        private readonly Dictionary<LlExportOption, string> _valori = new Dictionary<LlExportOption, string>();

        public void Add(LlExportOption option, string valore)
        {
            _valori[option] = valore;
        }

        public string this[LlExportOption option] => _valori.TryGetValue(option, out string v) ? v : null;
    }

    public class VariablesCollection
    {
        private readonly List<KeyValuePair<string, object>> _valori = new List<KeyValuePair<string, object>>();

        public IList<KeyValuePair<string, object>> Items => _valori;

        public void Add(string nome, object valore)
        {
            _valori.Add(new KeyValuePair<string, object>(nome, valore));
        }

        public void AddFromDataRow(DataRow row)
        {
            foreach (DataColumn c in row.Table.Columns)
                Add(row.Table.TableName + "." + c.ColumnName, row[c]);
        }

        public void AddFromDictionary(string prefisso, IDictionary dizionario)
        {
            foreach (DictionaryEntry e in dizionario)
                Add(prefisso + "." + e.Key, e.Value);
        }

        public void AddFromObject(string prefisso, object oggetto)
        {
            if (oggetto == null)
                return;
            foreach (PropertyInfo p in oggetto.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (p.GetIndexParameters().Length == 0)
                    Add(prefisso + "." + p.Name, p.GetValue(oggetto, null));
            }
        }
    }

    public class ListLabel : IDisposable
    {
        public string LicensingInfo { get; set; }
        public LlPrintMode AutoDestination { get; set; }
        public DataBindingMode DataBindingMode { get; set; }
        public bool DrilldownAvailable { get; set; }
        public int EMFResolution { get; set; }
        public int GenericMaximumRecordCount { get; set; }
        public int LockNextChar { get; set; }
        public int MaxRTFVersion { get; set; }
        public int PhantomSpace { get; set; }
        public LlUnits Unit { get; set; }
        public bool UseHardwareCopiesForLabels { get; set; }
        public bool UseTableSchemaForDesignMode { get; set; }
        public string AutoProjectFile { get; set; }
        public LlProject AutoProjectType { get; set; }
        public VariablesCollection Variables { get; } = new VariablesCollection();
        public ExportOptionsCollection ExportOptions { get; } = new ExportOptionsCollection();
        public object DataSource { get; private set; }

        public void SetDataBinding(object dataSource)
        {
            DataSource = dataSource;
        }

        public void Design(string titolo, LlProject tipo, string fileProgetto, bool soloLettura)
        {
        }

        public void Print(LlProject tipo, string fileProgetto, bool mostraDialogo, LlPrintMode modo, LlBoxType box, string titolo, bool mostraOpzioni, string cartellaTemp)
        {
            if (modo != LlPrintMode.Export)
                return;

            string file = Path.Combine(ExportOptions[LlExportOption.ExportPath] ?? "", ExportOptions[LlExportOption.ExportFile] ?? "export.txt");
            var sb = new StringBuilder();
            sb.AppendLine(titolo);
            foreach (var v in Variables.Items)
                sb.AppendLine(v.Key + "=" + Convert.ToString(v.Value));
            if (DataSource is DataSet ds)
            {
                foreach (DataTable t in ds.Tables)
                {
                    sb.AppendLine("[" + t.TableName + "]");
                    foreach (DataRow r in t.Rows)
                        sb.AppendLine(string.Join("\t", Array.ConvertAll(r.ItemArray, Convert.ToString)));
                }
            }
            File.WriteAllText(file, sb.ToString());
        }

        public void Dispose()
        {
        }
    }
}
