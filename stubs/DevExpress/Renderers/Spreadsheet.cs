// Stand-in for DevExpress (DevExpress.Spreadsheet): a workbook of cell values. LoadDocument
// reads xls/xlsx/xlsm/xlt/xltx through NPOI and csv/text by splitting lines; the sheets give
// their cells, rows and data range, and the data table exporter fills a DataTable.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using NPOI.SS.UserModel;

namespace DevExpress.Spreadsheet
{
    public enum DocumentFormat { Undefined, Xlsx, Xls, Xlsm, Xlt, Xltx, Xltm, Csv, Text }
    public enum CellValueType { None, Boolean, Error, Numeric, DateTime, Text, Unknown }

    public class CellValue
    {
        readonly object valor;
        internal CellValue(object v) { valor = v is string s && s.Length == 0 ? null : v; }

        public static readonly CellValue Empty = new CellValue(null);
        public CellValueType Type =>
            valor == null ? CellValueType.None : valor is string ? CellValueType.Text : valor is bool ? CellValueType.Boolean
            : valor is DateTime ? CellValueType.DateTime : CellValueType.Numeric;
        public bool IsEmpty => valor == null;
        public bool IsText => valor is string;
        public bool IsNumeric => Type == CellValueType.Numeric;
        public bool IsBoolean => valor is bool;
        public bool IsDateTime => valor is DateTime;
        public string TextValue => valor as string;
        public double NumericValue => IsNumeric ? Convert.ToDouble(valor) : 0;
        public bool BooleanValue => valor is bool b && b;
        public DateTime DateTimeValue => valor is DateTime d ? d : DateTime.MinValue;
        internal object Objeto => valor;
        public override string ToString() => valor == null ? "" : Convert.ToString(valor, CultureInfo.CurrentCulture);
    }

    /// <summary>A rectangle of cells of one sheet.</summary>
    public class CellRange
    {
        internal readonly Worksheet Hoja;
        internal readonly int Fila0, Columna0, Filas, Columnas;

        internal CellRange(Worksheet hoja, int fila, int columna, int filas, int columnas)
        {
            Hoja = hoja; Fila0 = fila; Columna0 = columna; Filas = filas; Columnas = columnas;
        }

        public int TopRowIndex => Fila0;
        public int LeftColumnIndex => Columna0;
        public int BottomRowIndex => Fila0 + Filas - 1;
        public int RightColumnIndex => Columna0 + Columnas - 1;
        public int RowCount => Filas;
        public int ColumnCount => Columnas;
        public Cell this[int row, int column] => Hoja.Cells[Fila0 + row, Columna0 + column];
        public Cell this[int index] => this[index / Columnas, index % Columnas];
        public CellValue Value => this[0, 0].Value;
        public bool HasData
        {
            get
            {
                for (int f = Fila0; f <= BottomRowIndex; f++)
                    if (Hoja.Valores.TryGetValue(f, out var fila) && fila.Keys.Any(c => c >= Columna0 && c <= RightColumnIndex)) return true;
                return false;
            }
        }

        public string GetReferenceA1()
        {
            var a = Cell.ReferenciaA1(Fila0, Columna0);
            return Filas == 1 && Columnas == 1 ? a : a + ":" + Cell.ReferenciaA1(BottomRowIndex, RightColumnIndex);
        }
    }

    public class Cell : CellRange
    {
        internal Cell(Worksheet hoja, int fila, int columna) : base(hoja, fila, columna, 1, 1) { }

        public int RowIndex => Fila0;
        public int ColumnIndex => Columna0;
        public new CellValue Value
        {
            get => Hoja.Valores.TryGetValue(Fila0, out var f) && f.TryGetValue(Columna0, out var v) ? new CellValue(v) : CellValue.Empty;
            set => Hoja.Poner(Fila0, Columna0, value?.Objeto);
        }
        /// <summary>
        /// DisplayText here is the raw value turned to text in the current culture, with no number
        /// format applied. In the library it shows the value as the cell's format displays it.
        /// </summary>
        public string DisplayText => Value.ToString();

        internal static string ReferenciaA1(int fila, int columna)
        {
            var letras = "";
            for (int c = columna + 1; c > 0; c = (c - 1) / 26) letras = (char)('A' + (c - 1) % 26) + letras;
            return letras + (fila + 1);
        }
    }

    public class Row : CellRange
    {
        internal Row(Worksheet hoja, int fila) : base(hoja, fila, 0, 1, Worksheet.MaxColumnas) { }
        public int Index => Fila0;
        public string Heading => (Fila0 + 1).ToString(CultureInfo.InvariantCulture);
        public new Cell this[int column] => Hoja.Cells[Fila0, column];
        public string ErrorText { get; set; }
    }

    public class Column : CellRange
    {
        internal Column(Worksheet hoja, int columna) : base(hoja, 0, columna, 1048576, 1) { }
        public int Index => Columna0;
        public string Heading => Cell.ReferenciaA1(0, Columna0).TrimEnd('1');
    }

    public class ColumnCollection
    {
        readonly Worksheet hoja;
        internal ColumnCollection(Worksheet h) { hoja = h; }
        public Column this[int index] => new Column(hoja, index);
    }

    public class RowCollection
    {
        readonly Worksheet hoja;
        internal RowCollection(Worksheet h) { hoja = h; }
        public Row this[int index] => new Row(hoja, index);
        public Row this[string heading] => new Row(hoja, int.Parse(heading, CultureInfo.InvariantCulture) - 1);
        public int LastUsedIndex => hoja.Valores.Count == 0 ? -1 : hoja.Valores.Keys.Max();
    }

    public class CellCollection
    {
        readonly Worksheet hoja;
        internal CellCollection(Worksheet h) { hoja = h; }
        public Cell this[int row, int column] => new Cell(hoja, row, column);
    }

    public class Worksheet
    {
        internal const int MaxColumnas = 16384;
        internal readonly SortedDictionary<int, SortedDictionary<int, object>> Valores = new SortedDictionary<int, SortedDictionary<int, object>>();

        internal Worksheet(string nombre) { Name = nombre; Cells = new CellCollection(this); Rows = new RowCollection(this); Columns = new ColumnCollection(this); }

        public string Name { get; set; }
        public CellCollection Cells { get; }
        public RowCollection Rows { get; }
        public ColumnCollection Columns { get; }
        public Cell this[int row, int column] => Cells[row, column];

        internal void Poner(int fila, int columna, object v)
        {
            if (v == null || (v is string s && s.Length == 0))
            {
                if (Valores.TryGetValue(fila, out var f)) { f.Remove(columna); if (f.Count == 0) Valores.Remove(fila); }
                return;
            }
            if (!Valores.TryGetValue(fila, out var filaValores)) Valores[fila] = filaValores = new SortedDictionary<int, object>();
            filaValores[columna] = v;
        }

        /// <summary>From A1 to the last row and column holding data.</summary>
        public CellRange GetDataRange()
        {
            if (Valores.Count == 0) return new CellRange(this, 0, 0, 1, 1);
            int filas = Valores.Keys.Max() + 1, columnas = Valores.Values.Max(f => f.Keys.Max()) + 1;
            return new CellRange(this, 0, 0, filas, columnas);
        }

        /// <summary>
        /// This stub keeps only values, so the used range always equals the data range. In the
        /// library the used range also takes in cells that carry formatting but no data.
        /// </summary>
        public CellRange GetUsedRange() => GetDataRange();

        /// <summary>Writes the table's rows (after its column names when asked) from the given cell on.</summary>
        public void Import(DataTable source, bool addHeader, int firstRowIndex, int firstColumnIndex)
        {
            int f = firstRowIndex;
            if (addHeader)
            {
                for (int c = 0; c < source.Columns.Count; c++) Poner(f, firstColumnIndex + c, source.Columns[c].ColumnName);
                f++;
            }
            foreach (DataRow r in source.Rows)
            {
                for (int c = 0; c < source.Columns.Count; c++) Poner(f, firstColumnIndex + c, r.IsNull(c) ? null : r[c] is string || r[c] is bool || r[c] is DateTime ? r[c] : IsNumero(r[c]) ? (object)Convert.ToDouble(r[c]) : Convert.ToString(r[c]));
                f++;
            }
        }

        static bool IsNumero(object v) => v is byte || v is short || v is int || v is long || v is float || v is double || v is decimal;

        /// <summary>A table with one column per range column, typed after the first data row.</summary>
        public DataTable CreateDataTable(CellRange range, bool rangeHasHeaders)
        {
            var t = new DataTable(Name);
            int datos = rangeHasHeaders ? 1 : 0;
            for (int c = 0; c < range.ColumnCount; c++)
            {
                var nombre = rangeHasHeaders ? range[0, c].Value.ToString() : "";
                if (string.IsNullOrWhiteSpace(nombre)) nombre = "Column" + (c + 1);
                while (t.Columns.Contains(nombre)) nombre += "_";
                var v = range.RowCount > datos ? range[datos, c].Value : CellValue.Empty;
                var tipo = v.IsNumeric ? typeof(double) : v.IsDateTime ? typeof(DateTime) : v.IsBoolean ? typeof(bool) : typeof(string);
                t.Columns.Add(nombre, tipo);
            }
            return t;
        }

        public DevExpress.Spreadsheet.Export.DataTableExporter CreateDataTableExporter(CellRange range, DataTable dataTable, bool rangeHasHeaders) =>
            new DevExpress.Spreadsheet.Export.DataTableExporter(range, dataTable, rangeHasHeaders);
    }

    public class WorksheetCollection : List<Worksheet>
    {
        public Worksheet this[string name] => this.FirstOrDefault(w => string.Equals(w.Name, name, StringComparison.OrdinalIgnoreCase));
        /// <summary>
        /// This stub always gives the first sheet, whichever sheet was active in the loaded file.
        /// The library gives the sheet that is actually active.
        /// </summary>
        public Worksheet ActiveWorksheet => Count > 0 ? this[0] : null;
    }

    public class CsvExportOptions
    {
        public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;
        public string ValueSeparator { get; set; }
    }

    public class WorkbookExportOptions
    {
        public CsvExportOptions Csv { get; } = new CsvExportOptions();
    }

    public class WorkbookOptions
    {
        public WorkbookExportOptions Export { get; } = new WorkbookExportOptions();
    }

    public class Workbook : IDisposable
    {
        public Workbook() { Worksheets.Add(new Worksheet("Sheet1")); }

        public WorksheetCollection Worksheets { get; } = new WorksheetCollection();
        public WorkbookOptions Options { get; } = new WorkbookOptions();

        public void SaveDocument(string fileName)
        {
            var ext = Path.GetExtension(fileName).ToLowerInvariant();
            // Only csv, txt and xls are told apart by extension here, so every other name, xlsm or
            // xltx included, is written as xlsx. The library picks the format from the extension.
            SaveDocument(fileName, ext == ".csv" ? DocumentFormat.Csv : ext == ".txt" ? DocumentFormat.Text : ext == ".xls" ? DocumentFormat.Xls : DocumentFormat.Xlsx);
        }

        /// <summary>xlsx/xls through NPOI; csv/text as lines of the first sheet's values.</summary>
        public void SaveDocument(string fileName, DocumentFormat format)
        {
            using (var fs = File.Create(fileName))
            {
                if (format == DocumentFormat.Csv || format == DocumentFormat.Text)
                {
                    var cultura = Options.Export.Csv.Culture ?? CultureInfo.CurrentCulture;
                    var sep = Options.Export.Csv.ValueSeparator ?? (format == DocumentFormat.Text ? "\t" : cultura.TextInfo.ListSeparator);
                    var w = new StreamWriter(fs);
                    var hoja = Worksheets[0];
                    var rango = hoja.GetDataRange();
                    for (int f = 0; f < rango.RowCount; f++)
                        w.WriteLine(string.Join(sep, Enumerable.Range(0, rango.ColumnCount).Select(c => Convert.ToString(hoja.Cells[f, c].Value.Objeto, cultura))));
                    w.Flush();
                    return;
                }
                NPOI.SS.UserModel.IWorkbook libro = format == DocumentFormat.Xls ? (NPOI.SS.UserModel.IWorkbook)new NPOI.HSSF.UserModel.HSSFWorkbook() : new NPOI.XSSF.UserModel.XSSFWorkbook();
                foreach (var hoja in Worksheets)
                {
                    var destino = libro.CreateSheet(hoja.Name);
                    foreach (var fila in hoja.Valores)
                    {
                        var r = destino.CreateRow(fila.Key);
                        foreach (var c in fila.Value)
                        {
                            var celda = r.CreateCell(c.Key);
                            if (c.Value is string t) celda.SetCellValue(t);
                            else if (c.Value is bool b) celda.SetCellValue(b);
                            else if (c.Value is DateTime d) celda.SetCellValue(d);
                            else celda.SetCellValue(Convert.ToDouble(c.Value));
                        }
                    }
                }
                libro.Write(fs, true);
                libro.Close();
            }
        }

        public bool LoadDocument(string fileName)
        {
            var ext = Path.GetExtension(fileName).ToLowerInvariant();
            return LoadDocument(fileName, ext == ".csv" ? DocumentFormat.Csv : ext == ".txt" ? DocumentFormat.Text : DocumentFormat.Xlsx);
        }

        public bool LoadDocument(string fileName, DocumentFormat format)
        {
            using (var fs = File.OpenRead(fileName)) return LoadDocument(fs, format);
        }

        public bool LoadDocument(Stream stream, DocumentFormat format)
        {
            Worksheets.Clear();
            if (format == DocumentFormat.Csv || format == DocumentFormat.Text) LeerTexto(stream, format == DocumentFormat.Csv);
            else LeerExcel(stream);
            return true;
        }

        void LeerTexto(Stream stream, bool csv)
        {
            var hoja = new Worksheet("Sheet1");
            Worksheets.Add(hoja);
            var lineas = new StreamReader(stream).ReadToEnd().Replace("\r\n", "\n").Split('\n');
            char sep = !csv ? '\t' : lineas.FirstOrDefault()?.Count(c => c == ';') > 0 ? ';' : ',';
            for (int f = 0; f < lineas.Length; f++)
            {
                // Each line is split at every separator, even one inside quotes, and only the
                // quotes at a field's ends are trimmed. The library's CSV import keeps a quoted
                // field that holds the separator as one value.
                var partes = lineas[f].Split(sep);
                for (int c = 0; c < partes.Length; c++)
                {
                    var s = partes[c].Trim('"');
                    object v = double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out var d) ? (object)d : s;
                    hoja.Poner(f, c, v);
                }
            }
        }

        void LeerExcel(Stream stream)
        {
            using (var libro = WorkbookFactory.Create(stream))
            {
                for (int i = 0; i < libro.NumberOfSheets; i++)
                {
                    var origen = libro.GetSheetAt(i);
                    var hoja = new Worksheet(origen.SheetName);
                    Worksheets.Add(hoja);
                    for (var e = origen.GetRowEnumerator(); e.MoveNext();)
                    {
                        var fila = (IRow)e.Current;
                        foreach (var celda in fila.Cells) hoja.Poner(fila.RowNum, celda.ColumnIndex, Valor(celda, celda.CellType));
                    }
                }
            }
        }

        static object Valor(ICell c, CellType tipo)
        {
            switch (tipo)
            {
                case CellType.String: return c.StringCellValue;
                case CellType.Boolean: return c.BooleanCellValue;
                case CellType.Numeric: return DateUtil.IsCellDateFormatted(c) ? (object)c.DateCellValue : c.NumericCellValue;
                case CellType.Formula: return Valor(c, c.CachedFormulaResultType);
                default: return null;
            }
        }

        /// <summary>
        /// Dispose is empty in this stub and releases nothing. The library's Workbook frees the
        /// loaded document here.
        /// </summary>
        public void Dispose() { }
    }
}

namespace DevExpress.Spreadsheet.Export
{
    public enum DataTableExporterAction { Continue, Stop, SkipRow }

    public class CellValueConversionErrorEventArgs : EventArgs
    {
        public Cell Cell { get; internal set; }
        public CellValue CellValue { get; internal set; }
        public DataColumn DataColumn { get; internal set; }
        public object DataTableValue { get; set; }
        public DataTableExporterAction Action { get; set; }
    }

    public class DataTableExporter
    {
        readonly CellRange rango;
        readonly DataTable tabla;
        readonly bool cabecera;

        internal DataTableExporter(CellRange range, DataTable table, bool rangeHasHeaders) { rango = range; tabla = table; cabecera = rangeHasHeaders; }

        public event EventHandler<CellValueConversionErrorEventArgs> CellValueConversionError;

        /// <summary>Adds one table row per range row, converting each value to its column's type.</summary>
        public void Export()
        {
            for (int f = cabecera ? 1 : 0; f < rango.RowCount; f++)
            {
                var fila = tabla.NewRow();
                bool saltar = false;
                for (int c = 0; c < rango.ColumnCount && c < tabla.Columns.Count; c++)
                {
                    var celda = rango[f, c];
                    var v = celda.Value;
                    var col = tabla.Columns[c];
                    try
                    {
                        fila[c] = v.IsEmpty ? DBNull.Value : col.DataType == typeof(string) ? v.ToString() : Convert.ChangeType(v.Objeto, col.DataType, CultureInfo.CurrentCulture);
                    }
                    catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
                    {
                        var e = new CellValueConversionErrorEventArgs { Cell = celda, CellValue = v, DataColumn = col, Action = DataTableExporterAction.Stop };
                        CellValueConversionError?.Invoke(this, e);
                        if (e.Action == DataTableExporterAction.Stop) return;
                        if (e.Action == DataTableExporterAction.SkipRow) { saltar = true; break; }
                        fila[c] = e.DataTableValue ?? DBNull.Value;
                    }
                }
                if (!saltar) tabla.Rows.Add(fila);
            }
        }
    }
}
