// Stand-in for DevExpress (DevExpress.Export.Xl): a row-by-row spreadsheet writer handing on
// to NPOI; the document is written to its stream (xlsx or xls) when it is disposed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;

namespace DevExpress.Export.Xl
{
    public enum XlDocumentFormat { Xlsx, Xls, Csv }
    public enum XlBorderLineStyle { None, Thin, Medium, Dashed, Dotted, Thick, Double }
    public enum XlHorizontalAlignment { General, Left, Center, Right, Fill, Justify }
    public enum XlVerticalAlignment { Top, Center, Bottom, Justify }

    public struct XlColor
    {
        public byte R, G, B;
        public static XlColor FromArgb(int r, int g, int b) => new XlColor { R = (byte)r, G = (byte)g, B = (byte)b };
    }

    public class XlFill
    {
        public XlColor Color { get; private set; }
        public static XlFill SolidFill(XlColor color) => new XlFill { Color = color };
    }

    public class XlFont
    {
        public bool Bold { get; set; }
        public double Size { get; set; } = 11;
        public string Name { get; set; } = "Calibri";
    }

    public class XlBorder
    {
        public XlColor TopColor { get; set; }
        public XlColor BottomColor { get; set; }
        public XlColor LeftColor { get; set; }
        public XlColor RightColor { get; set; }
        public XlBorderLineStyle TopLineStyle { get; set; }
        public XlBorderLineStyle BottomLineStyle { get; set; }
        public XlBorderLineStyle LeftLineStyle { get; set; }
        public XlBorderLineStyle RightLineStyle { get; set; }
    }

    public class XlCellAlignment
    {
        public XlHorizontalAlignment HorizontalAlignment { get; set; }
        public XlVerticalAlignment VerticalAlignment { get; set; }
        public static XlCellAlignment FromHV(XlHorizontalAlignment h, XlVerticalAlignment v) => new XlCellAlignment { HorizontalAlignment = h, VerticalAlignment = v };
    }

    public class XlNumberFormat
    {
        public string FormatCode { get; }
        XlNumberFormat(string codigo) { FormatCode = codigo; }
        public static XlNumberFormat General => new XlNumberFormat("General");
        public static XlNumberFormat Number => new XlNumberFormat("0");
        public static XlNumberFormat Number2 => new XlNumberFormat("0.00");
        public static implicit operator XlNumberFormat(string formatCode) => new XlNumberFormat(formatCode);
    }

    public class XlCellFormatting
    {
        public XlFont Font { get; set; }
        public XlFill Fill { get; set; }
        public XlBorder Border { get; set; }
        public XlCellAlignment Alignment { get; set; }
        public XlNumberFormat NumberFormat { get; set; }
    }

    public struct XlCellPosition
    {
        public XlCellPosition(int column, int row) { Column = column; Row = row; }
        public int Column { get; }
        public int Row { get; }
    }

    public class XlCellRange
    {
        public XlCellRange(XlCellPosition topLeft, XlCellPosition bottomRight) { TopLeft = topLeft; BottomRight = bottomRight; }
        public XlCellPosition TopLeft { get; }
        public XlCellPosition BottomRight { get; }
        public static XlCellRange FromLTRB(int left, int top, int right, int bottom) => new XlCellRange(new XlCellPosition(left, top), new XlCellPosition(right, bottom));
    }

    public struct XlVariantValue
    {
        internal object Valor;
        public static XlVariantValue FromObject(object value) => new XlVariantValue { Valor = value };
        public static implicit operator XlVariantValue(string v) => FromObject(v);
        public static implicit operator XlVariantValue(double v) => FromObject(v);
        public static implicit operator XlVariantValue(int v) => FromObject(v);
        public static implicit operator XlVariantValue(decimal v) => FromObject(v);
        public static implicit operator XlVariantValue(bool v) => FromObject(v);
        public static implicit operator XlVariantValue(DateTime v) => FromObject(v);
    }

    public interface IXlCell : IDisposable
    {
        int ColumnIndex { get; }
        int RowIndex { get; }
        XlVariantValue Value { get; set; }
        XlCellFormatting Formatting { get; set; }
        void ApplyFormatting(XlCellFormatting formatting);
    }

    public interface IXlRow : IDisposable
    {
        int RowIndex { get; }
        IXlCell CreateCell();
        IXlCell CreateCell(int columnIndex);
    }

    public interface IXlSheet : IDisposable
    {
        string Name { get; set; }
        XlCellPosition SplitPosition { get; set; }
        IList<XlCellRange> MergedCells { get; }
        IXlRow CreateRow();
        IXlRow CreateRow(int rowIndex);
    }

    public interface IXlDocument : IDisposable
    {
        IXlSheet CreateSheet();
    }

    public interface IXlExporter
    {
        IXlDocument CreateDocument(Stream stream);
    }

    public static class XlExport
    {
        public static IXlExporter CreateExporter(XlDocumentFormat documentFormat) => new Exportador(documentFormat);

        class Exportador : IXlExporter
        {
            readonly XlDocumentFormat formato;
            public Exportador(XlDocumentFormat f) { formato = f; }
            /// <summary>
            /// Every format other than Xls gets an xlsx workbook, so Csv also produces xlsx here,
            /// unlike DevExpress, which writes comma-separated text for Csv.
            /// </summary>
            public IXlDocument CreateDocument(Stream stream) => new Documento(stream, formato == XlDocumentFormat.Xls ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook());
        }

        class Documento : IXlDocument
        {
            readonly Stream salida;
            internal readonly IWorkbook Libro;
            readonly Dictionary<XlCellFormatting, ICellStyle> estilos = new Dictionary<XlCellFormatting, ICellStyle>();
            public Documento(Stream s, IWorkbook libro) { salida = s; Libro = libro; }
            public IXlSheet CreateSheet() => new Hoja(this, Libro.CreateSheet("Sheet" + (Libro.NumberOfSheets + 1)));
            public void Dispose() { Libro.Write(salida, true); Libro.Close(); }

            internal ICellStyle Estilo(XlCellFormatting f)
            {
                if (estilos.TryGetValue(f, out var e)) return e;
                e = Libro.CreateCellStyle();
                // The fill is applied only to xlsx cell styles, so an xls document drops it,
                // unlike DevExpress, which fills cells in both formats.
                if (f.Fill != null && e is NPOI.XSSF.UserModel.XSSFCellStyle x)
                {
                    x.SetFillForegroundColor(new XSSFColor(new[] { f.Fill.Color.R, f.Fill.Color.G, f.Fill.Color.B }));
                    x.FillPattern = FillPattern.SolidForeground;
                }
                if (f.NumberFormat != null) e.DataFormat = Libro.CreateDataFormat().GetFormat(f.NumberFormat.FormatCode);
                if (f.Alignment != null)
                {
                    // Fill and Justify horizontal alignment fall back to General, and Justify
                    // vertical alignment falls back to Bottom, whereas DevExpress keeps these
                    // alignments.
                    e.Alignment = f.Alignment.HorizontalAlignment == XlHorizontalAlignment.Center ? HorizontalAlignment.Center
                        : f.Alignment.HorizontalAlignment == XlHorizontalAlignment.Right ? HorizontalAlignment.Right
                        : f.Alignment.HorizontalAlignment == XlHorizontalAlignment.Left ? HorizontalAlignment.Left : HorizontalAlignment.General;
                    e.VerticalAlignment = f.Alignment.VerticalAlignment == XlVerticalAlignment.Center ? VerticalAlignment.Center
                        : f.Alignment.VerticalAlignment == XlVerticalAlignment.Top ? VerticalAlignment.Top : VerticalAlignment.Bottom;
                }
                // Only the line styles are copied; the four border colors are ignored, unlike
                // DevExpress, which writes them.
                if (f.Border != null)
                {
                    e.BorderTop = Linea(f.Border.TopLineStyle); e.BorderBottom = Linea(f.Border.BottomLineStyle);
                    e.BorderLeft = Linea(f.Border.LeftLineStyle); e.BorderRight = Linea(f.Border.RightLineStyle);
                }
                if (f.Font != null)
                {
                    var fuente = Libro.CreateFont();
                    fuente.IsBold = f.Font.Bold; fuente.FontHeightInPoints = f.Font.Size; fuente.FontName = f.Font.Name;
                    e.SetFont(fuente);
                }
                return estilos[f] = e;
            }

            static BorderStyle Linea(XlBorderLineStyle s) =>
                s == XlBorderLineStyle.Thin ? BorderStyle.Thin : s == XlBorderLineStyle.Medium ? BorderStyle.Medium : s == XlBorderLineStyle.Thick ? BorderStyle.Thick
                : s == XlBorderLineStyle.Dashed ? BorderStyle.Dashed : s == XlBorderLineStyle.Dotted ? BorderStyle.Dotted : s == XlBorderLineStyle.Double ? BorderStyle.Double : BorderStyle.None;
        }

        class Hoja : IXlSheet
        {
            readonly Documento doc;
            readonly ISheet hoja;
            int siguiente;
            public Hoja(Documento d, ISheet h) { doc = d; hoja = h; }
            public string Name { get => hoja.SheetName; set => doc.Libro.SetSheetName(doc.Libro.GetSheetIndex(hoja), value); }
            public XlCellPosition SplitPosition { get; set; }
            public IList<XlCellRange> MergedCells { get; } = new List<XlCellRange>();
            public IXlRow CreateRow() => CreateRow(siguiente);
            public IXlRow CreateRow(int rowIndex) { siguiente = rowIndex + 1; return new Fila(doc, hoja.CreateRow(rowIndex)); }

            public void Dispose()
            {
                if (SplitPosition.Column > 0 || SplitPosition.Row > 0) hoja.CreateFreezePane(SplitPosition.Column, SplitPosition.Row);
                foreach (var r in MergedCells)
                    hoja.AddMergedRegion(new CellRangeAddress(r.TopLeft.Row, r.BottomRight.Row, r.TopLeft.Column, r.BottomRight.Column));
            }
        }

        class Fila : IXlRow
        {
            readonly Documento doc;
            readonly IRow fila;
            int siguiente;
            public Fila(Documento d, IRow f) { doc = d; fila = f; }
            public int RowIndex => fila.RowNum;
            public IXlCell CreateCell() => CreateCell(siguiente);
            public IXlCell CreateCell(int columnIndex) { siguiente = columnIndex + 1; return new Celda(doc, fila.CreateCell(columnIndex)); }
            public void Dispose() { }
        }

        class Celda : IXlCell
        {
            readonly Documento doc;
            readonly ICell celda;
            XlVariantValue valor;
            XlCellFormatting formato;
            public Celda(Documento d, ICell c) { doc = d; celda = c; }
            public int ColumnIndex => celda.ColumnIndex;
            public int RowIndex => celda.RowIndex;
            public XlCellFormatting Formatting { get => formato; set { formato = value; if (value != null) celda.CellStyle = doc.Estilo(value); } }
            public void ApplyFormatting(XlCellFormatting formatting) => Formatting = formatting;

            public XlVariantValue Value
            {
                get => valor;
                set
                {
                    valor = value;
                    var v = value.Valor;
                    if (v == null) celda.SetBlank();
                    else if (v is bool b) celda.SetCellValue(b);
                    else if (v is DateTime d) celda.SetCellValue(d);
                    else if (v is string s) celda.SetCellValue(s);
                    else if (v is IConvertible && !(v is char) && !(v is Enum)) celda.SetCellValue(Convert.ToDouble(v, CultureInfo.InvariantCulture));
                    else celda.SetCellValue(Convert.ToString(v, CultureInfo.CurrentCulture));
                }
            }

            public void Dispose() { }
        }
    }
}
