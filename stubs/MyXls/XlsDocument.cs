// Replacement for MyXls (org.in2bits.MyXls), which no registry serves: the members the program
// calls, writing the workbook as an Excel 2003 XML spreadsheet (SpreadsheetML), which Excel and
// LibreOffice open as .xls: cell values, bold fonts, top and bottom borders, fill colours,
// number formats and column widths.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace org.in2bits.MyXls
{
    public class Color
    {
        internal Color(string rgb)
        {
            Rgb = rgb;
        }

        internal string Rgb { get; private set; }
    }

    public static class Colors
    {
        public static readonly Color Black = new Color("#000000");
        public static readonly Color Grey = new Color("#808080");
        public static readonly Color Silver = new Color("#C0C0C0");
        public static readonly Color White = new Color("#FFFFFF");
    }

    public class SummaryInformation
    {
        public string Author { get; set; }
        public string Subject { get; set; }
    }

    public class DocumentSummaryInformation
    {
        public string Company { get; set; }
    }

    public class Font
    {
        public bool Bold { get; set; }
    }

    /// <summary>A cell format; only the number format is written.</summary>
    public class XF
    {
        public string Format { get; set; }
    }

    public class Cell
    {
        internal Cell(int row, int column, object value, XF xf)
        {
            Row = row;
            Column = column;
            Value = value;
            Format = xf == null ? null : xf.Format;
            Font = new Font();
        }

        internal int Row { get; private set; }
        internal int Column { get; private set; }
        internal object Value { get; private set; }
        internal string Format { get; private set; }

        public Font Font { get; private set; }
        public bool Locked { get; set; }
        public ushort BottomLineStyle { get; set; }
        public Color BottomLineColor { get; set; }
        public ushort TopLineStyle { get; set; }
        public Color TopLineColor { get; set; }
        public ushort Pattern { get; set; }
        public Color PatternColor { get; set; }

        /// <summary>The style the cell needs, as SpreadsheetML text; equal cells share one style.</summary>
        internal string StyleKey()
        {
            var sb = new StringBuilder();
            if (Font.Bold)
                sb.Append("<Font ss:Bold=\"1\"/>");
            if (TopLineStyle > 0 || BottomLineStyle > 0)
            {
                sb.Append("<Borders>");
                if (BottomLineStyle > 0)
                    sb.AppendFormat("<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"{0}\" ss:Color=\"{1}\"/>", BottomLineStyle, (BottomLineColor ?? Colors.Black).Rgb);
                if (TopLineStyle > 0)
                    sb.AppendFormat("<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"{0}\" ss:Color=\"{1}\"/>", TopLineStyle, (TopLineColor ?? Colors.Black).Rgb);
                sb.Append("</Borders>");
            }
            if (Pattern > 0)
                sb.AppendFormat("<Interior ss:Color=\"{0}\" ss:Pattern=\"Solid\"/>", (PatternColor ?? Colors.White).Rgb);
            if (!string.IsNullOrEmpty(Format))
                sb.AppendFormat("<NumberFormat ss:Format=\"{0}\"/>", System.Security.SecurityElement.Escape(Format));
            if (Locked)
                sb.Append("<Protection ss:Protected=\"1\"/>");
            return sb.ToString();
        }
    }

    public class Cells
    {
        private readonly List<Cell> _cells = new List<Cell>();

        public Cell Add(int row, int column, object value)
        {
            return Add(row, column, value, null);
        }

        /// <summary>Puts a value at a row and column, both from 1; a later cell at the same place replaces it.</summary>
        public Cell Add(int row, int column, object value, XF xf)
        {
            if (row < 1 || column < 1)
                throw new ArgumentOutOfRangeException(row < 1 ? "row" : "column");
            _cells.RemoveAll(c => c.Row == row && c.Column == column);
            var cell = new Cell(row, column, value, xf);
            _cells.Add(cell);
            return cell;
        }

        internal IEnumerable<Cell> All
        {
            get { return _cells; }
        }
    }

    public class ColumnInfo
    {
        public ColumnInfo(XlsDocument doc, Worksheet worksheet)
        {
        }

        public ushort ColumnIndexStart { get; set; }
        public ushort ColumnIndexEnd { get; set; }

        /// <summary>Width in 1/256 of a character.</summary>
        public ushort Width { get; set; }
    }

    public class Worksheet
    {
        private readonly List<ColumnInfo> _columns = new List<ColumnInfo>();

        internal Worksheet(string name)
        {
            Name = name;
            Cells = new Cells();
        }

        public string Name { get; private set; }

        public Cells Cells { get; private set; }

        public void AddColumnInfo(ColumnInfo columnInfo)
        {
            _columns.Add(columnInfo);
        }

        internal IEnumerable<ColumnInfo> Columns
        {
            get { return _columns; }
        }
    }

    public class Worksheets : List<Worksheet>
    {
        public Worksheet Add(string name)
        {
            var sheet = new Worksheet(name);
            Add(sheet);
            return sheet;
        }
    }

    public class Workbook
    {
        public Workbook()
        {
            Worksheets = new Worksheets();
        }

        public Worksheets Worksheets { get; private set; }
    }

    public class XlsDocument
    {
        private const string Ss = "urn:schemas-microsoft-com:office:spreadsheet";

        public XlsDocument()
        {
            Workbook = new Workbook();
            SummaryInformation = new SummaryInformation();
            DocumentSummaryInformation = new DocumentSummaryInformation();
        }

        public string FileName { get; set; }

        public Workbook Workbook { get; private set; }

        public SummaryInformation SummaryInformation { get; private set; }

        public DocumentSummaryInformation DocumentSummaryInformation { get; private set; }

        public XF NewXF()
        {
            return new XF();
        }

        /// <summary>Writes the workbook to FileName; an existing file is overwritten.</summary>
        public void Save()
        {
            if (string.IsNullOrEmpty(FileName))
                throw new InvalidOperationException("FileName is not set.");
            var stili = new Dictionary<string, string>();
            foreach (var cell in Workbook.Worksheets.SelectMany(w => w.Cells.All))
            {
                string key = cell.StyleKey();
                if (key.Length > 0 && !stili.ContainsKey(key))
                    stili.Add(key, "s" + (stili.Count + 1));
            }

            var settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using (var w = XmlWriter.Create(FileName, settings))
            {
                w.WriteStartDocument();
                w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("Workbook", Ss);
                w.WriteAttributeString("xmlns", "ss", null, Ss);
                w.WriteStartElement("DocumentProperties", "urn:schemas-microsoft-com:office:office");
                w.WriteElementString("Author", "urn:schemas-microsoft-com:office:office", SummaryInformation.Author ?? "");
                w.WriteElementString("Subject", "urn:schemas-microsoft-com:office:office", SummaryInformation.Subject ?? "");
                w.WriteElementString("Company", "urn:schemas-microsoft-com:office:office", DocumentSummaryInformation.Company ?? "");
                w.WriteEndElement();
                w.WriteStartElement("Styles", Ss);
                foreach (var stile in stili)
                {
                    w.WriteStartElement("Style", Ss);
                    w.WriteAttributeString("ID", Ss, stile.Value);
                    w.WriteRaw(stile.Key);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                foreach (var sheet in Workbook.Worksheets)
                    ScriviFoglio(w, sheet, stili);
                w.WriteEndElement();
                w.WriteEndDocument();
            }
        }

        private static void ScriviFoglio(XmlWriter w, Worksheet sheet, Dictionary<string, string> stili)
        {
            w.WriteStartElement("Worksheet", Ss);
            w.WriteAttributeString("Name", Ss, sheet.Name);
            w.WriteStartElement("Table", Ss);
            foreach (var col in sheet.Columns.OrderBy(c => c.ColumnIndexStart))
            {
                w.WriteStartElement("Column", Ss);
                w.WriteAttributeString("Index", Ss, (col.ColumnIndexStart + 1).ToString(CultureInfo.InvariantCulture));
                if (col.ColumnIndexEnd > col.ColumnIndexStart)
                    w.WriteAttributeString("Span", Ss, (col.ColumnIndexEnd - col.ColumnIndexStart).ToString(CultureInfo.InvariantCulture));
                // 1/256 of a character, about 7 points a character.
                w.WriteAttributeString("Width", Ss, (col.Width / 256.0 * 7).ToString("0.##", CultureInfo.InvariantCulture));
                w.WriteEndElement();
            }
            foreach (var riga in sheet.Cells.All.GroupBy(c => c.Row).OrderBy(g => g.Key))
            {
                w.WriteStartElement("Row", Ss);
                w.WriteAttributeString("Index", Ss, riga.Key.ToString(CultureInfo.InvariantCulture));
                foreach (var cell in riga.OrderBy(c => c.Column))
                {
                    w.WriteStartElement("Cell", Ss);
                    w.WriteAttributeString("Index", Ss, cell.Column.ToString(CultureInfo.InvariantCulture));
                    string stile;
                    if (stili.TryGetValue(cell.StyleKey(), out stile))
                        w.WriteAttributeString("StyleID", Ss, stile);
                    if (cell.Value != null)
                    {
                        string tipo;
                        string testo = Testo(cell.Value, out tipo);
                        w.WriteStartElement("Data", Ss);
                        w.WriteAttributeString("Type", Ss, tipo);
                        w.WriteString(testo);
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
            w.WriteEndElement();
            w.WriteEndElement();
        }

        private static string Testo(object value, out string tipo)
        {
            if (value is DateTime)
            {
                tipo = "DateTime";
                return ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
            }
            if (value is bool)
            {
                tipo = "Boolean";
                return (bool)value ? "1" : "0";
            }
            if (value is sbyte || value is byte || value is short || value is ushort || value is int || value is uint
                || value is long || value is ulong || value is float || value is double || value is decimal)
            {
                tipo = "Number";
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            tipo = "String";
            return value.ToString();
        }
    }
}
